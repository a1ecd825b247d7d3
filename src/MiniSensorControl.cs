using System;
using System.Windows.Forms;
using System.Drawing;

namespace LORDEVIA
{
    public partial class MiniSensorControl : UserControl, ImageControlInterface
    {
        /// <summary>
        /// Sensor number of the image shown here; the OffsetForm and PixelEqForm code shows sensor
        /// numbers 1-based, as SensorNo + 1.
        /// </summary>
        private int sensorNo;
        private int indexNo;
        /// <summary>
        /// Position of the last click on the picture box, in the box's own pixels; stored before
        /// pictureBoxClickEvent is raised so that handlers can read it.
        /// </summary>
        private int mouseX;
        private int mouseY;

        public int SensorNo
        {
            get
            {
                return sensorNo;
            }
            set
            {
                sensorNo = value;
            }
        }

        public int IndexNo
        {
            get
            {
                return indexNo;
            }
            set
            {
                indexNo = value;
            }
        }

        public int MouseX
        {
            get
            {
                return mouseX;
            }
            set
            {
                mouseX = value;
            }
        }

        public int MouseY
        {
            get
            {
                return mouseY;
            }
            set
            {
                mouseY = value;
            }
        }

        /// <summary>
        /// Every event is raised with this control as sender, not the inner button or box, so a
        /// handler can cast sender to MiniSensorControl to read SensorNo, IndexNo and the click
        /// position.
        /// </summary>
        public event EventHandler pictureBoxClickEvent; //PictureBoxクリックイベント用イベント      
        public event EventHandler colorButtonClickEvent; //カラーマップボタンクリックイベント用イベント
        public event EventHandler maxRangeChangeEvent; //MAX設定の変更用イベント
        public event EventHandler minRangeChangeEvent; //MIN設定の変更用イベント
        public event EventHandler controlButtonClickEvent; //メインボタンクリックイベント用イベント

        //PictureBoxクリックの発生
        private void OnPictureBoxClickEvent(object sender,EventArgs e)
        {
            // Raised only when at least one handler is attached.
            if (pictureBoxClickEvent != null)
            {
                pictureBoxClickEvent(sender,e);
            }
        }
        //カラーマップボタンクリックの発生
        private void OnColorButtonClickEvent(object sender, EventArgs e)
        {
            if (colorButtonClickEvent != null)
            {
                colorButtonClickEvent(sender, e);
            }
        }

        //MAX値の変更イベントの発生
        private void OnMaxRangeChangeEvent(object sender, EventArgs e)
        {
            if (maxRangeChangeEvent != null)
            {
                maxRangeChangeEvent(sender, e);
            }
        }


        //MIN値の変更イベントの発生
        private void OnMinRangeChangeEvent(object sender, EventArgs e)
        {
            if (minRangeChangeEvent != null)
            {
                minRangeChangeEvent(sender, e);
            }
        }

        //メインボタンが押されたらイベントの発生
        private void OnControlButtonClickEvent(object sender, EventArgs e)
        {
            if (controlButtonClickEvent != null)
            {
                controlButtonClickEvent(sender, e);
            }
        }

        //コンストラクタ
        public MiniSensorControl(int inSensorNo, int inIndexNo)
        {
            //フォーム
            InitializeComponent();
            sensorNo = inSensorNo;
            indexNo = inIndexNo;

            //ピクチャーボックスクリックイベント
            this.thermoImageBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.thermoImageBox_MouseClick);
            //カラーマップ変更イベント
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            //MAX値変更
            this.maxRange.ValueChanged += new System.EventHandler(this.maxRange_ValueChanged);
            //MIN値変更
            this.minRange.ValueChanged += new System.EventHandler(this.minRange_ValueChanged);
            //メインボタンクリックイベント
            this.controlButton.Click += new System.EventHandler(this.controlButton_Click);

            //テキストボックス変更
            this.maxRange.TextChanged += new System.EventHandler(this.maxRange_TextChanged);
            // TextChanged raises the same range events as ValueChanged, so a single edit can
            // notify twice; handlers must tolerate repeated calls.
            this.minRange.TextChanged += new System.EventHandler(this.minRange_TextChanged);

        }

        //ピクチャーボックスがクリックされたら
        private void thermoImageBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //クリックされたmousepostionを取ってイベント発生
            mouseX = e.X;
            // The image is stretched to fill the box, so these are box coordinates; scale them by
            // getPictureBoxWidth and getPictureBoxHeight to reach image pixels.
            mouseY = e.Y;
            OnPictureBoxClickEvent(this,EventArgs.Empty);
        }

        //カラーマップボタンが押されたら
        private void colorButton_Click(object sender, EventArgs e)
        {
            OnColorButtonClickEvent(this, EventArgs.Empty);
        }
        
        //MAX値が変更されたら
        private void maxRange_ValueChanged(object sender, EventArgs e)
        {
            OnMaxRangeChangeEvent(this,EventArgs.Empty);
        }

        //MIN値が変更されたら
        private void minRange_ValueChanged(object sender, EventArgs e)
        {
            OnMinRangeChangeEvent(this,EventArgs.Empty);
        }

        //メインボタンが押されたら
        private void controlButton_Click(object sender, EventArgs e)
        {
            OnControlButtonClickEvent(this,EventArgs.Empty);
        }

        //MAX値のテキストが変更されたら
        private void maxRange_TextChanged(object sender, EventArgs e)
        {
            OnMaxRangeChangeEvent(this, EventArgs.Empty);
        }

        //MIN値のテキストが変更されたら
        private void minRange_TextChanged(object sender, EventArgs e)
        {
            OnMinRangeChangeEvent(this, EventArgs.Empty);
        }


        //IMAGECONTROLINTERFACE用コード
        //Imageをピクチャーボックスに入れる
        public void setImage(Bitmap inBitmap)
        {
            // Stores a clone so the caller may go on drawing into, or dispose, its own bitmap. The
            // call is not passed through SafelyOperated, so it must run on the UI thread.
            Image oldImage = thermoImageBox.Image;
            thermoImageBox.Image = (Bitmap)inBitmap.Clone();
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
        }

        //pictureBoxWidthをとるメソッド
        public int getPictureBoxWidth()
        {
            return thermoImageBox.Width;
        }

        //pictureBoxHeightをとるメソッド
        public int getPictureBoxHeight()
        {
            return thermoImageBox.Height;
        }

        //ボタンテキスト設定
        public void setButtonText(string inStr)
        {
            // Updates are skipped while the control is being disposed.
            if (this.Disposing) return;
            MethodInvoker mi = delegate()
            {
                controlButton.Text = inStr;
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }


        //レンジステータス設定用メソッド
        public void setMaxRangeStatus(double inMax,double inMin)
        {
            //設定内容
            maxRange.Maximum = (decimal)inMax;
            // Maximum is set before Minimum, so any pair with inMin <= inMax is accepted even when
            // the new range lies below the old one: a lower Maximum pulls Minimum down with it. A
            // Value left outside the new limits is clamped, which raises ValueChanged and so
            // maxRangeChangeEvent. A NaN or out-of-range double fails the decimal cast with
            // OverflowException.
            maxRange.Minimum = (decimal)inMin;  
        }


        //レンジステータス設定用メソッド
        public void setMinRangeStatus(double inMax, double inMin)
        {
            //設定内容
            minRange.Maximum = (decimal)inMax;
            minRange.Minimum = (decimal)inMin;
        }


        //setMaxRange用メソッド
        public void setMaxRange(double inMaxData)
        {
            if (this.Disposing) return;
            MethodInvoker mi = delegate()
            {
                decimal temp = (decimal)inMaxData;

                // Assigning Value outside Minimum..Maximum throws, so the input is clamped first.
                // With the designer limits of -65535..65535, an input of 70000 becomes 65535.
                if (temp > maxRange.Maximum)
                {
                    temp = maxRange.Maximum;
                }

                if (temp < maxRange.Minimum)
                {
                    temp = maxRange.Minimum;
                }
                // ValueChanged, and so maxRangeChangeEvent, fires only when the value actually
                // differs, including for this programmatic set.
                maxRange.Value = temp;
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }

        //setMinRange用メソッド
        public void setMinRange(double inMinData)
        {
            if (this.Disposing) return;
            MethodInvoker mi = delegate()
            {
                decimal temp = (decimal)inMinData;

                // With the designer limits of -20..300, an input of -30 becomes -20 and 350
                // becomes 300.
                if (temp > minRange.Maximum)
                {
                    temp = minRange.Maximum;
                }

                if (temp < minRange.Minimum)
                {
                    temp = minRange.Minimum;
                }

                minRange.Value = temp;

            };
            ControlUtilClass.SafelyOperated(this, mi);
        }

        //getMaxRange
        public double getMaxRange()
        {
            return (double)maxRange.Value;
        }

        //getMinRange
        public double getMinRange()
        {
            return (double)minRange.Value;
        }

      
        //xBox(Label設定)
        public void setXBox(string inXStr)
        {
            if (this.Disposing) return;
            MethodInvoker mi = delegate()
            {
                // setXBox writes to the sensor name label.
                sensorLabel.Text = inXStr;
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }
        //yBox
        public void setYBox(string inYStr)
        {

        }

        //tempBox
        public void setTempBox(string inTempStr)
        {
            if (this.Disposing) return;
            MethodInvoker mi = delegate()
            {
                messageTextBox.Text = inTempStr;
            };
            ControlUtilClass.SafelyOperated(this,mi);
        }

        //Imageクラス内からクリックイベント登録メソッド
        public void setPictureBoxClickEvent(EventHandler inEventHandler)
        {
            // Each call adds another handler; registering the same one twice makes it run twice.
            pictureBoxClickEvent += inEventHandler;
        }

        //ColorButtonClickイベント
        public void setColorButtonClickEvent(EventHandler inEventHandler)
        {
            colorButtonClickEvent += inEventHandler;
        }


        //MAX値変更
        public void setMaxRangeChangeEvent(EventHandler inEventHandler)
        {
            maxRangeChangeEvent += inEventHandler;
        }

        //MIN値変更
        public void setMinRangeChangeEvent(EventHandler inEventHandler)
        {
            minRangeChangeEvent += inEventHandler;
        }

        //主ボタン変更
        public void setControlButtonClickEvent(EventHandler inEventHandler)
        {
            controlButtonClickEvent += inEventHandler;
        }

        //オブジェクト戻す
        public object getForm()
        {
            return this;
        }

        //このフォームの横幅を指定する
        public void setFormWidth(int inWidth)
        {
            this.Width = inWidth;
        }

        //このフォームの高さを指定する
        public void setFormHeight(int inHeight)
        {
            this.Height = inHeight;
        }


        //カラーマップボタンの色変える
        public void colorButtonImageChange(Bitmap inBitmap)
        {
            // Unlike setImage, the bitmap is kept as given, not cloned, so the caller must not
            // dispose it while it is shown.
            this.colorButton.BackgroundImage = inBitmap;
        }

        //コントロールボタン文字列の変更
        //主ボタン文字列の変更
        public void controlButtonText(string inStr)
        {
            MethodInvoker mi = delegate()
            {
                controlButton.Text = inStr;
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }


        public void rangeLabel1Text(string inStr)
        {
        }

        public void rangeLabel2Text(string inStr)
        {
        }

        public void rangeLabel3Text(string inStr)
        {
        }


        public void firstSetMaxMin(double inMax, double inMin)
        {
        }
    }
}
