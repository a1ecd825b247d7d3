namespace LORDEVIA
{
    partial class MiniSensorControl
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
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.sensorLabel = new System.Windows.Forms.Label();
            this.colorButton = new System.Windows.Forms.Button();
            this.minRange = new System.Windows.Forms.NumericUpDown();
            this.maxRange = new System.Windows.Forms.NumericUpDown();
            this.controlButton = new System.Windows.Forms.Button();
            this.thermoImageBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // messageTextBox
            // 
            this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextBox.BackColor = System.Drawing.Color.White;
            this.messageTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.messageTextBox.Location = new System.Drawing.Point(6, 167);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.Size = new System.Drawing.Size(144, 27);
            this.messageTextBox.TabIndex = 79;
            // 
            // sensorLabel
            // 
            this.sensorLabel.AutoSize = true;
            this.sensorLabel.Location = new System.Drawing.Point(4, 5);
            this.sensorLabel.Name = "sensorLabel";
            this.sensorLabel.Size = new System.Drawing.Size(66, 12);
            this.sensorLabel.TabIndex = 78;
            this.sensorLabel.Text = "sensorLabel";
            // 
            // colorButton
            // 
            this.colorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.colorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.colorButton.Location = new System.Drawing.Point(164, 45);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(50, 91);
            this.colorButton.TabIndex = 77;
            this.colorButton.UseVisualStyleBackColor = true;
            // 
            // minRange
            // 
            this.minRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.minRange.Location = new System.Drawing.Point(164, 142);
            this.minRange.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.minRange.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.minRange.Name = "minRange";
            this.minRange.Size = new System.Drawing.Size(50, 19);
            this.minRange.TabIndex = 76;
            // 
            // maxRange
            // 
            this.maxRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxRange.Location = new System.Drawing.Point(164, 20);
            this.maxRange.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.maxRange.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.maxRange.Name = "maxRange";
            this.maxRange.Size = new System.Drawing.Size(50, 19);
            this.maxRange.TabIndex = 75;
            this.maxRange.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // controlButton
            // 
            this.controlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.controlButton.Location = new System.Drawing.Point(164, 167);
            this.controlButton.Name = "controlButton";
            this.controlButton.Size = new System.Drawing.Size(50, 27);
            this.controlButton.TabIndex = 74;
            this.controlButton.Text = "button0";
            this.controlButton.UseVisualStyleBackColor = true;
            // 
            // thermoImageBox
            // 
            this.thermoImageBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.thermoImageBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.thermoImageBox.Location = new System.Drawing.Point(6, 20);
            this.thermoImageBox.Name = "thermoImageBox";
            this.thermoImageBox.Size = new System.Drawing.Size(144, 141);
            this.thermoImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.thermoImageBox.TabIndex = 73;
            this.thermoImageBox.TabStop = false;
            // 
            // MiniSensorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.sensorLabel);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.minRange);
            this.Controls.Add(this.maxRange);
            this.Controls.Add(this.controlButton);
            this.Controls.Add(this.thermoImageBox);
            this.Name = "MiniSensorControl";
            this.Size = new System.Drawing.Size(220, 200);
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox messageTextBox;
        private System.Windows.Forms.Label sensorLabel;
        private System.Windows.Forms.Button colorButton;
        private System.Windows.Forms.NumericUpDown minRange;
        private System.Windows.Forms.NumericUpDown maxRange;
        private System.Windows.Forms.PictureBox thermoImageBox;
        private System.Windows.Forms.Button controlButton;
    }
}
