using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORDEVIA
{
    public partial class AlarmSetForm : Form
    {
        private IContainer components;

        private System.Windows.Forms.GroupBox setGroupBox;
        private System.Windows.Forms.GroupBox alarmAreaGroupBox;
        private System.Windows.Forms.GroupBox alarmValueGroupBox;
        private System.Windows.Forms.GroupBox alarmOutGroupBox;
        private System.Windows.Forms.NumericUpDown alarm1UpDown;
        private System.Windows.Forms.Label sensorImageLabel;
        private System.Windows.Forms.Button alarmSetButton;
        private System.Windows.Forms.Button alarmCancelButton;
        private System.Windows.Forms.GroupBox alarmImageGroupBox;
        private System.Windows.Forms.Button alarmReadButton;
        private System.Windows.Forms.Button alarmImageCheckButton;
        private System.Windows.Forms.NumericUpDown alarmAreaEndYUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown alarmAreaEndXUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.NumericUpDown alarmAreaStartYUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown alarmAreaStartXUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.ProgressBar alarmProgressBar;
        private System.Windows.Forms.GroupBox alarm1GroupBox;
        private System.Windows.Forms.RadioButton alarm1BelowButton;
        private System.Windows.Forms.RadioButton alarm1OverButton;
        private System.Windows.Forms.RadioButton alarm1NoOutButton;
        private System.Windows.Forms.Label value1Label;
        private System.Windows.Forms.Button alarmImageEraseButton;
        private System.Windows.Forms.Button alarmResetButton;
        private System.Windows.Forms.ComboBox alarmConditionComboBox;
        private System.Windows.Forms.PictureBox alarmImageBox;
        private System.Windows.Forms.ComboBox alarmOutStyleBox;
        private System.Windows.Forms.TextBox alarmMessageTextBox;
        private System.Windows.Forms.ComboBox alarmImageSaveBox;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.GroupBox alarm2GroupBox;
        private System.Windows.Forms.RadioButton alarm2ErrorButton;
        private System.Windows.Forms.RadioButton alarm2BelowButton;
        private System.Windows.Forms.RadioButton alarm2OverButton;
        private System.Windows.Forms.RadioButton alarm2NoOutButton;
        private System.Windows.Forms.Label value2Label;
        private System.Windows.Forms.NumericUpDown alarm2UpDown;
        private System.Windows.Forms.RadioButton alarm1ErrorButton;
        private System.Windows.Forms.PictureBox lamp2Box;
        private System.Windows.Forms.PictureBox lamp1Box;
        private System.Windows.Forms.RadioButton exAreaRadioButton;
        private System.Windows.Forms.RadioButton AreaRadioButton;
        private System.Windows.Forms.ContextMenuStrip exclusionAreaMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem exclusionMenuItem;
        private System.Windows.Forms.GroupBox offsetSetGroupBox;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Label setRangeLabel;
        private System.Windows.Forms.NumericUpDown offsetUpDown;
        public System.Windows.Forms.Button alarmOkButton;
        private System.ComponentModel.BackgroundWorker TPU_AlarmSetbackgroundWorker;
        private BackgroundWorker TPU_AlarmSetReadbackgroundWorker;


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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmSetForm));
            this.setGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.alarmResetButton = new System.Windows.Forms.Button();
            this.alarmReadButton = new System.Windows.Forms.Button();
            this.alarmAreaGroupBox = new System.Windows.Forms.GroupBox();
            this.exclusionAreaMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exclusionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exAreaRadioButton = new System.Windows.Forms.RadioButton();
            this.AreaRadioButton = new System.Windows.Forms.RadioButton();
            this.alarmAreaEndYUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.alarmAreaEndXUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.alarmAreaStartYUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.alarmAreaStartXUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.startLabel = new System.Windows.Forms.Label();
            this.alarmValueGroupBox = new System.Windows.Forms.GroupBox();
            this.alarm2GroupBox = new System.Windows.Forms.GroupBox();
            this.lamp2Box = new System.Windows.Forms.PictureBox();
            this.alarm2ErrorButton = new System.Windows.Forms.RadioButton();
            this.alarm2BelowButton = new System.Windows.Forms.RadioButton();
            this.alarm2OverButton = new System.Windows.Forms.RadioButton();
            this.alarm2NoOutButton = new System.Windows.Forms.RadioButton();
            this.value2Label = new System.Windows.Forms.Label();
            this.alarm2UpDown = new System.Windows.Forms.NumericUpDown();
            this.alarm1GroupBox = new System.Windows.Forms.GroupBox();
            this.lamp1Box = new System.Windows.Forms.PictureBox();
            this.alarm1ErrorButton = new System.Windows.Forms.RadioButton();
            this.alarm1BelowButton = new System.Windows.Forms.RadioButton();
            this.alarm1OverButton = new System.Windows.Forms.RadioButton();
            this.alarm1NoOutButton = new System.Windows.Forms.RadioButton();
            this.value1Label = new System.Windows.Forms.Label();
            this.alarm1UpDown = new System.Windows.Forms.NumericUpDown();
            this.alarmOutGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmOutStyleBox = new System.Windows.Forms.ComboBox();
            this.alarmConditionComboBox = new System.Windows.Forms.ComboBox();
            this.sensorImageLabel = new System.Windows.Forms.Label();
            this.alarmMessageTextBox = new System.Windows.Forms.TextBox();
            this.alarmSetButton = new System.Windows.Forms.Button();
            this.alarmCancelButton = new System.Windows.Forms.Button();
            this.alarmImageGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmImageSaveBox = new System.Windows.Forms.ComboBox();
            this.alarmImageEraseButton = new System.Windows.Forms.Button();
            this.alarmImageCheckButton = new System.Windows.Forms.Button();
            this.alarmProgressBar = new System.Windows.Forms.ProgressBar();
            this.alarmImageBox = new System.Windows.Forms.PictureBox();
            this.alarmOkButton = new System.Windows.Forms.Button();
            this.offsetSetGroupBox = new System.Windows.Forms.GroupBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.setRangeLabel = new System.Windows.Forms.Label();
            this.offsetUpDown = new System.Windows.Forms.NumericUpDown();
            this.TPU_AlarmSetbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.TPU_AlarmSetReadbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.setGroupBox.SuspendLayout();
            this.alarmAreaGroupBox.SuspendLayout();
            this.exclusionAreaMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).BeginInit();
            this.alarmValueGroupBox.SuspendLayout();
            this.alarm2GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp2Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2UpDown)).BeginInit();
            this.alarm1GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp1Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1UpDown)).BeginInit();
            this.alarmOutGroupBox.SuspendLayout();
            this.alarmImageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).BeginInit();
            this.offsetSetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // setGroupBox
            // 
            this.setGroupBox.Controls.Add(this.sensorComboBox);
            this.setGroupBox.Controls.Add(this.alarmResetButton);
            this.setGroupBox.Controls.Add(this.alarmReadButton);
            this.setGroupBox.Location = new System.Drawing.Point(227, 6);
            this.setGroupBox.Name = "setGroupBox";
            this.setGroupBox.Size = new System.Drawing.Size(306, 69);
            this.setGroupBox.TabIndex = 3;
            this.setGroupBox.TabStop = false;
            this.setGroupBox.Text = "設定センサ";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(25, 25);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(113, 20);
            this.sensorComboBox.TabIndex = 8;
            // 
            // alarmResetButton
            // 
            this.alarmResetButton.Location = new System.Drawing.Point(177, 11);
            this.alarmResetButton.Name = "alarmResetButton";
            this.alarmResetButton.Size = new System.Drawing.Size(108, 23);
            this.alarmResetButton.TabIndex = 7;
            this.alarmResetButton.Text = "警報リセット";
            this.alarmResetButton.UseVisualStyleBackColor = true;
            this.alarmResetButton.Click += new System.EventHandler(this.alarmResetButton_Click);
            // 
            // alarmReadButton
            // 
            this.alarmReadButton.Location = new System.Drawing.Point(177, 40);
            this.alarmReadButton.Name = "alarmReadButton";
            this.alarmReadButton.Size = new System.Drawing.Size(108, 23);
            this.alarmReadButton.TabIndex = 6;
            this.alarmReadButton.Text = "現状設定読み込み";
            this.alarmReadButton.UseVisualStyleBackColor = true;
            this.alarmReadButton.Click += new System.EventHandler(this.alarmReadButton_Click);
            // 
            // alarmAreaGroupBox
            // 
            this.alarmAreaGroupBox.ContextMenuStrip = this.exclusionAreaMenuStrip;
            this.alarmAreaGroupBox.Controls.Add(this.exAreaRadioButton);
            this.alarmAreaGroupBox.Controls.Add(this.AreaRadioButton);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaEndYUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label8);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaEndXUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label9);
            this.alarmAreaGroupBox.Controls.Add(this.endLabel);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaStartYUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label7);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaStartXUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label6);
            this.alarmAreaGroupBox.Controls.Add(this.startLabel);
            this.alarmAreaGroupBox.Enabled = false;
            this.alarmAreaGroupBox.Location = new System.Drawing.Point(227, 214);
            this.alarmAreaGroupBox.Name = "alarmAreaGroupBox";
            this.alarmAreaGroupBox.Size = new System.Drawing.Size(306, 80);
            this.alarmAreaGroupBox.TabIndex = 4;
            this.alarmAreaGroupBox.TabStop = false;
            this.alarmAreaGroupBox.Text = "警報監視領域設定";
            this.alarmAreaGroupBox.EnabledChanged += new System.EventHandler(this.alarmAreaGroupBox_EnabledChanged);
            // 
            // exclusionAreaMenuStrip
            // 
            this.exclusionAreaMenuStrip.Enabled = false;
            this.exclusionAreaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exclusionMenuItem});
            this.exclusionAreaMenuStrip.Name = "exclusionAreaMenuStrip";
            this.exclusionAreaMenuStrip.Size = new System.Drawing.Size(152, 26);
            // 
            // exclusionMenuItem
            // 
            this.exclusionMenuItem.Enabled = false;
            this.exclusionMenuItem.Name = "exclusionMenuItem";
            this.exclusionMenuItem.Size = new System.Drawing.Size(151, 22);
            this.exclusionMenuItem.Text = "マスクエリア有無";
            this.exclusionMenuItem.Visible = false;
            this.exclusionMenuItem.Click += new System.EventHandler(this.exclusionMenuItem_Click);
            // 
            // exAreaRadioButton
            // 
            this.exAreaRadioButton.AutoSize = true;
            this.exAreaRadioButton.Enabled = false;
            this.exAreaRadioButton.Location = new System.Drawing.Point(132, 15);
            this.exAreaRadioButton.Name = "exAreaRadioButton";
            this.exAreaRadioButton.Size = new System.Drawing.Size(88, 16);
            this.exAreaRadioButton.TabIndex = 13;
            this.exAreaRadioButton.Text = "radioButton2";
            this.exAreaRadioButton.UseVisualStyleBackColor = true;
            this.exAreaRadioButton.Visible = false;
            // 
            // AreaRadioButton
            // 
            this.AreaRadioButton.AutoSize = true;
            this.AreaRadioButton.Checked = true;
            this.AreaRadioButton.Enabled = false;
            this.AreaRadioButton.Location = new System.Drawing.Point(28, 15);
            this.AreaRadioButton.Name = "AreaRadioButton";
            this.AreaRadioButton.Size = new System.Drawing.Size(88, 16);
            this.AreaRadioButton.TabIndex = 12;
            this.AreaRadioButton.TabStop = true;
            this.AreaRadioButton.Text = "radioButton1";
            this.AreaRadioButton.UseVisualStyleBackColor = true;
            this.AreaRadioButton.Visible = false;
            this.AreaRadioButton.CheckedChanged += new System.EventHandler(this.AreaRadioButton_CheckedChanged);
            // 
            // alarmAreaEndYUpDown
            // 
            this.alarmAreaEndYUpDown.Location = new System.Drawing.Point(196, 56);
            this.alarmAreaEndYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaEndYUpDown.Name = "alarmAreaEndYUpDown";
            this.alarmAreaEndYUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaEndYUpDown.TabIndex = 11;
            this.alarmAreaEndYUpDown.Value = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaEndYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndYUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(178, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "Y";
            // 
            // alarmAreaEndXUpDown
            // 
            this.alarmAreaEndXUpDown.Location = new System.Drawing.Point(132, 56);
            this.alarmAreaEndXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaEndXUpDown.Name = "alarmAreaEndXUpDown";
            this.alarmAreaEndXUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaEndXUpDown.TabIndex = 9;
            this.alarmAreaEndXUpDown.Value = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaEndXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(114, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "X";
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(26, 58);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(29, 12);
            this.endLabel.TabIndex = 7;
            this.endLabel.Text = "終点";
            // 
            // alarmAreaStartYUpDown
            // 
            this.alarmAreaStartYUpDown.Location = new System.Drawing.Point(196, 33);
            this.alarmAreaStartYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaStartYUpDown.Name = "alarmAreaStartYUpDown";
            this.alarmAreaStartYUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaStartYUpDown.TabIndex = 6;
            this.alarmAreaStartYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "Y";
            // 
            // alarmAreaStartXUpDown
            // 
            this.alarmAreaStartXUpDown.Location = new System.Drawing.Point(132, 33);
            this.alarmAreaStartXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaStartXUpDown.Name = "alarmAreaStartXUpDown";
            this.alarmAreaStartXUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaStartXUpDown.TabIndex = 4;
            this.alarmAreaStartXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(114, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "X";
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(26, 35);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(29, 12);
            this.startLabel.TabIndex = 2;
            this.startLabel.Text = "始点";
            // 
            // alarmValueGroupBox
            // 
            this.alarmValueGroupBox.Controls.Add(this.alarm2GroupBox);
            this.alarmValueGroupBox.Controls.Add(this.alarm1GroupBox);
            this.alarmValueGroupBox.Location = new System.Drawing.Point(227, 81);
            this.alarmValueGroupBox.Name = "alarmValueGroupBox";
            this.alarmValueGroupBox.Size = new System.Drawing.Size(306, 121);
            this.alarmValueGroupBox.TabIndex = 5;
            this.alarmValueGroupBox.TabStop = false;
            this.alarmValueGroupBox.Text = "警報値設定";
            // 
            // alarm2GroupBox
            // 
            this.alarm2GroupBox.Controls.Add(this.lamp2Box);
            this.alarm2GroupBox.Controls.Add(this.alarm2ErrorButton);
            this.alarm2GroupBox.Controls.Add(this.alarm2BelowButton);
            this.alarm2GroupBox.Controls.Add(this.alarm2OverButton);
            this.alarm2GroupBox.Controls.Add(this.alarm2NoOutButton);
            this.alarm2GroupBox.Controls.Add(this.value2Label);
            this.alarm2GroupBox.Controls.Add(this.alarm2UpDown);
            this.alarm2GroupBox.Location = new System.Drawing.Point(155, 18);
            this.alarm2GroupBox.Name = "alarm2GroupBox";
            this.alarm2GroupBox.Size = new System.Drawing.Size(140, 97);
            this.alarm2GroupBox.TabIndex = 5;
            this.alarm2GroupBox.TabStop = false;
            this.alarm2GroupBox.Text = "設定値2";
            // 
            // lamp2Box
            // 
            this.lamp2Box.Location = new System.Drawing.Point(109, 44);
            this.lamp2Box.Name = "lamp2Box";
            this.lamp2Box.Size = new System.Drawing.Size(25, 27);
            this.lamp2Box.TabIndex = 11;
            this.lamp2Box.TabStop = false;
            // 
            // alarm2ErrorButton
            // 
            this.alarm2ErrorButton.AutoSize = true;
            this.alarm2ErrorButton.Location = new System.Drawing.Point(6, 75);
            this.alarm2ErrorButton.Name = "alarm2ErrorButton";
            this.alarm2ErrorButton.Size = new System.Drawing.Size(71, 16);
            this.alarm2ErrorButton.TabIndex = 9;
            this.alarm2ErrorButton.Text = "機器異常";
            this.alarm2ErrorButton.UseVisualStyleBackColor = true;
            // 
            // alarm2BelowButton
            // 
            this.alarm2BelowButton.AutoSize = true;
            this.alarm2BelowButton.Location = new System.Drawing.Point(56, 57);
            this.alarm2BelowButton.Name = "alarm2BelowButton";
            this.alarm2BelowButton.Size = new System.Drawing.Size(47, 16);
            this.alarm2BelowButton.TabIndex = 7;
            this.alarm2BelowButton.Text = "下限";
            this.alarm2BelowButton.UseVisualStyleBackColor = true;
            // 
            // alarm2OverButton
            // 
            this.alarm2OverButton.AutoSize = true;
            this.alarm2OverButton.Location = new System.Drawing.Point(6, 57);
            this.alarm2OverButton.Name = "alarm2OverButton";
            this.alarm2OverButton.Size = new System.Drawing.Size(47, 16);
            this.alarm2OverButton.TabIndex = 6;
            this.alarm2OverButton.Text = "上限";
            this.alarm2OverButton.UseVisualStyleBackColor = true;
            // 
            // alarm2NoOutButton
            // 
            this.alarm2NoOutButton.AutoSize = true;
            this.alarm2NoOutButton.Checked = true;
            this.alarm2NoOutButton.Location = new System.Drawing.Point(6, 40);
            this.alarm2NoOutButton.Name = "alarm2NoOutButton";
            this.alarm2NoOutButton.Size = new System.Drawing.Size(90, 16);
            this.alarm2NoOutButton.TabIndex = 5;
            this.alarm2NoOutButton.TabStop = true;
            this.alarm2NoOutButton.Text = "接点出力なし";
            this.alarm2NoOutButton.UseVisualStyleBackColor = true;
            this.alarm2NoOutButton.CheckedChanged += new System.EventHandler(this.alarm2NoOutButton_CheckedChanged);
            // 
            // value2Label
            // 
            this.value2Label.AutoSize = true;
            this.value2Label.Location = new System.Drawing.Point(3, 20);
            this.value2Label.Name = "value2Label";
            this.value2Label.Size = new System.Drawing.Size(37, 12);
            this.value2Label.TabIndex = 4;
            this.value2Label.Text = "値[℃]";
            // 
            // alarm2UpDown
            // 
            this.alarm2UpDown.Enabled = false;
            this.alarm2UpDown.Location = new System.Drawing.Point(62, 18);
            this.alarm2UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.alarm2UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.alarm2UpDown.Name = "alarm2UpDown";
            this.alarm2UpDown.Size = new System.Drawing.Size(52, 19);
            this.alarm2UpDown.TabIndex = 2;
            this.alarm2UpDown.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // alarm1GroupBox
            // 
            this.alarm1GroupBox.Controls.Add(this.lamp1Box);
            this.alarm1GroupBox.Controls.Add(this.alarm1ErrorButton);
            this.alarm1GroupBox.Controls.Add(this.alarm1BelowButton);
            this.alarm1GroupBox.Controls.Add(this.alarm1OverButton);
            this.alarm1GroupBox.Controls.Add(this.alarm1NoOutButton);
            this.alarm1GroupBox.Controls.Add(this.value1Label);
            this.alarm1GroupBox.Controls.Add(this.alarm1UpDown);
            this.alarm1GroupBox.Location = new System.Drawing.Point(7, 18);
            this.alarm1GroupBox.Name = "alarm1GroupBox";
            this.alarm1GroupBox.Size = new System.Drawing.Size(140, 97);
            this.alarm1GroupBox.TabIndex = 4;
            this.alarm1GroupBox.TabStop = false;
            this.alarm1GroupBox.Text = "設定値1";
            // 
            // lamp1Box
            // 
            this.lamp1Box.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lamp1Box.Location = new System.Drawing.Point(109, 44);
            this.lamp1Box.Name = "lamp1Box";
            this.lamp1Box.Size = new System.Drawing.Size(25, 27);
            this.lamp1Box.TabIndex = 10;
            this.lamp1Box.TabStop = false;
            // 
            // alarm1ErrorButton
            // 
            this.alarm1ErrorButton.AutoSize = true;
            this.alarm1ErrorButton.Location = new System.Drawing.Point(6, 75);
            this.alarm1ErrorButton.Name = "alarm1ErrorButton";
            this.alarm1ErrorButton.Size = new System.Drawing.Size(71, 16);
            this.alarm1ErrorButton.TabIndex = 9;
            this.alarm1ErrorButton.Text = "機器異常";
            this.alarm1ErrorButton.UseVisualStyleBackColor = true;
            // 
            // alarm1BelowButton
            // 
            this.alarm1BelowButton.AutoSize = true;
            this.alarm1BelowButton.Location = new System.Drawing.Point(56, 57);
            this.alarm1BelowButton.Name = "alarm1BelowButton";
            this.alarm1BelowButton.Size = new System.Drawing.Size(47, 16);
            this.alarm1BelowButton.TabIndex = 7;
            this.alarm1BelowButton.Text = "下限";
            this.alarm1BelowButton.UseVisualStyleBackColor = true;
            // 
            // alarm1OverButton
            // 
            this.alarm1OverButton.AutoSize = true;
            this.alarm1OverButton.Location = new System.Drawing.Point(6, 57);
            this.alarm1OverButton.Name = "alarm1OverButton";
            this.alarm1OverButton.Size = new System.Drawing.Size(47, 16);
            this.alarm1OverButton.TabIndex = 6;
            this.alarm1OverButton.Text = "上限";
            this.alarm1OverButton.UseVisualStyleBackColor = true;
            // 
            // alarm1NoOutButton
            // 
            this.alarm1NoOutButton.AutoSize = true;
            this.alarm1NoOutButton.Checked = true;
            this.alarm1NoOutButton.Location = new System.Drawing.Point(6, 40);
            this.alarm1NoOutButton.Name = "alarm1NoOutButton";
            this.alarm1NoOutButton.Size = new System.Drawing.Size(90, 16);
            this.alarm1NoOutButton.TabIndex = 5;
            this.alarm1NoOutButton.TabStop = true;
            this.alarm1NoOutButton.Text = "接点出力なし";
            this.alarm1NoOutButton.UseVisualStyleBackColor = true;
            this.alarm1NoOutButton.CheckedChanged += new System.EventHandler(this.alarm1NoOutButton_CheckedChanged);
            // 
            // value1Label
            // 
            this.value1Label.AutoSize = true;
            this.value1Label.Location = new System.Drawing.Point(3, 20);
            this.value1Label.Name = "value1Label";
            this.value1Label.Size = new System.Drawing.Size(37, 12);
            this.value1Label.TabIndex = 4;
            this.value1Label.Text = "値[℃]";
            // 
            // alarm1UpDown
            // 
            this.alarm1UpDown.Enabled = false;
            this.alarm1UpDown.Location = new System.Drawing.Point(62, 18);
            this.alarm1UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.alarm1UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.alarm1UpDown.Name = "alarm1UpDown";
            this.alarm1UpDown.Size = new System.Drawing.Size(52, 19);
            this.alarm1UpDown.TabIndex = 2;
            this.alarm1UpDown.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // alarmOutGroupBox
            // 
            this.alarmOutGroupBox.Controls.Add(this.alarmOutStyleBox);
            this.alarmOutGroupBox.Controls.Add(this.alarmConditionComboBox);
            this.alarmOutGroupBox.Enabled = false;
            this.alarmOutGroupBox.Location = new System.Drawing.Point(539, 6);
            this.alarmOutGroupBox.Name = "alarmOutGroupBox";
            this.alarmOutGroupBox.Size = new System.Drawing.Size(181, 91);
            this.alarmOutGroupBox.TabIndex = 6;
            this.alarmOutGroupBox.TabStop = false;
            this.alarmOutGroupBox.Text = "発報設定";
            // 
            // alarmOutStyleBox
            // 
            this.alarmOutStyleBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarmOutStyleBox.FormattingEnabled = true;
            this.alarmOutStyleBox.Items.AddRange(new object[] {
            "警報1 A接 警報2 A接",
            "警報1 B接 警報2 A接",
            "警報1 A接 警報2 B接",
            "警報1 B接 警報2 B接"});
            this.alarmOutStyleBox.Location = new System.Drawing.Point(5, 61);
            this.alarmOutStyleBox.Name = "alarmOutStyleBox";
            this.alarmOutStyleBox.Size = new System.Drawing.Size(156, 20);
            this.alarmOutStyleBox.TabIndex = 1;
            // 
            // alarmConditionComboBox
            // 
            this.alarmConditionComboBox.DisplayMember = "0";
            this.alarmConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarmConditionComboBox.FormattingEnabled = true;
            this.alarmConditionComboBox.Items.AddRange(new object[] {
            "検知時発報",
            "初回検知時発報（ラッチ）"});
            this.alarmConditionComboBox.Location = new System.Drawing.Point(5, 19);
            this.alarmConditionComboBox.Name = "alarmConditionComboBox";
            this.alarmConditionComboBox.Size = new System.Drawing.Size(156, 20);
            this.alarmConditionComboBox.TabIndex = 0;
            // 
            // sensorImageLabel
            // 
            this.sensorImageLabel.AutoSize = true;
            this.sensorImageLabel.Location = new System.Drawing.Point(14, 15);
            this.sensorImageLabel.Name = "sensorImageLabel";
            this.sensorImageLabel.Size = new System.Drawing.Size(58, 12);
            this.sensorImageLabel.TabIndex = 8;
            this.sensorImageLabel.Text = "センサ画像";
            // 
            // alarmMessageTextBox
            // 
            this.alarmMessageTextBox.Location = new System.Drawing.Point(12, 242);
            this.alarmMessageTextBox.Name = "alarmMessageTextBox";
            this.alarmMessageTextBox.Size = new System.Drawing.Size(192, 19);
            this.alarmMessageTextBox.TabIndex = 9;
            // 
            // alarmSetButton
            // 
            this.alarmSetButton.Location = new System.Drawing.Point(624, 302);
            this.alarmSetButton.Name = "alarmSetButton";
            this.alarmSetButton.Size = new System.Drawing.Size(84, 29);
            this.alarmSetButton.TabIndex = 10;
            this.alarmSetButton.Text = "適用";
            this.alarmSetButton.UseVisualStyleBackColor = true;
            this.alarmSetButton.Click += new System.EventHandler(this.alarmSetButton_Click);
            // 
            // alarmCancelButton
            // 
            this.alarmCancelButton.Location = new System.Drawing.Point(534, 302);
            this.alarmCancelButton.Name = "alarmCancelButton";
            this.alarmCancelButton.Size = new System.Drawing.Size(84, 29);
            this.alarmCancelButton.TabIndex = 12;
            this.alarmCancelButton.Text = "キャンセル";
            this.alarmCancelButton.UseVisualStyleBackColor = true;
            this.alarmCancelButton.Click += new System.EventHandler(this.alarmCancelButton_Click);
            // 
            // alarmImageGroupBox
            // 
            this.alarmImageGroupBox.Controls.Add(this.alarmImageSaveBox);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageEraseButton);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageCheckButton);
            this.alarmImageGroupBox.Location = new System.Drawing.Point(539, 103);
            this.alarmImageGroupBox.Name = "alarmImageGroupBox";
            this.alarmImageGroupBox.Size = new System.Drawing.Size(181, 127);
            this.alarmImageGroupBox.TabIndex = 14;
            this.alarmImageGroupBox.TabStop = false;
            this.alarmImageGroupBox.Text = "警報出力時の画像保存";
            // 
            // alarmImageSaveBox
            // 
            this.alarmImageSaveBox.DisplayMember = "0";
            this.alarmImageSaveBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarmImageSaveBox.Enabled = false;
            this.alarmImageSaveBox.FormattingEnabled = true;
            this.alarmImageSaveBox.Items.AddRange(new object[] {
            "保存しない",
            "設定１の発報時保存",
            "設定２の発報時保存"});
            this.alarmImageSaveBox.Location = new System.Drawing.Point(5, 21);
            this.alarmImageSaveBox.Name = "alarmImageSaveBox";
            this.alarmImageSaveBox.Size = new System.Drawing.Size(156, 20);
            this.alarmImageSaveBox.TabIndex = 4;
            // 
            // alarmImageEraseButton
            // 
            this.alarmImageEraseButton.Location = new System.Drawing.Point(5, 90);
            this.alarmImageEraseButton.Name = "alarmImageEraseButton";
            this.alarmImageEraseButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageEraseButton.TabIndex = 3;
            this.alarmImageEraseButton.Text = "保存画像消去";
            this.alarmImageEraseButton.UseVisualStyleBackColor = true;
            this.alarmImageEraseButton.Click += new System.EventHandler(this.alarmImageEraseButton_Click);
            // 
            // alarmImageCheckButton
            // 
            this.alarmImageCheckButton.Location = new System.Drawing.Point(5, 50);
            this.alarmImageCheckButton.Name = "alarmImageCheckButton";
            this.alarmImageCheckButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageCheckButton.TabIndex = 2;
            this.alarmImageCheckButton.Text = "保存画像確認";
            this.alarmImageCheckButton.UseVisualStyleBackColor = true;
            this.alarmImageCheckButton.Click += new System.EventHandler(this.alarmImageCheckButton_Click);
            // 
            // alarmProgressBar
            // 
            this.alarmProgressBar.Location = new System.Drawing.Point(12, 270);
            this.alarmProgressBar.Name = "alarmProgressBar";
            this.alarmProgressBar.Size = new System.Drawing.Size(192, 21);
            this.alarmProgressBar.TabIndex = 15;
            // 
            // alarmImageBox
            // 
            this.alarmImageBox.Enabled = false;
            this.alarmImageBox.Location = new System.Drawing.Point(12, 36);
            this.alarmImageBox.Margin = new System.Windows.Forms.Padding(0);
            this.alarmImageBox.Name = "alarmImageBox";
            this.alarmImageBox.Size = new System.Drawing.Size(192, 188);
            this.alarmImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.alarmImageBox.TabIndex = 1;
            this.alarmImageBox.TabStop = false;
            this.alarmImageBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseDown);
            this.alarmImageBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseMove);
            this.alarmImageBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseUp);
            // 
            // alarmOkButton
            // 
            this.alarmOkButton.Location = new System.Drawing.Point(444, 302);
            this.alarmOkButton.Name = "alarmOkButton";
            this.alarmOkButton.Size = new System.Drawing.Size(84, 29);
            this.alarmOkButton.TabIndex = 16;
            this.alarmOkButton.Text = "OK";
            this.alarmOkButton.UseVisualStyleBackColor = true;
            this.alarmOkButton.Click += new System.EventHandler(this.alarmOkButton_Click);
            // 
            // offsetSetGroupBox
            // 
            this.offsetSetGroupBox.Controls.Add(this.unitLabel);
            this.offsetSetGroupBox.Controls.Add(this.setRangeLabel);
            this.offsetSetGroupBox.Controls.Add(this.offsetUpDown);
            this.offsetSetGroupBox.Location = new System.Drawing.Point(539, 236);
            this.offsetSetGroupBox.Name = "offsetSetGroupBox";
            this.offsetSetGroupBox.Size = new System.Drawing.Size(181, 58);
            this.offsetSetGroupBox.TabIndex = 17;
            this.offsetSetGroupBox.TabStop = false;
            this.offsetSetGroupBox.Text = "TPU0260ESで追加";
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(111, 18);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(13, 12);
            this.unitLabel.TabIndex = 4;
            this.unitLabel.Text = "D";
            // 
            // setRangeLabel
            // 
            this.setRangeLabel.AutoSize = true;
            this.setRangeLabel.Location = new System.Drawing.Point(49, 41);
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
            this.offsetUpDown.Location = new System.Drawing.Point(42, 15);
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
            // TPU_AlarmSetbackgroundWorker
            // 
            this.TPU_AlarmSetbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TPU_AlarmSetbackgroundWorker_DoWork);
            // 
            // TPU_AlarmSetReadbackgroundWorker
            // 
            this.TPU_AlarmSetReadbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TPU_AlarmSetReadbackgroundWorker_DoWork);
            // 
            // AlarmSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(724, 336);
            this.Controls.Add(this.offsetSetGroupBox);
            this.Controls.Add(this.alarmOkButton);
            this.Controls.Add(this.alarmProgressBar);
            this.Controls.Add(this.alarmImageGroupBox);
            this.Controls.Add(this.alarmCancelButton);
            this.Controls.Add(this.alarmSetButton);
            this.Controls.Add(this.alarmMessageTextBox);
            this.Controls.Add(this.alarmOutGroupBox);
            this.Controls.Add(this.sensorImageLabel);
            this.Controls.Add(this.alarmValueGroupBox);
            this.Controls.Add(this.alarmAreaGroupBox);
            this.Controls.Add(this.setGroupBox);
            this.Controls.Add(this.alarmImageBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(740, 395);
            this.Name = "AlarmSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "警報設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlarmSetForm_FormClosing);
            this.Load += new System.EventHandler(this.AlarmSetForm_Load);
            this.setGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.PerformLayout();
            this.exclusionAreaMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).EndInit();
            this.alarmValueGroupBox.ResumeLayout(false);
            this.alarm2GroupBox.ResumeLayout(false);
            this.alarm2GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp2Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2UpDown)).EndInit();
            this.alarm1GroupBox.ResumeLayout(false);
            this.alarm1GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp1Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1UpDown)).EndInit();
            this.alarmOutGroupBox.ResumeLayout(false);
            this.alarmImageGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).EndInit();
            this.offsetSetGroupBox.ResumeLayout(false);
            this.offsetSetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
