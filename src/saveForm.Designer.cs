namespace LORDEVIA
{
    partial class saveForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(saveForm));
            this.saveOnTime = new System.Windows.Forms.DateTimePicker();
            this.saveOffTime = new System.Windows.Forms.DateTimePicker();
            this.infinityButton = new System.Windows.Forms.RadioButton();
            this.startStopTimeSetButton = new System.Windows.Forms.RadioButton();
            this.saveTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.saveSensorGroupBox = new System.Windows.Forms.GroupBox();
            this.saveSensorCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.saveIntervalGroupBox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.intervalMUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.intervalHUpDown = new System.Windows.Forms.NumericUpDown();
            this.sLabel = new System.Windows.Forms.Label();
            this.intervalSUpDown = new System.Windows.Forms.NumericUpDown();
            this.saveFormGroupBox = new System.Windows.Forms.GroupBox();
            this.folderButton = new System.Windows.Forms.Button();
            this.bmpCheckBox = new System.Windows.Forms.CheckBox();
            this.saveFolderBox = new System.Windows.Forms.TextBox();
            this.csvCheckBox = new System.Windows.Forms.CheckBox();
            this.folderLabel = new System.Windows.Forms.Label();
            this.saveModeGroupBox = new System.Windows.Forms.GroupBox();
            this.sc_ruisekiSavecheckBox = new System.Windows.Forms.CheckBox();
            this.screeningDataSaveOnCheckBox = new System.Windows.Forms.CheckBox();
            this.alarmSaveButton = new System.Windows.Forms.RadioButton();
            this.secondUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.minuteUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.hourUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeSetButton = new System.Windows.Forms.RadioButton();
            this.offTimeLabel = new System.Windows.Forms.Label();
            this.onTimeLabel = new System.Windows.Forms.Label();
            this.setButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveTimeGroupBox.SuspendLayout();
            this.saveSensorGroupBox.SuspendLayout();
            this.saveIntervalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalHUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSUpDown)).BeginInit();
            this.saveFormGroupBox.SuspendLayout();
            this.saveModeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // saveOnTime
            // 
            this.saveOnTime.Enabled = false;
            this.saveOnTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.saveOnTime.Location = new System.Drawing.Point(45, 110);
            this.saveOnTime.Name = "saveOnTime";
            this.saveOnTime.Size = new System.Drawing.Size(72, 19);
            this.saveOnTime.TabIndex = 0;
            // 
            // saveOffTime
            // 
            this.saveOffTime.Enabled = false;
            this.saveOffTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.saveOffTime.Location = new System.Drawing.Point(151, 110);
            this.saveOffTime.Name = "saveOffTime";
            this.saveOffTime.Size = new System.Drawing.Size(72, 19);
            this.saveOffTime.TabIndex = 1;
            // 
            // infinityButton
            // 
            this.infinityButton.AutoSize = true;
            this.infinityButton.Checked = true;
            this.infinityButton.Location = new System.Drawing.Point(13, 27);
            this.infinityButton.Name = "infinityButton";
            this.infinityButton.Size = new System.Drawing.Size(59, 16);
            this.infinityButton.TabIndex = 2;
            this.infinityButton.TabStop = true;
            this.infinityButton.Text = "\u7121\u5236\u9650";
            this.infinityButton.UseVisualStyleBackColor = true;
            // 
            // startStopTimeSetButton
            // 
            this.startStopTimeSetButton.AutoSize = true;
            this.startStopTimeSetButton.Location = new System.Drawing.Point(13, 73);
            this.startStopTimeSetButton.Name = "startStopTimeSetButton";
            this.startStopTimeSetButton.Size = new System.Drawing.Size(95, 16);
            this.startStopTimeSetButton.TabIndex = 3;
            this.startStopTimeSetButton.Text = "\u4fdd\u5b58\u6642\u523b\u8a2d\u5b9a";
            this.startStopTimeSetButton.UseVisualStyleBackColor = true;
            this.startStopTimeSetButton.CheckedChanged += new System.EventHandler(this.startStopTimeSetButton_CheckedChanged);
            // 
            // saveTimeGroupBox
            // 
            this.saveTimeGroupBox.Controls.Add(this.saveSensorGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveIntervalGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveFormGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveModeGroupBox);
            this.saveTimeGroupBox.Location = new System.Drawing.Point(16, 12);
            this.saveTimeGroupBox.Name = "saveTimeGroupBox";
            this.saveTimeGroupBox.Size = new System.Drawing.Size(296, 456);
            this.saveTimeGroupBox.TabIndex = 4;
            this.saveTimeGroupBox.TabStop = false;
            this.saveTimeGroupBox.Text = "\u4fdd\u5b58\u8a2d\u5b9a";
            // 
            // saveSensorGroupBox
            // 
            this.saveSensorGroupBox.Controls.Add(this.saveSensorCheckedListBox);
            this.saveSensorGroupBox.Location = new System.Drawing.Point(15, 18);
            this.saveSensorGroupBox.Name = "saveSensorGroupBox";
            this.saveSensorGroupBox.Size = new System.Drawing.Size(271, 86);
            this.saveSensorGroupBox.TabIndex = 20;
            this.saveSensorGroupBox.TabStop = false;
            this.saveSensorGroupBox.Text = "\u4fdd\u5b58\u30bb\u30f3\u30b5";
            // 
            // saveSensorCheckedListBox
            // 
            this.saveSensorCheckedListBox.CheckOnClick = true;
            this.saveSensorCheckedListBox.FormattingEnabled = true;
            this.saveSensorCheckedListBox.Location = new System.Drawing.Point(13, 18);
            this.saveSensorCheckedListBox.Name = "saveSensorCheckedListBox";
            this.saveSensorCheckedListBox.ScrollAlwaysVisible = true;
            this.saveSensorCheckedListBox.Size = new System.Drawing.Size(132, 60);
            this.saveSensorCheckedListBox.TabIndex = 1;
            // 
            // saveIntervalGroupBox
            // 
            this.saveIntervalGroupBox.Controls.Add(this.label5);
            this.saveIntervalGroupBox.Controls.Add(this.intervalMUpDown);
            this.saveIntervalGroupBox.Controls.Add(this.label6);
            this.saveIntervalGroupBox.Controls.Add(this.intervalHUpDown);
            this.saveIntervalGroupBox.Controls.Add(this.sLabel);
            this.saveIntervalGroupBox.Controls.Add(this.intervalSUpDown);
            this.saveIntervalGroupBox.Location = new System.Drawing.Point(15, 110);
            this.saveIntervalGroupBox.Name = "saveIntervalGroupBox";
            this.saveIntervalGroupBox.Size = new System.Drawing.Size(268, 45);
            this.saveIntervalGroupBox.TabIndex = 19;
            this.saveIntervalGroupBox.TabStop = false;
            this.saveIntervalGroupBox.Text = "\u4fdd\u5b58\u9593\u9694";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(156, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "m";
            // 
            // intervalMUpDown
            // 
            this.intervalMUpDown.Location = new System.Drawing.Point(96, 18);
            this.intervalMUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intervalMUpDown.Name = "intervalMUpDown";
            this.intervalMUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalMUpDown.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(77, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "h";
            // 
            // intervalHUpDown
            // 
            this.intervalHUpDown.Location = new System.Drawing.Point(17, 18);
            this.intervalHUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.intervalHUpDown.Name = "intervalHUpDown";
            this.intervalHUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalHUpDown.TabIndex = 12;
            // 
            // sLabel
            // 
            this.sLabel.AutoSize = true;
            this.sLabel.Location = new System.Drawing.Point(238, 25);
            this.sLabel.Name = "sLabel";
            this.sLabel.Size = new System.Drawing.Size(11, 12);
            this.sLabel.TabIndex = 10;
            this.sLabel.Text = "s";
            // 
            // intervalSUpDown
            // 
            this.intervalSUpDown.Location = new System.Drawing.Point(178, 18);
            this.intervalSUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intervalSUpDown.Name = "intervalSUpDown";
            this.intervalSUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalSUpDown.TabIndex = 5;
            this.intervalSUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // saveFormGroupBox
            // 
            this.saveFormGroupBox.Controls.Add(this.folderButton);
            this.saveFormGroupBox.Controls.Add(this.bmpCheckBox);
            this.saveFormGroupBox.Controls.Add(this.saveFolderBox);
            this.saveFormGroupBox.Controls.Add(this.csvCheckBox);
            this.saveFormGroupBox.Controls.Add(this.folderLabel);
            this.saveFormGroupBox.Location = new System.Drawing.Point(15, 354);
            this.saveFormGroupBox.Name = "saveFormGroupBox";
            this.saveFormGroupBox.Size = new System.Drawing.Size(268, 96);
            this.saveFormGroupBox.TabIndex = 6;
            this.saveFormGroupBox.TabStop = false;
            this.saveFormGroupBox.Text = "\u4fdd\u5b58\u5f62\u5f0f";
            // 
            // folderButton
            // 
            this.folderButton.Location = new System.Drawing.Point(205, 61);
            this.folderButton.Name = "folderButton";
            this.folderButton.Size = new System.Drawing.Size(57, 24);
            this.folderButton.TabIndex = 9;
            this.folderButton.Text = "\u53c2\u7167";
            this.folderButton.UseVisualStyleBackColor = true;
            this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // bmpCheckBox
            // 
            this.bmpCheckBox.AutoSize = true;
            this.bmpCheckBox.Checked = true;
            this.bmpCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bmpCheckBox.Location = new System.Drawing.Point(130, 24);
            this.bmpCheckBox.Name = "bmpCheckBox";
            this.bmpCheckBox.Size = new System.Drawing.Size(72, 16);
            this.bmpCheckBox.TabIndex = 7;
            this.bmpCheckBox.Text = "\u753b\u50cf\u4fdd\u5b58";
            this.bmpCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveFolderBox
            // 
            this.saveFolderBox.BackColor = System.Drawing.Color.White;
            this.saveFolderBox.Location = new System.Drawing.Point(16, 64);
            this.saveFolderBox.Name = "saveFolderBox";
            this.saveFolderBox.ReadOnly = true;
            this.saveFolderBox.Size = new System.Drawing.Size(183, 19);
            this.saveFolderBox.TabIndex = 9;
            this.saveFolderBox.Text = "c:\\IR_DATA";
            // 
            // csvCheckBox
            // 
            this.csvCheckBox.AutoSize = true;
            this.csvCheckBox.Checked = true;
            this.csvCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.csvCheckBox.Location = new System.Drawing.Point(13, 24);
            this.csvCheckBox.Name = "csvCheckBox";
            this.csvCheckBox.Size = new System.Drawing.Size(76, 16);
            this.csvCheckBox.TabIndex = 0;
            this.csvCheckBox.Text = "\u30c7\u30fc\u30bf\u4fdd\u5b58";
            this.csvCheckBox.UseVisualStyleBackColor = true;
            // 
            // folderLabel
            // 
            this.folderLabel.AutoSize = true;
            this.folderLabel.Location = new System.Drawing.Point(11, 49);
            this.folderLabel.Name = "folderLabel";
            this.folderLabel.Size = new System.Drawing.Size(53, 12);
            this.folderLabel.TabIndex = 7;
            this.folderLabel.Text = "\u4fdd\u5b58\u5834\u6240";
            // 
            // saveModeGroupBox
            // 
            this.saveModeGroupBox.Controls.Add(this.sc_ruisekiSavecheckBox);
            this.saveModeGroupBox.Controls.Add(this.screeningDataSaveOnCheckBox);
            this.saveModeGroupBox.Controls.Add(this.alarmSaveButton);
            this.saveModeGroupBox.Controls.Add(this.secondUpDown);
            this.saveModeGroupBox.Controls.Add(this.label4);
            this.saveModeGroupBox.Controls.Add(this.label3);
            this.saveModeGroupBox.Controls.Add(this.minuteUpDown);
            this.saveModeGroupBox.Controls.Add(this.label1);
            this.saveModeGroupBox.Controls.Add(this.hourUpDown);
            this.saveModeGroupBox.Controls.Add(this.timeSetButton);
            this.saveModeGroupBox.Controls.Add(this.startStopTimeSetButton);
            this.saveModeGroupBox.Controls.Add(this.saveOnTime);
            this.saveModeGroupBox.Controls.Add(this.infinityButton);
            this.saveModeGroupBox.Controls.Add(this.saveOffTime);
            this.saveModeGroupBox.Controls.Add(this.offTimeLabel);
            this.saveModeGroupBox.Controls.Add(this.onTimeLabel);
            this.saveModeGroupBox.Location = new System.Drawing.Point(15, 161);
            this.saveModeGroupBox.Name = "saveModeGroupBox";
            this.saveModeGroupBox.Size = new System.Drawing.Size(268, 187);
            this.saveModeGroupBox.TabIndex = 13;
            this.saveModeGroupBox.TabStop = false;
            this.saveModeGroupBox.Text = "\u4fdd\u5b58\u30e2\u30fc\u30c9\u8a2d\u5b9a";
            // 
            // sc_ruisekiSavecheckBox
            // 
            this.sc_ruisekiSavecheckBox.AutoSize = true;
            this.sc_ruisekiSavecheckBox.Checked = true;
            this.sc_ruisekiSavecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sc_ruisekiSavecheckBox.Location = new System.Drawing.Point(17, 157);
            this.sc_ruisekiSavecheckBox.Name = "sc_ruisekiSavecheckBox";
            this.sc_ruisekiSavecheckBox.Size = new System.Drawing.Size(136, 16);
            this.sc_ruisekiSavecheckBox.TabIndex = 16;
            this.sc_ruisekiSavecheckBox.Text = "測定最大値を保存する";
            this.sc_ruisekiSavecheckBox.UseVisualStyleBackColor = true;
            // 
            // screeningDataSaveOnCheckBox
            // 
            this.screeningDataSaveOnCheckBox.AutoSize = true;
            this.screeningDataSaveOnCheckBox.Checked = true;
            this.screeningDataSaveOnCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.screeningDataSaveOnCheckBox.Location = new System.Drawing.Point(17, 135);
            this.screeningDataSaveOnCheckBox.Name = "screeningDataSaveOnCheckBox";
            this.screeningDataSaveOnCheckBox.Size = new System.Drawing.Size(168, 16);
            this.screeningDataSaveOnCheckBox.TabIndex = 15;
            this.screeningDataSaveOnCheckBox.Text = "測定した時のデータを保存する";
            this.screeningDataSaveOnCheckBox.UseVisualStyleBackColor = true;
            this.screeningDataSaveOnCheckBox.CheckedChanged += new System.EventHandler(this.screeningDataSaveOnCheckBox_CheckedChanged);
            // 
            // alarmSaveButton
            // 
            this.alarmSaveButton.AutoSize = true;
            this.alarmSaveButton.Location = new System.Drawing.Point(13, 158);
            this.alarmSaveButton.Name = "alarmSaveButton";
            this.alarmSaveButton.Size = new System.Drawing.Size(83, 16);
            this.alarmSaveButton.TabIndex = 14;
            this.alarmSaveButton.Text = "警報時保存";
            this.alarmSaveButton.UseVisualStyleBackColor = true;
            this.alarmSaveButton.Visible = false;
            // 
            // secondUpDown
            // 
            this.secondUpDown.Enabled = false;
            this.secondUpDown.Location = new System.Drawing.Point(178, 48);
            this.secondUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondUpDown.Name = "secondUpDown";
            this.secondUpDown.Size = new System.Drawing.Size(52, 19);
            this.secondUpDown.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "s";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "m";
            // 
            // minuteUpDown
            // 
            this.minuteUpDown.Enabled = false;
            this.minuteUpDown.Location = new System.Drawing.Point(96, 48);
            this.minuteUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minuteUpDown.Name = "minuteUpDown";
            this.minuteUpDown.Size = new System.Drawing.Size(52, 19);
            this.minuteUpDown.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "h";
            // 
            // hourUpDown
            // 
            this.hourUpDown.Enabled = false;
            this.hourUpDown.Location = new System.Drawing.Point(17, 48);
            this.hourUpDown.Name = "hourUpDown";
            this.hourUpDown.Size = new System.Drawing.Size(52, 19);
            this.hourUpDown.TabIndex = 8;
            // 
            // timeSetButton
            // 
            this.timeSetButton.AutoSize = true;
            this.timeSetButton.Location = new System.Drawing.Point(96, 27);
            this.timeSetButton.Name = "timeSetButton";
            this.timeSetButton.Size = new System.Drawing.Size(71, 16);
            this.timeSetButton.TabIndex = 7;
            this.timeSetButton.Text = "\u6642\u9593\u6307\u5b9a";
            this.timeSetButton.UseVisualStyleBackColor = true;
            this.timeSetButton.CheckedChanged += new System.EventHandler(this.timeSetButton_CheckedChanged);
            // 
            // offTimeLabel
            // 
            this.offTimeLabel.AutoSize = true;
            this.offTimeLabel.Location = new System.Drawing.Point(149, 95);
            this.offTimeLabel.Name = "offTimeLabel";
            this.offTimeLabel.Size = new System.Drawing.Size(53, 12);
            this.offTimeLabel.TabIndex = 6;
            this.offTimeLabel.Text = "\u7d42\u4e86\u6642\u9593";
            // 
            // onTimeLabel
            // 
            this.onTimeLabel.AutoSize = true;
            this.onTimeLabel.Location = new System.Drawing.Point(43, 95);
            this.onTimeLabel.Name = "onTimeLabel";
            this.onTimeLabel.Size = new System.Drawing.Size(53, 12);
            this.onTimeLabel.TabIndex = 4;
            this.onTimeLabel.Text = "\u958b\u59cb\u6642\u9593";
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(169, 474);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(64, 24);
            this.setButton.TabIndex = 7;
            this.setButton.Text = "\u9069\u7528";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(248, 474);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 24);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "\u30ad\u30e3\u30f3\u30bb\u30eb";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(327, 507);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.saveTimeGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(343, 546);
            this.Name = "saveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "saveForm";
            this.Load += new System.EventHandler(this.saveForm_Load);
            this.saveTimeGroupBox.ResumeLayout(false);
            this.saveSensorGroupBox.ResumeLayout(false);
            this.saveIntervalGroupBox.ResumeLayout(false);
            this.saveIntervalGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalHUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSUpDown)).EndInit();
            this.saveFormGroupBox.ResumeLayout(false);
            this.saveFormGroupBox.PerformLayout();
            this.saveModeGroupBox.ResumeLayout(false);
            this.saveModeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label offTimeLabel;
        private System.Windows.Forms.Label onTimeLabel;
        private System.Windows.Forms.GroupBox saveFormGroupBox;
        private System.Windows.Forms.Label folderLabel;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.Label sLabel;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.FolderBrowserDialog saveFolderBrowserDialog;
        private System.Windows.Forms.GroupBox saveModeGroupBox;
        private System.Windows.Forms.NumericUpDown secondUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown minuteUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown hourUpDown;
        private System.Windows.Forms.GroupBox saveIntervalGroupBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown intervalMUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown intervalHUpDown;
        private System.Windows.Forms.GroupBox saveSensorGroupBox;
        private System.Windows.Forms.DateTimePicker saveOnTime;
        private System.Windows.Forms.DateTimePicker saveOffTime;
        private System.Windows.Forms.CheckBox bmpCheckBox;
        private System.Windows.Forms.CheckBox csvCheckBox;
        private System.Windows.Forms.GroupBox saveTimeGroupBox;
        private System.Windows.Forms.NumericUpDown intervalSUpDown;
        private System.Windows.Forms.TextBox saveFolderBox;
        private System.Windows.Forms.RadioButton startStopTimeSetButton;
        private System.Windows.Forms.RadioButton infinityButton;
        private System.Windows.Forms.RadioButton timeSetButton;
        private System.Windows.Forms.CheckedListBox saveSensorCheckedListBox;
        private System.Windows.Forms.RadioButton alarmSaveButton;
        private System.Windows.Forms.CheckBox screeningDataSaveOnCheckBox;
        private System.Windows.Forms.CheckBox sc_ruisekiSavecheckBox;

    }
}
