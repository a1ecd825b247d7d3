namespace LORDEVIA
{
    partial class OffsetForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OffsetForm));
            this.offsetSetBar = new System.Windows.Forms.ProgressBar();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.offsetSetButton = new System.Windows.Forms.Button();
            this.offsetSetGroupBox = new System.Windows.Forms.GroupBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.setRangeLabel = new System.Windows.Forms.Label();
            this.offsetUpDown = new System.Windows.Forms.NumericUpDown();
            this.sensorNoGroupBox = new System.Windows.Forms.GroupBox();
            this.checkButton = new System.Windows.Forms.Button();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.offsetSetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).BeginInit();
            this.sensorNoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // offsetSetBar
            // 
            this.offsetSetBar.Location = new System.Drawing.Point(12, 135);
            this.offsetSetBar.Name = "offsetSetBar";
            this.offsetSetBar.Size = new System.Drawing.Size(105, 10);
            this.offsetSetBar.TabIndex = 10;
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new System.Drawing.Point(12, 110);
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.Size = new System.Drawing.Size(107, 19);
            this.messageTextBox.TabIndex = 12;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(214, 115);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(82, 30);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // offsetSetButton
            // 
            this.offsetSetButton.Location = new System.Drawing.Point(125, 115);
            this.offsetSetButton.Name = "offsetSetButton";
            this.offsetSetButton.Size = new System.Drawing.Size(82, 30);
            this.offsetSetButton.TabIndex = 9;
            this.offsetSetButton.Text = "適用";
            this.offsetSetButton.UseVisualStyleBackColor = true;
            this.offsetSetButton.Click += new System.EventHandler(this.offsetSetButton_Click);
            // 
            // offsetSetGroupBox
            // 
            this.offsetSetGroupBox.Controls.Add(this.unitLabel);
            this.offsetSetGroupBox.Controls.Add(this.setRangeLabel);
            this.offsetSetGroupBox.Controls.Add(this.offsetUpDown);
            this.offsetSetGroupBox.Location = new System.Drawing.Point(12, 61);
            this.offsetSetGroupBox.Name = "offsetSetGroupBox";
            this.offsetSetGroupBox.Size = new System.Drawing.Size(284, 43);
            this.offsetSetGroupBox.TabIndex = 8;
            this.offsetSetGroupBox.TabStop = false;
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(113, 20);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(13, 12);
            this.unitLabel.TabIndex = 4;
            this.unitLabel.Text = "D";
            // 
            // setRangeLabel
            // 
            this.setRangeLabel.AutoSize = true;
            this.setRangeLabel.Location = new System.Drawing.Point(141, 20);
            this.setRangeLabel.Name = "setRangeLabel";
            this.setRangeLabel.Size = new System.Drawing.Size(75, 12);
            this.setRangeLabel.TabIndex = 3;
            this.setRangeLabel.Text = "-128.0～128.0";
            // 
            // offsetUpDown
            // 
            this.offsetUpDown.DecimalPlaces = 1;
            this.offsetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.offsetUpDown.Location = new System.Drawing.Point(44, 18);
            this.offsetUpDown.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.offsetUpDown.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.offsetUpDown.Name = "offsetUpDown";
            this.offsetUpDown.Size = new System.Drawing.Size(63, 19);
            this.offsetUpDown.TabIndex = 2;
            // 
            // sensorNoGroupBox
            // 
            this.sensorNoGroupBox.Controls.Add(this.checkButton);
            this.sensorNoGroupBox.Controls.Add(this.sensorComboBox);
            this.sensorNoGroupBox.Location = new System.Drawing.Point(12, 11);
            this.sensorNoGroupBox.Name = "sensorNoGroupBox";
            this.sensorNoGroupBox.Size = new System.Drawing.Size(284, 44);
            this.sensorNoGroupBox.TabIndex = 7;
            this.sensorNoGroupBox.TabStop = false;
            this.sensorNoGroupBox.Text = "設定センサ";
            // 
            // checkButton
            // 
            this.checkButton.Location = new System.Drawing.Point(168, 14);
            this.checkButton.Name = "checkButton";
            this.checkButton.Size = new System.Drawing.Size(110, 24);
            this.checkButton.TabIndex = 10;
            this.checkButton.Text = "設定値確認";
            this.checkButton.UseVisualStyleBackColor = true;
            this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(27, 18);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(110, 20);
            this.sensorComboBox.TabIndex = 0;
            // 
            // OffsetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(299, 147);
            this.Controls.Add(this.offsetSetBar);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.offsetSetButton);
            this.Controls.Add(this.offsetSetGroupBox);
            this.Controls.Add(this.sensorNoGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(315, 186);
            this.Name = "OffsetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OffsetForm";
            this.Load += new System.EventHandler(this.OffsetForm_Load);
            this.offsetSetGroupBox.ResumeLayout(false);
            this.offsetSetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).EndInit();
            this.sensorNoGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ProgressBar offsetSetBar;
        private System.Windows.Forms.TextBox messageTextBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button offsetSetButton;
        private System.Windows.Forms.GroupBox offsetSetGroupBox;
        private System.Windows.Forms.Label setRangeLabel;
        private System.Windows.Forms.NumericUpDown offsetUpDown;
        private System.Windows.Forms.GroupBox sensorNoGroupBox;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Button checkButton;
    }
}
