namespace LORDEVIA
{
    partial class SetInterfaceForm
    {
        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetInterfaceForm));
            this.setInterfaceGroupBox = new System.Windows.Forms.GroupBox();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.serialManualButton = new System.Windows.Forms.RadioButton();
            this.lanButton = new System.Windows.Forms.RadioButton();
            this.serialUsbButton = new System.Windows.Forms.RadioButton();
            this.langGroupBox = new System.Windows.Forms.GroupBox();
            this.langComboBox = new System.Windows.Forms.ComboBox();
            this.tempUnitGroupBox = new System.Windows.Forms.GroupBox();
            this.tempUnitComboBox = new System.Windows.Forms.ComboBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.waitProgressBar = new System.Windows.Forms.ProgressBar();
            this.serialBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.pointGroupBox = new System.Windows.Forms.GroupBox();
            this.pointComboBox = new System.Windows.Forms.ComboBox();
            this.chkbOmittingPreferences = new System.Windows.Forms.CheckBox();
            this.setInterfaceGroupBox.SuspendLayout();
            this.langGroupBox.SuspendLayout();
            this.tempUnitGroupBox.SuspendLayout();
            this.pointGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // setInterfaceGroupBox
            // 
            this.setInterfaceGroupBox.Controls.Add(this.portComboBox);
            this.setInterfaceGroupBox.Controls.Add(this.serialManualButton);
            this.setInterfaceGroupBox.Controls.Add(this.lanButton);
            this.setInterfaceGroupBox.Controls.Add(this.serialUsbButton);
            this.setInterfaceGroupBox.Location = new System.Drawing.Point(12, 12);
            this.setInterfaceGroupBox.Name = "setInterfaceGroupBox";
            this.setInterfaceGroupBox.Size = new System.Drawing.Size(146, 164);
            this.setInterfaceGroupBox.TabIndex = 25;
            this.setInterfaceGroupBox.TabStop = false;
            this.setInterfaceGroupBox.Text = "groupBox";
            // 
            // portComboBox
            // 
            this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portComboBox.DropDownWidth = 81;
            this.portComboBox.Enabled = false;
            this.portComboBox.FormattingEnabled = true;
            this.portComboBox.Location = new System.Drawing.Point(47, 89);
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.Size = new System.Drawing.Size(81, 20);
            this.portComboBox.TabIndex = 2;
            // 
            // serialManualButton
            // 
            this.serialManualButton.AutoSize = true;
            this.serialManualButton.Location = new System.Drawing.Point(15, 67);
            this.serialManualButton.Name = "serialManualButton";
            this.serialManualButton.Size = new System.Drawing.Size(88, 16);
            this.serialManualButton.TabIndex = 1;
            this.serialManualButton.TabStop = true;
            this.serialManualButton.Text = "radioButton2";
            this.serialManualButton.UseVisualStyleBackColor = true;
            this.serialManualButton.CheckedChanged += new System.EventHandler(this.serialManualButton_CheckedChanged);
            // 
            // lanButton
            // 
            this.lanButton.AutoSize = true;
            this.lanButton.Location = new System.Drawing.Point(15, 122);
            this.lanButton.Name = "lanButton";
            this.lanButton.Size = new System.Drawing.Size(88, 16);
            this.lanButton.TabIndex = 1;
            this.lanButton.Text = "radioButton2";
            this.lanButton.UseVisualStyleBackColor = true;
            // 
            // serialUsbButton
            // 
            this.serialUsbButton.AutoSize = true;
            this.serialUsbButton.Checked = true;
            this.serialUsbButton.Location = new System.Drawing.Point(15, 29);
            this.serialUsbButton.Name = "serialUsbButton";
            this.serialUsbButton.Size = new System.Drawing.Size(88, 16);
            this.serialUsbButton.TabIndex = 0;
            this.serialUsbButton.TabStop = true;
            this.serialUsbButton.Text = "radioButton1";
            this.serialUsbButton.UseVisualStyleBackColor = true;
            // 
            // langGroupBox
            // 
            this.langGroupBox.Controls.Add(this.langComboBox);
            this.langGroupBox.Location = new System.Drawing.Point(173, 12);
            this.langGroupBox.Name = "langGroupBox";
            this.langGroupBox.Size = new System.Drawing.Size(144, 49);
            this.langGroupBox.TabIndex = 26;
            this.langGroupBox.TabStop = false;
            this.langGroupBox.Text = "groupBox1";
            // 
            // langComboBox
            // 
            this.langComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langComboBox.DropDownWidth = 250;
            this.langComboBox.FormattingEnabled = true;
            this.langComboBox.Location = new System.Drawing.Point(16, 18);
            this.langComboBox.MaxDropDownItems = 10;
            this.langComboBox.Name = "langComboBox";
            this.langComboBox.Size = new System.Drawing.Size(103, 20);
            this.langComboBox.TabIndex = 0;
            // 
            // tempUnitGroupBox
            // 
            this.tempUnitGroupBox.Controls.Add(this.tempUnitComboBox);
            this.tempUnitGroupBox.Location = new System.Drawing.Point(173, 72);
            this.tempUnitGroupBox.Name = "tempUnitGroupBox";
            this.tempUnitGroupBox.Size = new System.Drawing.Size(144, 49);
            this.tempUnitGroupBox.TabIndex = 27;
            this.tempUnitGroupBox.TabStop = false;
            this.tempUnitGroupBox.Text = "groupBox2";
            // 
            // tempUnitComboBox
            // 
            this.tempUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tempUnitComboBox.FormattingEnabled = true;
            this.tempUnitComboBox.Location = new System.Drawing.Point(16, 18);
            this.tempUnitComboBox.Name = "tempUnitComboBox";
            this.tempUnitComboBox.Size = new System.Drawing.Size(103, 20);
            this.tempUnitComboBox.TabIndex = 0;
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(173, 268);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(70, 32);
            this.applyButton.TabIndex = 28;
            this.applyButton.Text = "button1";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(249, 268);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(70, 32);
            this.cancelButton.TabIndex = 29;
            this.cancelButton.Text = "button2";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new System.Drawing.Point(13, 211);
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.Size = new System.Drawing.Size(304, 19);
            this.messageTextBox.TabIndex = 30;
            // 
            // waitProgressBar
            // 
            this.waitProgressBar.Location = new System.Drawing.Point(13, 182);
            this.waitProgressBar.Name = "waitProgressBar";
            this.waitProgressBar.Size = new System.Drawing.Size(304, 23);
            this.waitProgressBar.TabIndex = 31;
            // 
            // serialBackgroundWorker
            // 
            this.serialBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.serialBackgroundWorker_DoWork);
            this.serialBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.serialBackgroundWorker_RunWorkerCompleted);
            // 
            // pointGroupBox
            // 
            this.pointGroupBox.Controls.Add(this.pointComboBox);
            this.pointGroupBox.Location = new System.Drawing.Point(173, 127);
            this.pointGroupBox.Name = "pointGroupBox";
            this.pointGroupBox.Size = new System.Drawing.Size(144, 49);
            this.pointGroupBox.TabIndex = 32;
            this.pointGroupBox.TabStop = false;
            this.pointGroupBox.Text = "groupBox2";
            // 
            // pointComboBox
            // 
            this.pointComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pointComboBox.FormattingEnabled = true;
            this.pointComboBox.Location = new System.Drawing.Point(16, 18);
            this.pointComboBox.Name = "pointComboBox";
            this.pointComboBox.Size = new System.Drawing.Size(103, 20);
            this.pointComboBox.TabIndex = 0;
            // 
            // chkbOmittingPreferences
            // 
            this.chkbOmittingPreferences.AutoSize = true;
            this.chkbOmittingPreferences.Location = new System.Drawing.Point(13, 246);
            this.chkbOmittingPreferences.Name = "chkbOmittingPreferences";
            this.chkbOmittingPreferences.Size = new System.Drawing.Size(80, 16);
            this.chkbOmittingPreferences.TabIndex = 34;
            this.chkbOmittingPreferences.Text = "checkBox1";
            this.chkbOmittingPreferences.UseVisualStyleBackColor = true;
            // 
            // SetInterfaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 311);
            this.Controls.Add(this.chkbOmittingPreferences);
            this.Controls.Add(this.pointGroupBox);
            this.Controls.Add(this.waitProgressBar);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.tempUnitGroupBox);
            this.Controls.Add(this.langGroupBox);
            this.Controls.Add(this.setInterfaceGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetInterfaceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SetInterfaceForm";
            this.Load += new System.EventHandler(this.SetInterfaceForm_Load);
            this.setInterfaceGroupBox.ResumeLayout(false);
            this.setInterfaceGroupBox.PerformLayout();
            this.langGroupBox.ResumeLayout(false);
            this.tempUnitGroupBox.ResumeLayout(false);
            this.pointGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox setInterfaceGroupBox;
        private System.Windows.Forms.RadioButton lanButton;
        private System.Windows.Forms.RadioButton serialUsbButton;
        private System.Windows.Forms.GroupBox langGroupBox;
        private System.Windows.Forms.ComboBox langComboBox;
        private System.Windows.Forms.GroupBox tempUnitGroupBox;
        private System.Windows.Forms.ComboBox tempUnitComboBox;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox messageTextBox;
        private System.Windows.Forms.ProgressBar waitProgressBar;
        private System.ComponentModel.BackgroundWorker serialBackgroundWorker;
        private System.Windows.Forms.GroupBox pointGroupBox;
        private System.Windows.Forms.ComboBox pointComboBox;
        private System.Windows.Forms.ComboBox portComboBox;
        private System.Windows.Forms.RadioButton serialManualButton;
        private System.Windows.Forms.CheckBox chkbOmittingPreferences;
    }
}
