namespace LORDEVIA
{
    partial class PixelEqForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PixelEqForm));
            this.explanatoryLabel = new System.Windows.Forms.Label();
            this.sensorListBox = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // explanatoryLabel
            // 
            this.explanatoryLabel.AutoSize = true;
            this.explanatoryLabel.Location = new System.Drawing.Point(12, 9);
            this.explanatoryLabel.Name = "explanatoryLabel";
            this.explanatoryLabel.Size = new System.Drawing.Size(35, 12);
            this.explanatoryLabel.TabIndex = 1;
            this.explanatoryLabel.Text = "label1";
            // 
            // sensorListBox
            // 
            this.sensorListBox.CheckBoxes = true;
            this.sensorListBox.HideSelection = false;
            this.sensorListBox.Location = new System.Drawing.Point(12, 44);
            this.sensorListBox.MultiSelect = false;
            this.sensorListBox.Name = "sensorListBox";
            this.sensorListBox.Size = new System.Drawing.Size(268, 138);
            this.sensorListBox.TabIndex = 2;
            this.sensorListBox.UseCompatibleStateImageBehavior = false;
            this.sensorListBox.View = System.Windows.Forms.View.List;
            // 
            // PixelEqForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(284, 189);
            this.Controls.Add(this.sensorListBox);
            this.Controls.Add(this.explanatoryLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 228);
            this.Name = "PixelEqForm";
            this.Text = "PixelEqForm";
            this.Load += new System.EventHandler(this.PixelEqForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label explanatoryLabel;
        private System.Windows.Forms.ListView sensorListBox;
    }
}
