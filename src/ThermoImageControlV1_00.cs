using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORDEVIA {
    /// <summary>
    /// Picture, colour bar, upper and lower limit boxes, clicked position, temperature and
    /// start/stop button in one control. Every event it raises has this control as sender and
    /// EventArgs.Empty, so handlers read state through the public getters and properties.
    /// </summary>
    public class ThermoImageControlV1_00 : UserControl, ImageControlInterface {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox yBox;
        private System.Windows.Forms.TextBox xBox;
        private System.Windows.Forms.Label rangeLabel1;
        private System.Windows.Forms.Label rangeLabel3;
        private System.Windows.Forms.Label rangeLabel2;
        private System.Windows.Forms.TextBox tempBox;
        private System.Windows.Forms.Button colorButton;
        protected System.Windows.Forms.PictureBox thermoImageBox;
        protected System.Windows.Forms.NumericUpDown minRange;
        protected System.Windows.Forms.NumericUpDown maxRange;
        protected System.Windows.Forms.Button controlButton;

        public ThermoImageControlV1_00() {
            InitializeComponent();

            // TextChanged is handled as well as ValueChanged, so a typed limit is reported before
            // the box commits it. One edit can therefore raise the same range event more than
            // once, and handlers must tolerate repeats.
            this.maxRange.TextChanged += new EventHandler(maxRange_TextChanged);
            this.minRange.TextChanged += new EventHandler(minRange_TextChanged);
        }
        #region Preparation of Event Handler
        /// <summary>　画像イベントハンドラ
        /// </summary>
        public event EventHandler pictureBoxClickEvent;     //　画像イベントハンドラ
        /// <summary>　カラーボタン押下イベントハンドラ
        /// </summary>
        public event EventHandler colorButtonClickEvent;    //　カラーボタン押下イベントハンドラ
        /// <summary>　カラーレンジ・Max変更イベントハンドラ
        /// </summary>
        public event EventHandler maxRangeChangeEvent;      //　カラーレンジ・Max変更イベントハンドラ
        /// <summary>　カラーレンジ・Min変更イベントハンドラ
        /// </summary>
        public event EventHandler minRangeChangeEvent;      //　カラーレンジ・Min変更イベントハンドラ
        /// <summary>　自動制御ボタン押下イベント
        /// </summary>
        public event EventHandler controlButtonClickEvent;  //　自動制御ボタン押下イベントハンドラ
        #endregion
        #region Event Handler Call
        /// <summary>　画像イベントコール
        /// </summary>
        /// <param name="sender">　sender</param>
        /// <param name="e">　e</param>
        private void OnPictureBoxClickEvent(object sender, EventArgs e) {
            // With no subscriber, the click is simply dropped.
            if (pictureBoxClickEvent != null) {
                this.pictureBoxClickEvent(sender, e);
            }
        }
        /// <summary>　カラーボタン押下イベントコール
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnColorButtonClickEvent(object sender, EventArgs e) {
            if (colorButtonClickEvent != null) {
                this.colorButtonClickEvent(sender, e);
            }
        }
        /// <summary>　カラーレンジ・Max変更イベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnMaxRangeChangeEvent(object sender, EventArgs e) {
            if (maxRangeChangeEvent != null) {
                this.maxRangeChangeEvent(sender, e);
            }
        }
        /// <summary>　カラーレンジ・Min変更イベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnMinRangeChangeEvent(object sender, EventArgs e) {
            if (minRangeChangeEvent != null) {
                minRangeChangeEvent(sender, e);
            }
        }
        /// <summary>　自動制御ボタン押下イベントコール
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnControlButtonClickEvent(object sender, EventArgs e) {
            if (controlButtonClickEvent != null) {
                this.controlButtonClickEvent(sender, e);
            }
        }
        #endregion
        #region Event Handler

        /// <summary>
        /// The position is stored before the event so handlers can read it from MouseX and MouseY.
        /// It is in picture-box pixels, not bitmap pixels: with StretchImage, a click at X=192 in
        /// the 384-wide box is the middle of the image whatever the bitmap's width.
        /// </summary>
        private void thermoImageBox_MouseClick(object sender, MouseEventArgs e) {
            this.MouseX = e.X;
            this.MouseY = e.Y;
            OnPictureBoxClickEvent(this, EventArgs.Empty);
        }
        private void colorButton_Click(object sender, EventArgs e) {
            OnColorButtonClickEvent(this, EventArgs.Empty);
        }
        private void maxRange_ValueChanged(object sender, EventArgs e) {
            OnMaxRangeChangeEvent(this, EventArgs.Empty);
        }
        private void minRange_ValueChanged(object sender, EventArgs e) {
            OnMinRangeChangeEvent(this, EventArgs.Empty);
        }
        private void controlButton_Click(object sender, EventArgs e) {
            OnControlButtonClickEvent(this, EventArgs.Empty);
        }
        private void maxRange_TextChanged(object sender, EventArgs e) {
            OnMaxRangeChangeEvent(this, EventArgs.Empty);
        }
        private void minRange_TextChanged(object sender, EventArgs e) {
            OnMinRangeChangeEvent(this, EventArgs.Empty);
        }
        #endregion
        #region Runtime Access Libruary ※ソース編集禁止
        #region Pubulic Access
        /// <summary>
        /// M78の画像の設定
        /// </summary>
        /// <param name="inBitmap">設定画像</param>
        public void setImage(Bitmap inBitmap) {
            // The bitmap is cloned, so the caller may reuse or dispose its own copy after the
            // call. Calls from other threads are marshalled with Invoke and wait for the UI
            // thread. Any exception is written to the console and not rethrown.
            try {
                if (!this.thermoImageBox.Disposing && !this.thermoImageBox.IsDisposed)
                {
                    if (thermoImageBox.InvokeRequired)
                    {
                        thermoImageBox?.Invoke(new Action(() =>
                        {
                            Image oldImage = thermoImageBox.Image;
                            thermoImageBox.Image = (Bitmap)inBitmap.Clone();
                            oldImage?.Dispose();
                        }));
                    }
                    else
                    {
                        Image oldImage = thermoImageBox.Image;
                        thermoImageBox.Image = (Bitmap)inBitmap.Clone();
                        oldImage?.Dispose();
                    }
                }
            } catch (Exception ex) {
                System.Console.WriteLine(ex.Message);
            }
            return;
        }
        /// <summary>　画像表示サイズWidthの取得
        /// </summary>
        /// <returns>画像表示サイズ</returns>
        public int getPictureBoxWidth() {
            return this.thermoImageBox.Width;
        }
        /// <summary>　画像表示サイズHeightの取得
        /// </summary>
        public int getPictureBoxHeight() {
            return this.thermoImageBox.Height;
        }
        /// <summary>　自動制御」ボタンの表示文言の設定
        /// </summary>
        /// <param name="inStr">設定文字</param>
        public void setButtonText(string inStr) {
            this.SetCtlText(controlButton, inStr);
        }
        /// <summary>　Maxカラーレンジ設定用testBoxの有効状態を設定
        /// </summary>
        public void setMaxRangeStatus(double inMax, double inMin) {
            // Despite the name, this sets the limits of the upper box. WinForms keeps Minimum <=
            // Maximum and moves Value into range, so narrowing the limits can change the value and
            // raise maxRangeChangeEvent.
            MethodInvoker method = new MethodInvoker(delegate {
                this.maxRange.Maximum = (decimal)inMax;
                this.maxRange.Minimum = (decimal)inMin;

            });
            ControlUtilClass.SafelyOperated(this, method);
        }
        /// <summary>　Minカラーレンジ設定用testBoxの有効状態を設定
        /// </summary>
        public void setMinRangeStatus(double inMax, double inMin) {
            // Same as setMaxRangeStatus, for the lower box and minRangeChangeEvent.
            MethodInvoker method = new MethodInvoker(delegate {
                this.minRange.Maximum = (decimal)inMax;
                this.minRange.Minimum = (decimal)inMin;
            });
            ControlUtilClass.SafelyOperated(this, method);
        }
        /// <summary>　Maxカラーレンジ設定用testBoxの値を設定
        /// </summary>
        /// <param name="inMaxData">Maxカラー設定値</param>
        public void setMaxRange(double inMaxData) {
            // ValueChanged stays attached here, so a changed value raises maxRangeChangeEvent,
            // unlike firstSetMaxMin.
            if (this.Disposing)
            {
                return;
            }
            
            MethodInvoker method = new MethodInvoker(delegate
            {
                // The cast throws OverflowException for NaN, infinity or values beyond the decimal
                // range. The clamp is needed because NumericUpDown.Value throws outside
                // Minimum..Maximum; with a Maximum of 100, an input of 150 is written as 100.
                decimal inData = (decimal)inMaxData;
                if (inData > this.maxRange.Maximum)
                {
                    inData = this.maxRange.Maximum;
                }
                if (inData < this.maxRange.Minimum)
                {
                    inData = this.maxRange.Minimum;
                }

                this.maxRange.Value = inData;
            });
            ControlUtilClass.SafelyOperated(this, method);
        }
        /// <summary>　Minカラーレンジ設定用testBoxの値を設定
        /// </summary>
        /// <param name="inMinData">Minカラー設定値</param>
        public void setMinRange(double inMinData) {
            if (this.Disposing)
            {
                return;
            }
            MethodInvoker method = new MethodInvoker(delegate
            {
                decimal inData = (decimal)inMinData;
                if (inData > this.minRange.Maximum)
                {
                    inData = this.minRange.Maximum;
                }
                if (inData < this.minRange.Minimum)
                {
                    inData = this.minRange.Minimum;
                }
                this.minRange.Value = inData;
            });
            ControlUtilClass.SafelyOperated(this, method);
        }
        /// <summary>　Maxカラーレンジ設定testBoxの値を取得
        /// </summary>
        /// <returns>Maxカラーレンジ設定用testBoxの値</returns>
        public double getMaxRange() {
            return (double)this.maxRange.Value;
        }
        /// <summary>　Minカラーレンジ設定testBoxの値を取得
        /// </summary>
        /// <returns>Minカラーレンジ設定用testBoxの値</returns>
        public double getMinRange() {
            return (double)this.minRange.Value;
        }
        /// <summary>　取得測定位置X座標値の設定
        /// </summary>
        public void setXBox(string inXStr) {
            this.SetCtlText(xBox, inXStr);
        }
        /// <summary>　取得測定位置Y座標値の設定
        /// </summary>
        public void setYBox(string inYStr) {
            this.SetCtlText(yBox, inYStr);
        }
        /// <summary>　取得温度値の設定
        /// </summary>
        public void setTempBox(string inTempStr) {
            this.SetCtlText(tempBox, inTempStr);
        }
        #endregion

        #region Public Event
        /// <summary>　サーマルマップ画像押下時イベント
        /// </summary>
        public void setPictureBoxClickEvent(EventHandler inEventHandler) {
            // Adds and never replaces; registering the same handler twice makes it run twice per
            // event.
            pictureBoxClickEvent += inEventHandler;
        }
        /// <summary>　カラーボタン押下時イベント
        /// </summary>
        public void setColorButtonClickEvent(EventHandler inEventHandler) {
            colorButtonClickEvent += inEventHandler;
        }
        /// <summary>　カラーレンジMax値変更時イベント
        /// </summary>
        public void setMaxRangeChangeEvent(EventHandler inEventHandler) {
            maxRangeChangeEvent += inEventHandler;
        }
        /// <summary>　カラーレンジMin値変更時イベント
        /// </summary>
        public void setMinRangeChangeEvent(EventHandler inEventHandler) {
            minRangeChangeEvent += inEventHandler;
        }
        /// <summary>　自動温度制御開始/停止ボタン押下時イベント
        /// </summary>
        public void setControlButtonClickEvent(EventHandler inEventHandler) {
            controlButtonClickEvent += inEventHandler;
        }
        #endregion
        public object getForm() {
            return this;
        }

        public void setFormWidth(int inWidth) {
            this.Width = inWidth;
        }

        public void setFormHeight(int inHeight) {
            this.Height = inHeight;
        }

        /// <summary>
        /// Set by the picture click before pictureBoxClickEvent is raised; it holds the last click
        /// until the next one.
        /// </summary>
        public int MouseX {
            get;
            set;
        }

        public int MouseY {
            get;
            set;
        }

        public int SensorNo {
            get;
            set;
        }

        public int IndexNo {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Puts the three scale labels beside the colour bar at 3/4, 1/2 and 1/4 of its height from
        /// its top, so rangeLabel3 is highest. With the designer bar (Y 7, height 286), integer
        /// division gives 221, 150 and 78. The designer positions of the labels are overwritten on
        /// every resize.
        /// </summary>
        private void ThermoImageControlV1_00_Resize(object sender, EventArgs e) {
            Point lp;
            lp = new Point();
            // 54 pixels from the bar's left edge is 4 pixels past its 50-pixel width.
            lp.X = colorButton.Location.X + 54;
            lp.Y = colorButton.Location.Y + (3 * colorButton.Height) / 4;
            rangeLabel1.Location = lp;

            lp = new Point();
            lp.X = colorButton.Location.X + 54;
            lp.Y = colorButton.Location.Y + (2 * colorButton.Height) / 4;
            rangeLabel2.Location = lp;

            lp = new Point();
            lp.X = colorButton.Location.X + 54;
            lp.Y = colorButton.Location.Y + colorButton.Height / 4;
            rangeLabel3.Location = lp;
            return;
        }

        /// <summary>
        /// Unlike setImage, the bitmap is not cloned. The button keeps using the caller's bitmap,
        /// which must stay undisposed while it is shown.
        /// </summary>
        public void colorButtonImageChange(Bitmap inBitmap) {
            if (colorButton.InvokeRequired)
            {
                colorButton?.Invoke(new Action(() =>
                {
                    colorButton.BackgroundImage = (Image)inBitmap;
                }));
            }
            else
            {
                colorButton.BackgroundImage = (Image)inBitmap;
            }
        }

        public void controlButtonText(string inStr) {
            this.SetCtlText(controlButton, inStr);
        }

        public void rangeLabel1Text(string inStr) {
            this.SetCtlText(rangeLabel1, inStr);
        }

        public void rangeLabel2Text(string inStr) {
            this.SetCtlText(rangeLabel2, inStr);
        }
        public void rangeLabel3Text(string inStr) {
            this.SetCtlText(rangeLabel3, inStr);
        }

        /// <summary>
        /// All text updates go through here. Disposed or disposing controls are skipped. Calls from
        /// other threads block in Invoke until the UI thread has set the text. Exceptions are
        /// written to the console and not rethrown.
        /// </summary>
        private void SetCtlText(Control ctl, string inStr) {
            try
            {
                if (ctl.Disposing || ctl.IsDisposed)
                {
                    return;
                }
                

                if (ctl.InvokeRequired)
                {
                    ctl?.Invoke(new Action(() =>
                    {
                        ctl.Text = inStr;
                    }));
                }
                else
                {
                    ctl.Text = inStr;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            
        }

        /// <summary>
        /// Loads the starting limits. Each value is clamped in double to its own box's limits
        /// before the decimal write, because Value throws outside them. The upper value is written
        /// first, and nothing here keeps inMin below inMax.
        /// </summary>
        public void firstSetMaxMin(double inMax, double inMin)
        {
            // The ValueChanged handlers are detached so these writes do not raise events through
            // that path. Removing a new delegate works because delegates to the same method on the
            // same instance compare equal.
            this.maxRange.ValueChanged -= new EventHandler(maxRange_ValueChanged);
            this.minRange.ValueChanged -= new EventHandler(minRange_ValueChanged);
            if (inMax > (double)this.maxRange.Maximum)
            {
                inMax = (double)this.maxRange.Maximum;
            }

            if (inMax < (double)this.maxRange.Minimum)
            {
                inMax = (double)this.maxRange.Minimum;
            }

            if (inMin > (double)this.minRange.Maximum)
            {
                inMin = (double)this.minRange.Maximum;
            }

            if (inMin < (double)this.minRange.Minimum)
            {
                inMin = (double)this.minRange.Minimum;
            }
            this.maxRange.Value = (decimal)inMax;
            this.minRange.Value = (decimal)inMin;
            this.maxRange.ValueChanged += new EventHandler(maxRange_ValueChanged);
            this.minRange.ValueChanged += new EventHandler(minRange_ValueChanged);
            return;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both up-downs accept -65535 to 65535; the sign bit in the last element makes the minimum
        /// negative. The upper box starts at 40 and the lower box at the default 0.
        /// </summary>
        private void InitializeComponent() {
            this.yBox = new System.Windows.Forms.TextBox();
            this.xBox = new System.Windows.Forms.TextBox();
            this.rangeLabel1 = new System.Windows.Forms.Label();
            this.rangeLabel3 = new System.Windows.Forms.Label();
            this.rangeLabel2 = new System.Windows.Forms.Label();
            this.tempBox = new System.Windows.Forms.TextBox();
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
            // yBox
            // 
            this.yBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.yBox.BackColor = System.Drawing.Color.White;
            this.yBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.yBox.Location = new System.Drawing.Point(457, 336);
            this.yBox.Name = "yBox";
            this.yBox.ReadOnly = true;
            this.yBox.Size = new System.Drawing.Size(46, 26);
            this.yBox.TabIndex = 122;
            this.yBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // xBox
            // 
            this.xBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xBox.BackColor = System.Drawing.Color.White;
            this.xBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.xBox.Location = new System.Drawing.Point(397, 336);
            this.xBox.Name = "xBox";
            this.xBox.ReadOnly = true;
            this.xBox.Size = new System.Drawing.Size(46, 26);
            this.xBox.TabIndex = 121;
            this.xBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rangeLabel1
            // 
            this.rangeLabel1.AutoSize = true;
            this.rangeLabel1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rangeLabel1.Location = new System.Drawing.Point(451, 205);
            this.rangeLabel1.Name = "rangeLabel1";
            this.rangeLabel1.Size = new System.Drawing.Size(43, 19);
            this.rangeLabel1.TabIndex = 120;
            this.rangeLabel1.Text = "10.0";
            // 
            // rangeLabel3
            // 
            this.rangeLabel3.AutoSize = true;
            this.rangeLabel3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rangeLabel3.Location = new System.Drawing.Point(451, 73);
            this.rangeLabel3.Name = "rangeLabel3";
            this.rangeLabel3.Size = new System.Drawing.Size(43, 19);
            this.rangeLabel3.TabIndex = 119;
            this.rangeLabel3.Text = "30.0";
            // 
            // rangeLabel2
            // 
            this.rangeLabel2.AutoSize = true;
            this.rangeLabel2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rangeLabel2.Location = new System.Drawing.Point(451, 139);
            this.rangeLabel2.Name = "rangeLabel2";
            this.rangeLabel2.Size = new System.Drawing.Size(43, 19);
            this.rangeLabel2.TabIndex = 118;
            this.rangeLabel2.Text = "20.0";
            // 
            // tempBox
            // 
            this.tempBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tempBox.BackColor = System.Drawing.Color.White;
            this.tempBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tempBox.Location = new System.Drawing.Point(397, 368);
            this.tempBox.Name = "tempBox";
            this.tempBox.ReadOnly = true;
            this.tempBox.Size = new System.Drawing.Size(106, 26);
            this.tempBox.TabIndex = 117;
            this.tempBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colorButton
            // 
            this.colorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.colorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.colorButton.Location = new System.Drawing.Point(397, 7);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(50, 286);
            this.colorButton.TabIndex = 116;
            this.colorButton.UseVisualStyleBackColor = true;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // minRange
            // 
            this.minRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.minRange.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.minRange.Location = new System.Drawing.Point(453, 267);
            this.minRange.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.minRange.Minimum = new decimal(new int[] { 65535, 0, 0, -2147483648 });
            this.minRange.Name = "minRange";
            this.minRange.Size = new System.Drawing.Size(50, 26);
            this.minRange.TabIndex = 115;
            this.minRange.ValueChanged += new System.EventHandler(this.minRange_ValueChanged);
            // 
            // maxRange
            // 
            this.maxRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxRange.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.maxRange.Location = new System.Drawing.Point(453, 7);
            this.maxRange.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.maxRange.Minimum = new decimal(new int[] { 65535, 0, 0, -2147483648 });
            this.maxRange.Name = "maxRange";
            this.maxRange.Size = new System.Drawing.Size(50, 26);
            this.maxRange.TabIndex = 114;
            this.maxRange.Value = new decimal(new int[] { 40, 0, 0, 0 });
            this.maxRange.ValueChanged += new System.EventHandler(this.maxRange_ValueChanged);
            // 
            // controlButton
            // 
            this.controlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.controlButton.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.controlButton.Location = new System.Drawing.Point(397, 299);
            this.controlButton.Name = "controlButton";
            this.controlButton.Size = new System.Drawing.Size(106, 31);
            this.controlButton.TabIndex = 113;
            this.controlButton.Text = "RUN";
            this.controlButton.UseVisualStyleBackColor = true;
            this.controlButton.Click += new System.EventHandler(this.controlButton_Click);
            // 
            // thermoImageBox
            // 
            this.thermoImageBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.thermoImageBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.thermoImageBox.Location = new System.Drawing.Point(8, 12);
            this.thermoImageBox.Name = "thermoImageBox";
            this.thermoImageBox.Size = new System.Drawing.Size(384, 376);
            this.thermoImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.thermoImageBox.TabIndex = 112;
            this.thermoImageBox.TabStop = false;
            this.thermoImageBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.thermoImageBox_MouseClick);
            // 
            // ThermoImageControlV1_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.yBox);
            this.Controls.Add(this.xBox);
            this.Controls.Add(this.rangeLabel1);
            this.Controls.Add(this.rangeLabel3);
            this.Controls.Add(this.rangeLabel2);
            this.Controls.Add(this.tempBox);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.minRange);
            this.Controls.Add(this.maxRange);
            this.Controls.Add(this.controlButton);
            this.Controls.Add(this.thermoImageBox);
            this.Name = "ThermoImageControlV1_00";
            this.Size = new System.Drawing.Size(510, 401);
            this.Resize += new System.EventHandler(this.ThermoImageControlV1_00_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
