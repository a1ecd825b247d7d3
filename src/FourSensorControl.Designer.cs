namespace LORDEVIA
{
    partial class FourSensorControl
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
            this.SuspendLayout();
            // 
            // FourSensorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FourSensorControl";
            this.Size = new System.Drawing.Size(510, 401);
            this.Load += new System.EventHandler(this.FourSensorControl_Load);
            this.ResumeLayout(false);
        }
    }
}
