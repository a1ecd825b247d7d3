namespace LORDEVIA
{
    partial class EngineeringForm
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
            this.sensorNoUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.LANCommandDialogButton = new System.Windows.Forms.Button();
            this.commandTransmitButton = new System.Windows.Forms.Button();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.lanOpenButton = new System.Windows.Forms.Button();
            this.lanCloseButton = new System.Windows.Forms.Button();
            this.portUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lanGroupBox = new System.Windows.Forms.GroupBox();
            this.comportComboBox = new System.Windows.Forms.ComboBox();
            this.serialOpenButton = new System.Windows.Forms.Button();
            this.serialCloseButton = new System.Windows.Forms.Button();
            this.baudRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serialGroupBox = new System.Windows.Forms.GroupBox();
            this.commandSetButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.sensorNoUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portUpDown)).BeginInit();
            this.lanGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baudRateNumericUpDown)).BeginInit();
            this.serialGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // sensorNoUpDown
            // 
            this.sensorNoUpDown.Location = new System.Drawing.Point(780, 298);
            this.sensorNoUpDown.Name = "sensorNoUpDown";
            this.sensorNoUpDown.Size = new System.Drawing.Size(44, 19);
            this.sensorNoUpDown.TabIndex = 26;
            this.sensorNoUpDown.ValueChanged += new System.EventHandler(this.sensorNoUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(766, 284);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "センサ番号";
            // 
            // LANCommandDialogButton
            // 
            this.LANCommandDialogButton.Location = new System.Drawing.Point(768, 215);
            this.LANCommandDialogButton.Name = "LANCommandDialogButton";
            this.LANCommandDialogButton.Size = new System.Drawing.Size(136, 32);
            this.LANCommandDialogButton.TabIndex = 24;
            this.LANCommandDialogButton.Text = "LAN設定コマンド選択";
            this.LANCommandDialogButton.UseVisualStyleBackColor = true;
            this.LANCommandDialogButton.Click += new System.EventHandler(this.LANCommandDialogButton_Click);
            // 
            // commandTransmitButton
            // 
            this.commandTransmitButton.Location = new System.Drawing.Point(830, 284);
            this.commandTransmitButton.Name = "commandTransmitButton";
            this.commandTransmitButton.Size = new System.Drawing.Size(74, 33);
            this.commandTransmitButton.TabIndex = 22;
            this.commandTransmitButton.Text = "コマンド送信";
            this.commandTransmitButton.UseVisualStyleBackColor = true;
            this.commandTransmitButton.Click += new System.EventHandler(this.commandTransmitButton_Click);
            // 
            // messageTextBox
            // 
            this.messageTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.messageTextBox.Location = new System.Drawing.Point(12, 12);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageTextBox.Size = new System.Drawing.Size(892, 195);
            this.messageTextBox.TabIndex = 27;
            // 
            // lanOpenButton
            // 
            this.lanOpenButton.Location = new System.Drawing.Point(7, 72);
            this.lanOpenButton.Name = "lanOpenButton";
            this.lanOpenButton.Size = new System.Drawing.Size(55, 22);
            this.lanOpenButton.TabIndex = 4;
            this.lanOpenButton.Text = "接続";
            this.lanOpenButton.UseVisualStyleBackColor = true;
            // 
            // lanCloseButton
            // 
            this.lanCloseButton.Location = new System.Drawing.Point(68, 72);
            this.lanCloseButton.Name = "lanCloseButton";
            this.lanCloseButton.Size = new System.Drawing.Size(55, 22);
            this.lanCloseButton.TabIndex = 5;
            this.lanCloseButton.Text = "切断";
            this.lanCloseButton.UseVisualStyleBackColor = true;
            // 
            // portUpDown
            // 
            this.portUpDown.Location = new System.Drawing.Point(7, 42);
            this.portUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portUpDown.Name = "portUpDown";
            this.portUpDown.Size = new System.Drawing.Size(117, 19);
            this.portUpDown.TabIndex = 12;
            this.portUpDown.Value = new decimal(new int[] {
            50828,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "ポート番号";
            // 
            // lanGroupBox
            // 
            this.lanGroupBox.Controls.Add(this.label1);
            this.lanGroupBox.Controls.Add(this.portUpDown);
            this.lanGroupBox.Controls.Add(this.lanCloseButton);
            this.lanGroupBox.Controls.Add(this.lanOpenButton);
            this.lanGroupBox.Enabled = false;
            this.lanGroupBox.Location = new System.Drawing.Point(624, 215);
            this.lanGroupBox.Name = "lanGroupBox";
            this.lanGroupBox.Size = new System.Drawing.Size(136, 102);
            this.lanGroupBox.TabIndex = 23;
            this.lanGroupBox.TabStop = false;
            this.lanGroupBox.Text = "LAN設定";
            // 
            // comportComboBox
            // 
            this.comportComboBox.FormattingEnabled = true;
            this.comportComboBox.Location = new System.Drawing.Point(6, 18);
            this.comportComboBox.Name = "comportComboBox";
            this.comportComboBox.Size = new System.Drawing.Size(118, 20);
            this.comportComboBox.TabIndex = 2;
            // 
            // serialOpenButton
            // 
            this.serialOpenButton.Location = new System.Drawing.Point(6, 72);
            this.serialOpenButton.Name = "serialOpenButton";
            this.serialOpenButton.Size = new System.Drawing.Size(55, 22);
            this.serialOpenButton.TabIndex = 3;
            this.serialOpenButton.Text = "接続";
            this.serialOpenButton.UseVisualStyleBackColor = true;
            // 
            // serialCloseButton
            // 
            this.serialCloseButton.Location = new System.Drawing.Point(69, 72);
            this.serialCloseButton.Name = "serialCloseButton";
            this.serialCloseButton.Size = new System.Drawing.Size(55, 22);
            this.serialCloseButton.TabIndex = 4;
            this.serialCloseButton.Text = "切断";
            this.serialCloseButton.UseVisualStyleBackColor = true;
            // 
            // baudRateNumericUpDown
            // 
            this.baudRateNumericUpDown.Location = new System.Drawing.Point(7, 45);
            this.baudRateNumericUpDown.Maximum = new decimal(new int[] {
            512000,
            0,
            0,
            0});
            this.baudRateNumericUpDown.Name = "baudRateNumericUpDown";
            this.baudRateNumericUpDown.Size = new System.Drawing.Size(117, 19);
            this.baudRateNumericUpDown.TabIndex = 5;
            this.baudRateNumericUpDown.Value = new decimal(new int[] {
            115200,
            0,
            0,
            0});
            // 
            // serialGroupBox
            // 
            this.serialGroupBox.Controls.Add(this.baudRateNumericUpDown);
            this.serialGroupBox.Controls.Add(this.serialCloseButton);
            this.serialGroupBox.Controls.Add(this.serialOpenButton);
            this.serialGroupBox.Controls.Add(this.comportComboBox);
            this.serialGroupBox.Enabled = false;
            this.serialGroupBox.Location = new System.Drawing.Point(482, 215);
            this.serialGroupBox.Name = "serialGroupBox";
            this.serialGroupBox.Size = new System.Drawing.Size(136, 102);
            this.serialGroupBox.TabIndex = 20;
            this.serialGroupBox.TabStop = false;
            this.serialGroupBox.Text = "シリアルポート設定";
            // 
            // commandSetButton
            // 
            this.commandSetButton.Location = new System.Drawing.Point(768, 249);
            this.commandSetButton.Name = "commandSetButton";
            this.commandSetButton.Size = new System.Drawing.Size(136, 32);
            this.commandSetButton.TabIndex = 28;
            this.commandSetButton.Text = "コマンド選択";
            this.commandSetButton.UseVisualStyleBackColor = true;
            this.commandSetButton.Click += new System.EventHandler(this.commandSetButton_Click);
            // 
            // EngineeringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 324);
            this.Controls.Add(this.commandSetButton);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.sensorNoUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LANCommandDialogButton);
            this.Controls.Add(this.lanGroupBox);
            this.Controls.Add(this.commandTransmitButton);
            this.Controls.Add(this.serialGroupBox);
            this.Name = "EngineeringForm";
            this.Text = "debugForm";
            ((System.ComponentModel.ISupportInitialize)(this.sensorNoUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portUpDown)).EndInit();
            this.lanGroupBox.ResumeLayout(false);
            this.lanGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baudRateNumericUpDown)).EndInit();
            this.serialGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown sensorNoUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button LANCommandDialogButton;
        private System.Windows.Forms.Button commandTransmitButton;
        private System.Windows.Forms.TextBox messageTextBox;
        private System.Windows.Forms.Button lanOpenButton;
        private System.Windows.Forms.Button lanCloseButton;
        private System.Windows.Forms.NumericUpDown portUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox lanGroupBox;
        private System.Windows.Forms.ComboBox comportComboBox;
        private System.Windows.Forms.Button serialOpenButton;
        private System.Windows.Forms.Button serialCloseButton;
        private System.Windows.Forms.NumericUpDown baudRateNumericUpDown;
        private System.Windows.Forms.GroupBox serialGroupBox;
        private System.Windows.Forms.Button commandSetButton;
    }
}
