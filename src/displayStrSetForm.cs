using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace LORDEVIA
{
    /// <summary>
    /// Edits the in-range and out-of-range texts stored as okStr and noStr in user settings.
    /// </summary>
    public class displayStrSetForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label inStrLabel;
        private System.Windows.Forms.TextBox inTextBox;
        private System.Windows.Forms.Label outStrLabel;
        private System.Windows.Forms.TextBox outTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox displayStrGroupBox;

        public displayStrSetForm()
        {
            InitializeComponent();
            stringSetMethod();
            // For langSelect other than 0, 3 and 4, IME input is turned off and 30 characters are
            // allowed; those three get 15 characters with IME left to the user.
            if (Properties.Settings.Default.langSelect != 0 && Properties.Settings.Default.langSelect != 4 && Properties.Settings.Default.langSelect != 3)
            {
                inTextBox.ImeMode = ImeMode.Disable;
                inTextBox.MaxLength = 30;
                outTextBox.ImeMode = ImeMode.Disable;
                outTextBox.MaxLength = 30;
            }
            else
            {
                inTextBox.ImeMode = ImeMode.NoControl;
                inTextBox.MaxLength = 15;
                outTextBox.ImeMode = ImeMode.NoControl;
                outTextBox.MaxLength = 15;
            }
            // MaxLength limits typing only, so a longer saved text still loads in full.
            inTextBox.Text = Properties.Settings.Default.okStr;
            outTextBox.Text = Properties.Settings.Default.noStr;
        }


        public void stringSetMethod()
        {
             this.Text = StringClass.DISPLAYSTRFORM;
             this.displayStrGroupBox.Text = StringClass.DISPLAYSTRGROUP;
             this.inStrLabel.Text = StringClass.DISPLAYSTRINSTRLABEL;
             this.outStrLabel.Text = StringClass.DISPLAYSTROUTSTRLABEL;
             this.okButton.Text = StringClass.DISPLAYSTRAPPLYBUTTON;
             this.cancelButton.Text = StringClass.DISPLAYSTRCANCELBUTTON;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            StringInfo si = new StringInfo(inTextBox.Text);
            // ユーザー設定文字列を保存する
            Properties.Settings.Default.okStr = inTextBox.Text;
            Properties.Settings.Default.noStr = outTextBox.Text;

            // Only Apply persists; Cancel closes without touching the saved texts.
            Properties.Settings.Default.Save();

            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(displayStrSetForm));
            this.inStrLabel = new System.Windows.Forms.Label();
            this.inTextBox = new System.Windows.Forms.TextBox();
            this.outStrLabel = new System.Windows.Forms.Label();
            this.outTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.displayStrGroupBox = new System.Windows.Forms.GroupBox();
            this.displayStrGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // inStrLabel
            // 
            this.inStrLabel.AutoSize = true;
            this.inStrLabel.Location = new System.Drawing.Point(15, 26);
            this.inStrLabel.Name = "inStrLabel";
            this.inStrLabel.Size = new System.Drawing.Size(53, 12);
            this.inStrLabel.TabIndex = 0;
            this.inStrLabel.Text = "設定値内";
            // 
            // inTextBox
            // 
            this.inTextBox.Location = new System.Drawing.Point(17, 41);
            this.inTextBox.MaxLength = 15;
            this.inTextBox.Name = "inTextBox";
            this.inTextBox.Size = new System.Drawing.Size(208, 19);
            this.inTextBox.TabIndex = 1;
            // 
            // outStrLabel
            // 
            this.outStrLabel.AutoSize = true;
            this.outStrLabel.Location = new System.Drawing.Point(15, 84);
            this.outStrLabel.Name = "outStrLabel";
            this.outStrLabel.Size = new System.Drawing.Size(53, 12);
            this.outStrLabel.TabIndex = 2;
            this.outStrLabel.Text = "設定値外";
            // 
            // outTextBox
            // 
            this.outTextBox.Location = new System.Drawing.Point(17, 99);
            this.outTextBox.MaxLength = 15;
            this.outTextBox.Name = "outTextBox";
            this.outTextBox.Size = new System.Drawing.Size(208, 19);
            this.outTextBox.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(124, 160);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "適用";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(205, 160);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // displayStrGroupBox
            // 
            this.displayStrGroupBox.Controls.Add(this.outTextBox);
            this.displayStrGroupBox.Controls.Add(this.outStrLabel);
            this.displayStrGroupBox.Controls.Add(this.inTextBox);
            this.displayStrGroupBox.Controls.Add(this.inStrLabel);
            this.displayStrGroupBox.Location = new System.Drawing.Point(12, 12);
            this.displayStrGroupBox.Name = "displayStrGroupBox";
            this.displayStrGroupBox.Size = new System.Drawing.Size(268, 142);
            this.displayStrGroupBox.TabIndex = 6;
            this.displayStrGroupBox.TabStop = false;
            this.displayStrGroupBox.Text = "表示文字";
            // 
            // displayStrSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 189);
            this.Controls.Add(this.displayStrGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "displayStrSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表示文字設定";
            this.displayStrGroupBox.ResumeLayout(false);
            this.displayStrGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
