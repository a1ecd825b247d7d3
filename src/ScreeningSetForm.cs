using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace LORDEVIA
{
    /// <summary>
    /// This dialog reads and writes one sensor's screening settings and draws its live image with
    /// the alarm area, and optionally an exclusion area, marked on it.
    /// </summary>
    public class ScreeningSetForm : Form
    {
        //センサ情報クラス
        private List<SensorDataClass> sensorList = null;
        public List<SensorDataClass> SensorList
        {
            set
            {
                sensorList = value;
            }
        }

        /// <summary>
        /// Together with mouseOFFFlag, this only picks the rectangle colours in imagePaint.
        /// </summary>
        private bool mouseONFlag = false;   //true:マウスボタンを押している
        private bool mouseOFFFlag = false;  //true:マウスボタンを離した

        private int alarmAreaStartX = 0;
        private int alarmAreaStartY = 0;
        private int alarmAreaEndX = 0;
        private int alarmAreaEndY = 0;

        /// <summary>
        /// The exclusion rectangle is kept in 0-based sensor cells, like the alarm rectangle above,
        /// and is clamped inside it.
        /// </summary>
        private int exAreaStartX = 0;
        private int exAreaStartY = 0;
        private int exAreaEndX = 0;
        private int exAreaEndY = 0;
        /// <summary>
        /// These are 1-based device coordinates set by the write worker and sent later from
        /// alarmMessage.
        /// </summary>
        private Byte exStartX;
        private Byte exEndX;
        private Byte exStartY;
        private Byte exEndY;
        private bool exSendFlag = false;

        private ImageList alarmImageList;
        public ImageList AlarmImageList
        {
            get
            {
                return alarmImageList;
            }
            set
            {
                alarmImageList = value;
            }
        }

        //センサ画像描画用
        private static int syncPoint = 0;
        private System.Timers.Timer paintTimer = null;

        private bool alarmStartFlag = false;    //アラーム機能ON/OFF設定フラグ
        private bool checkStarFlag = false;     //警報画像取得時のフラグ

        private bool OkButtonFlg = false;

        private bool frist_flg = true;

        public ScreeningSetForm()
        {
            InitializeComponent();
            alarmSetFormInitialize();
        }
        private void alarmSetFormInitialize()
        {
            if (Properties.Settings.Default.tpuFlag == 1 || Properties.Settings.Default.tpuFlag == 2)
            {
                // AreaRadioButton is checked in the designer, so these writes raise the area
                // ValueChanged handlers and seed alarmAreaStartX..EndY. The fields begin at 0
                // otherwise.
                alarmAreaStartXUpDown.Value = 15;
                alarmAreaStartYUpDown.Value = 10;
                alarmAreaEndXUpDown.Value = 32;
                alarmAreaEndYUpDown.Value = 36;
                ScreeningValueUpDown.DecimalPlaces = 1;
                // An increment of 0.1 matches the 0.1 steps the temperature handlers use to keep
                // the values apart.
                ScreeningValueUpDown.Increment = 0.1M;
                AlarmValueUpDown.DecimalPlaces = 1;
                AlarmValueUpDown.Increment = 0.1M;
                ScreeningValueUpDown.Value = 36.5M;
                AlarmValueUpDown.Value = 38M;
                Ave_FrequencyUpDown.Maximum = 10;
                Ave_FrequencyUpDown.Minimum = 3;        //初期値
                Ave_FrequencyUpDown.Value = 3;          //初期値
                alarmOutStyleBox.SelectedIndex = 1;
                alarmImageSaveBox.SelectedIndex = 0;
                AlgorithmComboBox.SelectedIndex = 0;
                tableSaveOnradioButton.Checked = true;
            }

            stringSetMethod();
        }

# region string_set
        public void stringSetMethod()
        {
            H_L_CutGroupBox.Text = StringClass.SC_H_L_CUTGROUP;
            H_Cut_Label.Text = StringClass.SC_OVERLABEL;
            L_Cut_Label.Text = StringClass.SC_BEROWBUTTON;
            setGroupBox.Text = StringClass.SC_SETGROUPBOX;
            alarmReadButton.Text = StringClass.SC_READBUTTON;
            AlgorithmGroupBox.Text = StringClass.SC_ALGORITHMGROUP;
            ScreeningGroupBox.Text = StringClass.SC_SCREENINGGROUP;
            StandardValueLabel.Text = StringClass.SC_STANDARDVAL_LABEL;
            AlarmValueLabel.Text = StringClass.SC_ALARMVAL_LABEL;
            Ave_FrequencyLabel.Text = StringClass.SC_AVE_FREQUENCY_LABEL;
            Ave_MaxMinLabel.Text = StringClass.SC_AVE_MAXMIN_LABEL;
            alarmAreaGroupBox.Text = StringClass.SC_ALARMAREAGROUP;
            startLabel.Text = StringClass.SC_STARTLABEL;
            endLabel.Text = StringClass.SC_ENDLABEL;
            TableSaveGroupBox.Text = StringClass.SC_TABELMEMORYSETGROUP;
            tableSaveOnradioButton.Text = StringClass.SC_TABELMEMORY_ON;
            tableSaveOffradioButton.Text = StringClass.SC_TABELMEMORY_OFF;
            alarmOutGroupBox.Text = StringClass.SC_ALARMOUTGROUP;
            alarmImageGroupBox.Text = StringClass.SC_ALARMIMAGEGROUP;
            alarmImageCheckButton.Text = StringClass.SC_ALARMCHECKBUTTON;
            alarmImageEraseButton.Text = StringClass.SC_ALARMIMAGEERASEBUTTON;
            FrameOutgroupBox.Text = StringClass.SC_FRAMEOUTGROUP;
            FrameOutLabel.Text = StringClass.SC_FREQUENCYLABEL;
            sensorImageLabel.Text = StringClass.SC_SENSERIMAGELABEL;
            this.Text = StringClass.SC_CAPTION;
            ScreeningOKButton.Text = StringClass.SC_OKBUTTON;
            alarmCancelButton.Text = StringClass.SC_CANCELBUTTON;
            alarmSetButton.Text = StringClass.SC_SETBUTTON;
            ValueLabel1.Text = StringClass.SC_WANING_VALUEL_UNIT;
            ValueLabel2.Text = StringClass.SC_STAN_VALUEL_UNIT;
        }
#endregion

        private void AlarmSetForm_Load(object sender, EventArgs e)
        {
            alarmProgressBar.Value = 0;

            //初期表示に設定温度を変更
            if (Properties.Settings.Default.tpuFlag == 1 || Properties.Settings.Default.tpuFlag == 2 && frist_flg)
            {
                frist_flg = false;

                if (StringClass.selectedTemperatureScale == 0)
                {
                    ScreeningValueUpDown.Maximum = 300;
                    ScreeningValueUpDown.Minimum = -20;
                    AlarmValueUpDown.Maximum = 300;
                    AlarmValueUpDown.Minimum = -20;
                    H_Cut_UpDown.Maximum = 50;
                    H_Cut_UpDown.Minimum = 0;
                    L_Cut_UpDown.Maximum = 50;
                    L_Cut_UpDown.Minimum = 0;
                    H_Cut_UpDown.Value = 45M;
                    L_Cut_UpDown.Value = 25M;

                    AlarmValueUpDown.Value = 38;
                    ScreeningValueUpDown.Value = 36.5M;
                }
                else if (StringClass.selectedTemperatureScale == 1)
                {
                    ScreeningValueUpDown.Maximum = 572;
                    ScreeningValueUpDown.Minimum = -4;
                    AlarmValueUpDown.Maximum = 572;
                    AlarmValueUpDown.Minimum = -4;
                    H_Cut_UpDown.Maximum = 212;
                    H_Cut_UpDown.Minimum = 0;
                    L_Cut_UpDown.Maximum = 212;
                    L_Cut_UpDown.Minimum = 0;
                    // These are the Celsius defaults converted to Fahrenheit: 45 °C is 113 °F, 25
                    // °C is 77 °F, 38 °C is 100.4 °F and 36.5 °C is 97.7 °F.
                    H_Cut_UpDown.Value = 113M;
                    L_Cut_UpDown.Value = 77M;

                    AlarmValueUpDown.Value = 100.4M;
                    ScreeningValueUpDown.Value = 97.7M;
                }
                else//その他はセルシウス度の初期値を転用
                {
                    ScreeningValueUpDown.Value = 36.5M;
                    AlarmValueUpDown.Value = 38;
                    H_Cut_UpDown.Value = 45M;
                    L_Cut_UpDown.Value = 25M;
                }
            }

            // This selects the first of the designer's four placeholder items. It is reset again
            // after the items are rebuilt from sensorList below.
            sensorComboBox.SelectedIndex = 0;
            alarmAreaGroupBox.Enabled = true;

            if (Properties.Settings.Default.tpuFlag == 2)
            {
                alarmOutGroupBox.Visible = mainForm.limitRelease_flg;
                alarmImageGroupBox.Visible = mainForm.limitRelease_flg;
                FrameOutgroupBox.Visible = mainForm.limitRelease_flg;

                //機能制限下は内部処理の関係上「警報エリア(alarmAreaGroupBox)」で左右レイアウトが
                //おかしくなるため、それを防止するため強制的に有効に設定
                alarmImageBox.Enabled = true;

                H_L_CutGroupBox.Visible = mainForm.limitRelease_flg;

                AlgorithmGroupBox.Visible = mainForm.limitRelease_flg;
                AlgorithmGroupBox.Enabled = mainForm.limitRelease_flg;
                AlgorithmComboBox.Visible = mainForm.limitRelease_flg;
                AlgorithmComboBox.Enabled = mainForm.limitRelease_flg;

                TableSaveGroupBox.Visible = mainForm.limitRelease_flg;
                TableSaveGroupBox.Enabled = mainForm.limitRelease_flg;

                // With tpuFlag 2, the limited layout hides the optional groups and moves the
                // remaining ones into a smaller window. The unlimited layout uses the full 730 x
                // 460 size.
                if (mainForm.limitRelease_flg == false)
                {
                    ScreeningGroupBox.Location = new Point(227, 81);
                    alarmAreaGroupBox.Location = new Point(227, 214);
                    ScreeningOKButton.Location = new Point(269, 300);
                    alarmCancelButton.Location = new Point(359, 300);
                    alarmSetButton.Location = new Point(449, 300);

                    this.Size = new Size(550, 380);
                    this.AutoSize = true;

                    // Any later change of AlgorithmComboBox sets Minimum back to 3 or 5.
                    Ave_FrequencyUpDown.Minimum = 3;//機能制限下の時は３からスタートする
                }
                else
                {
                    ScreeningGroupBox.Location = new Point(227, 167);
                    alarmAreaGroupBox.Location = new Point(227, 300);
                    ScreeningOKButton.Location = new Point(446, 385);
                    alarmCancelButton.Location = new Point(536, 385);
                    alarmSetButton.Location = new Point(626, 385);

                    this.MaximumSize = new Size(730, 460);
                    this.Size = this.MaximumSize;

                    this.AutoSize = true;

                    Ave_FrequencyUpDown.Minimum = 1;//機能無効化下の時は１からスタートする
                }

                alarmAreaGroupBox.Visible = mainForm.limitRelease_flg;
                sensorComboBox.Visible = mainForm.limitRelease_flg;

                if (mainForm.limitRelease_flg == false)
                {
                    alarmReadButton.Location = new Point(25, 23);

                    setGroupBox.Size = new System.Drawing.Size(172, 69);
                }
                else
                {
                    alarmReadButton.Location = new Point(177, 23);
                    setGroupBox.Size = new System.Drawing.Size(306, 69);
                }
            }

            mouseOFFFlag = false;   //表示当初はメッセージ「MouseON/OFF」は消しておいたほうが良いかと
            mouseONFlag = false;    //表示当初はメッセージ「MouseON/OFF」は消しておいたほうが良いかと

            // The range label is shown only for langSelect 0.
            if (Properties.Settings.Default.langSelect != 0)
            {
                Ave_MaxMinLabel.Visible = false;
            }
            else
            {
                Ave_MaxMinLabel.Visible = true;
            }

            // Ranges follow the unit. -20..300 °C is -4..572 °F, and 0..50 °C is roughly 273..323
            // K. These ranges must already hold when setControl later writes device values.
            int i = Properties.Settings.Default.softUnit;
            switch (i)
            {
                case 0://℃
                    ScreeningValueUpDown.Maximum = 300;
                    ScreeningValueUpDown.Minimum = -20;
                    AlarmValueUpDown.Maximum = 300;
                    AlarmValueUpDown.Minimum = -20;
                    H_Cut_UpDown.Maximum = 50;
                    H_Cut_UpDown.Minimum = 0;
                    L_Cut_UpDown.Maximum = 50;
                    L_Cut_UpDown.Minimum = 0;
                    break;
                case 1://℉
                    ScreeningValueUpDown.Maximum = 572;
                    ScreeningValueUpDown.Minimum = -4;
                    AlarmValueUpDown.Maximum = 572;
                    AlarmValueUpDown.Minimum = -4;
                    H_Cut_UpDown.Maximum = 212;
                    H_Cut_UpDown.Minimum = 0;
                    L_Cut_UpDown.Maximum = 212;
                    L_Cut_UpDown.Minimum = 0;
                    break;
                case 2://K
                    ScreeningValueUpDown.Maximum = 574;
                    ScreeningValueUpDown.Minimum = 253;
                    AlarmValueUpDown.Maximum = 574;
                    AlarmValueUpDown.Minimum = 253;
                    H_Cut_UpDown.Maximum = 323;
                    H_Cut_UpDown.Minimum = 273;
                    L_Cut_UpDown.Maximum = 323;
                    L_Cut_UpDown.Minimum = 273;
                    break;
                default://℃
                    ScreeningValueUpDown.Maximum = 300;
                    ScreeningValueUpDown.Minimum = -20;
                    AlarmValueUpDown.Maximum = 300;
                    AlarmValueUpDown.Minimum = -20;
                    H_Cut_UpDown.Maximum = 50;
                    H_Cut_UpDown.Minimum = 0;
                    L_Cut_UpDown.Maximum = 50;
                    L_Cut_UpDown.Minimum = 0;
                    break;
            }

            //センサの数だけコンボボックスのアイテムを追加
            sensorComboBox.Items.Clear();
            // The combo box is rebuilt from sensorList, so a combo index is also a sensorList
            // index throughout this form. The item text uses SensorNo + 1, so SensorNo 0 is shown
            // as sensor 1.
            for (int wi = 0; wi < sensorList.Count; wi++)
            {
                sensorComboBox.Items.Add(StringClass.SENSOR + (sensorList[wi].SensorNo + 1).ToString());
            }
            // sensorList must hold at least one sensor. With an empty list, SelectedIndex 0
            // throws. SensorList must also be assigned before Load, or Count throws on null.
            sensorComboBox.SelectedIndex = 0;

            alarmMessageTextBox.Text = "";

            // The form is the timer's synchronizing object, so Elapsed is raised on the UI thread,
            // where imagePaint may read and assign the controls.
            paintTimer = new System.Timers.Timer(250);
            paintTimer.SynchronizingObject = this;
            paintTimer.Elapsed += new ElapsedEventHandler(paintTimer_Elapsed);
            paintTimer.Start();
        }

        //センサ画像描画イベント
        private void paintTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            imagePaint(this, EventArgs.Empty);
        }

        //アラーム画像表示BOXイベント
        private void alarmImageBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (AreaRadioButton.Checked == true)
            {
                // The picture box is 192 by 188 screen pixels and shows the sensor bitmap
                // stretched. Dividing by 4 turns a screen pixel into a sensor cell: x 0..191 gives
                // 0..47 and y 0..187 gives 0..46. These are the Maximum values of the X and Y
                // up-downs.
                alarmAreaStartX = e.X / 4;
                alarmAreaStartY = e.Y / 4;
                alarmAreaEndX = alarmAreaStartX;
                alarmAreaEndY = alarmAreaStartY;
            }
            else
            {
                exAreaStartX = e.X / 4;
                exAreaStartY = e.Y / 4;
                exAreaEndX = exAreaStartX;
                exAreaEndY = exAreaStartY;
            }
            mouseONFlag = true;
            mouseOFFFlag = false;
            imagePaint(this, EventArgs.Empty);
        }
        private void alarmImageBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseONFlag == true)
            {
                int xPoint;
                int yPoint;
                // While a button is held, the control keeps receiving MouseMove after the pointer
                // leaves it, so e.X and e.Y can be negative or past the edge. They are clamped to
                // the last cell: (192 - 1) / 4 = 47 and (188 - 1) / 4 = 46.
                if (e.X < 0)
                {
                    xPoint = 0;
                }
                else if (e.X >= alarmImageBox.Width)
                {
                    xPoint = (alarmImageBox.Width - 1) / 4;
                }
                else
                {
                    xPoint = e.X / 4;
                }
                if (e.Y < 0)
                {
                    yPoint = 0;
                }
                else if (e.Y >= alarmImageBox.Height)
                {
                    yPoint = (alarmImageBox.Height - 1) / 4;
                }
                else
                {
                    yPoint = e.Y / 4;
                }
                alarmMessageTextBox.Text = xPoint.ToString() + "," + yPoint.ToString();
                if (AreaRadioButton.Checked == true)
                {
                    alarmAreaEndX = xPoint;
                    alarmAreaEndY = yPoint;
                }
                else
                {
                    exAreaEndX = xPoint;
                    exAreaEndY = yPoint;
                }
                imagePaint(this, EventArgs.Empty);
            }
        }
        private void alarmImageBox_MouseUp(object sender, MouseEventArgs e)
        {
            mouseONFlag = false;
            mouseOFFFlag = true;
            alarmMessageTextBox.Text = null;

            // On release the exclusion rectangle is clamped into the alarm rectangle. The result
            // is then written to the up-downs, whose ValueChanged handlers copy it back into the
            // fields of the rectangle being edited.
            if (exclusionMenuItem.Checked == true)
            {
                if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
                }
                else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
                }
                if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
                }
                else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
                }
                if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
                }
                else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
                }
                if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
                }
                else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
                }
            }
            // Start may still be after end here. Drawing and sending both put the ends in order,
            // so the up-downs may show a reversed pair.
            if (AreaRadioButton.Checked == true)
            {
                alarmAreaStartXUpDown.Value = alarmAreaStartX;
                alarmAreaStartYUpDown.Value = alarmAreaStartY;
                alarmAreaEndXUpDown.Value = alarmAreaEndX;
                alarmAreaEndYUpDown.Value = alarmAreaEndY;
            }
            else
            {
                alarmAreaStartXUpDown.Value = exAreaStartX;
                alarmAreaStartYUpDown.Value = exAreaStartY;
                alarmAreaEndXUpDown.Value = exAreaEndX;
                alarmAreaEndYUpDown.Value = exAreaEndY;
            }
            imagePaint(this, EventArgs.Empty);
        }

        //センサ画像描画用
        private void imagePaint(object sender, EventArgs e)
        {
            int workIndex = 0;

            // syncPoint is static, so it is shared by every open instance of this form.
            // CompareExchange lets only one paint run at a time, whether it comes from the timer
            // or a mouse handler. A call that finds a paint in progress is dropped rather
            // than queued. Every path that leaves the block must set syncPoint back to 0, or no
            // later paint ever runs.
            if (Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)        //排他
            {
                try
                {
                if (this.Disposing == true) { syncPoint = 0; return; }
                MethodInvoker Del = delegate
                {
                    workIndex = sensorComboBox.SelectedIndex;
                };
                ControlUtilClass.SafelyOperated(this, Del);

                Bitmap workBmp = null;

                if (sensorList[workIndex].SensorBmp != null)
                {
                    // The image is drawn on a clone, so the sensor's own bitmap never carries the
                    // rectangles. The clone becomes the picture box image.
                    workBmp = (Bitmap)sensorList[workIndex].SensorBmp.Clone();
                }
                else
                {
                    // If no frame has arrived yet, nothing is drawn and the lock is released.
                    syncPoint = 0;
                    return;
                }


                if (alarmAreaGroupBox.Enabled == true)    //警報判定／警報設定共用グループボックス
                {
                    Graphics g = Graphics.FromImage(workBmp);
                    Pen pen = new Pen(Color.Black);
                    Pen exPen = new Pen(Color.Black);
                    // The pen is black before any drag, blue for alarm and sky blue for exclusion
                    // while dragging, and red and salmon after release.
                    if (mouseONFlag == true) 
                    { pen = new Pen(Color.Blue);
                      exPen = new Pen(Color.SkyBlue);
                    }
                    if (mouseOFFFlag == true) { pen = new Pen(Color.Red);
                                                exPen = new Pen(Color.Salmon);
                    }

                    //始点と終点が逆になっている場合への対処
                    float drawStartX;
                    float drawStartY;

                    float drawEndX;
                    float drawEndY;

                    float drawWidth; //グラフィックス上の幅
                    float drawHigh;  //グラフィックス上の高さ

                    float exDrawStartX = 0;
                    float exDrawStartY = 0;
                    float exDrawEndX = 0;
                    float exDrawEndY = 0;
                    float exDrawWidth = 0; //グラフィックス上の幅
                    float exDrawHigh = 0;  //グラフィックス上の高さ

                    if (alarmAreaStartX > alarmAreaEndX)
                    {
                        drawStartX = alarmAreaEndX;
                        drawEndX = alarmAreaStartX;
                    }
                    else
                    {
                        drawStartX = alarmAreaStartX;
                        drawEndX = alarmAreaEndX;
                    }
                    if (alarmAreaStartY > alarmAreaEndY)
                    {
                        drawStartY = alarmAreaEndY;
                        drawEndY = alarmAreaStartY;
                    }
                    else
                    {
                        drawStartY = alarmAreaStartY;
                        drawEndY = alarmAreaEndY;
                    }

                    if (exclusionMenuItem.Checked == true)
                    {
                        if (exAreaStartX > exAreaEndX)
                        {
                            exDrawStartX = exAreaEndX;
                            exDrawEndX = exAreaStartX;
                        }
                        else
                        {
                            exDrawStartX = exAreaStartX;
                            exDrawEndX = exAreaEndX;
                        }
                        if (exAreaStartY > exAreaEndY)
                        {
                            exDrawStartY = exAreaEndY;
                            exDrawEndY = exAreaStartY;
                        }
                        else
                        {
                            exDrawStartY = exAreaStartY;
                            exDrawEndY = exAreaEndY;
                        }
                        exDrawWidth = Math.Abs(exDrawEndX - exDrawStartX);
                        exDrawHigh = Math.Abs(exDrawEndY - exDrawStartY);
                        if (exDrawWidth == 0)
                        {
                            exDrawWidth = 1;
                        }
                        if (exDrawHigh == 0)
                        {
                            exDrawHigh = 1;
                        }
                    }

                    drawWidth = Math.Abs(drawEndX - drawStartX); //グラフィックス上の幅
                    drawHigh = Math.Abs(drawEndY - drawStartY); //グラフィックス上の高さ
                    // A zero width or height is raised to 1, so a one-cell selection still shows
                    // on the bitmap.
                    if (drawWidth == 0)
                    {
                        drawWidth = 1;
                    }
                    if (drawHigh == 0)
                    {
                        drawHigh = 1;
                    }
                    // The rectangle is drawn in sensor-cell units on the unscaled bitmap.
                    // StretchImage then scales it by the same factor of 4 used for the mouse.
                    g.DrawRectangle(pen, drawStartX, drawStartY, drawWidth, drawHigh);

                    if (exclusionMenuItem.Checked == true)
                    {
                        g.DrawRectangle(exPen, exDrawStartX, exDrawStartY, exDrawWidth, exDrawHigh);
                    }
                }


                //ビットマップを登録
                alarmImageBox.Image = workBmp;
                syncPoint = 0;
                }
                finally
                {
                    syncPoint = 0;
                }
            }
        }

        //アラーム設定適用ボタンイベント
        private void alarmSetButton_Click(object sender, EventArgs e)
        {
            if (CheckBeforeSetting() == false)
            {
                return;
            }

            setButtunBool(false);
            TPUScreeningsetbackgroundWorker.RunWorkerAsync();
        }

        private bool CheckBeforeSetting()
        {
            // センサ番号のシリアルNOを確認し、シリアルNOがH,E,TのときのみBが付いて
            // いるセンサでは設定を行うように警告メッセージを表示します。
            // sensorComboBoxとsensorListのIPAddress、No、onOffFlagは一致しているものとする。
            CommandClass cc = CommandClass.Instance;
            // CommandClass is a single shared instance, and every send goes to whatever
            // SendIPAddress was set last. Each send path therefore sets it from the selected
            // sensor first.
            cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;

            // 対象センサのシリアルNOを取得
            if (1 == SerialNoRead(sensorList[sensorComboBox.SelectedIndex].SensorNo, ref cc))
            {
                MessageBox.Show(StringClass.SERIALNO_READ_FAILE_MESSAGE, StringClass.SC_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // シリアルNOの確認。
            string strSerial = "";
            try
            {
                // GetString throws when GetSerialNoByte is null. The catch turns that into an
                // empty serial, which then fails the length check below.
                strSerial = Encoding.ASCII.GetString(cc.GetSerialNoByte);
            }
            catch (Exception)
            {
                strSerial = "";
            }

            // The serial must be at least 5 characters long and contain "B" at index 5 or later.
            // With exactly 5 characters, IndexOf starts at the end and returns -1, so a
            // 5-character serial always gets the warning. A serial that cannot be decoded becomes
            // "" and gets the read-error message.
            if (5 <= strSerial.Length)
            {
                if (-1 == strSerial.IndexOf("B", 5))
                {
                    MessageBox.Show(StringClass.TPUALARMSETCHECKMESSEAGE, StringClass.SC_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                MessageBox.Show(StringClass.SERIALNO_READ_ERROR_MESSAGE + strSerial, StringClass.SC_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            Func<string, bool> messageBoxHanteiFunc = delegate(string mess)
            {
                if (MessageBox.Show(mess, StringClass.SC_CAPTION, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return false;    // 「キャンセル」を選択した場合には、処理を終了する
                }
                return true;
            };
            // Only sc_ONOFFflg 0 and 1 ask for confirmation. Any other value goes ahead without a
            // prompt.
            if (sensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg == 0)
            {//現状が警報機能無効中
                // 警報設定ダイアログを開いた場合の確認メッセージ
                if (!messageBoxHanteiFunc(StringClass.ALARM_SCCHANGE_MSG))
                {
                    return false;
                }
            }
            else if (sensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg == 1)
            {//現状が警報機能有効中
                if (!messageBoxHanteiFunc(StringClass.SC_SET_MSG))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// メソッド名 ： SerialNoRead
        /// 機能概要   ： SerialNo情報取得コマンドを送信し、結果を返す（0:成功 1:失敗）
        /// </summary>
        private int SerialNoRead(int SensorNo, ref CommandClass cc)
        {
            // Returns 0 when a reply flag is seen within three tries and 1 otherwise. Each try
            // waits 1 s and a success waits a further 100 ms, so the caller's thread blocks for up
            // to about 3 s.
            int rt = 0;

            // Serial情報取得要求コマンド送信
            cc.setGetSerialInformationCommand(0x00, (byte)SensorNo, new byte[] { 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 });
            // 受信は最大３回
            for (int i = 0; i < 3;  i++)
            {
                cc.GetSerialNoSendMethod();
                System.Threading.Thread.Sleep(1000);
                // ReReceiveflg is cleared on success so that a later serial read does not see this
                // reply.
                if (true == cc.ReReceiveflg)
                {
                    cc.ReReceiveflg = false;
                    rt = 0;
                    System.Threading.Thread.Sleep(100);
                    break;
                }
                rt = 1;
            }

            return rt;
        }

        //アラーム画面閉じるボタンイベント
        private void alarmCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        //アラーム設定画面閉じるイベント
        private void AlarmSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // syncPoint is reset because it is static. A paint cut off by closing would otherwise
            // keep the next instance of this form from ever painting.
            if (paintTimer.Enabled == true)
            {
                paintTimer.Enabled = false;
                syncPoint = 0;
                paintTimer.Close();
            }
        }

        private void alarmAreaGroupBox_EnabledChanged(object sender, EventArgs e)
        {
        }

        //アラーム設定読み込みボタンイベント
        private void alarmReadButton_Click(object sender, EventArgs e)
        {
            alarmProgressBar.Value = 0;

            // When screening is off and RunButtonFlag is set, reading is refused before any
            // command is sent.
            if (sensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg == 0)
            {
                if (sensorList[sensorComboBox.SelectedIndex].RunButtonFlag == true)//TPU通信時のみ有効
                {
                    MessageBox.Show(
                                          StringClass.ALARM_SETREAD_MSG + "\r\n" + StringClass.ALAEM_SETREAD_MSG2,
                                          StringClass.SC_READBUTTON,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Information);
                    return;
                }
            }

            setButtunBool(false);
            TPUSettingReadbackgroundWorker.RunWorkerAsync();

        }

        //アラーム機能リセットボタンイベント
        private void alarmResetButton_Click(object sender, EventArgs e)
        {
            byte subcode = 0;	//sub Command
            byte sensorNo = 0;	//Sensor Number
            bool erace_flag = false;	//アラーム画像消去
            byte direction = 0;	//画像の回転
            alarmStartFlag = false;
            // Clearing both flags keeps the "OK" reply to this reset from sending the
            // exclusion-area command in alarmMessage.
            checkStarFlag = false;

            subcode = 0x01;
            sensorNo = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;
            erace_flag = false;
            direction = 0x80;

            setButtunBool(false);
            CommandClass cc = CommandClass.Instance;
            cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;
            cc.alarmResetCommand(subcode, sensorNo, erace_flag, direction);
            cc.alarmSendMethod();
        }

        //アラームメッセージ表示イベント
        public void alarmMessage(object sender, ReceiveEventArgs e)
        {
            if (this.Disposing == true) { return; }
            MethodInvoker msgDel = delegate
            {
                alarmMessageTextBox.Text = e.eventData;
                // A send error restores the frame data stream that alarmImageCheckButton_Click
                // stopped. With serial, the request timer is re-enabled. Otherwise the enable
                // command is sent three times, matching the three disable sends.
                if (e.eventData == StringClass.SENDERROR)
                {
                    CommandClass cc = CommandClass.Instance;
                    alarmProgressBar.Value = 0;
                    if (cc.SerialFlag == true)
                    {
                        sensorList[sensorComboBox.SelectedIndex].FrameDataRequestTimer.Enabled = true;
                    }
                    else
                    {
                        cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;
                        cc.dataRequestEnableDisableCommand(true, 
                                                        (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo);
                        cc.dataRequestSendMethod();
                        cc.dataRequestSendMethod();
                        cc.dataRequestSendMethod();
                    }
                    // Both flags are cleared so that a later "OK" does not trigger the follow-up
                    // command for a request that failed.
                    alarmStartFlag = false;
                    checkStarFlag = false;
                }
                else if ((e.eventData == "OK") && (exclusionAreaMenuStrip.Enabled == true))
                {
                    if (alarmStartFlag == true)
                    {
                        // exSendFlag limits the follow-up command to one send per write or read,
                        // even if several "OK" messages arrive. It is reset at 1748 and 2096.
                        if (exSendFlag == false)
                        {
                            exSendFlag = true;
                            // This sleep runs on the UI thread inside the delegate, so the form
                            // stops responding for half a second before the follow-up send.
                            System.Threading.Thread.Sleep(500);
                            setButtunBool(false);
                            CommandClass cs = CommandClass.Instance;
                            cs.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;
                            if (exclusionMenuItem.Checked == true)
                            {
                                cs.setGetALARMextensionCommand(0x01, (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo, true, exStartX, exEndX, exStartY, exEndY);
                            }
                            else
                            {
                                cs.setGetALARMextensionCommand(0x01, (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo, false, 0, 0, 0, 0);
                            }
                            cs.alarmSendMethod();
                        }
                    }
                    else if (checkStarFlag == true)
                    {
                        if (exSendFlag == false)
                        {
                            exSendFlag = true;
                            System.Threading.Thread.Sleep(500);
                            setButtunBool(false);
                            CommandClass cs = CommandClass.Instance;
                            cs.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP; 
                            cs.setGetALARMextensionCommand(0x00, (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo, false, 0, 0, 0, 0);
                            cs.alarmSendMethod();
                        }
                    }
                }
            };
            ControlUtilClass.SafelyOperated(this, msgDel);
        }

        //アラーム画像消去ボタンイベント
        private void alarmImageEraseButton_Click(object sender, EventArgs e)
        {
            byte subcode = 0;	//sub Command
            byte sensorNo = 0;	//Sensor Number
            bool erace_flag = false;	//アラーム画像消去
            byte direction = 0;	//画像の回転
            alarmStartFlag = false;
            checkStarFlag = false;

            subcode = 0x01;
            sensorNo = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;
            // This differs from alarmResetButton_Click only in erace_flag being true.
            erace_flag = true;
            direction = 0x80;

            setButtunBool(false);
            CommandClass cc = CommandClass.Instance;
            cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;
            cc.alarmResetCommand(subcode, sensorNo, erace_flag, direction);
            cc.alarmSendMethod();
        }

        //アラーム画像データセットイベント

        public void alarmGetData(object sender, AlarmGetDataArgs e)
        {
        }

        public void maskDataSet(object sender, AlarmGetDataArgs e)
        {
        }

        //アラーム画像確認ボタンイベント
        private void alarmImageCheckButton_Click(object sender, EventArgs e)
        {
            byte sensorNo = 0;	//Sensor Number
            CommandClass cc = CommandClass.Instance;
            cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;

            sensorNo = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;
            alarmStartFlag = false;
            checkStarFlag = false;

            //連続タイマ パリタリンク前までは10回に1回程度でとれていたためあまり問題にならなかったが,lan制御ではうまく取れないため,このタイミングで止める
            if (cc.SerialFlag == true)
            {
                sensorList[sensorComboBox.SelectedIndex].FrameDataRequestTimerStatus =
                sensorList[sensorComboBox.SelectedIndex].FrameDataRequestTimer.Enabled;

                sensorList[sensorComboBox.SelectedIndex].FrameDataRequestTimer.Enabled = false;
            }
            else
            {
                cc.dataRequestEnableDisableCommand(false, sensorNo);
                cc.dataRequestSendMethod();
                cc.dataRequestSendMethod();
                cc.dataRequestSendMethod();
            }

            setButtunBool(false);
            cc.getCaptureVDataRequestCommand(sensorNo, 0x00, false);
            cc.alarmSendMethod();
        }

        //セットボタン使用の状態制御メソット
        public void setButtunBool(bool inBool)
        {
            // This disables everything that could start another command while a worker runs. It is
            // re-enabled on success or on the timeout and retry-error paths.
            MethodInvoker setButtunDel = delegate
            {
                alarmImageBox.Enabled = inBool;
                setGroupBox.Enabled = inBool;
                alarmOutStyleBox.Enabled = inBool;

                alarmImageGroupBox.Enabled = inBool;
                ScreeningGroupBox.Enabled = inBool;

                alarmAreaGroupBox.Enabled = inBool;

                ScreeningOKButton.Enabled = inBool;
                alarmCancelButton.Enabled = inBool;

                alarmSetButton.Enabled = inBool;

                FrameOutgroupBox.Enabled = inBool;

                TableSaveGroupBox.Enabled = inBool;

                AlgorithmGroupBox.Enabled = inBool;
            };
            ControlUtilClass.SafelyOperated(this, setButtunDel);
        }

        public void setControl(CommandClass.ScreeningParameter sc_parameter)
        {
            MethodInvoker setControlDel = delegate
            {
                // ONOFFコードを見て、警報機能が無効な場合には、アラーム設定不可の旨表示して設定画面は開かない。
                if (sc_parameter.b_scOnOff == 0)
                {
                    MessageBox.Show(this,
                                          StringClass.ALARM_SETREAD_MSG + "\r\n" + StringClass.ALAEM_SETREAD_MSG2,
                                          StringClass.SC_READBUTTON,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Information);
                    return;
                }

                byte workAlgorithm = sc_parameter.b_Algorithm;
                switch (workAlgorithm)
                {
                    case 0x01:
                        // SelectedIndex is set before Value. The SelectedIndexChanged handler
                        // resets Minimum and Maximum for the chosen algorithm, so the value
                        // written next must fit the new range. The handler runs only when the
                        // index actually changes.
                        AlgorithmComboBox.SelectedIndex = 0;

                        // For moving average the count is clamped to 3..10. The values 3 and 10
                        // fall through to the else branch and are written unchanged.
                        if (sc_parameter.b_scMoveAverage > 3 && sc_parameter.b_scMoveAverage < 10)
                        {
                            Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMoveAverage);
                        }
                        else
                        {
                            if (sc_parameter.b_scMoveAverage < 3)
                            {
                                sc_parameter.b_scMoveAverage = 3;
                            }
                            if (sc_parameter.b_scMoveAverage > 10)
                            {
                                sc_parameter.b_scMoveAverage = 10;
                            }
                            Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMoveAverage);
                        }
                        break;
                    case 0x02:
                        AlgorithmComboBox.SelectedIndex = 1;

                        // For median the count is clamped to 5..10, the range the combo box
                        // handler sets for index 1.
                        if (sc_parameter.b_scMedian > 5 && sc_parameter.b_scMedian < 10)
                        {
                            Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMedian);
                        }
                        else
                        {
                            if (sc_parameter.b_scMedian > 10)
                            {
                                sc_parameter.b_scMedian = 10;
                            }
                            if (sc_parameter.b_scMedian < 5)
                            {
                                sc_parameter.b_scMedian = 5;
                            }
                            Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMedian);
                        }
                        break;
                    case 0x03:
                        AlgorithmComboBox.SelectedIndex = 2;

                        if (sc_parameter.b_scMoveAverage > 3 && sc_parameter.b_scMoveAverage < 10)
                        {
                            Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMoveAverage);
                        }
                        else
                        {
                            if (sc_parameter.b_scMoveAverage > 10)
                            {
                                sc_parameter.b_scMoveAverage = 10;
                            }
                            if (sc_parameter.b_scMoveAverage < 3)
                            {
                                sc_parameter.b_scMoveAverage = 3;
                            }
                            Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMoveAverage);
                        }
                        break;
                    default:
                        AlgorithmComboBox.SelectedIndex = 0;

                        Ave_FrequencyUpDown.Value = Convert.ToDecimal(3);
                        break;
                }

                // Any byte other than 0 or 1 is treated as on, the same as the dialog's default.
                if (sc_parameter.b_scTableSaveOnOff == 0x01)
                {
                    tableSaveOnradioButton.Checked = true;
                }
                else if (sc_parameter.b_scTableSaveOnOff == 0x00)
                {
                    tableSaveOffradioButton.Checked = true;
                }
                else
                {
                    tableSaveOnradioButton.Checked = true;
                }

                switch (StringClass.selectedTemperatureScale)
                {
                    case 0:
                        AlarmValueUpDown.Value = Convert.ToDecimal(sc_parameter.d_scWarningTEMP);
                        ScreeningValueUpDown.Value = Convert.ToDecimal(sc_parameter.d_scStandardTEMP);
                        break;
                    case 1:
                        // Values from the device are in Celsius and are shown in the scale
                        // selected in StringClass. They are rounded to one decimal place to match
                        // DecimalPlaces. Example: 36.5 gives 1.8 * 36.5 + 32 = 97.7. The result
                        // must lie within the Minimum and Maximum set in Load, or the
                        // NumericUpDown setter throws.
                        AlarmValueUpDown.Value = (decimal)Math.Round((1.8 * sc_parameter.d_scWarningTEMP + 32), 1);
                        ScreeningValueUpDown.Value = (decimal)Math.Round((1.8 * sc_parameter.d_scStandardTEMP + 32), 1);
                        break;
                    case 2:
                        AlarmValueUpDown.Value = (decimal)Math.Round(((double)sc_parameter.d_scWarningTEMP + 273.15), 1);
                        ScreeningValueUpDown.Value = (decimal)Math.Round(((double)sc_parameter.d_scStandardTEMP + 273.15), 1);
                        break;
                    default:
                        AlarmValueUpDown.Value = Convert.ToDecimal(sc_parameter.d_scWarningTEMP);
                        ScreeningValueUpDown.Value = Convert.ToDecimal(sc_parameter.d_scStandardTEMP);
                        break;
                }

                byte sensorno = (byte)sensorList[sensorComboBox.SelectedIndex].RotNo;
                int startX = 0x00;
                int startY = 0x00;
                int endX = 0x00;
                int endY = 0x00;
                byte MaxX = (byte)(sensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength(0) - 1);
                byte MaxY = (byte)(sensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength(1) - 1);
                // The device numbers the area from 1 and the form from 0, so 1 is taken off here
                // and added back at 1829. For example, a device Xs of 1 becomes column 0 in the
                // up-down.
                startX = sc_parameter.b_scArea_Xs - 0x01;
                endX = sc_parameter.b_scArea_Xe - 0x01;
                startY = sc_parameter.b_scArea_Ys - 0x01;
                endY = sc_parameter.b_scArea_Ye - 0x01;
                //回転を考慮
                switch (sensorno)
                {
                    case 0x01: //左右逆に見えているので
                        {
                            startY = (byte)(MaxY - startY);
                            endY = (byte)(MaxY - endY);
                            break;
                        }
                    case 0x02: //上下反転
                        {
                            startX = (byte)(MaxX - startX);
                            endX = (byte)(MaxX - endX);
                            break;
                        }
                    case 0x03: //もう一回転
                        {
                            startX = (byte)(MaxX - startX);
                            startY = (byte)(MaxY - startY);
                            endX = (byte)(MaxX - endX);
                            endY = (byte)(MaxY - endY);
                            break;
                        }
                    case 0x00:
                    default:
                        break;

                }

                // Mirroring reverses the order of the two ends, so start and end are swapped back
                // into ascending order before they reach the up-downs.
                if (startX > endX)
                {
                    int work = endX;
                    endX = startX;
                    startX = work;
                }
                if (startY > endY)
                {
                    int work = endY;
                    endY = startY;
                    startY = work;
                }

                alarmAreaStartXUpDown.Value = startX;
                alarmAreaEndXUpDown.Value = endX;
                alarmAreaStartYUpDown.Value = startY;
                alarmAreaEndYUpDown.Value = endY;
                //コンボ

                byte tmp = sc_parameter.b_scAlarmOut;
                // The contact output code maps 1 to index 0 and 2 to index 1, with anything else
                // also index 1. This is the inverse of the mapping used when sending at 1757.
                switch (tmp)
                {
                    case 0x01: alarmOutStyleBox.SelectedIndex = 0; break;
                    case 0x02: alarmOutStyleBox.SelectedIndex = 1; break;
                    default: alarmOutStyleBox.SelectedIndex = 1; break;
                }
                tmp = sc_parameter.b_scAlarmImage;
                // The image save code is used as the combo index directly, with unknown codes
                // shown as index 0. The send side writes the index back unchanged at 1874.
                switch (tmp)
                {
                    case 0x00: alarmImageSaveBox.SelectedIndex = 0; break;
                    case 0x01: alarmImageSaveBox.SelectedIndex = 1; break;
                    default: alarmImageSaveBox.SelectedIndex = 0; break;
                }

                //フレームデータ出力
                if (sc_parameter.b_scFrameOut > 16)
                {
                    sc_parameter.b_scFrameOut = 16;
                }
                FrameOutUpDown.Value = sc_parameter.b_scFrameOut;
                //H_Cutoff、L_Cutoff
                switch (StringClass.selectedTemperatureScale)
                {
                    case 0:
                        H_Cut_UpDown.Value = Convert.ToDecimal(sc_parameter.d_scHCutVal);
                        L_Cut_UpDown.Value = Convert.ToDecimal(sc_parameter.d_scLCutVal);
                        break;
                    case 1:
                        H_Cut_UpDown.Value = (decimal)Math.Round((1.8 * sc_parameter.d_scHCutVal + 32), 1);
                        L_Cut_UpDown.Value = (decimal)Math.Round((1.8 * sc_parameter.d_scLCutVal + 32), 1);
                        break;
                    case 2:
                        H_Cut_UpDown.Value = (decimal)Math.Round((sc_parameter.d_scHCutVal + 273.15), 1);
                        L_Cut_UpDown.Value = (decimal)Math.Round((sc_parameter.d_scLCutVal + 273.15), 1);
                        break;
                    default:
                        H_Cut_UpDown.Value = Convert.ToDecimal(sc_parameter.d_scHCutVal);
                        L_Cut_UpDown.Value = Convert.ToDecimal(sc_parameter.d_scLCutVal);
                        break;
                }
            };
            ControlUtilClass.SafelyOperated(this, setControlDel);
        }

        //アラーム設定画面閉じるイベント
        public void formClose()
        {
            MethodInvoker Del = delegate
            {
                this.Close();
            };
            ControlUtilClass.SafelyOperated(this, Del);
        }

        //プログレスバー表示用
        public void setProgressBar(int inData)
        {
            // inData must lie within the progress bar range, which defaults to 0..100. The callers
            // here pass 0, 50 and 100.
            if (this.Disposing == true) { return; }

            MethodInvoker Del = delegate
            {
                alarmProgressBar.Value = inData;
            };
            ControlUtilClass.SafelyOperated(this, Del);
        }

        private void alarmAreaStartXUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked == true)
            {
                alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
            }
            else
            {	
                exAreaStartX = (int)alarmAreaStartXUpDown.Value;
            }
            // The exclusion rectangle is clamped inside the alarm rectangle on both axes. Min and
            // Max are used because either rectangle may have its start after its end.
            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            // The handler is detached while the clamped value is written back, so the write does
            // not re-enter this method. It is reattached afterwards. The same pattern is used in
            // the other three area handlers.
            alarmAreaStartXUpDown.ValueChanged -= alarmAreaStartXUpDown_ValueChanged;
            if (exAreaRadioButton.Checked == true)
            {
                alarmAreaStartXUpDown.Value = exAreaStartX;
            }
            alarmAreaStartXUpDown.ValueChanged += alarmAreaStartXUpDown_ValueChanged;
        }
        private void alarmAreaStartYUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked == true)
            {
                alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
            }
            else
            {	
                exAreaStartY = (int)alarmAreaStartYUpDown.Value;
            }
            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            alarmAreaStartYUpDown.ValueChanged -= alarmAreaStartYUpDown_ValueChanged;
            if (exAreaRadioButton.Checked == true)
            {
                alarmAreaStartYUpDown.Value = exAreaStartY;
            }
            alarmAreaStartYUpDown.ValueChanged += alarmAreaStartYUpDown_ValueChanged;
        }
        private void alarmAreaEndXUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked == true)
            {
                alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
            }
            else
            {	
                exAreaEndX = (int)alarmAreaEndXUpDown.Value;
            }
            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            alarmAreaEndXUpDown.ValueChanged -= alarmAreaEndXUpDown_ValueChanged;
            if (exAreaRadioButton.Checked == true)
            {
                alarmAreaEndXUpDown.Value = exAreaEndX;
            }
            alarmAreaEndXUpDown.ValueChanged += alarmAreaEndXUpDown_ValueChanged;
        }
        private void alarmAreaEndYUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked == true)
            {
                alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;
            }
            else
            {	
                exAreaEndY = (int)alarmAreaEndYUpDown.Value;
            }
            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            alarmAreaEndYUpDown.ValueChanged -= alarmAreaEndYUpDown_ValueChanged;
            if (exAreaRadioButton.Checked == true)
            {
                alarmAreaEndYUpDown.Value = exAreaEndY;
            }
            alarmAreaEndYUpDown.ValueChanged += alarmAreaEndYUpDown_ValueChanged;
        }

        private void exclusionMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void AreaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }
            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }
            if (AreaRadioButton.Checked == true)
            {
                alarmAreaStartXUpDown.Value = alarmAreaStartX;
                alarmAreaStartYUpDown.Value = alarmAreaStartY;
                alarmAreaEndXUpDown.Value = alarmAreaEndX;
                alarmAreaEndYUpDown.Value = alarmAreaEndY;
            }
            else
            {
                alarmAreaStartXUpDown.Value = exAreaStartX;
                alarmAreaStartYUpDown.Value = exAreaStartY;
                alarmAreaEndXUpDown.Value = exAreaEndX;
                alarmAreaEndYUpDown.Value = exAreaEndY;
            }
        }


        private void ScreeningOKButton_Click(object sender, EventArgs e)
        {
            if (CheckBeforeSetting() == false)
            {
                return;
            }

            OkButtonFlg = true;
            setButtunBool(false);
            TPUScreeningsetbackgroundWorker.RunWorkerAsync();
        }

        public void exyMessage(object sender, ReceiveEventArgs e)
        {
            if (this.Disposing == true) { return; }
            MethodInvoker msgDel = delegate
            {
                // Split always returns at least one element, so tData[0] exists even when there is
                // no comma.
                string[] tData = e.eventData.Split(',');

                alarmMessageTextBox.Text = tData[0];
                if (tData[0] == StringClass.SENDERROR)
                {
                    alarmProgressBar.Value = 0;
                }
            };
            ControlUtilClass.SafelyOperated(this, msgDel);
        }

        /// <summary>
        /// アルゴリズム設定用コンボボックスセレクト変更イベント
        /// 選択されたアルゴリズムに合わせて、回数の表示と設定範囲、現在値を切り替える。
        /// </summary>
        private void AlgorithmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        	int sc_No;
            int sc_MemoryAlgorism;

            // sensorList is still null when the constructor sets AlgorithmComboBox.SelectedIndex,
            // so that first call returns without touching the count.
            if (sensorList != null)
            {
                sc_No = sensorComboBox.SelectedIndex;
            }
            else
            {
                return;
            }

            switch (AlgorithmComboBox.SelectedIndex)
            {
                case 0://ave
                    Ave_MaxMinLabel.Text = StringClass.SC_AVE_MAXMIN_LABEL;
                    Ave_MaxMinLabel.Location = new Point(104, 98);
                    Ave_FrequencyLabel.Text = StringClass.SC_AVE_FREQUENCY_LABEL;

                    sc_MemoryAlgorism = sensorList[sc_No].sc_MovingAverageFrequency;
                    // The current value is moved into the new range before Minimum is raised.
                    // Raising Minimum above the current Value, or setting a Value outside the
                    // range, would otherwise run into NumericUpDown's range rule.
                    if (Ave_FrequencyUpDown.Value > 10 || Ave_FrequencyUpDown.Value < 3) 
                    {
                        if (Ave_FrequencyUpDown.Value > 10)
                        {
                            Ave_FrequencyUpDown.Value = 10;
                        }
                        if (Ave_FrequencyUpDown.Value < 3)
                        {
                            Ave_FrequencyUpDown.Value = 3;
                        }
                    }

                    // 本体側の設定値が変になっているかもしれないのでチェック
                    if (sc_MemoryAlgorism > 10 || sc_MemoryAlgorism < 3)
                    {
                        if (sc_MemoryAlgorism > 10)
                        {
                            sc_MemoryAlgorism = 10;
                        }
                        if (sc_MemoryAlgorism < 3)
                        {
                            sc_MemoryAlgorism = 3;
                        }
                    }

                    //アルゴリズム設定幅が変わる場合に、現在の値を保持させる
                    Ave_FrequencyUpDown.Maximum = 10;
                    Ave_FrequencyUpDown.Minimum = 3;
                    Ave_FrequencyUpDown.Value = sc_MemoryAlgorism;
                    break;
                case 1://med
                    Ave_MaxMinLabel.Text = "(5～10回)";
                    Ave_MaxMinLabel.Location = new Point(135, 98);
                    Ave_FrequencyLabel.Text = "使用データ数";

                    sc_MemoryAlgorism = sensorList[sc_No].sc_MedianTableValue;
                    // Median uses 5..10. Switching from average with a count of 3 or 4 moves it up
                    // to 5 before Minimum becomes 5.
                    if (Ave_FrequencyUpDown.Value > 10 || Ave_FrequencyUpDown.Value < 5) 
                    {
                        if (Ave_FrequencyUpDown.Value > 10)
                        {
                            Ave_FrequencyUpDown.Value = 10;
                        }
                        if (Ave_FrequencyUpDown.Value < 5)
                        {
                            Ave_FrequencyUpDown.Value = 5;
                        }
                    }

                    // 本体側の設定値が変になっているかもしれないのでチェック
                    if (sc_MemoryAlgorism > 10 || sc_MemoryAlgorism < 5)
                    {
                        if (sc_MemoryAlgorism > 10)
                        {
                            sc_MemoryAlgorism = 10;
                        }
                        if (sc_MemoryAlgorism < 5)
                        {
                            sc_MemoryAlgorism = 5;
                        }
                    }

                    //アルゴリズム設定幅が変わる場合に、現在の値を保持させる
                    Ave_FrequencyUpDown.Maximum = 10;
                    Ave_FrequencyUpDown.Minimum = 5;
                    Ave_FrequencyUpDown.Value = sc_MemoryAlgorism;
                    break;
                case 2://ave＋med
                    Ave_MaxMinLabel.Text = StringClass.SC_AVE_MAXMIN_LABEL;
                    Ave_MaxMinLabel.Location = new Point(135, 98);
                    Ave_FrequencyLabel.Text = "使用データ数";

                    sc_MemoryAlgorism = sensorList[sc_No].sc_FrameDataOutPutFrequency;
                    if (Ave_FrequencyUpDown.Value > 10 || Ave_FrequencyUpDown.Value < 3) 
                    {
                        if (Ave_FrequencyUpDown.Value > 10)
                        {
                            Ave_FrequencyUpDown.Value = 10;
                        }
                        if (Ave_FrequencyUpDown.Value < 3)
                        {
                            Ave_FrequencyUpDown.Value = 3;
                        }
                    }

                    // 本体側の設定値が変になっているかもしれないのでチェック
                    if (sc_MemoryAlgorism > 10 || sc_MemoryAlgorism < 3)
                    {
                        if (sc_MemoryAlgorism > 10)
                        {
                            sc_MemoryAlgorism = 10;
                        }
                        if (sc_MemoryAlgorism < 3)
                        {
                            sc_MemoryAlgorism = 3;
                        }
                    }

                    //アルゴリズム設定幅が変わる場合に、現在の値を保持させる
                    Ave_FrequencyUpDown.Maximum = 10;
                    Ave_FrequencyUpDown.Minimum = 3;
                    Ave_FrequencyUpDown.Value = sc_MemoryAlgorism;
                    break;
                default:
                    Ave_MaxMinLabel.Text = StringClass.SC_AVE_MAXMIN_LABEL;
                    Ave_MaxMinLabel.Location = new Point(104, 98);
                    Ave_FrequencyLabel.Text = StringClass.SC_AVE_FREQUENCY_LABEL;

                    sc_MemoryAlgorism = sensorList[sc_No].sc_MovingAverageFrequency;
                    if (Ave_FrequencyUpDown.Value > 10 || Ave_FrequencyUpDown.Value < 3) 
                    {
                        if (Ave_FrequencyUpDown.Value > 10)
                        {
                            Ave_FrequencyUpDown.Value = 10;
                        }
                        if (Ave_FrequencyUpDown.Value < 3)
                        {
                            Ave_FrequencyUpDown.Value = 3;
                        }
                    }

                    // 本体側の設定値が変になっているかもしれないのでチェック
                    if (sc_MemoryAlgorism > 10 || sc_MemoryAlgorism < 3)
                    {
                        if (sc_MemoryAlgorism > 10)
                        {
                            sc_MemoryAlgorism = 10;
                        }
                        if (sc_MemoryAlgorism < 3)
                        {
                            sc_MemoryAlgorism = 3;
                        }
                    }

                    //アルゴリズム設定幅が変わる場合に、現在の値を保持させる
                    Ave_FrequencyUpDown.Maximum = 10;
                    Ave_FrequencyUpDown.Minimum = 3;
                    Ave_FrequencyUpDown.Value = sc_MemoryAlgorism;
                    break;
            }
        }

        /// <summary>
        /// The four temperature handlers together keep L_Cut &lt;= Screening &lt; Alarm &lt;= H_Cut
        /// and L_Cut &lt; H_Cut, in steps of 0.1. A value written inside one handler raises the
        /// handler of the control it changes, so one edit can cascade through the others. Example:
        /// raising L_Cut to 37.0 while Alarm is 37.0 moves Alarm to 37.1, which then pushes
        /// Screening below 37.1 if needed.
        /// </summary>
        private void H_Cut_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (L_Cut_UpDown.Value >= H_Cut_UpDown.Value)
            {
                H_Cut_UpDown.Value = L_Cut_UpDown.Value + (decimal)0.1;
            }
            if (AlarmValueUpDown.Value >= H_Cut_UpDown.Value)
            {
                AlarmValueUpDown.Value = H_Cut_UpDown.Value;
            }
            if (ScreeningValueUpDown.Value >= H_Cut_UpDown.Value)
            {
                ScreeningValueUpDown.Value = H_Cut_UpDown.Value - 0.1M;
            }
        }

        /// <summary>
        /// Lowering H_Cut below L_Cut is not blocked here; H_Cut_UpDown_ValueChanged moves H_Cut
        /// back to L_Cut + 0.1. This handler only keeps L_Cut under H_Cut.
        /// </summary>
        private void L_Cut_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (L_Cut_UpDown.Value >= H_Cut_UpDown.Value)
            {
                L_Cut_UpDown.Value = H_Cut_UpDown.Value - (decimal)0.1;
            }
            if (AlarmValueUpDown.Value <= L_Cut_UpDown.Value)
            {
                AlarmValueUpDown.Value = L_Cut_UpDown.Value + 0.1M;
            }
            if (ScreeningValueUpDown.Value < L_Cut_UpDown.Value)
            {
                ScreeningValueUpDown.Value = L_Cut_UpDown.Value;
            }
        }

        /// <summary>
        /// Screening may equal L_Cut but must stay 0.1 below both H_Cut and Alarm.
        /// </summary>
        private void ScreeningValueUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (H_Cut_UpDown.Value <= ScreeningValueUpDown.Value)
            {
                ScreeningValueUpDown.Value = H_Cut_UpDown.Value - 0.1M;
            }
            if (ScreeningValueUpDown.Value < L_Cut_UpDown.Value)
            {
                ScreeningValueUpDown.Value = L_Cut_UpDown.Value;
            }
            if (AlarmValueUpDown.Value <= ScreeningValueUpDown.Value)
            {
                ScreeningValueUpDown.Value = AlarmValueUpDown.Value - 0.1M;
            }
        }

        /// <summary>
        /// Alarm may equal H_Cut but must stay above both L_Cut and Screening.
        /// </summary>
        private void AlarmValueUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (H_Cut_UpDown.Value <= AlarmValueUpDown.Value)
            {
                AlarmValueUpDown.Value = H_Cut_UpDown.Value;
            }
            if (AlarmValueUpDown.Value <= L_Cut_UpDown.Value)
            {
                AlarmValueUpDown.Value = L_Cut_UpDown.Value + 0.1M;
            }
            if (AlarmValueUpDown.Value <= ScreeningValueUpDown.Value)
            {
                AlarmValueUpDown.Value = ScreeningValueUpDown.Value + 0.1M;
            }
        }

        #region loopprocess
         //アラーム設定適用ボタンイベント（繰り返し）
        private void TPUScreeningsetbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommandClass cc = CommandClass.Instance;

            byte subcode = 0;	//sub Command
            byte sensorNo = 0;	//Sensor Number
            bool eraceFlag = false;	//アラーム画像消去
            byte alarmStartX = 0;	//アラーム画像認識範囲X開始座標
            byte alarmEndX = 0;	    //アラーム画像認識範囲X終了座標
            byte alarmStartY = 0;	//アラーム画像認識範囲Y開始座標
            byte alarmEndY = 0;	    //アラーム画像認識範囲Y終了座標
            int sc_WarningVal = 0;	//警報値
            int sc_StandardVal = 0;	//基準値
            byte alarmOutStyle = 0;	//警報接点出力形式
            byte alarmImageSaveFlag = 0;	//アラーム時の画像保存
            int workInt = 0;

            // These are copies, so the mirroring and swapping below do not change the form's own
            // rectangle fields.
            int workStartX = alarmAreaStartX;
            int workStartY = alarmAreaStartY;
            int workEndX = alarmAreaEndX;
            int workEndY = alarmAreaEndY;
            int exWorkStartX = exAreaStartX;
            int exWorkStartY = exAreaStartY;
            int exWorkEndX = exAreaEndX;
            int exWorkEndY = exAreaEndY;

            byte sc_OnOff_flg = 0;
            byte sc_Algorithm = 0;
            byte sc_MedianVal = 0;
            byte sc_Ave_frequency = 0;
            int sc_H_Cut_Val = 0;
            int sc_L_Cut_Val = 0;
            byte sc_FramedataOutputFrequency = 0;
            byte sc_alarmOutStyle = 0;
            byte sc_alarmImageSaveFlag = 0;
            byte sc_TableSaveOnOff = 0;
            byte sc_onoffFlg = 0;


            // sc_onoffFlg and sensorNo are read right after this call. The code relies on
            // SafelyOperated having run the delegate before it returns.
            MethodInvoker Del = delegate
            {
                sc_onoffFlg = sensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg;
                sensorNo = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;
            };
            ControlUtilClass.SafelyOperated(this, Del);

            // When screening is currently off on the device, an offset command with subcode 1,
            // offset 0 and humidity 0 is sent first and must be answered on flag 144. If it is
            // not, the parameters are not sent at all.
            if (sc_onoffFlg == 0)
            {
                setButtunBool(false);
                double offsetVal = 0;
                byte humigity = 0;

                subcode = 1;
                cc.setGetMeasureTemperatureOffsetCommand(subcode, sensorNo, offsetVal, humigity);
                
                // flag 144 must answer the offset command within commandWait's retries. A false
                // result has already re-enabled the controls.
                if (commandWait(144, "OffsetValue Set OK!", 50, 0) == false)
                {
                    Del = delegate
                    {
                        alarmProgressBar.Value = 0;
                    };
                    ControlUtilClass.SafelyOperated(this, Del);
                    return;
                }
            }
            // alarmStartFlag set and exSendFlag cleared here let the first "OK" reply in
            // alarmMessage send the exclusion-area command once.
            Del = delegate
            {
                exSendFlag = false;
                alarmStartFlag = true;
                checkStarFlag = false;
                if (exclusionMenuItem.Checked == true)
                {
                    // With exclusion on, the area radio is forced back to the alarm rectangle so
                    // that the up-downs show it after sending.
                    AreaRadioButton.Checked = true;
                }

                //警報設定
                switch (alarmOutStyleBox.SelectedIndex)
                {
                    case 0: alarmOutStyle = 0x01; break;
                    case 1: alarmOutStyle = 0x02; break;
                    default: alarmOutStyle = 0x02; break;
                }

                subcode = 0x01;
                sensorNo = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;
                eraceFlag = false;

                // MaxX and MaxY are the last valid indices of the sensor's temperature grid. They
                // are the mirror axes, as in setControl.
                byte MaxX = (byte)(sensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength(0) - 1);
                byte MaxY = (byte)(sensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength(1) - 1);
                switch (sensorList[sensorComboBox.SelectedIndex].RotNo)
                {
                    case 0x01: //左右反転しているので
                        {
                            workStartY = (byte)(MaxY - workStartY);
                            workEndY = (byte)(MaxY - workEndY);
                            exWorkStartY = (byte)(MaxY - exWorkStartY);
                            exWorkEndY = (byte)(MaxY - exWorkEndY);
                            break;
                        }
                    case 0x02: //上下反転しているので
                        {
                            workStartX = (byte)(MaxX - workStartX);
                            workEndX = (byte)(MaxX - workEndX);
                            exWorkStartX = (byte)(MaxX - exWorkStartX);
                            exWorkEndX = (byte)(MaxX - exWorkEndX);
                            break;
                        }
                    case 0x03: //リバースしているので
                        {
                            workStartX = (byte)(MaxX - workStartX);
                            workStartY = (byte)(MaxY - workStartY);
                            workEndX = (byte)(MaxX - workEndX);
                            workEndY = (byte)(MaxY - workEndY);
                            exWorkStartX = (byte)(MaxX - exWorkStartX);
                            exWorkStartY = (byte)(MaxY - exWorkStartY);
                            exWorkEndX = (byte)(MaxX - exWorkEndX);
                            exWorkEndY = (byte)(MaxY - exWorkEndY);
                            break;
                        }
                    case 0x00:
                    default:
                        break;
                }
                // TPUの座標STARTEND取り込み
                if (workStartX > workEndX)
                {
                    workInt = workEndX;
                    workEndX = workStartX;
                    workStartX = workInt;
                }
                if (workStartY > workEndY)
                {
                    workInt = workEndY;
                    workEndY = workStartY;
                    workStartY = workInt;
                }
                if (exWorkStartX > exWorkEndX)
                {
                    workInt = exWorkEndX;
                    exWorkEndX = exWorkStartX;
                    exWorkStartX = workInt;
                }
                if (exWorkStartY > exWorkEndY)
                {
                    workInt = exWorkEndY;
                    exWorkEndY = exWorkStartY;
                    exWorkStartY = workInt;
                }
                // This converts back to the device's 1-based numbering. exStartX..exEndY are kept
                // in fields because alarmMessage sends them later.
                alarmStartX = (byte)(workStartX + 0x01);
                alarmStartY = (byte)(workStartY + 0x01);
                alarmEndX = (byte)(workEndX + 0x01);
                alarmEndY = (byte)(workEndY + 0x01);
                exStartX = (byte)(exWorkStartX + 0x01);
                exStartY = (byte)(exWorkStartY + 0x01);
                exEndX = (byte)(exWorkEndX + 0x01);
                exEndY = (byte)(exWorkEndY + 0x01);
                {
                    switch (sensorList[sensorComboBox.SelectedIndex].CurrentTempScaleType)
                    {
                        case 0:
                            // The device takes temperatures in tenths of a degree Celsius (the
                            // read path divides by 10), converted from the sensor's scale.
                            // Example: 36.5 °C gives 365. 97.7 °F gives (97.7 - 32) * 5/9 * 10 =
                            // 365. 309.7 K gives (309.7 - 273.16) * 10 = 365.4, rounded to 365.
                            sc_StandardVal = (int)(ScreeningValueUpDown.Value * 10);
                            sc_WarningVal = (int)(AlarmValueUpDown.Value * 10);
                            break;
                        case 1:
                            sc_StandardVal = (int)Math.Round((((double)ScreeningValueUpDown.Value - 32) * (5.0 / 9.0) * 10), 0);
                            sc_WarningVal = (int)Math.Round((((double)AlarmValueUpDown.Value - 32) * (5.0 / 9.0) * 10), 0);
                            break;
                        case 2:
                            sc_StandardVal = (int)Math.Round((((double)ScreeningValueUpDown.Value - 273.16) * 10), 0);
                            sc_WarningVal = (int)Math.Round((((double)AlarmValueUpDown.Value - 273.16) * 10), 0);
                            break;
                    }
                }

                alarmImageSaveFlag = (byte)(alarmImageSaveBox.SelectedIndex);

                sc_OnOff_flg = 0x01;
                sc_Ave_frequency = (byte)Ave_FrequencyUpDown.Value;
                // sc_Ave_frequency is overwritten by every branch of the switch below.
                if (sc_Ave_frequency < 1 && sc_Ave_frequency + 1 > 11)
                {
                    sc_Ave_frequency = 0x03;
                }

                // Only the selected algorithm's count comes from the up-down. The other count is
                // resent from the sensor's stored value, so the device keeps it unchanged.
                switch (AlgorithmComboBox.SelectedIndex)
                {
                    case 0:
                        sc_Algorithm = 0x01;
                        sc_Ave_frequency = (byte)Ave_FrequencyUpDown.Value;
                        sc_MedianVal = sensorList[sensorComboBox.SelectedIndex].sc_MedianTableValue;
                        break;
                    case 1:
                        sc_Algorithm = 0x02;
                        sc_Ave_frequency = sensorList[sensorComboBox.SelectedIndex].sc_MovingAverageFrequency;
                        sc_MedianVal = (byte)Ave_FrequencyUpDown.Value;
                        break;
                    case 2:
                        sc_Algorithm = 0x03;
                        sc_Ave_frequency = (byte)Ave_FrequencyUpDown.Value;
                        sc_MedianVal = sensorList[sensorComboBox.SelectedIndex].sc_MedianTableValue;
                        break;
                    default:
                        sc_Algorithm = 0x01;
                        sc_Ave_frequency = 0x03;
                        sc_MedianVal = 0x05;
                        break;
                }

                sc_FramedataOutputFrequency = (byte)FrameOutUpDown.Value;
                sc_alarmOutStyle = alarmOutStyle;
                // This is the same index as alarmImageSaveFlag: 0 means no save and 1 means save.
                sc_alarmImageSaveFlag = (byte)alarmImageSaveBox.SelectedIndex;
                sc_TableSaveOnOff = 0x00;

                if (tableSaveOnradioButton.Checked)
                {
                    sc_TableSaveOnOff = 0x01;
                }
                if (tableSaveOffradioButton.Checked)
                {
                    sc_TableSaveOnOff = 0x00;
                }
                //カットオフ関係
                sc_H_Cut_Val = 0;
                sc_L_Cut_Val = 0;
                switch (sensorList[sensorComboBox.SelectedIndex].CurrentTempScaleType)
                {
                    case 0:
                        sc_H_Cut_Val = (int)(H_Cut_UpDown.Value * 10);
                        sc_L_Cut_Val = (int)(L_Cut_UpDown.Value * 10);
                        break;
                    case 1:
                        sc_H_Cut_Val = (int)Math.Round((((double)H_Cut_UpDown.Value - 32) * (5.0 / 9.0) * 10), 0);
                        sc_L_Cut_Val = (int)Math.Round((((double)L_Cut_UpDown.Value - 32) * (5.0 / 9.0) * 10), 0);
                        break;
                    case 2:
                        sc_H_Cut_Val = (int)Math.Round((((double)H_Cut_UpDown.Value - 273.16) * 10), 0);
                        sc_L_Cut_Val = (int)Math.Round((((double)L_Cut_UpDown.Value - 273.16) * 10), 0);
                        break;
                }

                alarmMessageTextBox.Text = StringClass.SENDSETDATAMESSAGE;
                cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;
                cc.SetGetScreeningParameterCommand(subcode, 
                                                sensorNo, 
                                                sc_OnOff_flg, 
                                                sc_Ave_frequency,
                                                sc_WarningVal, 
                                                sc_StandardVal, 
                                                sc_Algorithm, 
                                                sc_FramedataOutputFrequency, 
                                                sc_alarmOutStyle,
                                                sc_alarmImageSaveFlag, 
                                                alarmStartX, 
                                                alarmEndX, 
                                                alarmStartY, 
                                                alarmEndY, 
                                                sc_MedianVal, 
                                                sc_TableSaveOnOff,
                                                sc_H_Cut_Val, 
                                                sc_L_Cut_Val);
            };
            ControlUtilClass.SafelyOperated(this, Del);
            setButtunBool(false);
            // The parameter command is confirmed on flag 174, the same flag the read path waits
            // on.
            if (commandWait(174, "Auto correct OK!", 100, 0) == false)
            {
                Del = delegate
                {
                    alarmProgressBar.Value = 0;
                };
                ControlUtilClass.SafelyOperated(this, Del);
                return;
            }

            Del = delegate
            {
                alarmMessageTextBox.Text = "All Set OK!";
                setButtunBool(true);
                mainForm.Sc_Al_ruisekiSavePath = null;
                mainForm.Sc_AlruisekiSaveTime = DateTime.Now;

                // Only OK closes the form, and only after a confirmed write. Apply leaves it open.
                // The flag is cleared first so that a later Apply does not close the form.
                if (OkButtonFlg == true)
                {
                    OkButtonFlg = false;
                    formClose();

                }
            };
            ControlUtilClass.SafelyOperated(this, Del);

        }

        /// <summary>
        /// Each attempt sends once, then polls ReceiveFlag every 150 ms. It gives up after i passes
        /// 10, which is 12 checks and 11 sleeps, about 1.65 s. retryCount allows 5 resends after
        /// the first send, so there are at most 6 sends and about 10 s before false is returned.
        /// This must run on a worker thread because it blocks.
        /// </summary>
        private bool commandWait(byte commandNo, string finishStr, int inProgressBarValue, int sendIndex)
        {
            CommandClass commandC = CommandClass.Instance;

            int i = 0;

            MethodInvoker Del;
            bool replyFlag = false;

            int retryCount = 0;
            while (true)
            {
                commandC.lanSetSendMethod(sendIndex);   // 送信はindexを見て（０はsendbyteそのまま コマンド自体は同じで IF変化）

                while (true)
                {
                    // ReceiveFlag is indexed by command number. It is cleared as soon as it is
                    // seen, so the next wait for the same command does not accept this reply
                    // again.
                    if (commandC.ReceiveFlag[commandNo] == true)
                    {
                        commandC.ReceiveFlag[commandNo] = false;
                        i = 0;
                        Del = delegate
                        {
                            alarmProgressBar.Value = inProgressBarValue;
                            alarmMessageTextBox.Text = finishStr;
                        };
                        ControlUtilClass.SafelyOperated(this, Del);

                        replyFlag = true;
                        break;
                    }
                    else
                    {
                        if (i > 10)
                        {
                            Del = delegate
                            {
                                alarmMessageTextBox.Text = "TimeOut Error!";
                                setButtunBool(retryCount >= 5);
                            };
                            ControlUtilClass.SafelyOperated(this, Del);
                            replyFlag = false;
                            i = 0;
                            break;
                        }
                        System.Threading.Thread.Sleep(150);
                        i ++;
                    }
                }

                // On success the loop exits with true. Only the retry-exhausted path returns
                // false, and that path also resets the progress bar and re-enables the controls.
                if (replyFlag == true)
                {
                    retryCount = 0;
                    replyFlag = false;
                    break;
                }
                else
                {
                    if (retryCount < 5)
                    {
                        Del = delegate
                        {
                            alarmMessageTextBox.Text = "Retry.." + retryCount.ToString();
                        };
                        ControlUtilClass.SafelyOperated(this, Del);
                        retryCount++;
                        continue;
                    }
                    else
                    {
                        Del = delegate
                        {
                            alarmMessageTextBox.Text = "Retry Error!";
                            alarmProgressBar.Value = 0;
                            setButtunBool(true);
                        };
                        ControlUtilClass.SafelyOperated(this, Del);
                        return false;
                    }
                }

            }
            return true;
        }
        #endregion

        #region  readprocess
        //設定読み込みボタンイベント（繰り返し）
        private void TPUSettingReadbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            byte subcode = 0;	//sub Command
            byte sensorNo = 0;	//Sensor Number
            CommandClass cc = CommandClass.Instance;

            subcode = 0x00;
            byte onOff_flg = 0x01;
            byte fream_count = 0x01;
            int warming_val = 0;
            int standard_val = 0;
            byte scrn_method = 0x01;
            byte fream_out_frequency = 0x00;
            byte alarm_out = 0x02;
            byte alarm_save = 0x00;
            byte scrn_width = 0x0a;
            byte memory_flag = 0x01;
            int h_cutoff = 0;
            int l_cutoff = 0;
            // This is cleared so that the reply to this read can trigger the follow-up command
            // once.
            exSendFlag = false;
            MethodInvoker Del = delegate
            {
                sensorNo = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;
                // As at 1751, the alarm rectangle is made the edited one before the read result is
                // written to the up-downs.
                if (exclusionMenuItem.Checked == true)
                {
                    AreaRadioButton.Checked = true;
                }
                cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;
            };
            ControlUtilClass.SafelyOperated(this, Del);

            // Subcode 0 asks for the current settings. The other arguments fill the command's
            // fields, and the area fields are sent as 0.
            cc.SetGetScreeningParameterCommand(subcode,
                                                sensorNo,
                                                onOff_flg,
                                                fream_count,
                                                warming_val,
                                                standard_val,
                                                scrn_method,
                                                fream_out_frequency,
                                                alarm_out,
                                                alarm_save,
                                                0x00,   // area xs
                                                0x00,   // area xe
                                                0x00,   // area ys
                                                0x00,   // area ye
                                                scrn_width,
                                                memory_flag,
                                                h_cutoff,
                                                l_cutoff);

            if (commandReadWait(174, "Read OK!", 100, 0) == false)
            {
                Del = delegate 
                { 
                    alarmProgressBar.Value = 0;
                };
                ControlUtilClass.SafelyOperated(this, Del);
                return;
            }
            Del = delegate
            {
                setButtunBool(true);
            };
            ControlUtilClass.SafelyOperated(this, Del);
        }

        /// <summary>
        /// This is the same send, poll and retry loop as commandWait. The difference is that a
        /// reply is also loaded into the controls through setControl(commandC.sc_Parameter) on the
        /// UI thread.
        /// </summary>
        private bool commandReadWait(byte commandNo, string finishStr, int inProgressBarValue, int sendIndex)
        {
            CommandClass commandC = CommandClass.Instance;

            int i = 0;

            MethodInvoker Del;
            bool replyFlag = false;

            int retryCount = 0;
            while (true)
            {
                commandC.lanSetSendMethod(sendIndex);

                while (true)
                {
                    if (commandC.ReceiveFlag[commandNo] == true)
                    {
                        commandC.ReceiveFlag[commandNo] = false;
                        i = 0;

                        Del = delegate
                        {
                            setControl(commandC.sc_Parameter);
                            alarmProgressBar.Value = inProgressBarValue;
                            alarmMessageTextBox.Text = finishStr;
                        };
                        ControlUtilClass.SafelyOperated(this, Del);

                        replyFlag = true;
                        break;
                    }
                    else
                    {
                        if (i > 10)
                        {
                            Del = delegate
                            {
                                alarmMessageTextBox.Text = "TimeOut Error!";
                                setButtunBool(retryCount >= 5);
                            };
                            ControlUtilClass.SafelyOperated(this, Del);
                            replyFlag = false;
                            i = 0;
                            break;
                        }
                        System.Threading.Thread.Sleep(150);
                        i ++;
                    }
                }

                if (replyFlag == true)
                {
                    retryCount = 0;
                    replyFlag = false;
                    break;
                }
                else
                {
                    if (retryCount < 5)
                    {
                        Del = delegate
                        {
                            alarmMessageTextBox.Text = "Retry.." + retryCount.ToString();
                        };
                        ControlUtilClass.SafelyOperated(this, Del);
                        retryCount++;
                        continue;
                    }
                    else
                    {
                        Del = delegate
                        {
                            alarmMessageTextBox.Text = "Retry Error!";
                            alarmProgressBar.Value = 0;
                            setButtunBool(true);
                        };
                        ControlUtilClass.SafelyOperated(this, Del);
                        return false;
                    }
                }

            }
            return true;
        }
        #endregion
        #region "生成したコード"
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreeningSetForm));
            this.setGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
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
            this.sensorImageLabel = new System.Windows.Forms.Label();
            this.alarmMessageTextBox = new System.Windows.Forms.TextBox();
            this.alarmSetButton = new System.Windows.Forms.Button();
            this.alarmCancelButton = new System.Windows.Forms.Button();
            this.alarmProgressBar = new System.Windows.Forms.ProgressBar();
            this.alarmImageBox = new System.Windows.Forms.PictureBox();
            this.ScreeningGroupBox = new System.Windows.Forms.GroupBox();
            this.ValueLabel2 = new System.Windows.Forms.Label();
            this.ValueLabel1 = new System.Windows.Forms.Label();
            this.Ave_MaxMinLabel = new System.Windows.Forms.Label();
            this.Ave_FrequencyUpDown = new System.Windows.Forms.NumericUpDown();
            this.AlarmValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.ScreeningValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.Ave_FrequencyLabel = new System.Windows.Forms.Label();
            this.AlarmValueLabel = new System.Windows.Forms.Label();
            this.StandardValueLabel = new System.Windows.Forms.Label();
            this.ScreeningOKButton = new System.Windows.Forms.Button();
            this.alarmOutGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmOutStyleBox = new System.Windows.Forms.ComboBox();
            this.alarmImageGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmImageSaveBox = new System.Windows.Forms.ComboBox();
            this.alarmImageEraseButton = new System.Windows.Forms.Button();
            this.alarmImageCheckButton = new System.Windows.Forms.Button();
            this.FrameOutgroupBox = new System.Windows.Forms.GroupBox();
            this.FrameOutLabel = new System.Windows.Forms.Label();
            this.FrameOutUpDown = new System.Windows.Forms.NumericUpDown();
            this.AlgorithmGroupBox = new System.Windows.Forms.GroupBox();
            this.AlgorithmComboBox = new System.Windows.Forms.ComboBox();
            this.TableSaveGroupBox = new System.Windows.Forms.GroupBox();
            this.tableSaveOffradioButton = new System.Windows.Forms.RadioButton();
            this.tableSaveOnradioButton = new System.Windows.Forms.RadioButton();
            this.tableSaveOnOfftoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.H_L_CutGroupBox = new System.Windows.Forms.GroupBox();
            this.L_Cut_Label = new System.Windows.Forms.Label();
            this.H_Cut_Label = new System.Windows.Forms.Label();
            this.L_Cut_UpDown = new System.Windows.Forms.NumericUpDown();
            this.H_Cut_UpDown = new System.Windows.Forms.NumericUpDown();
            this.TPUScreeningsetbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.TPUSettingReadbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.setGroupBox.SuspendLayout();
            this.alarmAreaGroupBox.SuspendLayout();
            this.exclusionAreaMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).BeginInit();
            this.ScreeningGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ave_FrequencyUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreeningValueUpDown)).BeginInit();
            this.alarmOutGroupBox.SuspendLayout();
            this.alarmImageGroupBox.SuspendLayout();
            this.FrameOutgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrameOutUpDown)).BeginInit();
            this.AlgorithmGroupBox.SuspendLayout();
            this.TableSaveGroupBox.SuspendLayout();
            this.H_L_CutGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.L_Cut_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Cut_UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // setGroupBox
            // 
            this.setGroupBox.Controls.Add(this.sensorComboBox);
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
            this.sensorComboBox.Items.AddRange(new object[] {
            "センサ１",
            "センサ２",
            "センサ３",
            "センサ４"});
            this.sensorComboBox.Location = new System.Drawing.Point(25, 25);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(113, 20);
            this.sensorComboBox.TabIndex = 8;
            // 
            // alarmReadButton
            // 
            this.alarmReadButton.Location = new System.Drawing.Point(177, 23);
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
            this.alarmAreaGroupBox.Location = new System.Drawing.Point(227, 299);
            this.alarmAreaGroupBox.Name = "alarmAreaGroupBox";
            this.alarmAreaGroupBox.Size = new System.Drawing.Size(306, 80);
            this.alarmAreaGroupBox.TabIndex = 4;
            this.alarmAreaGroupBox.TabStop = false;
            this.alarmAreaGroupBox.Text = "警報判定エリア";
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
            // sensorImageLabel
            // 
            this.sensorImageLabel.AutoSize = true;
            this.sensorImageLabel.Location = new System.Drawing.Point(12, 9);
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
            this.alarmSetButton.Location = new System.Drawing.Point(626, 385);
            this.alarmSetButton.Name = "alarmSetButton";
            this.alarmSetButton.Size = new System.Drawing.Size(84, 29);
            this.alarmSetButton.TabIndex = 10;
            this.alarmSetButton.Text = "適用";
            this.alarmSetButton.UseVisualStyleBackColor = true;
            this.alarmSetButton.Click += new System.EventHandler(this.alarmSetButton_Click);
            // 
            // alarmCancelButton
            // 
            this.alarmCancelButton.Location = new System.Drawing.Point(536, 385);
            this.alarmCancelButton.Name = "alarmCancelButton";
            this.alarmCancelButton.Size = new System.Drawing.Size(84, 29);
            this.alarmCancelButton.TabIndex = 12;
            this.alarmCancelButton.Text = "キャンセル";
            this.alarmCancelButton.UseVisualStyleBackColor = true;
            this.alarmCancelButton.Click += new System.EventHandler(this.alarmCancelButton_Click);
            // 
            // alarmProgressBar
            // 
            this.alarmProgressBar.Location = new System.Drawing.Point(12, 267);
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
            // ScreeningGroupBox
            // 
            this.ScreeningGroupBox.Controls.Add(this.ValueLabel2);
            this.ScreeningGroupBox.Controls.Add(this.ValueLabel1);
            this.ScreeningGroupBox.Controls.Add(this.Ave_MaxMinLabel);
            this.ScreeningGroupBox.Controls.Add(this.Ave_FrequencyUpDown);
            this.ScreeningGroupBox.Controls.Add(this.AlarmValueUpDown);
            this.ScreeningGroupBox.Controls.Add(this.ScreeningValueUpDown);
            this.ScreeningGroupBox.Controls.Add(this.Ave_FrequencyLabel);
            this.ScreeningGroupBox.Controls.Add(this.AlarmValueLabel);
            this.ScreeningGroupBox.Controls.Add(this.StandardValueLabel);
            this.ScreeningGroupBox.Location = new System.Drawing.Point(227, 167);
            this.ScreeningGroupBox.Name = "ScreeningGroupBox";
            this.ScreeningGroupBox.Size = new System.Drawing.Size(306, 127);
            this.ScreeningGroupBox.TabIndex = 16;
            this.ScreeningGroupBox.TabStop = false;
            this.ScreeningGroupBox.Text = "偏差警報条件設定";
            // 
            // ValueLabel2
            // 
            this.ValueLabel2.AutoSize = true;
            this.ValueLabel2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ValueLabel2.Location = new System.Drawing.Point(276, 63);
            this.ValueLabel2.Name = "ValueLabel2";
            this.ValueLabel2.Size = new System.Drawing.Size(25, 16);
            this.ValueLabel2.TabIndex = 8;
            this.ValueLabel2.Text = "℃";
            // 
            // ValueLabel1
            // 
            this.ValueLabel1.AutoSize = true;
            this.ValueLabel1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ValueLabel1.Location = new System.Drawing.Point(276, 29);
            this.ValueLabel1.Name = "ValueLabel1";
            this.ValueLabel1.Size = new System.Drawing.Size(25, 16);
            this.ValueLabel1.TabIndex = 7;
            this.ValueLabel1.Text = "℃";
            // 
            // Ave_MaxMinLabel
            // 
            this.Ave_MaxMinLabel.AutoSize = true;
            this.Ave_MaxMinLabel.Location = new System.Drawing.Point(104, 98);
            this.Ave_MaxMinLabel.Name = "Ave_MaxMinLabel";
            this.Ave_MaxMinLabel.Size = new System.Drawing.Size(59, 12);
            this.Ave_MaxMinLabel.TabIndex = 6;
            this.Ave_MaxMinLabel.Text = "（3～10回）";
            // 
            // Ave_FrequencyUpDown
            // 
            this.Ave_FrequencyUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Ave_FrequencyUpDown.Location = new System.Drawing.Point(200, 92);
            this.Ave_FrequencyUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ave_FrequencyUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Ave_FrequencyUpDown.Name = "Ave_FrequencyUpDown";
            this.Ave_FrequencyUpDown.Size = new System.Drawing.Size(72, 23);
            this.Ave_FrequencyUpDown.TabIndex = 5;
            this.Ave_FrequencyUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ave_FrequencyUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // AlarmValueUpDown
            // 
            this.AlarmValueUpDown.DecimalPlaces = 1;
            this.AlarmValueUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlarmValueUpDown.Location = new System.Drawing.Point(200, 59);
            this.AlarmValueUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.AlarmValueUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.AlarmValueUpDown.Name = "AlarmValueUpDown";
            this.AlarmValueUpDown.Size = new System.Drawing.Size(72, 23);
            this.AlarmValueUpDown.TabIndex = 4;
            this.AlarmValueUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AlarmValueUpDown.Value = new decimal(new int[] {
            380,
            0,
            0,
            65536});
            this.AlarmValueUpDown.ValueChanged += new System.EventHandler(this.AlarmValueUpDown_ValueChanged);
            // 
            // ScreeningValueUpDown
            // 
            this.ScreeningValueUpDown.DecimalPlaces = 1;
            this.ScreeningValueUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ScreeningValueUpDown.Location = new System.Drawing.Point(200, 24);
            this.ScreeningValueUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ScreeningValueUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.ScreeningValueUpDown.Name = "ScreeningValueUpDown";
            this.ScreeningValueUpDown.Size = new System.Drawing.Size(72, 23);
            this.ScreeningValueUpDown.TabIndex = 3;
            this.ScreeningValueUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ScreeningValueUpDown.Value = new decimal(new int[] {
            365,
            0,
            0,
            65536});
            this.ScreeningValueUpDown.ValueChanged += new System.EventHandler(this.ScreeningValueUpDown_ValueChanged);
            // 
            // Ave_FrequencyLabel
            // 
            this.Ave_FrequencyLabel.AutoSize = true;
            this.Ave_FrequencyLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Ave_FrequencyLabel.Location = new System.Drawing.Point(22, 94);
            this.Ave_FrequencyLabel.Name = "Ave_FrequencyLabel";
            this.Ave_FrequencyLabel.Size = new System.Drawing.Size(76, 16);
            this.Ave_FrequencyLabel.TabIndex = 2;
            this.Ave_FrequencyLabel.Text = "平均回数";
            // 
            // AlarmValueLabel
            // 
            this.AlarmValueLabel.AutoSize = true;
            this.AlarmValueLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlarmValueLabel.Location = new System.Drawing.Point(22, 61);
            this.AlarmValueLabel.Name = "AlarmValueLabel";
            this.AlarmValueLabel.Size = new System.Drawing.Size(59, 16);
            this.AlarmValueLabel.TabIndex = 1;
            this.AlarmValueLabel.Text = "警報値";
            // 
            // StandardValueLabel
            // 
            this.StandardValueLabel.AutoSize = true;
            this.StandardValueLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StandardValueLabel.Location = new System.Drawing.Point(22, 26);
            this.StandardValueLabel.Name = "StandardValueLabel";
            this.StandardValueLabel.Size = new System.Drawing.Size(59, 16);
            this.StandardValueLabel.TabIndex = 0;
            this.StandardValueLabel.Text = "基準値";
            // 
            // ScreeningOKButton
            // 
            this.ScreeningOKButton.Location = new System.Drawing.Point(446, 385);
            this.ScreeningOKButton.Name = "ScreeningOKButton";
            this.ScreeningOKButton.Size = new System.Drawing.Size(84, 29);
            this.ScreeningOKButton.TabIndex = 17;
            this.ScreeningOKButton.Text = "OK";
            this.ScreeningOKButton.UseVisualStyleBackColor = true;
            this.ScreeningOKButton.Click += new System.EventHandler(this.ScreeningOKButton_Click);
            // 
            // alarmOutGroupBox
            // 
            this.alarmOutGroupBox.Controls.Add(this.alarmOutStyleBox);
            this.alarmOutGroupBox.Location = new System.Drawing.Point(542, 81);
            this.alarmOutGroupBox.Name = "alarmOutGroupBox";
            this.alarmOutGroupBox.Size = new System.Drawing.Size(168, 80);
            this.alarmOutGroupBox.TabIndex = 18;
            this.alarmOutGroupBox.TabStop = false;
            this.alarmOutGroupBox.Text = "接点設定";
            // 
            // alarmOutStyleBox
            // 
            this.alarmOutStyleBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarmOutStyleBox.Items.AddRange(new object[] {
            "A接",
            "B接"});
            this.alarmOutStyleBox.Location = new System.Drawing.Point(6, 31);
            this.alarmOutStyleBox.Name = "alarmOutStyleBox";
            this.alarmOutStyleBox.Size = new System.Drawing.Size(156, 20);
            this.alarmOutStyleBox.TabIndex = 1;
            // 
            // alarmImageGroupBox
            // 
            this.alarmImageGroupBox.Controls.Add(this.alarmImageSaveBox);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageEraseButton);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageCheckButton);
            this.alarmImageGroupBox.Location = new System.Drawing.Point(542, 167);
            this.alarmImageGroupBox.Name = "alarmImageGroupBox";
            this.alarmImageGroupBox.Size = new System.Drawing.Size(169, 127);
            this.alarmImageGroupBox.TabIndex = 19;
            this.alarmImageGroupBox.TabStop = false;
            this.alarmImageGroupBox.Text = "警報出力時の画像保存";
            // 
            // alarmImageSaveBox
            // 
            this.alarmImageSaveBox.DisplayMember = "0";
            this.alarmImageSaveBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarmImageSaveBox.FormattingEnabled = true;
            this.alarmImageSaveBox.Items.AddRange(new object[] {
            "保存しない",
            "保存する"});
            this.alarmImageSaveBox.Location = new System.Drawing.Point(5, 21);
            this.alarmImageSaveBox.Name = "alarmImageSaveBox";
            this.alarmImageSaveBox.Size = new System.Drawing.Size(156, 20);
            this.alarmImageSaveBox.TabIndex = 4;
            // 
            // alarmImageEraseButton
            // 
            this.alarmImageEraseButton.Enabled = false;
            this.alarmImageEraseButton.Location = new System.Drawing.Point(5, 90);
            this.alarmImageEraseButton.Name = "alarmImageEraseButton";
            this.alarmImageEraseButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageEraseButton.TabIndex = 3;
            this.alarmImageEraseButton.Text = "警報画像消去";
            this.alarmImageEraseButton.UseVisualStyleBackColor = true;
            // 
            // alarmImageCheckButton
            // 
            this.alarmImageCheckButton.Enabled = false;
            this.alarmImageCheckButton.Location = new System.Drawing.Point(5, 50);
            this.alarmImageCheckButton.Name = "alarmImageCheckButton";
            this.alarmImageCheckButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageCheckButton.TabIndex = 2;
            this.alarmImageCheckButton.Text = "警報画像確認";
            this.alarmImageCheckButton.UseVisualStyleBackColor = true;
            // 
            // FrameOutgroupBox
            // 
            this.FrameOutgroupBox.Controls.Add(this.FrameOutLabel);
            this.FrameOutgroupBox.Controls.Add(this.FrameOutUpDown);
            this.FrameOutgroupBox.Location = new System.Drawing.Point(542, 300);
            this.FrameOutgroupBox.Name = "FrameOutgroupBox";
            this.FrameOutgroupBox.Size = new System.Drawing.Size(168, 80);
            this.FrameOutgroupBox.TabIndex = 20;
            this.FrameOutgroupBox.TabStop = false;
            this.FrameOutgroupBox.Text = "データ出力繰り返し回数";
            // 
            // FrameOutLabel
            // 
            this.FrameOutLabel.AutoSize = true;
            this.FrameOutLabel.Location = new System.Drawing.Point(98, 42);
            this.FrameOutLabel.Name = "FrameOutLabel";
            this.FrameOutLabel.Size = new System.Drawing.Size(17, 12);
            this.FrameOutLabel.TabIndex = 1;
            this.FrameOutLabel.Text = "回";
            // 
            // FrameOutUpDown
            // 
            this.FrameOutUpDown.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FrameOutUpDown.Location = new System.Drawing.Point(46, 39);
            this.FrameOutUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.FrameOutUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FrameOutUpDown.Name = "FrameOutUpDown";
            this.FrameOutUpDown.Size = new System.Drawing.Size(46, 19);
            this.FrameOutUpDown.TabIndex = 0;
            this.FrameOutUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FrameOutUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // AlgorithmGroupBox
            // 
            this.AlgorithmGroupBox.Controls.Add(this.AlgorithmComboBox);
            this.AlgorithmGroupBox.Location = new System.Drawing.Point(227, 81);
            this.AlgorithmGroupBox.Name = "AlgorithmGroupBox";
            this.AlgorithmGroupBox.Size = new System.Drawing.Size(306, 80);
            this.AlgorithmGroupBox.TabIndex = 21;
            this.AlgorithmGroupBox.TabStop = false;
            this.AlgorithmGroupBox.Text = "アルゴリズム設定";
            // 
            // AlgorithmComboBox
            // 
            this.AlgorithmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgorithmComboBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlgorithmComboBox.FormattingEnabled = true;
            this.AlgorithmComboBox.Items.AddRange(new object[] {
            "移動平均",
            "メディアン",
            "移動メディアン"});
            this.AlgorithmComboBox.Location = new System.Drawing.Point(25, 31);
            this.AlgorithmComboBox.Name = "AlgorithmComboBox";
            this.AlgorithmComboBox.Size = new System.Drawing.Size(195, 27);
            this.AlgorithmComboBox.TabIndex = 8;
            this.AlgorithmComboBox.SelectedIndexChanged += new System.EventHandler(this.AlgorithmComboBox_SelectedIndexChanged);
            // 
            // TableSaveGroupBox
            // 
            this.TableSaveGroupBox.Controls.Add(this.tableSaveOffradioButton);
            this.TableSaveGroupBox.Controls.Add(this.tableSaveOnradioButton);
            this.TableSaveGroupBox.Location = new System.Drawing.Point(539, 6);
            this.TableSaveGroupBox.Name = "TableSaveGroupBox";
            this.TableSaveGroupBox.Size = new System.Drawing.Size(171, 69);
            this.TableSaveGroupBox.TabIndex = 22;
            this.TableSaveGroupBox.TabStop = false;
            this.TableSaveGroupBox.Text = "測定テーブル値保持設定";
            // 
            // tableSaveOffradioButton
            // 
            this.tableSaveOffradioButton.AutoSize = true;
            this.tableSaveOffradioButton.Location = new System.Drawing.Point(9, 40);
            this.tableSaveOffradioButton.Name = "tableSaveOffradioButton";
            this.tableSaveOffradioButton.Size = new System.Drawing.Size(76, 16);
            this.tableSaveOffradioButton.TabIndex = 1;
            this.tableSaveOffradioButton.TabStop = true;
            this.tableSaveOffradioButton.Text = "保持しない";
            this.tableSaveOnOfftoolTip.SetToolTip(this.tableSaveOffradioButton, "ＴＰ－Ｕの電源が切れると測定データが消去されます");
            this.tableSaveOffradioButton.UseVisualStyleBackColor = true;
            // 
            // tableSaveOnradioButton
            // 
            this.tableSaveOnradioButton.AutoSize = true;
            this.tableSaveOnradioButton.Location = new System.Drawing.Point(9, 18);
            this.tableSaveOnradioButton.Name = "tableSaveOnradioButton";
            this.tableSaveOnradioButton.Size = new System.Drawing.Size(66, 16);
            this.tableSaveOnradioButton.TabIndex = 0;
            this.tableSaveOnradioButton.TabStop = true;
            this.tableSaveOnradioButton.Text = "保持する";
            this.tableSaveOnOfftoolTip.SetToolTip(this.tableSaveOnradioButton, "ＴＰ－Ｕの電源が切れても測定データが消去されません");
            this.tableSaveOnradioButton.UseVisualStyleBackColor = true;
            this.tableSaveOnOfftoolTip.ToolTipTitle = "ＴＰ－Ｕの電源が切れた時の測定データを保存するか決定します";
            // 
            // H_L_CutGroupBox
            // 
            this.H_L_CutGroupBox.Controls.Add(this.L_Cut_Label);
            this.H_L_CutGroupBox.Controls.Add(this.H_Cut_Label);
            this.H_L_CutGroupBox.Controls.Add(this.L_Cut_UpDown);
            this.H_L_CutGroupBox.Controls.Add(this.H_Cut_UpDown);
            this.H_L_CutGroupBox.Location = new System.Drawing.Point(14, 300);
            this.H_L_CutGroupBox.Name = "H_L_CutGroupBox";
            this.H_L_CutGroupBox.Size = new System.Drawing.Size(207, 80);
            this.H_L_CutGroupBox.TabIndex = 23;
            this.H_L_CutGroupBox.TabStop = false;
            this.H_L_CutGroupBox.Text = "測定有効値範囲";
            this.tableSaveOnOfftoolTip.SetToolTip(this.H_L_CutGroupBox, "指定した範囲外の測定データをは\r\nスクリーニングの計算に含めません");
            // 
            // L_Cut_Label
            // 
            this.L_Cut_Label.AutoSize = true;
            this.L_Cut_Label.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_Cut_Label.Location = new System.Drawing.Point(42, 54);
            this.L_Cut_Label.Name = "L_Cut_Label";
            this.L_Cut_Label.Size = new System.Drawing.Size(45, 15);
            this.L_Cut_Label.TabIndex = 3;
            this.L_Cut_Label.Text = "下限：";
            // 
            // H_Cut_Label
            // 
            this.H_Cut_Label.AutoSize = true;
            this.H_Cut_Label.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.H_Cut_Label.Location = new System.Drawing.Point(42, 23);
            this.H_Cut_Label.Name = "H_Cut_Label";
            this.H_Cut_Label.Size = new System.Drawing.Size(45, 15);
            this.H_Cut_Label.TabIndex = 2;
            this.H_Cut_Label.Text = "上限：";
            // 
            // L_Cut_UpDown
            // 
            this.L_Cut_UpDown.DecimalPlaces = 1;
            this.L_Cut_UpDown.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_Cut_UpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.L_Cut_UpDown.Location = new System.Drawing.Point(93, 52);
            this.L_Cut_UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.L_Cut_UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.L_Cut_UpDown.Name = "L_Cut_UpDown";
            this.L_Cut_UpDown.Size = new System.Drawing.Size(59, 22);
            this.L_Cut_UpDown.TabIndex = 1;
            this.L_Cut_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tableSaveOnOfftoolTip.SetToolTip(this.L_Cut_UpDown, "指定した値未満の測定値は計算に含めません");
            this.L_Cut_UpDown.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.L_Cut_UpDown.ValueChanged += new System.EventHandler(this.L_Cut_UpDown_ValueChanged);
            // 
            // H_Cut_UpDown
            // 
            this.H_Cut_UpDown.DecimalPlaces = 1;
            this.H_Cut_UpDown.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.H_Cut_UpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.H_Cut_UpDown.Location = new System.Drawing.Point(93, 21);
            this.H_Cut_UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.H_Cut_UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.H_Cut_UpDown.Name = "H_Cut_UpDown";
            this.H_Cut_UpDown.Size = new System.Drawing.Size(59, 22);
            this.H_Cut_UpDown.TabIndex = 0;
            this.H_Cut_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tableSaveOnOfftoolTip.SetToolTip(this.H_Cut_UpDown, "指定した値を超えた測定値を計算に含めません");
            this.H_Cut_UpDown.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.H_Cut_UpDown.ValueChanged += new System.EventHandler(this.H_Cut_UpDown_ValueChanged);
            // 
            // TPUScreeningsetbackgroundWorker
            // 
            this.TPUScreeningsetbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TPUScreeningsetbackgroundWorker_DoWork);
            // 
            // TPUSettingReadbackgroundWorker
            // 
            this.TPUSettingReadbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TPUSettingReadbackgroundWorker_DoWork);
            // 
            // ScreeningSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(714, 421);
            this.Controls.Add(this.H_L_CutGroupBox);
            this.Controls.Add(this.TableSaveGroupBox);
            this.Controls.Add(this.AlgorithmGroupBox);
            this.Controls.Add(this.FrameOutgroupBox);
            this.Controls.Add(this.alarmOutGroupBox);
            this.Controls.Add(this.alarmImageGroupBox);
            this.Controls.Add(this.alarmProgressBar);
            this.Controls.Add(this.ScreeningGroupBox);
            this.Controls.Add(this.ScreeningOKButton);
            this.Controls.Add(this.alarmCancelButton);
            this.Controls.Add(this.sensorImageLabel);
            this.Controls.Add(this.alarmAreaGroupBox);
            this.Controls.Add(this.alarmMessageTextBox);
            this.Controls.Add(this.alarmSetButton);
            this.Controls.Add(this.setGroupBox);
            this.Controls.Add(this.alarmImageBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(730, 460);
            this.Name = "ScreeningSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "偏差警報設定";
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
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).EndInit();
            this.ScreeningGroupBox.ResumeLayout(false);
            this.ScreeningGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ave_FrequencyUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreeningValueUpDown)).EndInit();
            this.alarmOutGroupBox.ResumeLayout(false);
            this.alarmImageGroupBox.ResumeLayout(false);
            this.FrameOutgroupBox.ResumeLayout(false);
            this.FrameOutgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrameOutUpDown)).EndInit();
            this.AlgorithmGroupBox.ResumeLayout(false);
            this.TableSaveGroupBox.ResumeLayout(false);
            this.TableSaveGroupBox.PerformLayout();
            this.H_L_CutGroupBox.ResumeLayout(false);
            this.H_L_CutGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.L_Cut_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Cut_UpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox alarmAreaGroupBox;
        private System.Windows.Forms.Label sensorImageLabel;
        private System.Windows.Forms.Button alarmSetButton;
        private System.Windows.Forms.Button alarmCancelButton;
        private System.Windows.Forms.Button alarmReadButton;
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
        private System.Windows.Forms.PictureBox alarmImageBox;
        private System.Windows.Forms.TextBox alarmMessageTextBox;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.RadioButton exAreaRadioButton;
        private System.Windows.Forms.RadioButton AreaRadioButton;
        private System.Windows.Forms.ContextMenuStrip exclusionAreaMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem exclusionMenuItem;
        private System.Windows.Forms.GroupBox ScreeningGroupBox;
        private System.Windows.Forms.Label StandardValueLabel;
        private System.Windows.Forms.Label AlarmValueLabel;
        private System.Windows.Forms.NumericUpDown ScreeningValueUpDown;
        private System.Windows.Forms.Label Ave_FrequencyLabel;
        private System.Windows.Forms.Label Ave_MaxMinLabel;
        private System.Windows.Forms.NumericUpDown Ave_FrequencyUpDown;
        private System.Windows.Forms.NumericUpDown AlarmValueUpDown;
        private System.Windows.Forms.GroupBox alarmOutGroupBox;
        private System.Windows.Forms.ComboBox alarmOutStyleBox;
        private System.Windows.Forms.GroupBox alarmImageGroupBox;
        private System.Windows.Forms.ComboBox alarmImageSaveBox;
        private System.Windows.Forms.Button alarmImageEraseButton;
        private System.Windows.Forms.Button alarmImageCheckButton;
        private System.Windows.Forms.GroupBox FrameOutgroupBox;
        private System.Windows.Forms.Label FrameOutLabel;
        private System.Windows.Forms.NumericUpDown FrameOutUpDown;
        private System.Windows.Forms.GroupBox AlgorithmGroupBox;
        private System.Windows.Forms.ComboBox AlgorithmComboBox;
        private System.Windows.Forms.GroupBox TableSaveGroupBox;
        private System.Windows.Forms.RadioButton tableSaveOffradioButton;
        private System.Windows.Forms.RadioButton tableSaveOnradioButton;
        private System.Windows.Forms.ToolTip tableSaveOnOfftoolTip;
        private System.Windows.Forms.GroupBox H_L_CutGroupBox;
        private System.Windows.Forms.NumericUpDown L_Cut_UpDown;
        private System.Windows.Forms.NumericUpDown H_Cut_UpDown;
        private System.Windows.Forms.Label L_Cut_Label;
        private System.Windows.Forms.Label H_Cut_Label;
        private System.Windows.Forms.Label ValueLabel2;
        private System.Windows.Forms.Label ValueLabel1;
        public System.Windows.Forms.GroupBox setGroupBox;
        public System.Windows.Forms.Button ScreeningOKButton;
        private System.ComponentModel.BackgroundWorker TPUScreeningsetbackgroundWorker;
        private System.ComponentModel.BackgroundWorker TPUSettingReadbackgroundWorker;

        #endregion
    }
}
