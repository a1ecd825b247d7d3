using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LORDEVIA
{
    partial class ImageCheckForm : Form
    {

        private SetTempClass alarmImageSetTempC;
        private String saveFolder;

        public ImageCheckForm( SetTempClass inSetTempClass, String inSaveFolder )
        {
            InitializeComponent();
            ImageCheckFormInitialize(inSetTempClass);

            this.imageCheckMaxRange.TextChanged += new System.EventHandler(this.imageCheckMaxRange_TextChanged);
            this.imageCheckMinRange.TextChanged += new System.EventHandler(this.imageCheckMinRange_TextChanged);
            saveFolder = inSaveFolder;
        }

        private void imageCheckMinRange_TextChanged(Object sender, EventArgs e)
        {
            imageCheckMinRange.Value = imageCheckMinRange.Value;
        }

        private void imageCheckMaxRange_TextChanged(Object sender, EventArgs e)
        {
            imageCheckMaxRange.Value = imageCheckMaxRange.Value;
        }

        private void ImageCheckFormInitialize( SetTempClass inSetTempClass )
        {
            Double max = 0.0;
            Double min = 0.0;
            Int32 xMax = 0;
            Int32 yMax = 0;
            Int32 xMin = 0;
            Int32 yMin = 0;


			stringSetMethod();

            alarmImageSetTempC = inSetTempClass;
            
            ImageProcessClass.maxfanc( alarmImageSetTempC.SensorTemp, ref max, ref xMax, ref yMax );
            ImageProcessClass.minfanc( alarmImageSetTempC.SensorTemp, ref min, ref xMin, ref yMin );

            // The limits of the unit are set first, so that the range below is clamped to them.
            switch ( alarmImageSetTempC.CurrentTempScaleType ){
                default:
                    imageCheckMaxRange.Maximum = 300;
                    imageCheckMaxRange.Minimum = -20;
                    imageCheckMinRange.Maximum = 300;
                    imageCheckMinRange.Minimum = -20;
                    break;
    
                case 0:
                    imageCheckMaxRange.Maximum = 300;
                    imageCheckMaxRange.Minimum = -20;
                    imageCheckMinRange.Maximum = 300;
                    imageCheckMinRange.Minimum = -20;
                    break;
    
                case 1:
                    imageCheckMaxRange.Maximum = 572;
                    imageCheckMaxRange.Minimum = -4;
                    imageCheckMinRange.Maximum = 572;
                    imageCheckMinRange.Minimum = -4;

                    break;
                case 2:
                    imageCheckMaxRange.Maximum = 574;
                    imageCheckMaxRange.Minimum = 253;
                    imageCheckMinRange.Maximum = 574;
                    imageCheckMinRange.Minimum = 253;
                    break;

            }

            alarmImageSetTempC.RangeMax = max;
            alarmImageSetTempC.RangeMin = min;

            alarmImageSetTempC.MaxX = xMax;
            alarmImageSetTempC.MaxY = yMax;
            alarmImageSetTempC.MinX = xMin;
            alarmImageSetTempC.MinY = yMin;

            alarmImageSetTempC.setBmp();


            
            if ( alarmImageSetTempC.RangeMax < (Double)imageCheckMaxRange.Maximum ){
                if ( alarmImageSetTempC.RangeMax > (Double)imageCheckMaxRange.Minimum ){
                    imageCheckMaxRange.Value = (Decimal)alarmImageSetTempC.RangeMax;
                }
                else{
                    imageCheckMaxRange.Value = imageCheckMaxRange.Minimum;
                }
            }
            else{
                imageCheckMaxRange.Value = imageCheckMaxRange.Maximum;
            }

            if ( alarmImageSetTempC.RangeMin < (Double)imageCheckMinRange.Maximum ){
                if ( alarmImageSetTempC.RangeMin > (Double)imageCheckMinRange.Minimum ){
                    imageCheckMinRange.Value = (Decimal)alarmImageSetTempC.RangeMin;
                }
                else{
                    imageCheckMinRange.Value = imageCheckMinRange.Minimum;
                }
            }
            else{
                imageCheckMinRange.Value = imageCheckMinRange.Maximum;
            }

            imageCheckPictureBox.Image = alarmImageSetTempC.SensorBmp;

            switch ( alarmImageSetTempC.ColorNo )
            {
                case 0: //Gray
                    imageCheckColorButton.BackgroundImage = ColorClass.GrayBitmap;
                    break;
                case 1: //Iron
                    imageCheckColorButton.BackgroundImage = ColorClass.IronBitmap;
                    break;
                case 2:        //Rainbow
                    imageCheckColorButton.BackgroundImage = ColorClass.RainbowBitmap;
                    break;
                case 3:   //TB
                    imageCheckColorButton.BackgroundImage = ColorClass.GradationBitmap;
                    break;
                default:
                    imageCheckColorButton.BackgroundImage = ColorClass.IronBitmap;
                    break;
            }




            
            
        }

        private void stringSetMethod()
        {
            this.Icon = LORDEVIA.Properties.Resources.IRIcon;
            this.Text = StringClass.ALARMIMAGEFORM;
            this.imageCheckMenuItem.Text = StringClass.IMAGECHECKMENUITEM;
            this.imageCheckSaveMenuItem.Text = StringClass.IMAGECHECKSAVEMENUITEM;
        }
        
        private void imageCheckSaveMenuItem_Click(object sender, EventArgs e)
        {
            String date = DateTime.Now.ToShortDateString().Replace( "/", "_" ).Replace( ".", "_" ).Replace("-", "_").Replace(" ", "");


            imageCheckSaveFileDialog.SelectedPath = saveFolder;
            if ( imageCheckSaveFileDialog.ShowDialog() == DialogResult.OK ){
                saveFolder = Path.Combine(imageCheckSaveFileDialog.SelectedPath, date + "_Alarm");

                Directory.CreateDirectory(saveFolder);

                if (LORDEVIA.Properties.Settings.Default.softDecimal == 0)
                {
                    saveMethod(alarmImageSetTempC.SensorTemp, (Bitmap)alarmImageSetTempC.SensorBmp.Clone(), true, false, saveFolder);
                }
                else if (LORDEVIA.Properties.Settings.Default.softDecimal == 1)
                {
                    saveMethod(alarmImageSetTempC.SensorTemp, (Bitmap)alarmImageSetTempC.SensorBmp.Clone(), true, true, saveFolder);
                }
                else
                {
                    saveMethod(alarmImageSetTempC.SensorTemp, (Bitmap)alarmImageSetTempC.SensorBmp.Clone(), true, false, saveFolder);
                }

            }
        }
          
		private void imageCheckColorButton_Click(object sender, EventArgs e)
		{
			switch (alarmImageSetTempC.ColorNo)
			{
				case 0: //Gray
					alarmImageSetTempC.ColorNo = 1;
					this.imageCheckColorButton.BackgroundImage = ColorClass.IronBitmap;
					break;
				case 1: //Iron
					alarmImageSetTempC.ColorNo = 2;
					this.imageCheckColorButton.BackgroundImage = ColorClass.RainbowBitmap;
					break;
				case 2:        //Rainbow
					alarmImageSetTempC.ColorNo = 3;
					this.imageCheckColorButton.BackgroundImage = ColorClass.GradationBitmap;
					break;
				case 3:   //TB
					alarmImageSetTempC.ColorNo = 0;
					this.imageCheckColorButton.BackgroundImage = ColorClass.GrayBitmap;
					break;
				default:
					alarmImageSetTempC.ColorNo = 1;
					this.imageCheckColorButton.BackgroundImage = ColorClass.IronBitmap;
					break;
			}

			alarmImageSetTempC.setBmp();

			imageCheckPictureBox.Image = alarmImageSetTempC.SensorBmp;



		}
	
        
        private void imageCheckMaxRange_ValueChanged(object sender, EventArgs e)
        {
            alarmImageSetTempC.RangeMax = (Double)imageCheckMaxRange.Value;

            alarmImageSetTempC.setBmp();

            imageCheckPictureBox.Image = alarmImageSetTempC.SensorBmp;
        }

        private void imageCheckMinRange_ValueChanged(object sender, EventArgs e)
        {
            alarmImageSetTempC.RangeMin = (Double)imageCheckMinRange.Value;

            alarmImageSetTempC.setBmp();

            imageCheckPictureBox.Image = alarmImageSetTempC.SensorBmp;
        }


        private void ImageCheckForm_Load(object sender, EventArgs e)
        {
            imageCheckSaveFileDialog.SelectedPath = saveFolder;
        }

        
        //パラメータはデータと、ビットマップデータが必要ですね。
        public void saveMethod(Double[,] inData, Bitmap inBmp, Boolean saveBitmapFlag, Boolean saveTxtFlag, String inSaveFolder)
        {
            String fileName = "AlarmImageData";
            TextWriter textSave;
            
            if (!saveTxtFlag)
            {
                textSave = new StreamWriter(inSaveFolder + "\\" + fileName + ".csv", false, Encoding.Default);
            }
            else
            {
                textSave = new StreamWriter(inSaveFolder + "\\" + fileName + ".txt", false, Encoding.Default);
            }

            String text = null;

            textSave.WriteLine("DATA");
            textSave.WriteLine(fileName);
            textSave.WriteLine();
            if (!saveTxtFlag)
            {
                textSave.WriteLine("xy,0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,32,33,34,35,36,37,38,39,40,41,42,43,44,45,46,47");
            }
            else
            {
                textSave.WriteLine("xy\t0\t1\t2\t3\t4\t5\t6\t7\t8\t9\t10\t11\t12\t13\t14\t15\t16\t17\t18\t19\t20\t21\t22\t23\t24\t25\t26\t27\t28\t29\t30\t31\t32\t33\t34\t35\t36\t37\t38\t39\t40\t41\t42\t43\t44\t45\t46\t47");
            }

            for (Int32 y = 0; y < inData.GetLength(1); y++)
            {
                if (!saveTxtFlag)
                {
                    text = y.ToString() + ",";
                }
                else
                {
                    text = y.ToString() + "\t";
                }
                for (Int32 x = 0; x < inData.GetLength(0); x++)
                {

                    if (x < inData.GetLength(0) - 1)
                    {
                        if (!saveTxtFlag)
                        {
                            text += inData[x, y].ToString("0.0", StringClass.ci) + ",";
                        }
                        else
                        {
                            text += inData[x, y].ToString("0.0", StringClass.ci) + "\t";
                        }
                    }
                    else
                    {
                        text += inData[x, y].ToString("0.0", StringClass.ci);
                    }
                }
                textSave.WriteLine(text);
            }

            textSave.Close();

            if (saveBitmapFlag)
            {
                Bitmap img1 = new Bitmap(inBmp);
                Bitmap img = new Bitmap(img1, img1.Width * 8, img1.Height * 8);

                Bitmap large_white_Bitmap = new Bitmap(LORDEVIA.Properties.Resources.white);

                Bitmap savelarge_white_Bitmap = new Bitmap(large_white_Bitmap);
                Graphics save_sg = Graphics.FromImage(savelarge_white_Bitmap);

                save_sg.DrawImage(img, 0, 0, img.Width, img.Height);

                Bitmap img1co = (Bitmap)imageCheckColorButton.BackgroundImage;
                Bitmap img3 = new Bitmap(savelarge_white_Bitmap);

                Graphics sg = Graphics.FromImage(img3);
                sg.DrawImage(img1co, (Int32)(img.Width + 10), 50, img1co.Width, img1co.Height);

                Font font = new Font(StringClass.langStr, 12, FontStyle.Bold);
                Brush brush = new SolidBrush(System.Drawing.Color.Black);

                String maxString = Math.Round(imageCheckMaxRange.Value,0).ToString("0.0", StringClass.ci);
                String minString = Math.Round(imageCheckMinRange.Value,0).ToString("0.0", StringClass.ci);

                sg.DrawString(maxString, font, brush, (Single)(img.Width + 5), 30);
                sg.DrawString(minString, font, brush, (Single)(img.Width + 5), (Single)(img1co.Height + 50));



                img3.Save(Path.Combine(saveFolder, fileName + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            }

        }
        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageCheckForm));
            this.imageCheckColorButton = new System.Windows.Forms.Button();
            this.imageCheckMinRange = new System.Windows.Forms.NumericUpDown();
            this.imageCheckMaxRange = new System.Windows.Forms.NumericUpDown();
            this.imageCheckMenuStrip = new System.Windows.Forms.MenuStrip();
            this.imageCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCheckSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCheckPictureBox = new System.Windows.Forms.PictureBox();
            this.imageCheckSaveFileDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.imageCheckMinRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCheckMaxRange)).BeginInit();
            this.imageCheckMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCheckPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCheckColorButton
            // 
            this.imageCheckColorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imageCheckColorButton.Location = new System.Drawing.Point(219, 58);
            this.imageCheckColorButton.Name = "imageCheckColorButton";
            this.imageCheckColorButton.Size = new System.Drawing.Size(50, 166);
            this.imageCheckColorButton.TabIndex = 97;
            this.imageCheckColorButton.UseVisualStyleBackColor = true;
            this.imageCheckColorButton.Click += new System.EventHandler(this.imageCheckColorButton_Click);
            // 
            // imageCheckMinRange
            // 
            this.imageCheckMinRange.Location = new System.Drawing.Point(219, 230);
            this.imageCheckMinRange.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.imageCheckMinRange.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.imageCheckMinRange.Name = "imageCheckMinRange";
            this.imageCheckMinRange.Size = new System.Drawing.Size(50, 19);
            this.imageCheckMinRange.TabIndex = 96;
            this.imageCheckMinRange.ValueChanged += new System.EventHandler(this.imageCheckMinRange_ValueChanged);
            // 
            // imageCheckMaxRange
            // 
            this.imageCheckMaxRange.Location = new System.Drawing.Point(219, 33);
            this.imageCheckMaxRange.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.imageCheckMaxRange.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.imageCheckMaxRange.Name = "imageCheckMaxRange";
            this.imageCheckMaxRange.Size = new System.Drawing.Size(50, 19);
            this.imageCheckMaxRange.TabIndex = 95;
            this.imageCheckMaxRange.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.imageCheckMaxRange.ValueChanged += new System.EventHandler(this.imageCheckMaxRange_ValueChanged);
            // 
            // imageCheckMenuStrip
            // 
            this.imageCheckMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imageCheckMenuItem});
            this.imageCheckMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.imageCheckMenuStrip.Name = "imageCheckMenuStrip";
            this.imageCheckMenuStrip.Size = new System.Drawing.Size(277, 24);
            this.imageCheckMenuStrip.TabIndex = 99;
            this.imageCheckMenuStrip.Text = "menuStrip1";
            // 
            // imageCheckMenuItem
            // 
            this.imageCheckMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imageCheckSaveMenuItem});
            this.imageCheckMenuItem.Name = "imageCheckMenuItem";
            this.imageCheckMenuItem.Size = new System.Drawing.Size(57, 20);
            this.imageCheckMenuItem.Text = "保存(&F)";
            // 
            // imageCheckSaveMenuItem
            // 
            this.imageCheckSaveMenuItem.Name = "imageCheckSaveMenuItem";
            this.imageCheckSaveMenuItem.Size = new System.Drawing.Size(138, 22);
            this.imageCheckSaveMenuItem.Text = "データ保存(&S)";
            this.imageCheckSaveMenuItem.Click += new System.EventHandler(this.imageCheckSaveMenuItem_Click);
            // 
            // imageCheckPictureBox
            // 
            this.imageCheckPictureBox.Location = new System.Drawing.Point(12, 45);
            this.imageCheckPictureBox.Name = "imageCheckPictureBox";
            this.imageCheckPictureBox.Size = new System.Drawing.Size(192, 192);
            this.imageCheckPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageCheckPictureBox.TabIndex = 98;
            this.imageCheckPictureBox.TabStop = false;
            // 
            // ImageCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(277, 255);
            this.Controls.Add(this.imageCheckPictureBox);
            this.Controls.Add(this.imageCheckColorButton);
            this.Controls.Add(this.imageCheckMinRange);
            this.Controls.Add(this.imageCheckMaxRange);
            this.Controls.Add(this.imageCheckMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.imageCheckMenuStrip;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(293, 294);
            this.Name = "ImageCheckForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ImageCheckForm";
            ((System.ComponentModel.ISupportInitialize)(this.imageCheckMinRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCheckMaxRange)).EndInit();
            this.imageCheckMenuStrip.ResumeLayout(false);
            this.imageCheckMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCheckPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button imageCheckColorButton;
        private System.Windows.Forms.NumericUpDown imageCheckMinRange;
        private System.Windows.Forms.NumericUpDown imageCheckMaxRange;
        private System.Windows.Forms.PictureBox imageCheckPictureBox;
        private System.Windows.Forms.MenuStrip imageCheckMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem imageCheckMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageCheckSaveMenuItem;
        private System.Windows.Forms.FolderBrowserDialog imageCheckSaveFileDialog;
        private System.ComponentModel.IContainer components;
    }
}
