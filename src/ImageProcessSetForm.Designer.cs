namespace LORDEVIA
{
    partial class ImageProcessSetForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageProcessSetForm));
            this.aveCheckBox = new System.Windows.Forms.CheckBox();
            this.aveUpDown = new System.Windows.Forms.NumericUpDown();
            this.setButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.smoothCheckBox = new System.Windows.Forms.CheckBox();
            this.medianCheckBox = new System.Windows.Forms.CheckBox();
            this.rotUpDownCheckBox = new System.Windows.Forms.CheckBox();
            this.rotRightLeftCheckBox = new System.Windows.Forms.CheckBox();
            this.rotGroupBox = new System.Windows.Forms.GroupBox();
            this.imageProcessGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.aveUpDown)).BeginInit();
            this.rotGroupBox.SuspendLayout();
            this.imageProcessGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // aveCheckBox
            // 
            this.aveCheckBox.AutoSize = true;
            this.aveCheckBox.Location = new System.Drawing.Point(17, 27);
            this.aveCheckBox.Name = "aveCheckBox";
            this.aveCheckBox.Size = new System.Drawing.Size(84, 16);
            this.aveCheckBox.TabIndex = 0;
            this.aveCheckBox.Text = "画面平均化";
            this.aveCheckBox.UseVisualStyleBackColor = true;
            this.aveCheckBox.CheckedChanged += new System.EventHandler(this.aveCheckBox_CheckedChanged);
            // 
            // aveUpDown
            // 
            this.aveUpDown.Enabled = false;
            this.aveUpDown.Location = new System.Drawing.Point(133, 24);
            this.aveUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.aveUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.aveUpDown.Name = "aveUpDown";
            this.aveUpDown.Size = new System.Drawing.Size(48, 19);
            this.aveUpDown.TabIndex = 1;
            this.aveUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(12, 196);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(89, 30);
            this.setButton.TabIndex = 2;
            this.setButton.Text = "適用";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(117, 196);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(89, 30);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // smoothCheckBox
            // 
            this.smoothCheckBox.AutoSize = true;
            this.smoothCheckBox.Location = new System.Drawing.Point(17, 49);
            this.smoothCheckBox.Name = "smoothCheckBox";
            this.smoothCheckBox.Size = new System.Drawing.Size(84, 16);
            this.smoothCheckBox.TabIndex = 4;
            this.smoothCheckBox.Text = "空間平滑化";
            this.smoothCheckBox.UseVisualStyleBackColor = true;
            // 
            // medianCheckBox
            // 
            this.medianCheckBox.AutoSize = true;
            this.medianCheckBox.Location = new System.Drawing.Point(17, 71);
            this.medianCheckBox.Name = "medianCheckBox";
            this.medianCheckBox.Size = new System.Drawing.Size(100, 16);
            this.medianCheckBox.TabIndex = 5;
            this.medianCheckBox.Text = "メディアンフィルタ";
            this.medianCheckBox.UseVisualStyleBackColor = true;
            // 
            // rotUpDownCheckBox
            // 
            this.rotUpDownCheckBox.AutoSize = true;
            this.rotUpDownCheckBox.Location = new System.Drawing.Point(17, 19);
            this.rotUpDownCheckBox.Name = "rotUpDownCheckBox";
            this.rotUpDownCheckBox.Size = new System.Drawing.Size(72, 16);
            this.rotUpDownCheckBox.TabIndex = 6;
            this.rotUpDownCheckBox.Text = "上下反転";
            this.rotUpDownCheckBox.UseVisualStyleBackColor = true;
            // 
            // rotRightLeftCheckBox
            // 
            this.rotRightLeftCheckBox.AutoSize = true;
            this.rotRightLeftCheckBox.Location = new System.Drawing.Point(17, 41);
            this.rotRightLeftCheckBox.Name = "rotRightLeftCheckBox";
            this.rotRightLeftCheckBox.Size = new System.Drawing.Size(72, 16);
            this.rotRightLeftCheckBox.TabIndex = 7;
            this.rotRightLeftCheckBox.Text = "左右反転";
            this.rotRightLeftCheckBox.UseVisualStyleBackColor = true;
            // 
            // rotGroupBox
            // 
            this.rotGroupBox.Controls.Add(this.rotRightLeftCheckBox);
            this.rotGroupBox.Controls.Add(this.rotUpDownCheckBox);
            this.rotGroupBox.Location = new System.Drawing.Point(12, 124);
            this.rotGroupBox.Name = "rotGroupBox";
            this.rotGroupBox.Size = new System.Drawing.Size(194, 66);
            this.rotGroupBox.TabIndex = 8;
            this.rotGroupBox.TabStop = false;
            this.rotGroupBox.Text = "回転";
            // 
            // imageProcessGroupBox
            // 
            this.imageProcessGroupBox.Controls.Add(this.medianCheckBox);
            this.imageProcessGroupBox.Controls.Add(this.smoothCheckBox);
            this.imageProcessGroupBox.Controls.Add(this.aveUpDown);
            this.imageProcessGroupBox.Controls.Add(this.aveCheckBox);
            this.imageProcessGroupBox.Location = new System.Drawing.Point(12, 12);
            this.imageProcessGroupBox.Name = "imageProcessGroupBox";
            this.imageProcessGroupBox.Size = new System.Drawing.Size(194, 97);
            this.imageProcessGroupBox.TabIndex = 9;
            this.imageProcessGroupBox.TabStop = false;
            this.imageProcessGroupBox.Text = "画像処理";
            // 
            // ImageProcessSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(216, 232);
            this.Controls.Add(this.imageProcessGroupBox);
            this.Controls.Add(this.rotGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(232, 271);
            this.MinimizeBox = false;
            this.Name = "ImageProcessSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "imageProcessSetForm";
            this.Load += new System.EventHandler(this.ImageProcessSetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.aveUpDown)).EndInit();
            this.rotGroupBox.ResumeLayout(false);
            this.rotGroupBox.PerformLayout();
            this.imageProcessGroupBox.ResumeLayout(false);
            this.imageProcessGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox aveCheckBox;
        private System.Windows.Forms.NumericUpDown aveUpDown;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.CheckBox smoothCheckBox;
        private System.Windows.Forms.CheckBox medianCheckBox;
        private System.Windows.Forms.CheckBox rotUpDownCheckBox;
        private System.Windows.Forms.CheckBox rotRightLeftCheckBox;
        private System.Windows.Forms.GroupBox rotGroupBox;
        private System.Windows.Forms.GroupBox imageProcessGroupBox;
    }
}
