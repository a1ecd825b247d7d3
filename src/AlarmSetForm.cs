using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LORDEVIA.Properties;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace LORDEVIA
{
    public partial class AlarmSetForm : Form
    {
        /// <summary>
        /// mouseONFlag is true while a drag is in progress. mouseOFFFlag is true after a drag ends
        /// or while an alarm is active. Together they choose the pen colour in imagePaint.
        /// </summary>
        private bool mouseONFlag;
        private bool mouseOFFFlag;

        /// <summary>
        /// Monitoring area in zero-based cells, in display orientation. The start may be greater
        /// than the end until the values are ordered for drawing or sending.
        /// </summary>
        private int alarmAreaStartX;
        private int alarmAreaStartY;
        private int alarmAreaEndX;
        private int alarmAreaEndY;

        /// <summary>
        /// Mask area in the same units. The mouse, up/down and radio handlers keep it inside the
        /// monitoring area.
        /// </summary>
        private int exAreaStartX;
        private int exAreaStartY;
        private int exAreaEndX;
        private int exAreaEndY;

        /// <summary>
        /// One-based, device-oriented mask bytes from the last set, which alarmMessage sends later.
        /// </summary>
        private byte exStartX;
        private byte exEndX;
        private byte exStartY;
        private byte exEndY;

        /// <summary>
        /// True once the mask command of the current set or read has been sent.
        /// </summary>
        private bool exSendFlag;

        private System.Windows.Forms.ImageList alarmImageList;
        /// <summary>
        /// Lets LX write the default threshold only on the first load of this instance.
        /// </summary>
        private bool frist_flg = true;
        public List<SensorDataClass> SensorList { get; set; }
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

        private static int syncPoint;  //非同期実行の排他処理
        System.Timers.Timer paintTimer = null;

        /// <summary>
        /// A set raises alarmStartFlag and a read raises checkStarFlag, which tell alarmMessage
        /// which mask command follows the next "OK". Commands that need no mask step clear both.
        /// </summary>
        private bool alarmStartFlag;
        private bool checkStarFlag;

        /// <summary>
        /// Set by the OK button so that the set worker closes the form after a full success.
        /// </summary>
        bool OkButtonFlg;


        public AlarmSetForm()
        {
            InitializeComponent();
            alarmSetFormInitialize();
        }

        private void alarmSetFormInitialize()
        {
            alarmConditionComboBox.SelectedIndex = 0;
            // Index 3 is the last of the four output styles.
            alarmOutStyleBox.SelectedIndex = 3;
            alarmImageSaveBox.SelectedIndex = 0;

            // ES and LX thresholds use one decimal in 0.5 steps because these models are sent
            // tenths of a degree. The default is 38.
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.LORDEVIA_ET || Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)
            {           
                alarm1UpDown.DecimalPlaces = 1;
                alarm1UpDown.Increment = (decimal)(0.5);
                alarm1UpDown.Value = (decimal)(38);
                alarm2UpDown.DecimalPlaces = 1;
                alarm2UpDown.Increment = (decimal)(0.5);
                alarm2UpDown.Value = (decimal)(38);
            }

            stringSetMethod();

        }

        /// <summary>
        /// Items[i] replaces an existing entry and throws if the designer list is shorter. The
        /// lists hold 2 condition entries, 4 output styles and 3 image-save entries.
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.ALARMFORM;
            sensorImageLabel.Text = StringClass.SENSORIMAGELABEL;
            setGroupBox.Text = StringClass.SETGROUPBOX;
            alarmResetButton.Text = StringClass.ALARMRESETBUTTON;
            alarmReadButton.Text = StringClass.ALARMREADBUTTON;
            alarmAreaGroupBox.Text = StringClass.ALARMAREAGROUP;    
            startLabel.Text = StringClass.STARTLABEL;
            endLabel.Text = StringClass.ENDLABEL;
            alarmValueGroupBox.Text = StringClass.ALARMVALUEGROUP;
            alarm1GroupBox.Text = StringClass.ALARM1GROUP;
            alarm2GroupBox.Text = StringClass.ALARM2GROUP;           
            value1Label.Text = StringClass.VALUE1LABEL;
            value2Label.Text = StringClass.VALUE2LABEL;
            alarm1NoOutButton.Text = StringClass.ALARM1NOOUTBUTTON;
            alarm2NoOutButton.Text = StringClass.ALARM2NOOUTBUTTON;
            alarm1OverButton.Text = StringClass.ALARM1OVERBUTTON;
            alarm2OverButton.Text = StringClass.ALARM2OVERBUTTON;
            alarm1BelowButton.Text = StringClass.ALARM1BELOWBUTTON;
            alarm2BelowButton.Text = StringClass.ALARM2BELOWBUTTON;
            alarmOutGroupBox.Text = StringClass.ALARMOUTGROUP;
            alarmConditionComboBox.Items[0] = StringClass.ALARMCONDITIONCOMBO1;
            alarmConditionComboBox.Items[1] = StringClass.ALARMCONDITIONCOMBO2;
            alarmOutStyleBox.Items[0] = StringClass.ALARMOUTSTYLE1;
            alarmOutStyleBox.Items[1] = StringClass.ALARMOUTSTYLE2;
            alarmOutStyleBox.Items[2] = StringClass.ALARMOUTSTYLE3;
            alarmOutStyleBox.Items[3] = StringClass.ALARMOUTSTYLE4;
            alarmImageGroupBox.Text = StringClass.ALARMIMAGEGROUP;
            alarmImageSaveBox.Items[0] = StringClass.ALARMIMAGESAVECOMBO1;
            alarmImageSaveBox.Items[1] = StringClass.ALARMIMAGESAVECOMBO2;
            alarmImageSaveBox.Items[2] = StringClass.ALARMIMAGESAVECOMBO3;
            alarmImageCheckButton.Text = StringClass.ALARMIMAGECHECKBUTTON;
            alarmImageEraseButton.Text = StringClass.ALARMIMAGEERASEBUTTON;
            alarmSetButton.Text = StringClass.ALARMSETBUTTON;
            alarmCancelButton.Text = StringClass.ALARMCANCELBUTTON;
            alarm1ErrorButton.Text = StringClass.SELFDIAGNOSTICALARM;
            alarm2ErrorButton.Text = StringClass.SELFDIAGNOSTICALARM;
            exclusionMenuItem.Text = StringClass.MASKSWITCH;
            AreaRadioButton.Text = StringClass.ALARMAREABUTTON;
            exAreaRadioButton.Text = StringClass.MASKAREABUTTON;

            //TPU-0260ES start
            offsetSetGroupBox.Text =StringClass.OFFSETSETGROUP;
            unitLabel.Text = StringClass.RANGEUNIT;
            setRangeLabel.Text = StringClass.OFFSETSETRANGELABEL;


            // The LX title is set after the general one so that it replaces it.
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)
            {
                this.Text = StringClass.MAINMENUITEM_ALARMSETTING;
            }
        }

        private void AlarmSetForm_Load(object sender, EventArgs e)
        {
            alarmProgressBar.Value = 0;

            // The default threshold of 38 °C is written in the selected scale; 100.4 °F is 1.8 ×
            // 38 + 32. For LX this happens only on the first load of this instance, guarded by
            // frist_flg.
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.LORDEVIA_ET || (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U && frist_flg))
            {
                frist_flg = false;

                if (StringClass.selectedTemperatureScale == (int)EnumClass.TempScaleType.Celsius)
                {
                    alarm1UpDown.Value = (decimal)(38);
                }
                else if (StringClass.selectedTemperatureScale == (int)EnumClass.TempScaleType.Fahrenheit)
                {
                    alarm1UpDown.Value = (decimal)(100.4);
                }
                else
                {
                    alarm1UpDown.Maximum = (decimal)(574);
                    alarm1UpDown.Value = (decimal)(38 + 273.15);
                }

            }
            // For LX, limitRelease_flg false gives a reduced form. It has alarm 1 only, fixed to
            // over, a fixed monitoring area from cell 15,10 to 32,36, and the offset editor
            // enabled, with most other controls hidden.
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)
            {
                alarmConditionComboBox.Enabled = mainForm.limitRelease_flg;
                alarmOutStyleBox.Visible = mainForm.limitRelease_flg;
                alarm1NoOutButton.Visible = mainForm.limitRelease_flg;
                // Checking the over button clears the no-output button and runs its CheckedChanged
                // handler before the area values below are written.
                alarm1OverButton.Checked = true;
                alarm1OverButton.Visible = mainForm.limitRelease_flg;
                alarm1BelowButton.Visible = mainForm.limitRelease_flg;
                alarm1ErrorButton.Visible = mainForm.limitRelease_flg;
                alarm2GroupBox.Visible = mainForm.limitRelease_flg;
                alarmImageGroupBox.Enabled = mainForm.limitRelease_flg;
                // These writes run the ValueChanged handlers, so the monitoring-area fields follow
                // them. The values must stay within 0..47 and 0..46.
                alarmAreaStartXUpDown.Value = (decimal)(15);
                alarmAreaStartYUpDown.Value = (decimal)(10);
                alarmAreaEndXUpDown.Value = (decimal)(32);
                alarmAreaEndYUpDown.Value = (decimal)(36);
                alarmOutGroupBox.Enabled = mainForm.limitRelease_flg;
                lamp1Box.Visible = mainForm.limitRelease_flg;
                lamp2Box.Visible = mainForm.limitRelease_flg;
                alarm1ErrorButton.Enabled = mainForm.limitRelease_flg;
                alarm2ErrorButton.Enabled = mainForm.limitRelease_flg;
                alarmOutGroupBox.Visible = mainForm.limitRelease_flg;
                alarmImageGroupBox.Visible = mainForm.limitRelease_flg;
                alarmAreaGroupBox.Enabled = true;
                alarmImageBox.Enabled = true;

                if (mainForm.limitRelease_flg == false)
                {
                    alarmOkButton.Location = new Point(140, 305);
                    alarmSetButton.Location = new Point(320, 305);
                    alarmCancelButton.Location = new Point(230, 305);
                    value1Label.Location = new Point(3, 40);
                    alarm1UpDown.Location = new Point(80, 37);
                    alarm1UpDown.Size = new System.Drawing.Size(82, 23);
                    // langSelect 0 uses a larger font in the reduced layout.
                    if (Properties.Settings.Default.langSelect==0)
                    {
                        value1Label.Font = new Font("MS UI Gothic", 14, FontStyle.Bold);
                        alarm1UpDown.Font = new Font("MS UI Gothic", 14, FontStyle.Bold);
                    }
                    else
                    {
                        value1Label.Font = new Font("MS UI Gothic", 10, FontStyle.Bold);
                        alarm1UpDown.Font = new Font("MS UI Gothic", 10, FontStyle.Bold);
                    }
                }
                else
                {
                    alarmOkButton.Location = new Point(444, 305);
                    alarmSetButton.Location = new Point(624, 305);
                    alarmCancelButton.Location = new Point(534, 305);
                    value1Label.Location = new Point(3, 20);
                    alarm1UpDown.Location = new Point(62, 18);
                    alarm1UpDown.Size = new System.Drawing.Size(52, 19);
                    value1Label.Font = new Font("MS UI Gothic", 9, FontStyle.Regular);
                    alarm1UpDown.Font = new Font("MS UI Gothic", 9, FontStyle.Regular);
                    this.Size = new System.Drawing.Size(730, 375);
                }

                alarmAreaGroupBox.Visible = mainForm.limitRelease_flg;
                alarm2GroupBox.Visible = mainForm.limitRelease_flg;
                alarmResetButton.Visible = mainForm.limitRelease_flg;
                sensorComboBox.Visible = mainForm.limitRelease_flg;

                if (mainForm.limitRelease_flg == false)
                {
                    alarmReadButton.Location = new Point(18, 25);
                    setGroupBox.Size = new System.Drawing.Size(181, 69);
                    alarmValueGroupBox.Size = new System.Drawing.Size(181, 121);
                    offsetSetGroupBox.Location = new Point(227, 214);

                    alarm1GroupBox.Size = new System.Drawing.Size(171, 97);
                    this.Size = new System.Drawing.Size(430, 395);
                    offsetSetGroupBox.Enabled = true;

                }
                else
                {
                    alarmReadButton.Location = new Point(177, 40);
                    setGroupBox.Size = new System.Drawing.Size(306, 69);
                    alarmValueGroupBox.Size = new System.Drawing.Size(306, 121);
                    offsetSetGroupBox.Location = new Point(539, 236);
                    alarm1GroupBox.Size = new System.Drawing.Size(140, 97);
                    offsetSetGroupBox.Enabled = false;
                }
            }

            // Each unit's limits cover the same span of −20 to 300 °C: −4 to 572 °F, and 253 to
            // 574 K (−20 °C is 253.15 K, 300 °C is 573.15 K). An unknown unit falls back to the
            // Celsius limits. Moving a limit past the current value moves the value onto that
            // limit.
            switch (Settings.Default.softUnit) //温調設定値
            {
                case (int)EnumClass.TempScaleType.Celsius:
                    alarm1UpDown.Maximum = (decimal)(300);
                    alarm1UpDown.Minimum = (decimal)(-20);
                    alarm2UpDown.Maximum = (decimal)(300);
                    alarm2UpDown.Minimum = (decimal)(-20);
                    break;

                case (int)EnumClass.TempScaleType.Fahrenheit:
                    alarm1UpDown.Maximum = (decimal)(572);
                    alarm1UpDown.Minimum = (decimal)(-4);
                    alarm2UpDown.Maximum = (decimal)(572);
                    alarm2UpDown.Minimum = (decimal)(-4);
                    break;

                case (int)EnumClass.TempScaleType.Kelvin:
                    alarm1UpDown.Maximum = (decimal)(574);
                    alarm1UpDown.Minimum = (decimal)(253);
                    alarm2UpDown.Maximum = (decimal)(574);
                    alarm2UpDown.Minimum = (decimal)(253);
                    break;

                default:
                    alarm1UpDown.Maximum = 300;
                    alarm1UpDown.Minimum = -20;
                    alarm2UpDown.Maximum = 300;
                    alarm2UpDown.Minimum = -20;
                    break;
            }

            sensorComboBox.Items.Clear();
            // SensorList must be set and hold at least one sensor before the form loads, because
            // index 0 is selected without a check. Entries show SensorNo + 1, so sensor 0 is
            // listed as 1.
            for (int i = 0; i < SensorList.Count; i++)
            {
                sensorComboBox.Items.Add(StringClass.SENSOR + (SensorList[i].SensorNo + 1));
            }

            sensorComboBox.SelectedIndex = 0;

            alarmMessageTextBox.Text = "";

            // The timer starts last, after the combo has a selection, because every tick reads
            // sensorComboBox.SelectedIndex. The form is the timer's synchronizing object, so
            // Elapsed runs on the UI thread every 250 ms until FormClosing stops it.
            paintTimer = new System.Timers.Timer(250);
            paintTimer.SynchronizingObject = this;
            paintTimer.Elapsed += new System.Timers.ElapsedEventHandler(paintTimer_Elapsed);
            paintTimer.Start();
        }

        /// <summary>
        /// Repaints the image and sets the two lamps from the selected sensor's AlarmStatus on
        /// every tick, on the UI thread.
        /// </summary>
        private void paintTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            int workStatus = 0;

            imagePaint(this,EventArgs.Empty);

            MethodInvoker workerC = delegate
            {
                workStatus = SensorList[sensorComboBox.SelectedIndex].AlarmStatus;
            };
            ControlUtilClass.SafelyOperated(this, workerC);


            // Each status sets both lamps, and any status not listed shows HEALTHEY on both.
            // AlarmImageList must be assigned, with an image at every LampEnum index used here,
            // before the timer starts.
            switch (workStatus)
            {
                case (int)LampEnum.ALARMINDEX_ALL:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.HEALTHEY];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.HEALTHEY];

                    };
                    break;
                case (int)LampEnum.ALARM1RED:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.BLACK];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.HEALTHEY];

                    };
                    break;
                case (int)LampEnum.ALARM2RED:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.HEALTHEY];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.BLACK];
                    };
                    break;
                case (int)LampEnum.ALARMBOTHRED:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.BLACK];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.BLACK];
                    };
                    break;
                case (int)LampEnum.ALARM1YELLOW:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.DANGEROUS];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.HEALTHEY];
                    };
                    break;
                case (int)LampEnum.ALARAMM1RY:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.DANGEROUS];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.BLACK];
                    };
                    break;
                case (int)LampEnum.ALARM2YELLOW:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.HEALTHEY];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.DANGEROUS];
                    };
                    break;
                case (int)LampEnum.ALARAMM2RY:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.BLACK];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.DANGEROUS];
                    };
                    break;
                case (int)LampEnum.ALARMBOTHYELLOW:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.DANGEROUS];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.DANGEROUS];
                    };
                    break;
                default:

                    workerC = delegate
                    {
                        lamp1Box.Image = alarmImageList.Images[(int)LampEnum.HEALTHEY];
                        lamp2Box.Image = alarmImageList.Images[(int)LampEnum.HEALTHEY];
                    };
                    break;

            }
            ControlUtilClass.SafelyOperated(this, workerC);

        }
         
        /// <summary>
        /// Runs both when this button is checked and when it is cleared.
        /// </summary>
        private void alarm1NoOutButton_CheckedChanged(object sender, EventArgs e)
        {
            // In the reduced LX mode, alarm 1 always uses the over setting. Checking the over
            // button clears this button and enters this handler once more. That second call takes
            // this branch again and stops, because the over button is already checked.
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U && mainForm.limitRelease_flg ==false)
            {
                alarmImageBox.Enabled = true;
                alarm1OverButton.Checked = true;
                alarm1UpDown.Enabled = true;
                return;
            }
            // Only when both alarms have no output are the image and the alarm controls disabled.
            // The mouse flags are cleared so any drag in progress ends. Disabling
            // alarmAreaGroupBox runs its EnabledChanged handler, which resets the area to the
            // whole image.
            if (alarm1NoOutButton.Checked && alarm2NoOutButton.Checked)
            {
                mouseONFlag = false;
                mouseOFFFlag = false;
                alarmImageBox.Enabled = false;
                alarmAreaGroupBox.Enabled = false;
                alarmOutGroupBox.Enabled = false;
                alarmImageSaveBox.Enabled = false;
                alarm1UpDown.Enabled = false;//TPU-0260ES alarm setting
                alarm2UpDown.Enabled = false;//TPU-0260ES alarm setting

            }
            else
            {
                // With at least one alarm active, mouseOFFFlag selects the red pens.
                mouseOFFFlag =true;
                alarmImageBox.Enabled = true;
                alarmAreaGroupBox.Enabled = true;
                alarmOutGroupBox.Enabled = true;
                alarmImageSaveBox.Enabled = true;
                alarm1UpDown.Enabled = true; //TPU-0260ES alarm setting
                alarm2UpDown.Enabled = true; //TPU-0260ES alarm setting
            }

        }

        /// <summary>
        /// Same rule as alarm 1, without the reduced-LX branch.
        /// </summary>
        private void alarm2NoOutButton_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm1NoOutButton.Checked && alarm2NoOutButton.Checked)
            {
                mouseONFlag = false;
                mouseOFFFlag = false;
                alarmImageBox.Enabled = false;
                alarmAreaGroupBox.Enabled = false;
                alarmOutGroupBox.Enabled = false;
                alarmImageSaveBox.Enabled = false;
                alarm1UpDown.Enabled = false;//TPU-0260ES alarm setting
                alarm2UpDown.Enabled = false;//TPU-0260ES alarm setting

            }
            else
            {
                mouseOFFFlag = true;
                alarmImageBox.Enabled = true;
                alarmAreaGroupBox.Enabled = true;
                alarmOutGroupBox.Enabled = true;
                alarmImageSaveBox.Enabled = true;
                alarm1UpDown.Enabled = true;    //TPU-0260ES alarm setting
                alarm2UpDown.Enabled = true;    //TPU-0260ES alarm setting
            }

        }

        private void alarmImageBox_MouseDown(object sender, MouseEventArgs e)
        {
            int workX;
            int workY;

            // Picture-box pixels are reduced to cells of 4 by 4 pixels. With the 192 by 188 box
            // this gives X 0..47 and Y 0..46, the same ranges as the area up/downs. For example, a
            // click at (100, 60) selects cell (25, 15).
            workX = (e.X) >> 2;
            workY = (e.Y) >> 2;

            // A press starts a new zero-size rectangle at the pressed cell. The rectangle belongs
            // to whichever area the radio buttons select.
            if (AreaRadioButton.Checked)
            {
                alarmAreaStartX = workX;
                alarmAreaStartY = workY;
                alarmAreaEndX = alarmAreaStartX;
                alarmAreaEndY = alarmAreaStartY;
            }
            else
            {
                exAreaStartX = workX;
                exAreaStartY = workY;
                exAreaEndX = exAreaStartX;
                exAreaEndY = exAreaStartY;
            }
            mouseONFlag = true;
            mouseOFFFlag = false;
            imagePaint(this, EventArgs.Empty);
        }

        private void alarmImageBox_MouseMove(object sender, MouseEventArgs e)
        {
            int workX;
            int workY;

            // While the button is held, the control keeps the mouse captured, so positions can be
            // negative or lie past the right or bottom edge. They are clamped to the first and
            // last cell. At the 192-pixel width, any X of 192 or more gives 191 >> 2 = 47.
            if (mouseONFlag)
            {
                /*基本はマイナス値を入れ込まない　画像外は最大値、最小値のままで*/
                if(e.X<0)
                {
                    workX = (byte)(0 >> 2);
                }
                else 
                {
                    if(alarmImageBox.Width <= e.X)
                    {
                        workX = (alarmImageBox.Width-1) >> 2;
                    }
                    else
                    {
                        workX = (e.X) >> 2; 
                    }
                }

                if(e.Y<0)
                {
                    workY = (byte)(0 >> 2);
                }
                else
                {
                    if(alarmImageBox.Height <= e.Y)
                    {
                        workY = (alarmImageBox.Height - 1) >> 2;
                    }
                    else
                    {
                        workY = (e.Y) >> 2;    
                    }
                }

                alarmMessageTextBox.Text=workX.ToString() + "," +workY.ToString();

                if (AreaRadioButton.Checked)
                {
                    alarmAreaEndX = workX;
                    alarmAreaEndY = workY;
                }
                else
                {
                    exAreaEndX = workX;
                    exAreaEndY = workY;
                }

                imagePaint(this,EventArgs.Empty);

            }

        }

        private void alarmImageBox_MouseUp(object sender, MouseEventArgs e)
        {
            mouseONFlag = false;
            mouseOFFFlag = true;
            alarmMessageTextBox.Text= null;

            // On release the mask is forced inside the monitoring area. Each mask edge is clamped
            // to the min and max of the area's start and end, since either of them may be the
            // larger. For example, an area X running from 20 down to 10 with a mask start of 25
            // gives a mask start of 20.
            if (exclusionMenuItem.Checked)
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

            // Writing the up/downs fires their ValueChanged handlers, which clamp again and store
            // the same values. The cells here are already within 0..47 and 0..46, so the writes
            // stay inside the up/down limits.
            if (AreaRadioButton.Checked)
            {
                alarmAreaStartXUpDown.Value = (decimal)alarmAreaStartX;
                alarmAreaStartYUpDown.Value = (decimal)alarmAreaStartY;
                alarmAreaEndXUpDown.Value = (decimal)alarmAreaEndX;
                alarmAreaEndYUpDown.Value = (decimal)alarmAreaEndY;
            }
            else
            {
                alarmAreaStartXUpDown.Value = (decimal)exAreaStartX;
                alarmAreaStartYUpDown.Value = (decimal)exAreaStartY;
                alarmAreaEndXUpDown.Value = (decimal)exAreaEndX;
                alarmAreaEndYUpDown.Value = (decimal)exAreaEndY;
            }

            imagePaint(this, EventArgs.Empty);
        }

        private void imagePaint(object sender, EventArgs e)
        {
            int workIndex = 0;
            Bitmap workBitmap = null;
            Graphics g;
            Pen p;
            float areaCalX;
            float areaCalY;
            float areaX;
            float areaEndX;
            float areaY;
            float areaEndY;
            Pen p2;

            float exAreaCalX = 0;
            float exAreaCalY = 0;
            float exAreaX = 0;
            float exAreaY = 0;
            float exAreaToX = 0;
            float exAreaToY = 0;

            // Painting is entered from the timer and from the mouse and data handlers. Only
            // the caller that swaps syncPoint from 0 to 1 draws; any other caller returns at once
            // without drawing. Every exit from this block must put syncPoint back to 0, or no
            // later call will ever paint again. syncPoint is static, so all instances of this form
            // share the lock.
            if (System.Threading.Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)
            {
                try
                {
                if (Disposing)
                {
                    syncPoint = 0;
                    return;
                }

                MethodInvoker workerC = delegate
                {
                    workIndex = sensorComboBox.SelectedIndex;
                };
                ControlUtilClass.SafelyOperated(this, workerC);

                // The rectangles are drawn on a clone, so the sensor's stored frame is never
                // marked. While the sensor has no frame yet, nothing is drawn and the lock is
                // released.
                if (SensorList[workIndex].SensorBmp != null)
                {
                    //画像はコピーした物を使用
                    workBitmap = (Bitmap)SensorList[workIndex].SensorBmp.Clone();
                }
                else
                {
                    syncPoint = 0;
                    return;
                }

                // Rectangles are drawn only while the area controls are enabled. With both alarms
                // set to no output, the bare frame is shown.
                if (alarmAreaGroupBox.Enabled)
                {

                    g = Graphics.FromImage(workBitmap);

                    p = new Pen(Color.Black);
                    p2 = new Pen(Color.Black);

                    // Pen choice: black when neither flag is set, blue and sky blue while a drag
                    // is in progress, red and salmon once it is released. mouseOFFFlag is tested
                    // last, so it wins if both flags are set.
                    if (mouseONFlag)
                    {
                        p = new Pen(Color.Blue);
                        p2 = new Pen(Color.SkyBlue);
                    }

                    if (mouseOFFFlag)
                    {
                        p = new Pen(Color.Red);
                        p2 = new Pen(Color.Salmon);
                    }

                    // Start and end are ordered here because a drag up or to the left leaves the
                    // start larger than the end.
                    if (alarmAreaStartX > alarmAreaEndX)
                    {
                        areaX = alarmAreaEndX;
                        areaEndX = alarmAreaStartX;
                    }
                    else
                    {
                        areaX = alarmAreaStartX;
                        areaEndX = alarmAreaEndX;
                    }

                    if (alarmAreaStartY > alarmAreaEndY)
                    {
                        areaY = alarmAreaEndY;
                        areaEndY = alarmAreaStartY;
                    }
                    else
                    {
                        areaY = alarmAreaStartY;
                        areaEndY = alarmAreaEndY;
                    }

                    if (exclusionMenuItem.Checked)
                    {
                        if (exAreaStartX > exAreaEndX)
                        {
                            exAreaX = exAreaEndX;
                            exAreaToX = exAreaStartX;
                        }
                        else
                        {
                            exAreaX = exAreaStartX;
                            exAreaToX = exAreaEndX;
                        }

                        if (exAreaStartY > exAreaEndY)
                        {
                            exAreaY = exAreaEndY;
                            exAreaToY = exAreaStartY;
                        }
                        else
                        {
                            exAreaY = exAreaStartY;
                            exAreaToY = exAreaEndY;
                        }

                        exAreaCalX = Math.Abs(exAreaToX - exAreaX);
                        exAreaCalY = Math.Abs(exAreaToY - exAreaY);

                        if (exAreaCalX == 0)
                        {
                            exAreaCalX = 1;
                        }

                        if (exAreaCalY == 0)
                        {
                            exAreaCalY = 1;
                        }

                    }

                    // DrawRectangle takes a width and a height. A zero extent, such as a single
                    // click where start equals end, is raised to 1 so that a one-cell area still
                    // shows.
                    areaCalX = Math.Abs(areaEndX - areaX);
                    areaCalY = Math.Abs(areaEndY - areaY);

                    if (areaCalX == 0)
                    {
                        areaCalX = 1;
                    }

                    if (areaCalY == 0)
                    {
                        areaCalY = 1;
                    }

                    g.DrawRectangle(p, areaX, areaY, areaCalX, areaCalY);

                    if (exclusionMenuItem.Checked)
                    {
                        g.DrawRectangle(p2, exAreaX, exAreaY, exAreaCalX, exAreaCalY);
                    }
                }

                alarmImageBox.Image = workBitmap;
                syncPoint = 0;
                }
                finally
                {
                    syncPoint = 0;
                }
            }
        }

        private void alarmCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The timer is stopped so no further tick paints. syncPoint is cleared because it is
        /// static: a lock left at 1 would stop painting in the next instance of this form.
        /// </summary>
        private void AlarmSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (paintTimer.Enabled)
            {
                paintTimer.Enabled = false;
                syncPoint = 0; 
                paintTimer.Close();
            }

        }

        /// <summary>
        /// The no-output handlers enable and disable this group. When it is enabled, the fields are
        /// taken from the up/downs. When it is disabled, the monitoring area is reset to the whole
        /// image (0,0 to 47,46 under the designer limits), the mask is turned off and its
        /// coordinates are zeroed.
        /// </summary>
        private void alarmAreaGroupBox_EnabledChanged(object sender, EventArgs e)
        {
            if (alarmAreaGroupBox.Enabled)
            {
                alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
                alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
                alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
                alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;
            }
            else
            {
                alarmAreaStartXUpDown.Value = alarmAreaStartXUpDown.Minimum;
                alarmAreaStartYUpDown.Value = alarmAreaStartYUpDown.Minimum;
                alarmAreaEndXUpDown.Value = alarmAreaEndXUpDown.Maximum;
                alarmAreaEndYUpDown.Value = alarmAreaEndYUpDown.Maximum;
                alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
                alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
                alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
                alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;
                exclusionMenuItem.Checked = false;
                AreaRadioButton.Visible = false;
                AreaRadioButton.Enabled = false;
                AreaRadioButton.Checked = true;
                exAreaRadioButton.Visible = false;
                exAreaRadioButton.Enabled = false;
                exAreaStartX = 0;
                exAreaStartY = 0;
                exAreaEndX = 0;
                exAreaEndY = 0;
            }
        }

        /// <summary>
        /// Reads the current settings of the selected sensor. For LX the read is refused while
        /// sc_ONOFFflg is ON.
        /// </summary>
        private void alarmReadButton_Click(object sender, EventArgs e)
        {
            CommandClass cc = CommandClass.Instance;

            byte setGetFlag=0;
            byte sensorNo = (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo;

            bool alarm1OutFlag=false;
            byte alarmCondition = 0;
            byte alarmOutStyle = 0;
            byte alarmImageSaveFlag = 0;

            int alarm1Set = 0;
            int alarm2Set = 0;

            bool alarmOutFlag = false;

            byte alarm1Condition = 0;
            byte alarm2Condition = 0;

            byte alarmMaskStartX = 0;
            byte alarmMaskStartY = 0;
            byte alarmMaskEndX = 0;
            byte alarmMaskEndY = 0;

            //TPU-0260ES start
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)//TPU0260ES REV1
            {
                if(SensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg == (int)StringClass.ON)
                {
                    MessageBox.Show(StringClass.SC_SETREAD_MSG + "\r\n" + StringClass.SC_SETREAD_MSG2, StringClass.ALARMREADBUTTON,
                                             MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }
            }

            // In the unrestricted mode the read is sent straight away, and checkStarFlag makes the
            // next "OK" in alarmMessage send the mask read. In the reduced mode a background
            // worker reads the alarm values and then the offset.
            if (mainForm.limitRelease_flg)
            {
                exSendFlag = false;
                alarmStartFlag = false;
                checkStarFlag = true;
                if (exclusionMenuItem.Checked)
                {
                    // Editing is switched to the monitoring area first, so coordinates applied
                    // from the reply land in the monitoring fields.
                    AreaRadioButton.Checked = true;
                }

                setGetFlag = (byte)SetReadEnum.Read;

                alarm1OutFlag = false;
                alarmCondition = 0;
                alarmOutStyle = 0;
                alarmImageSaveFlag = 0;

                alarm1Set = 0;
                alarm2Set = 0;

                alarmOutFlag = false;

                alarm1Condition = 0;
                alarm2Condition = 0;

                alarmMaskStartX = 0;
                alarmMaskStartY = 0;
                alarmMaskEndX = 0;
                alarmMaskEndY = 0;

                // The buttons and the window's close box are disabled while the request is
                // outstanding.
                setButtunBool(false);

                cc.ReReceiveflg = false;

                cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;
                
                cc.setGetALARMInformationCommand(setGetFlag, sensorNo, alarm1OutFlag, alarmMaskStartX, alarmMaskStartY,
                                                  alarmMaskEndX, alarmMaskEndY,alarm1Set, alarm2Set, alarmOutFlag, alarmCondition,
                                                alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition,
                                                 false);

                cc.alarmSendMethod();
            }
            else
            {
                setButtunBool(false);
                TPU_AlarmSetReadbackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Sends a reset of both alarms without erasing stored images; alarmImageEraseButton sends
        /// the same command with image removal. The reset is refused while sc_ONOFFflg is ON.
        /// </summary>
        private void alarmResetButton_Click(object sender, EventArgs e)
        {
            CommandClass cc = CommandClass.Instance;

            byte alarmS = 1;
            byte sensorNo = (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo;
            bool imageDataRemove = false;
            byte alm1Andalm2Rst = Util.AND_ALARM1RST_ALARM2RST;

            //TPU-0260ES start
            if (SensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg == (int)StringClass.ON)
            {
                MessageBox.Show(StringClass.SC_SETREAD_MSG+"\r\n"+StringClass.SC_SETREAD_MSG2, StringClass.ALARMRESETBUTTON, 
                                MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }

            // Both flags are cleared so the "OK" reply to this command does not trigger a mask
            // command in alarmMessage.
            alarmStartFlag = false;
            checkStarFlag = false;
            alarmS = 1;
            imageDataRemove = false;
            alm1Andalm2Rst = (byte)AlarmReset.Alarm1Alarm2Rst;
            setButtunBool(false);
            cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;
            cc.alarmResetCommand(alarmS, sensorNo, imageDataRemove, alm1Andalm2Rst);
            cc.alarmSendMethod();
        }

        /// <summary>
        /// Handles a text reply. A send error restores live frame requests and ends any set or read
        /// sequence. An "OK" after a set or a read sends the single mask command that follows it.
        /// </summary>
        public void alarmMessage(object sender, ReceiveEventArgs e)
        {
            if (Disposing)
            {
                return;
            }

            MethodInvoker workerC = delegate
            {
                alarmMessageTextBox.Text = e.eventData;

                if (e.eventData == StringClass.SENDERROR)
                {
                    CommandClass cc = CommandClass.Instance;

                    alarmProgressBar.Value = 0;

                    // A serial link restarts the frame timer. On LAN the enable command is sent
                    // three times, like the disable in alarmImageCheckButton_Click.
                    if (cc.SerialFlag)
                    {
                        SensorList[sensorComboBox.SelectedIndex].FrameDataRequestTimer.Enabled = true;
                    }
                    else
                    {
                        cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;
                        cc.dataRequestEnableDisableCommand(true, (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo);
                        cc.dataRequestSendMethod();
                        cc.dataRequestSendMethod();
                        cc.dataRequestSendMethod();
                    }

                    alarmStartFlag = false;
                    checkStarFlag = false;
                }

                // Mask commands follow only while exclusionAreaMenuStrip is enabled; the designer
                // creates it disabled.
                if (e.eventData == "OK" && exclusionAreaMenuStrip.Enabled)
                {
                    if (alarmStartFlag)
                    {
                        // exSendFlag lets only the first "OK" of a sequence send a mask command.
                        // The reply to the mask command is also "OK" and must not send another
                        // one. Set and read both clear exSendFlag when they start.
                        if (exSendFlag == false)
                        {
                            exSendFlag = true;
                            Thread.Sleep(500);
                            setButtunBool(false);
                            CommandClass cc = CommandClass.Instance;
                            cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;

                            if (exclusionMenuItem.Checked)
                            {
                                // The mask bytes are the one-based, device-oriented values stored
                                // by the last set, not the fields as they are currently shown.
                                cc.setGetALARMextensionCommand((byte)SetReadEnum.Set, (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo,
                                                               true,
                                                               exStartX, exEndX, exStartY, exEndY);
                            }
                            else
                            {
                                // With the mask off, it is sent disabled with all coordinates 0.
                                cc.setGetALARMextensionCommand((byte)SetReadEnum.Set, (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo,
                                                               false,
                                                               0, 0, 0, 0);
                            }
                            cc.alarmSendMethod();
                        }
                    }
                    else if (checkStarFlag)
                    {
                        if (exSendFlag == false)
                        {
                            exSendFlag = true;
                            Thread.Sleep(500);

                            setButtunBool(false);
                            CommandClass cc = CommandClass.Instance;
                            cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;
                            cc.setGetALARMextensionCommand((byte)SetReadEnum.Read, (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo,
                                                           false,
                                                           0, 0, 0, 0);
                            cc.alarmSendMethod();
                        }
                    }
                }
            };
            ControlUtilClass.SafelyOperated(this, workerC);
        }

        private void alarmImageEraseButton_Click(object sender, EventArgs e)
        {
            CommandClass cc = CommandClass.Instance;

            byte alarmS = 1;
            byte sensorNo = (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo;
            bool imageDataRemove = false;
            byte alm1Andalm2Rst = Util.AND_ALARM1RST_ALARM2RST;
            alarmStartFlag = false;
            checkStarFlag = false;
            alarmS = 1;
            imageDataRemove = true;
            alm1Andalm2Rst = (byte)AlarmReset.Alarm1Alarm2Rst;
            setButtunBool(false);
            cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;
            cc.alarmResetCommand(alarmS, sensorNo, imageDataRemove, alm1Andalm2Rst);
            cc.alarmSendMethod();
        }

        public void alarmGetData(object sender, AlarmGetDataArgs e)
        {
            if (this.Disposing)
            {
                return;
            }

            MethodInvoker workerC = delegate
            {
                int rotNo = SensorList[sensorComboBox.SelectedIndex].RotNo;

                int workStartX = 0;
                int workStartY = 0;
                int workEndX = 0;
                int workEndY= 0;


                int workSensorTempX_max = SensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength((int)ArrayType.X) - 1;
                int workSensorTempY_max = SensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength((int)ArrayType.Y) - 1;
                
                // The device counts cells from 1 and the form counts from 0. So 1 is subtracted
                // here, and it is added back when sending.
                workStartX = e.AlarmStartX - 1;
                workStartY = e.AlarmStartY-1;
                workEndX = e.AlarmEndX-1;
                workEndY = e.AlarmEndY-1;

                // The device rectangle is mirrored into display orientation. HorizontalReverse
                // flips Y, RightReverse flips X, UpReverse flips both, and any other value is used
                // unchanged. Each flip is max minus value. With an X max of 47, device X 1 becomes
                // 0 and then 47.
                switch (rotNo)
                {
                    case (int)EnumClass.rotEnum.upsideDown:

                        workStartY = (byte)(workSensorTempY_max - workStartY);
                        workEndY = (byte)(workSensorTempY_max - workEndY);
                        break;

                    case (int)EnumClass.rotEnum.mirror:

                        workStartX = (byte)(workSensorTempX_max - workStartX);
                        workEndX = (byte)(workSensorTempX_max - workEndX);
                        break;

                    case (int)EnumClass.rotEnum.upsideDownMirror:

                        workStartX = (byte)(workSensorTempX_max - workStartX);
                        workStartY = (byte)(workSensorTempY_max - workStartY);
                        workEndX = (byte)(workSensorTempX_max - workEndX);
                        workEndY = (byte)(workSensorTempY_max - workEndY);
                        break;

                    default:

                        break;

                }

                // Mirroring reverses which end is smaller, so start and end are swapped to keep
                // start no greater than end.
                if (workStartX > workEndX)
                {
                    int workCal;
                    workCal = workEndX;
                    workEndX = workStartX;
                    workStartX = workCal;
                }
                    
                if (workStartY > workEndY)
                {
                    int workCal;
                    workCal = workEndY;
                    workEndY = workStartY;
                    workStartY = workCal;
                }

                // These writes throw if a value lies outside the up/down range (X 0..47, Y 0..46).
                // They also fire the ValueChanged handlers, which store each value into the
                // monitoring or mask fields according to the radio buttons. The read paths check
                // the monitoring-area button first.
                alarmAreaStartXUpDown.Value = workStartX;
                alarmAreaStartYUpDown.Value = workStartY;
                alarmAreaEndXUpDown.Value = workEndX;
                alarmAreaEndYUpDown.Value = workEndY;

                // With X10Flag the device sends tenths of a degree Celsius. For example, 385 gives
                // 38.5 °C, 101.3 °F (1.8 × 38.5 + 32) and 38.5 + 273.15 K. Math.Round rounds
                // halves to even. Each result must fall within the limits set in Load.
                if (e.X10Flag)
                {
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:                    
                            alarm1UpDown.Value = e.Alarm1Set / (decimal)10.0;
                            alarm2UpDown.Value = e.Alarm2Set / (decimal)10.0;
                            break; 

                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            alarm1UpDown.Value = (decimal)Math.Round(((1.8 * (e.Alarm1Set / 10.0)) + 32  ), 1);
                            alarm2UpDown.Value = (decimal)Math.Round(((1.8 * (e.Alarm2Set / 10.0)) + 32), 1);
                            break;

                        case (int)EnumClass.TempScaleType.Kelvin:
                            alarm1UpDown.Value = (decimal)Math.Round(((e.Alarm1Set / 10.0) + 273.150), 1);
                            alarm2UpDown.Value = (decimal)Math.Round(((e.Alarm2Set / 10.0) + 273.150), 1);
                            break; 

                        default:
                            alarm1UpDown.Value = e.Alarm1Set / (decimal)10.0;
                            alarm2UpDown.Value = e.Alarm2Set / (decimal)10.0;
                            break;
                    }
                }
                else
                {
                    // Without X10Flag the values are whole degrees Celsius and the results are
                    // rounded to whole numbers. For example, 38 gives 100.4, shown as 100 °F.
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:                    
                            alarm1UpDown.Value = e.Alarm1Set ;
                            alarm2UpDown.Value = e.Alarm2Set ;
                            break; 

                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            alarm1UpDown.Value = (decimal)Math.Round(((1.8 *  e.Alarm1Set ) + 32  ), 0);
                            alarm2UpDown.Value = (decimal)Math.Round(((1.8 * e.Alarm2Set ) + 32), 0);
                            break;

                        case (int)EnumClass.TempScaleType.Kelvin:
                            alarm1UpDown.Value = (decimal)Math.Round((e.Alarm1Set  + 273.150), 0);
                            alarm2UpDown.Value = (decimal)Math.Round((e.Alarm2Set  + 273.150), 0);
                            break; 

                        default:
                            alarm1UpDown.Value = e.Alarm1Set ;
                            alarm2UpDown.Value = e.Alarm2Set ;
                            break;
                    }
                }

                // The device numbers the condition from 1 and the combo numbers it from 0; the set
                // paths add the 1 back. Any other code falls back to the first entry.
                switch (e.AlarmCondition)
                {
                    case 1:
                        alarmConditionComboBox.SelectedIndex = 0;
                        break;

                    case 2:
                        alarmConditionComboBox.SelectedIndex = 1;
                        break;

                    default:
                        alarmConditionComboBox.SelectedIndex = 0;
                        break;
                }

                // This switch has no default, so an unrecognised output style leaves the current
                // selection unchanged.
                switch (e.AlarmOutStyle)
                {
                    case (int)EnumClass.AlarmOutStyleEnum.AL1A_AL2A:
                        alarmOutStyleBox.SelectedIndex = (int)AlarmOutputEnum.A_A;
                        break;

                    case (int)EnumClass.AlarmOutStyleEnum.AL1B_AL2A:
                        alarmOutStyleBox.SelectedIndex = (int)AlarmOutputEnum.B_A;
                        break;

                    case (int)EnumClass.AlarmOutStyleEnum.AL1A_AL2B:
                        alarmOutStyleBox.SelectedIndex = (int)AlarmOutputEnum.A_B;
                        break;

                    case (int)EnumClass.AlarmOutStyleEnum.AL1B_AL2B:
                        alarmOutStyleBox.SelectedIndex = (int)AlarmOutputEnum.B_B;
                        break;
                }

                switch (e.AlarmImageSaveFlag)
                {
                    case (int)EnumClass.AlarmImageSaveEnum.NO_SAVE:
                        alarmImageSaveBox.SelectedIndex = (int)EnumClass.AlarmImageSaveEnum.NO_SAVE;
                        break;

                    case (int)EnumClass.AlarmImageSaveEnum.AL1_SAVE:
                        alarmImageSaveBox.SelectedIndex = (int)EnumClass.AlarmImageSaveEnum.AL1_SAVE;
                        break;

                    case (int)EnumClass.AlarmImageSaveEnum.AL2_SAVE:
                        alarmImageSaveBox.SelectedIndex = (int)EnumClass.AlarmImageSaveEnum.AL2_SAVE;
                        break;

                    default:
                        alarmImageSaveBox.SelectedIndex = (int)EnumClass.AlarmImageSaveEnum.NO_SAVE;
                        break;
                }


                // Checking one radio button clears the others in its group. Checking or clearing a
                // no-output button runs its CheckedChanged handler, which enables or disables the
                // threshold and area controls.
                switch (e.Alarm1Condition)
                {
                    case (int)EnumClass.AlarmStatus.NO_AL:
                        alarm1NoOutButton.Checked = true;
                        break;

                    case (int)EnumClass.AlarmStatus.ERROR:
                        alarm1ErrorButton.Checked = true;
                        break;

                    case (int)EnumClass.AlarmStatus.AL_LOW:
                        alarm1BelowButton.Checked = true;
                        break;

                    case (int)EnumClass.AlarmStatus.AL_HIGH:
                        alarm1OverButton.Checked = true;
                        break;

                    default:
                        alarm1NoOutButton.Checked = true;
                        break;                   
                }

                switch (e.Alarm2Condition)
                {
                    case (int)EnumClass.AlarmStatus.NO_AL:
                        alarm2NoOutButton.Checked = true;
                        break;

                    case (int)EnumClass.AlarmStatus.ERROR:
                        alarm2ErrorButton.Checked = true;
                        break;

                    case (int)EnumClass.AlarmStatus.AL_LOW:
                        alarm2BelowButton.Checked = true;
                        break;

                    case (int)EnumClass.AlarmStatus.AL_HIGH:
                        alarm2OverButton.Checked = true;
                        break;

                    default:
                        alarm2NoOutButton.Checked = true;
                        break;
                }
            };
            ControlUtilClass.SafelyOperated(this, workerC);

            // The fields are reloaded from the up/downs after the UI delegate has run, so the next
            // drawing matches what the up/downs show.
            alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
            alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
            alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
            alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;

            imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// Applies a mask-area reply. It uses the same one-based to zero-based step, mirroring and
        /// ordering as alarmGetData. The result goes into the mask fields only, not into the
        /// up/downs.
        /// </summary>
        public void maskDataSet(object sender, AlarmGetDataArgs e)
        {

            if (Disposing)
            {
                return;
            }

            MethodInvoker workerC = delegate
            {
                int rotNo = SensorList[sensorComboBox.SelectedIndex].RotNo;

                int workStartX = 0;
                int workStartY = 0;
                int workEndX = 0;
                int workEndY = 0;


                int workSensorTempX_max = SensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength((int)ArrayType.X) - 1;
                int workSensorTempY_max = SensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength((int)ArrayType.Y) - 1;


                workStartX = e.AlarmStartX - 1;
                workStartY = e.AlarmStartY-1;
                workEndX = e.AlarmEndX-1;
                workEndY = e.AlarmEndY-1;

                // EraseFlag turns the mask on or off. Either way the monitoring-area radio button
                // is checked, so the up/downs keep showing the monitoring area.
                if (e.EraseFlag)
                {
                    exclusionMenuItem.Checked = true;
                    AreaRadioButton.Visible = true;
                    AreaRadioButton.Enabled = true;
                    AreaRadioButton.Checked = true;
                    exAreaRadioButton.Visible = true;
                    exAreaRadioButton.Enabled = true;
                }
                else
                {
                    exclusionMenuItem.Checked = false;
                    AreaRadioButton.Visible = false;
                    AreaRadioButton.Enabled = false;
                    AreaRadioButton.Checked = true;
                    exAreaRadioButton.Visible = false;
                    exAreaRadioButton.Enabled = false;
                }



                switch (rotNo)
                {
                    case (int)EnumClass.rotEnum.upsideDown:

                        workStartY = (byte)(workSensorTempY_max - workStartY);
                        workEndY = (byte)(workSensorTempY_max - workEndY);
                        break;

                    case (int)EnumClass.rotEnum.mirror:

                        workStartX = (byte)(workSensorTempX_max - workStartX);
                        workEndX = (byte)(workSensorTempX_max - workEndX);
                        break;

                    case (int)EnumClass.rotEnum.upsideDownMirror:

                        workStartX = (byte)(workSensorTempX_max - workStartX);
                        workStartY = (byte)(workSensorTempY_max - workStartY);
                        workEndX = (byte)(workSensorTempX_max - workEndX);
                        workEndY = (byte)(workSensorTempY_max - workEndY);
                        break;

                    default:

                        break;

                }

                if (workStartX > workEndX)
                {
                    int workCal;
                    workCal = workEndX;
                    workEndX = workStartX;
                    workStartX = workCal;
                }

                if (workStartY > workEndY)
                {
                    int workCal;
                    workCal = workEndY;
                    workEndY = workStartY;
                    workStartY = workCal;
                }

                exAreaStartX = workStartX;
                exAreaStartY = workStartY;
                exAreaEndX = workEndX;
                exAreaEndY = workEndY;

                imagePaint(this, EventArgs.Empty);
            };
            ControlUtilClass.SafelyOperated(this, workerC);
        }

        /// <summary>
        /// Live frame requests are stopped before the stored alarm image is requested. On a serial
        /// link the timer's state is first saved in FrameDataRequestTimerStatus so it can be
        /// restored. On LAN the disable command is sent three times.
        /// </summary>
        private void alarmImageCheckButton_Click(object sender, EventArgs e)
        {
            CommandClass cc = CommandClass.Instance;
            cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;
            byte sensorNo = (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo;
            alarmStartFlag = false;
            checkStarFlag = false;

            if (cc.SerialFlag)
            {
                SensorList[sensorComboBox.SelectedIndex].FrameDataRequestTimerStatus =
                    SensorList[sensorComboBox.SelectedIndex].FrameDataRequestTimer.Enabled;

                SensorList[sensorComboBox.SelectedIndex].FrameDataRequestTimer.Enabled = false;
            }
            else
            {
                cc.dataRequestEnableDisableCommand(false, sensorNo);
                cc.dataRequestSendMethod();
                cc.dataRequestSendMethod();
                cc.dataRequestSendMethod();
            }

            setButtunBool(false);
            cc.getCaptureVDataRequestCommand(sensorNo, (byte)CaptureVType.Display, false);
            cc.alarmSendMethod();
        }

        /// <summary>
        /// Enables or disables all command controls together, including ControlBox, so the window
        /// cannot be closed from the title bar while a command runs. It may be called from any
        /// thread, since the change goes through SafelyOperated.
        /// </summary>
        public void setButtunBool(bool inBool)
        {

            MethodInvoker workerC = delegate
            {
                alarmImageCheckButton.Enabled = inBool;
                alarmImageEraseButton.Enabled = inBool;
                alarmSetButton.Enabled = inBool;
                alarmCancelButton.Enabled = inBool;
                alarmReadButton.Enabled = inBool;
                alarmResetButton.Enabled = inBool;
                alarmOkButton.Enabled = inBool;
                offsetUpDown.Enabled = inBool;
                alarm1UpDown.Enabled = inBool;

                ControlBox = inBool;
            };

            ControlUtilClass.SafelyOperated(this, workerC);

        }

        public void setProgressBar(int inData)
        {
            if (Disposing)
            {
                return;
            }

            MethodInvoker workerC = delegate
            {
                // The value must lie within the bar's Minimum and Maximum, or the assignment
                // throws.
                alarmProgressBar.Value = inData;
            };
            ControlUtilClass.SafelyOperated(this, workerC);
        }

        /// <summary>
        /// Stores the edited start X into the rectangle the radio buttons select, then keeps the
        /// mask inside the monitoring area. The other three up/down handlers follow the same
        /// pattern for their own coordinate.
        /// </summary>
        private void alarmAreaStartXUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
            {
                alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
            }
            else
            {
                exAreaStartX = (int)alarmAreaStartXUpDown.Value;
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

            // The handler is detached while the clamped value is written back, so the write does
            // not run this handler again. Only the mask is written back, because the clamp changes
            // nothing else. For example, with area X 10..20, a typed mask start of 25 is shown as
            // 20.
            this.alarmAreaStartXUpDown.ValueChanged -= new System.EventHandler(this.alarmAreaStartXUpDown_ValueChanged);

            if (exAreaRadioButton.Checked)
            {
                alarmAreaStartXUpDown.Value = (decimal)exAreaStartX;
            }

            this.alarmAreaStartXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
        }

        private void alarmAreaStartYUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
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

            // Same detach and write-back as in alarmAreaStartXUpDown_ValueChanged, for start Y.
            this.alarmAreaStartYUpDown.ValueChanged -= new System.EventHandler(this.alarmAreaStartYUpDown_ValueChanged);

            if (exAreaRadioButton.Checked)
            {
                alarmAreaStartYUpDown.Value = (decimal)exAreaStartY;
            }

            this.alarmAreaStartYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
        }

        private void alarmAreaEndXUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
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

            // Same detach and write-back as in alarmAreaStartXUpDown_ValueChanged, for end X.
            this.alarmAreaEndXUpDown.ValueChanged -= new System.EventHandler(this.alarmAreaEndXUpDown_ValueChanged);

            if (exAreaRadioButton.Checked)
            {
                alarmAreaEndXUpDown.Value = (decimal)exAreaEndX;
            }

            this.alarmAreaEndXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
        }

        private void alarmAreaEndYUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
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

            // Same detach and write-back as in alarmAreaStartXUpDown_ValueChanged, for end Y.
            this.alarmAreaEndYUpDown.ValueChanged -= new System.EventHandler(this.alarmAreaEndYUpDown_ValueChanged);

            if (exAreaRadioButton.Checked)
            {
                alarmAreaEndYUpDown.Value = (decimal)exAreaEndY;
            }

            this.alarmAreaEndYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndYUpDown_ValueChanged);
        }

        /// <summary>
        /// The menu item toggles its own Checked state here. Turning the mask on shows the two
        /// radio buttons and clamps the mask into the monitoring area. After the area group has
        /// been disabled the mask coordinates are 0, so the mask becomes the single cell at the
        /// area's smallest X and Y.
        /// </summary>
        private void exclusionMenuItem_Click(object sender, EventArgs e)
        {
            if (exclusionMenuItem.Checked == false)
            {
                exclusionMenuItem.Checked = true;
                AreaRadioButton.Visible = true;
                AreaRadioButton.Enabled = true;
                exAreaRadioButton.Visible = true;
                exAreaRadioButton.Enabled = true;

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
            else
            {
                // Turning the mask off checks the monitoring-area radio button, which sends the
                // up/downs back to the monitoring area. The mask fields keep their values.
                exclusionMenuItem.Checked = false;
                AreaRadioButton.Visible = false;
                AreaRadioButton.Enabled = false;
                AreaRadioButton.Checked = true;
                exAreaRadioButton.Visible = false;
                exAreaRadioButton.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on every change of AreaRadioButton, which flips whenever the mask button is chosen
        /// or left. The mask is clamped first, so the values loaded below lie inside the monitoring
        /// area.
        /// </summary>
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

            // The up/downs are loaded with the rectangle now being edited. Their ValueChanged
            // handlers then write the same values back into that rectangle.
            if (AreaRadioButton.Checked)
            {
                alarmAreaStartXUpDown.Value = (decimal)alarmAreaStartX;
                alarmAreaStartYUpDown.Value = (decimal)alarmAreaStartY;
                alarmAreaEndXUpDown.Value = (decimal)alarmAreaEndX;
                alarmAreaEndYUpDown.Value = (decimal)alarmAreaEndY;
            }
            else
            {
                alarmAreaStartXUpDown.Value = (decimal)exAreaStartX;
                alarmAreaStartYUpDown.Value = (decimal)exAreaStartY;
                alarmAreaEndXUpDown.Value = (decimal)exAreaEndX;
                alarmAreaEndYUpDown.Value = (decimal)exAreaEndY;
            }
        }

        //---------------------------- Send Frame ----------------------------//

        /// <summary>
         /// 警報設定を変更する前にモード変更確認
         /// </summary>
         /// <returns></returns>
         private bool CheckModeChange()
         {
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)//TPU0260ES REV1
            {
                if (SensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg == (int)StringClass.ON ||
                        SensorList[sensorComboBox.SelectedIndex].RunButtonFlag == false)
                {

                    if(MessageBox.Show(StringClass.SC_ALARMCHANGE_MSG, StringClass.ALARMFORM,
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) ==
                                        System.Windows.Forms.DialogResult.Cancel)
                    {
                        return(false);
                    }
                }
            }
            return (true);
         }

        /// <summary>
        /// Runs on the UI thread before any set, which can block for about three seconds while the
        /// serial number is read.
        /// </summary>
        private bool CheckBeforeSetting()
        {

            CommandClass _cc = CommandClass.Instance;
            _cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;


            //--------- GetSerialNo Send  Start ------ //
            if (SerialNoRead(SensorList[sensorComboBox.SelectedIndex].SensorNo, ref _cc) != (int)ReseultFlg.OK)
            {
                MessageBox.Show(StringClass.SERIALNO_READ_FAILE_MESSAGE, StringClass.SC_CAPTION,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return (false);
            }

            string SerialNoString;
            try { SerialNoString = Encoding.ASCII.GetString(_cc.GetSerialNoByte); }
            catch (Exception) { SerialNoString = ""; }

            // The serial number needs at least 5 characters and a "B" at index 5 or later. With
            // exactly 5 characters, IndexOf starts at the end and returns −1, so that case is
            // refused too. A failed decode leaves an empty string, which gives the read-error
            // message.
            if (SerialNoString.Length >= 5)
            {
                if (SerialNoString.IndexOf("B",5)  == -1)
                {
                    MessageBox.Show(StringClass.TPUALARMSETCHECKMESSEAGE, StringClass.SC_CAPTION,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return (false);
                }    
            }		
            else
            {
                MessageBox.Show(StringClass.SERIALNO_READ_ERROR_MESSAGE + SerialNoString, StringClass.SC_CAPTION,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return (false);
            }

            // For LX the operator must confirm when sc_ONOFFflg is ON or RunButtonFlag is false,
            // and Cancel stops the set. CheckModeChange asks the same question.
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)//TPU0260ES REV1
            {
                if (SensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg == (int)StringClass.ON ||
                        SensorList[sensorComboBox.SelectedIndex].RunButtonFlag == false)
                {

                    if(MessageBox.Show(StringClass.SC_ALARMCHANGE_MSG, StringClass.ALARMFORM,
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) ==
                                        System.Windows.Forms.DialogResult.Cancel){
                        return(false);
                    }
                }
            }
            return (true);
        }

        /// <summary>
        /// Sends the serial-number read up to three times, waiting WAIT_1SECMS after each send. The
        /// first attempt that finds ReReceiveflg set succeeds, and the flag is cleared so the next
        /// request starts from false. Returns NG after three misses.
        /// </summary>
        private int SerialNoRead(int SensorNo, ref CommandClass cc)
        {
            int LanSendResult = (int)ReseultFlg.OK;
            LanSendResult = (int)ReseultFlg.NG;

            byte[] getSerialNoString = new byte[] { (byte)' ', (byte)' ', (byte)' ', (byte)' ', (byte)' ',
                                                        (byte)' ', (byte)' ', (byte)' ', (byte)' ', (byte)' ' };
            cc.setGetSerialInformationCommand((byte)SetReadEnum.Read, (byte)SensorNo, getSerialNoString);

            for (int i = 0; i <= 2; i++)
            {
                cc.GetSerialNoSendMethod();
                Thread.Sleep(Util.WAIT_1SECMS);
                if (cc.ReReceiveflg)
                {
                    cc.ReReceiveflg = false;
                    LanSendResult = (int)ReseultFlg.OK;
                    Thread.Sleep(Util.WAIT_100msMS);
                    break;
                }

            }
            return (LanSendResult);
        }

        /// <summary>
        /// センサ初期化画面用
        /// </summary>
        private void LimitReleaseCommandSent()
        {
            // Builds and sends the alarm set on the UI thread in the unrestricted mode. The reply
            // arrives through alarmMessage, which then sends the mask command.
            byte setGetFlag = 0;
            byte sensorNo = 0;
            bool alarm1OutFlag = false;
            byte alarmMaskStartX = 0;
            byte alarmMaskStartY = 0;
            byte alarmMaskEndX = 0;
            byte alarmMaskEndY = 0;
            bool alarmOutFlag = false;
            byte alarm1Condition = 0;
            byte alarmOutStyle = 0;
            byte alarmImageSaveFlag = 0;
            byte alarm2Condition = 0;
            byte alarmCondition = 0;

            // Working copies, so the mirroring below leaves the display fields untouched.
            int workAlarmAreaStartX = alarmAreaStartX;
            int workAlarmAreaStartY = alarmAreaStartY;
            int workAlarmAreaEndX = alarmAreaEndX;
            int workAlarmAreaEndY = alarmAreaEndY;
            int workExAreaStartX = exAreaStartX;
            int workExAreaStartY = exAreaStartY;
            int workExAreaEndX = exAreaEndX;
            int workExAreaEndY = exAreaEndY;
            int workAlarm1Set = 0;
            int workAlarm2Set = 0;

            exSendFlag = false;
            alarmStartFlag = true;
            checkStarFlag = false;

            if (exclusionMenuItem.Checked)
            {
                AreaRadioButton.Checked = true;
            }

            switch (alarmOutStyleBox.SelectedIndex)
            {
                case (int)AlarmOutputEnum.A_A:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.AL1A_AL2A;
                    break;

                case (int)AlarmOutputEnum.B_A:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.AL1B_AL2A;
                    break;

                case (int)AlarmOutputEnum.A_B:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.AL1A_AL2B;
                    break;

                case (int)AlarmOutputEnum.B_B:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.AL1B_AL2B;
                    break;

                case (int)AlarmOutputEnum.NoUsed:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.NO_OUTPUT;
                    break;
            }

            setGetFlag = (byte)SetReadEnum.Set;
            sensorNo = (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo;
            alarm1OutFlag = false;

            byte workXMax = (byte)(SensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength(0) - 1);
            byte workYMax = (byte)(SensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength(1) - 1);

            // Display coordinates are mirrored back to device orientation with the same flips as
            // alarmGetData, then ordered and made one-based. For example, under RightReverse with
            // an X max of 47, display X 5 becomes 42 and is sent as 43.
            switch (SensorList[sensorComboBox.SelectedIndex].RotNo)
            {
                case (int)EnumClass.rotEnum.upsideDown:

                    workAlarmAreaStartY = (byte)(workYMax - workAlarmAreaStartY);
                    workAlarmAreaEndY = (byte)(workYMax - workAlarmAreaEndY);
                    workExAreaStartY = (byte)(workYMax - workExAreaStartY);
                    workExAreaEndY = (byte)(workYMax - workExAreaEndY);
                    break;

                case (int)EnumClass.rotEnum.mirror:

                    workAlarmAreaStartX = (byte)(workXMax - workAlarmAreaStartX);
                    workAlarmAreaEndX = (byte)(workXMax - workAlarmAreaEndX);
                    workExAreaStartX = (byte)(workXMax - workExAreaStartX);
                    workExAreaEndX = (byte)(workXMax - workExAreaEndX);
                    break;

                case (int)EnumClass.rotEnum.upsideDownMirror:

                    workAlarmAreaStartX = (byte)(workXMax - workAlarmAreaStartX);
                    workAlarmAreaStartY = (byte)(workYMax - workAlarmAreaStartY);
                    workAlarmAreaEndX = (byte)(workXMax - workAlarmAreaEndX);
                    workAlarmAreaEndY = (byte)(workYMax - workAlarmAreaEndY);
                    workExAreaStartX = (byte)(workXMax - workExAreaStartX);
                    workExAreaStartY = (byte)(workYMax - workExAreaStartY);
                    workExAreaEndX = (byte)(workXMax - workExAreaEndX);
                    workExAreaEndY = (byte)(workYMax - workExAreaEndY);
                    break;

                default:

                    break;

            }

            if (workAlarmAreaStartX > workAlarmAreaEndX)
            {
                int workCal;
                workCal = workAlarmAreaEndX;
                workAlarmAreaEndX = workAlarmAreaStartX;
                workAlarmAreaStartX = workCal;
            }

            if (workAlarmAreaStartY > workAlarmAreaEndY)
            {
                int workCal;
                workCal = workAlarmAreaEndY;
                workAlarmAreaEndY = workAlarmAreaStartY;
                workAlarmAreaStartY = workCal;
            }

            if (workExAreaStartX > workExAreaEndX)
            {
                int workCal;
                workCal = workExAreaEndX;
                workExAreaEndX = workExAreaStartX;
                workExAreaStartX = workCal;
            }

            if (workExAreaStartY > workExAreaEndY)
            {
                int workCal;
                workCal = workExAreaEndY;
                workExAreaEndY = workExAreaStartY;
                workExAreaStartY = workCal;
            }
            alarmMaskStartX = (byte)(workAlarmAreaStartX + 1);
            alarmMaskStartY = (byte)(workAlarmAreaStartY + 1);
            alarmMaskEndX = (byte)(workAlarmAreaEndX + 1);
            alarmMaskEndY = (byte)(workAlarmAreaEndY + 1);

            // The mask bytes are kept in fields because alarmMessage sends them later, after the
            // "OK" for this set.
            exStartX = (byte)(workExAreaStartX + 1);
            exStartY = (byte)(workExAreaStartY + 1);
            exEndX = (byte)(workExAreaEndX + 1);
            exEndY = (byte)(workExAreaEndY + 1);
            // ES and LX take tenths of a degree Celsius. For example, 38.5 °C gives 385; 100.4 °F
            // gives (100.4 − 32) × 5/9 × 10 = 380; 311.2 K gives (311.2 − 273.16) × 10 = 380.4,
            // rounded to 380. The int cast in the Celsius case drops digits past one decimal, and
            // an unlisted scale sends 0. Other models take whole degrees.
            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.LORDEVIA_ET || Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)
            {
                switch (SensorList[sensorComboBox.SelectedIndex].CurrentTempScaleType)
                {
                    case (int)EnumClass.TempScaleType.Celsius:                    
                        workAlarm1Set = (int)(alarm1UpDown.Value * 10);
                        workAlarm2Set = (int)(alarm2UpDown.Value * 10);
                        break; 

                    case (int)EnumClass.TempScaleType.Fahrenheit:
                        workAlarm1Set = (int)(Math.Round((((double)alarm1UpDown.Value - 32.0) * (5.0/9.0))*10.0, 0));
                        workAlarm2Set = (int)(Math.Round((((double)alarm2UpDown.Value - 32.0) * (5.0/9.0))*10.0, 0));
                        break;

                    case (int)EnumClass.TempScaleType.Kelvin:
                        workAlarm1Set = (int)(Math.Round(((double)alarm1UpDown.Value - 273.160) * 10, 0));
                        workAlarm2Set = (int)(Math.Round(((double)alarm2UpDown.Value - 273.160) * 10, 0));
                        break; 

                    default:
                        break;
                }
            }
            else
            {
                switch (SensorList[sensorComboBox.SelectedIndex].CurrentTempScaleType)
                {
                    case (int)EnumClass.TempScaleType.Celsius:
                        workAlarm1Set = (int)alarm1UpDown.Value;
                        workAlarm2Set = (int)alarm2UpDown.Value;
                        break;

                    case (int)EnumClass.TempScaleType.Fahrenheit:
                        workAlarm1Set = (int)(Math.Round(((double)alarm1UpDown.Value - 32.0) * (5.0 / 9.0), 0));
                        workAlarm2Set = (int)(Math.Round(((double)alarm2UpDown.Value - 32.0) * (5.0 / 9.0), 0));
                        break;

                    case (int)EnumClass.TempScaleType.Kelvin:
                        workAlarm1Set = (int)(Math.Round((double)alarm1UpDown.Value - 273.160, 0));
                        workAlarm2Set = (int)(Math.Round((double)alarm2UpDown.Value - 273.160, 0));
                        break;
                }
            }

            alarmCondition = (byte)(alarmConditionComboBox.SelectedIndex+1);//2013.4.4 TPU は補正に0があるが本体には無いので１ずらす
            alarmImageSaveFlag=(byte)alarmImageSaveBox.SelectedIndex;

            // Each alarm has one radio group, so at most one of these assignments applies. With
            // none checked, the condition stays 0.
            if (alarm1NoOutButton.Checked)
            {
                alarm1Condition = (int)EnumClass.AlarmStatus.NO_AL;
            }

            if (alarm1ErrorButton.Checked)
            {
                alarm1Condition = (int)EnumClass.AlarmStatus.ERROR;
            }

            if (alarm1BelowButton.Checked)
            {
                alarm1Condition = (int)EnumClass.AlarmStatus.AL_LOW;
            }

            if (alarm1OverButton.Checked)
            {
                alarm1Condition = (int)EnumClass.AlarmStatus.AL_HIGH;
            }

            if (alarm2NoOutButton.Checked)
            {
                alarm2Condition = (int)EnumClass.AlarmStatus.NO_AL;
            }

            if (alarm2ErrorButton.Checked)
            {
                alarm2Condition = (int)EnumClass.AlarmStatus.ERROR;
            }

            if (alarm2BelowButton.Checked)
            {
                alarm2Condition = (int)EnumClass.AlarmStatus.AL_LOW;
            }

            if (alarm2OverButton.Checked)
            {
                alarm2Condition = (int)EnumClass.AlarmStatus.AL_HIGH;
            }

            // alarmOutFlag is false only when both alarms have no output.
            if (alarm1NoOutButton.Checked && alarm2NoOutButton.Checked)
            {
                alarmOutFlag = false;
            }
            else
            {
                alarmOutFlag = true;
            }

            setButtunBool(false);

            alarmMessageTextBox.Text = StringClass.SENDSETDATAMESSAGE;

            CommandClass cc = CommandClass.Instance;
            cc.ReReceiveflg = false;

            cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;

            if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.LORDEVIA_ET || Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)
            {
                // The four area bytes are passed in the order start X, end X, start Y, end Y.
                cc.setGetALARMInformationCommand(setGetFlag, sensorNo, alarm1OutFlag, alarmMaskStartX, alarmMaskEndX,
                                                 alarmMaskStartY, alarmMaskEndY, workAlarm1Set, workAlarm2Set, alarmOutFlag, alarmCondition,
                                                 alarmOutStyle, alarmImageSaveFlag, alarm1Condition,alarm2Condition,
                                                 true);
            }
            else
            {
                cc.setGetALARMInformationCommand(setGetFlag, sensorNo, alarm1OutFlag, alarmMaskStartX, alarmMaskEndX,
                                                 alarmMaskStartY, alarmMaskEndY,workAlarm1Set, workAlarm2Set, alarmOutFlag, alarmCondition,
                                                 alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition,
                                                 false);
            }
            // Here the main form's save path and time are reset as soon as the command is sent.
            // The background path resets them only after both replies.
            cc.alarmSendMethod();

           //----------------set ruiseki --------------//
            mainForm.Sc_Al_ruisekiSavePath = null;
            mainForm.Sc_AlruisekiSaveTime = DateTime.Now;

        }

        /// <summary>
        /// The unrestricted mode sends directly. The reduced mode runs
        /// TPU_AlarmSetbackgroundWorker, which sets the alarm values and then the offset. Buttons
        /// are disabled first because RunWorkerAsync throws while the worker is busy.
        /// </summary>
        private void alarmSetButton_Click(object sender, EventArgs e)
        {
            if (CheckBeforeSetting())
            {
                if (mainForm.limitRelease_flg)
                {

                    LimitReleaseCommandSent();
                }
                else
                {
                    setButtunBool(false);
                    TPU_AlarmSetbackgroundWorker.RunWorkerAsync();
                }

            }

        }

        private void alarmOkButton_Click(object sender, EventArgs e)
        {
            
            if (CheckBeforeSetting())
            {
                if (mainForm.limitRelease_flg)
                {
                    LimitReleaseCommandSent();

                }else
                {
                    setButtunBool(false);
                    // OkButtonFlg is set before the worker starts so the worker sees it when it
                    // finishes, and it then closes the form after a full success. The unrestricted
                    // path never closes the form.
                    OkButtonFlg=true;
                    TPU_AlarmSetbackgroundWorker.RunWorkerAsync();
                }
            }

        }

        /// <summary>
        /// May be called from the worker thread, since the close goes through SafelyOperated.
        /// </summary>
        public void formClose()
        {
            MethodInvoker workerC = delegate
            {
                this.Close();
            };
            ControlUtilClass.SafelyOperated(this, workerC);
        }

        /// <summary>
        /// Runs on a worker thread, and each control read goes through SafelyOperated. First the
        /// alarm set is sent and awaited (progress 50), then the offset set (progress 100). When a
        /// wait fails it has already shown the error and re-enabled the buttons, so the worker only
        /// resets the progress bar and stops.
        /// </summary>
        private void TPU_AlarmSetbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            CommandClass cc = CommandClass.Instance;

            int workIndex = 0;
            SensorDataClass workSC;
            MethodInvoker workerC = delegate
            {
                workIndex = sensorComboBox.SelectedIndex;
            };
            ControlUtilClass.SafelyOperated(this, workerC);
            // The sensor is captured once, so every step talks to the sensor selected when the
            // worker started.
            workSC = SensorList[workIndex];

            byte workSensorNo = (byte)workSC.SensorNo;
            byte commandNo = 0;
            bool receiveFlag = false;
            byte areaStartX = 0;
            byte areaStartY = 0;
            byte areaEndX = 0;
            byte areaEndY = 0;
            int alarm1Set = 0;
            int alarm2Set = 0;
            bool alarmOutFlag = false;
            byte alarmCondition = 0;
            byte alarmOutStyle = 0;
            byte alarmImageSaveFlag = 0;
            byte alarm1Condition = 0;
            byte alarm2Condition = 0;

            int workAlarmAreaStartX = alarmAreaStartX;
            int workAlarmAreaStartY = alarmAreaStartY;
            int workAlarmAreaEndX = alarmAreaEndX;
            int workAlarmAreaEndY = alarmAreaEndY;
            int workExAreaStartX = exAreaStartX;
            int workExAreaStartY = exAreaStartY;
            int workExAreaEndX = exAreaEndX;
            int workExAreaEndY = exAreaEndY;

            exSendFlag = false;
            alarmStartFlag = true;
            checkStarFlag = false;

            if (exclusionMenuItem.Checked)
            {
                AreaRadioButton.Checked = true;
            }

            int selectIndex = 0;
            workerC = delegate
            {

                selectIndex = alarmOutStyleBox.SelectedIndex;
            };
            ControlUtilClass.SafelyOperated(this, workerC);

            switch (selectIndex)
            {
                case (int)AlarmOutputEnum.A_A:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.AL1A_AL2A;
                    break;

                case (int)AlarmOutputEnum.B_A:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.AL1B_AL2A;
                    break;

                case (int)AlarmOutputEnum.A_B:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.AL1A_AL2B;
                    break;

                case (int)AlarmOutputEnum.B_B:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.AL1B_AL2B;
                    break;

                case (int)AlarmOutputEnum.NoUsed:
                    alarmOutStyle = (int)EnumClass.AlarmOutStyleEnum.NO_OUTPUT;
                    break;
            }

            commandNo = (byte)SetReadEnum.Set; //1
            receiveFlag = false;

            byte workXMax = 0;
            byte workYMax = 0;
            int RotNo=0;
            workerC = delegate
            {
                workXMax = (byte)(SensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength(0)-1);
                workYMax = (byte)(SensorList[sensorComboBox.SelectedIndex].SensorTemp.GetLength(1)-1);
                RotNo = SensorList[sensorComboBox.SelectedIndex].RotNo;
            };
            ControlUtilClass.SafelyOperated(this, workerC);

            switch (RotNo)
            {
                case (int)EnumClass.rotEnum.upsideDown:

                    workAlarmAreaStartY = (byte)(workYMax - workAlarmAreaStartY);
                    workAlarmAreaEndY = (byte)(workYMax - workAlarmAreaEndY);
                    workExAreaStartY = (byte)(workYMax - workExAreaStartY);
                    workExAreaEndY = (byte)(workYMax - workExAreaEndY);
                    break;

                case (int)EnumClass.rotEnum.mirror:

                    workAlarmAreaStartX = (byte)(workXMax - workAlarmAreaStartX);
                    workAlarmAreaEndX = (byte)(workXMax - workAlarmAreaEndX);
                    workExAreaStartX = (byte)(workXMax - workExAreaStartX);
                    workExAreaEndX = (byte)(workXMax - workExAreaEndX);
                    break;

                case (int)EnumClass.rotEnum.upsideDownMirror:

                    workAlarmAreaStartX = (byte)(workXMax - workAlarmAreaStartX);
                    workAlarmAreaStartY = (byte)(workYMax - workAlarmAreaStartY);
                    workAlarmAreaEndX = (byte)(workXMax - workAlarmAreaEndX);
                    workAlarmAreaEndY = (byte)(workYMax - workAlarmAreaEndY);
                    workExAreaStartX = (byte)(workXMax - workExAreaStartX);
                    workExAreaStartY = (byte)(workYMax - workExAreaStartY);
                    workExAreaEndX = (byte)(workXMax - workExAreaEndX);
                    workExAreaEndY = (byte)(workYMax - workExAreaEndY);                                    
                    break;

                default:

                    break;

            }

            if (workAlarmAreaStartX > workAlarmAreaEndX)
            {
                int workCal;
                workCal = workAlarmAreaEndX;
                workAlarmAreaEndX = workAlarmAreaStartX;
                workAlarmAreaStartX = workCal;
            }

            if (workAlarmAreaStartY > workAlarmAreaEndY)
            {
                int workCal;
                workCal = workAlarmAreaEndY;
                workAlarmAreaEndY = workAlarmAreaStartY;
                workAlarmAreaStartY = workCal;
            }

            if (workExAreaStartX > workExAreaEndX)
            {
                int workCal;
                workCal = workExAreaEndX;
                workExAreaEndX = workExAreaStartX;
                workExAreaStartX = workCal;
            }

            if (workExAreaStartY > workExAreaEndY)
            {
                int workCal;
                workCal = workExAreaEndY;
                workExAreaEndY = workExAreaStartY;
                workExAreaStartY = workCal;
            }
                 
 
            areaStartX = (byte)(workAlarmAreaStartX+1);
            areaStartY = (byte)(workAlarmAreaStartY+1);
            areaEndX = (byte)(workAlarmAreaEndX+1);
            areaEndY = (byte)(workAlarmAreaEndY+1);

            exStartX = (byte)(workExAreaStartX + 1);
            exStartY = (byte)(workExAreaStartY + 1);
            exEndX = (byte)(workExAreaEndX + 1);
            exEndY = (byte)(workExAreaEndY + 1);

            /*モードによって　計算式が変わる*/
           if (Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.LORDEVIA_ET || Settings.Default.tpuFlag == (int)EnumClass.LORDEVIAModeFlag.TP_U)
           {
               int CurrentTempScaleType = 0;
               workerC = delegate
               {
                   CurrentTempScaleType=SensorList[sensorComboBox.SelectedIndex].CurrentTempScaleType;
               };
               ControlUtilClass.SafelyOperated(this, workerC);

               switch (CurrentTempScaleType)
               {
                   case (int)EnumClass.TempScaleType.Celsius:                 
                       alarm1Set = (int)(alarm1UpDown.Value * 10);
                       alarm2Set = (int)(alarm2UpDown.Value * 10);
                       break; 

                   case (int)EnumClass.TempScaleType.Fahrenheit:
                       alarm1Set = (int)(Math.Round(((double)alarm1UpDown.Value - 32.0) * (5.0 / 9.0) * 10.0,0));
                       alarm2Set = (int)(Math.Round(((double)alarm2UpDown.Value - 32.0) * (5.0 / 9.0) * 10.0, 0));
                       break;

                   case (int)EnumClass.TempScaleType.Kelvin:
                       alarm1Set = (int)(Math.Round(((double)alarm1UpDown.Value - 273.160) * 10.0,0));
                       alarm2Set = (int)(Math.Round(((double)alarm2UpDown.Value - 273.160) * 10.0,0));
                       break; 

                   default:
                       alarm1Set = 0;
                       alarm2Set = 0;
                       break;
               }

           }
           else
           {
               int CurrentTempScaleType = 0;
               workerC = delegate
               {
                   CurrentTempScaleType = SensorList[sensorComboBox.SelectedIndex].CurrentTempScaleType;
               };
               ControlUtilClass.SafelyOperated(this, workerC);

               switch (CurrentTempScaleType)
               {
                   case (int)EnumClass.TempScaleType.Celsius:
                       alarm1Set = (int)alarm1UpDown.Value; 
                       alarm2Set = (int)alarm2UpDown.Value;
                       break;

                   case (int)EnumClass.TempScaleType.Fahrenheit:
                       alarm1Set = (int)(Math.Round(((double)alarm1UpDown.Value - 32.0) * (5.0 / 9.0), 0));
                       alarm2Set = (int)(Math.Round(((double)alarm2UpDown.Value - 32.0) * (5.0 / 9.0), 0));
                       break;

                   case (int)EnumClass.TempScaleType.Kelvin:
                       alarm1Set = (int)(Math.Round((double)alarm1UpDown.Value - 273.160, 0));
                       alarm2Set = (int)(Math.Round((double)alarm2UpDown.Value - 273.160, 0));
                       break;

                   default:
                       alarm1Set = 0;
                       alarm2Set = 0;
                       break;
               }
           }
            workerC = delegate
            {
                alarmCondition = (byte)(alarmConditionComboBox.SelectedIndex + 1);//2013.4.4 TPU は補正に0があるが本体には無いので１ずらす
                alarmImageSaveFlag = (byte)alarmImageSaveBox.SelectedIndex;

                if (alarm1NoOutButton.Checked)
                {
                    alarm1Condition = (int)EnumClass.AlarmStatus.NO_AL;
                }

                if (alarm1ErrorButton.Checked)
                {
                    alarm1Condition = (int)EnumClass.AlarmStatus.ERROR;
                }

                if (alarm1BelowButton.Checked)
                {
                    alarm1Condition = (int)EnumClass.AlarmStatus.AL_LOW;
                }

                if (alarm1OverButton.Checked)
                {
                    alarm1Condition = (int)EnumClass.AlarmStatus.AL_HIGH;
                }

                if (alarm2NoOutButton.Checked)
                {
                    alarm2Condition = (int)EnumClass.AlarmStatus.NO_AL;
                }

                if (alarm2ErrorButton.Checked)
                {
                    alarm2Condition = (int)EnumClass.AlarmStatus.ERROR;
                }

                if (alarm2BelowButton.Checked)
                {
                    alarm2Condition = (int)EnumClass.AlarmStatus.AL_LOW;
                }

                if (alarm2OverButton.Checked)
                {
                    alarm2Condition = (int)EnumClass.AlarmStatus.AL_HIGH;
                }

                if (alarm1NoOutButton.Checked && alarm2NoOutButton.Checked)
                {
                    alarmOutFlag = false;
                }
                else
                {
                    alarmOutFlag = true;
                }
            };
            ControlUtilClass.SafelyOperated(this, workerC);

            cc.SendIPAddress = workSC.SensorIP;
            workerC = delegate
            {
                alarmMessageTextBox.Text = "Set Table Comand....";
            };
            ControlUtilClass.SafelyOperated(this, workerC);
            
            cc.setGetALARMInformationCommand(commandNo, workSensorNo, receiveFlag, areaStartX, areaEndX, 
                                             areaStartY, areaEndY, alarm1Set, alarm2Set, alarmOutFlag, 
                                             alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, 
                                             alarm2Condition, Settings.Default.tpuFlag != (int)EnumClass.LORDEVIAModeFlag.LORDEVIA);


            if (!commandWait((byte)CommandClass.commandCode.setGetALARMInformationCommandR, "AlarmValue SET OK!", Util.PROGRESSVALUE50, 0))
            {
                workerC = delegate
                {
                    alarmProgressBar.Value = Util.PROGRESSVALUE0;
                };
                ControlUtilClass.SafelyOperated(this, workerC);
                return;
            }

            // The buttons are disabled again before the offset step.
            setButtunBool(false);
            Thread.Sleep(Util.WAIT_100msMS);

            double workOffset = 0.0;
            byte workRetryNo = 0;
            // offsetUpDown runs from −128.0 to 128.0 in 0.1 steps.
            workOffset = (double)offsetUpDown.Value;


            cc.setGetMeasureTemperatureOffsetCommand(commandNo, workSensorNo, workOffset, workRetryNo);

            if (!commandWait((byte)CommandClass.commandCode.setGetMeasureTemeratureOffsetCommandR, "OffsetValue SET OK!", Util.PROGRESSVALUE100, 0))
            {
                workerC = delegate
                {
                    alarmProgressBar.Value = Util.PROGRESSVALUE0;
                };
                ControlUtilClass.SafelyOperated(this, workerC);
                return;
            }

            workerC = delegate
            {
                alarmMessageTextBox.Text = "All Set OK!";
                setButtunBool(true);

                //----------------set ruiseki --------------//
                mainForm.Sc_Al_ruisekiSavePath = null;
                mainForm.Sc_AlruisekiSaveTime = DateTime.Now;

                // The flag is cleared before closing, so a later Apply does not close the form.
                if (OkButtonFlg)
                {
                    OkButtonFlg = false;
                    Thread.Sleep(300);
                    formClose();
                }


            };
            ControlUtilClass.SafelyOperated(this, workerC);
        }

        /// <summary>
        /// Sends the prepared command and polls ReceiveFlag[commandNo] every WAIT_150msMS. After 11
        /// polls without a reply (timeOut &gt; 10) the attempt times out and the command is sent
        /// again. After the sixth failed attempt it shows "Retry Error!" and returns false. At 150
        /// ms per poll the worst case is 6 × 11 × 0.15 s, about 10 s.
        /// </summary>
        private bool commandWait(byte commandNo, string finishStr, int inProgressBarValue,int sendIndex)
        {
            CommandClass cc = CommandClass.Instance;

            int retryCount = 0;
            int retryFlag = 0;
            int timeOut = 0;
            MethodInvoker workerC;
            bool resultFlag = false;
            

            while (true)
            {                                                                           //Serial
                cc.lanSetSendMethod(sendIndex );

                while (true)
                {
                    if (cc.ReceiveFlag[commandNo])
                    {
                        // The flag is consumed so a later wait for the same command does not pick
                        // up this reply.
                        cc.ReceiveFlag[commandNo] = false;
                        timeOut = 0;

                        workerC = delegate
                        {
                            alarmProgressBar.Value = inProgressBarValue;
                            alarmMessageTextBox.Text = finishStr;
                        };
                        ControlUtilClass.SafelyOperated(this, workerC);

                        resultFlag = true;                        
                        break;
                    }
                    else if (timeOut > 10)
                    {
                        workerC = delegate
                        {
                            alarmMessageTextBox.Text = "TimeOut Error!";
                            // The buttons stay disabled while retries remain and are re-enabled
                            // only when the last attempt times out.
                            setButtunBool(retryCount >= 5);
                        };
                        ControlUtilClass.SafelyOperated(this, workerC);
                        resultFlag = false;
                        timeOut = 0;
                        break;
                    }
                    else
                    {
                        Thread.Sleep(Util.WAIT_150msMS);
                        timeOut++;
                    }
                }

                if (resultFlag)
                {
                    retryCount = 0;
                    resultFlag = false;
                    break;                    
                }
                else if (retryCount >= 5)
                {
                    workerC = delegate
                    {
                        alarmMessageTextBox.Text = "Retry Error!";
                        alarmProgressBar.Value = Util.PROGRESSVALUE0;
                        setButtunBool(true);
                    };
                    ControlUtilClass.SafelyOperated(this, workerC);
                    return (false);
                }
                else
                {
                    workerC = delegate
                    {
                        // The count is shown before it is incremented, so the first retry reads
                        // "Retry..0".
                        alarmMessageTextBox.Text = "Retry.." + retryCount.ToString();
                    };
                    ControlUtilClass.SafelyOperated(this, workerC);
                    retryFlag = 1;
                    retryCount += retryFlag;
                }
            }
            return (true);
        }

        /// <summary>
        /// Reads the alarm values and then the offset on a worker thread. checkStarFlag makes the
        /// "OK" after the read send the mask read in alarmMessage. Every request field is zero for
        /// a read.
        /// </summary>
        private void TPU_AlarmSetReadbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommandClass cc = CommandClass.Instance;

            MethodInvoker workerC;

            byte setGetFlag;
            byte sensorNo = 0;

            bool alarm1OutFlag;
            byte alarmCondition;
            byte alarmOutStyle;
            byte alarmImageSaveFlag;

            int alarm1Set;
            int alarm2Set;

            bool alarmOutFlag;

            byte alarm1Condition;
            byte alarm2Condition;

            byte alarmMaskStartX;
            byte alarmMaskStartY;
            byte alarmMaskEndX;
            byte alarmMaskEndY;



            exSendFlag = false;
            alarmStartFlag = false;
            checkStarFlag = true;

            setGetFlag = 0;            
            alarm1OutFlag = false;
            alarmCondition = 0;
            alarmOutStyle = 0;
            alarmImageSaveFlag = 0;
            alarm1Set = 0;
            alarm2Set = 0;
            alarmOutFlag = false;
            alarm2Condition = 0;            
            alarm1Condition = 0;
            alarmMaskStartX = 0;
            alarmMaskStartY = 0;
            alarmMaskEndX = 0;
            alarmMaskEndY = 0;

            workerC = delegate
            {
                if (exclusionMenuItem.Checked)
                {
                    AreaRadioButton.Checked = true;
                }

                sensorNo = (byte)SensorList[sensorComboBox.SelectedIndex].SensorNo;
                cc.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;
            };
            ControlUtilClass.SafelyOperated(this, workerC);

            cc.setGetALARMInformationCommand(setGetFlag, sensorNo, alarm1OutFlag, alarmMaskStartX, alarmMaskStartY,
                                             alarmMaskEndX, alarmMaskEndY, alarm1Set, alarm2Set, alarmOutFlag, 
                                             alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, 
                                             alarm2Condition, false);

            if (!commandAlarmReadWait((byte)CommandClass.commandCode.setGetALARMInformationCommandR, "AlarmValue Read OK!", Util.PROGRESSVALUE50, 0))
            {
                workerC = delegate
                {
                    alarmProgressBar.Value = Util.PROGRESSVALUE0;
                };
                ControlUtilClass.SafelyOperated(this, workerC);
                return;
            }

            // Same re-disable as in the set worker, since a timeout before a successful retry
            // re-enabled the buttons.
            setButtunBool(false);
            Thread.Sleep(Util.WAIT_100msMS);

            double workOffset = 0.0;
            byte workRetryNo = 0;
            cc.setGetMeasureTemperatureOffsetCommand(setGetFlag, sensorNo, workOffset, workRetryNo);

            if (!commandAlarmReadWait((byte)CommandClass.commandCode.setGetMeasureTemeratureOffsetCommandR, "OffsetValue Read OK!", Util.PROGRESSVALUE100, 0))
            {
                workerC = delegate
                {
                    alarmProgressBar.Value = Util.PROGRESSVALUE0;
                };
                ControlUtilClass.SafelyOperated(this, workerC);
                return;
            }


            workerC = delegate
            {
                alarmMessageTextBox.Text = "All Read OK!";
                setButtunBool(true);
            };
            ControlUtilClass.SafelyOperated(this, workerC);
        }

        /// <summary>
        /// Same timing and retries as commandWait. The offset reply is applied to offsetUpDown
        /// here, and AlarmFormSetOffsetValue must lie within −128..128 or the assignment throws.
        /// </summary>
        private bool commandAlarmReadWait(byte commandNo, string finishStr, int inProgressBarValue,int sendIndex)
        {
            CommandClass commandC = CommandClass.Instance;

            int retryCount = 0;
            int retryFlag = 0;
            int timeOut = 0;
            MethodInvoker workerC;
            bool resultFlag = false;
            

            while (true)
            {                                                                           //Serial
                commandC.lanSetSendMethod(sendIndex );

                while (true)
                {
                    if (commandC.ReceiveFlag[commandNo])
                    {
                        commandC.ReceiveFlag[commandNo] = false;
                        timeOut = 0;

                        workerC = delegate
                        {
                            if (commandNo == (int)CommandClass.commandCode.setGetMeasureTemeratureOffsetCommandR)
                            {
                                offsetUpDown.Value = (decimal)commandC.AlarmFormSetOffsetValue;
                            }
                            alarmProgressBar.Value = inProgressBarValue;
                            alarmMessageTextBox.Text = finishStr;
                        };
                        ControlUtilClass.SafelyOperated(this, workerC);

                        resultFlag = true;                        
                        break;
                    }
                    else if (timeOut > 10)
                    {
                        workerC = delegate
                        {
                            alarmMessageTextBox.Text = "TimeOut Error!";
                            setButtunBool(retryCount >= 5);
                        };
                        ControlUtilClass.SafelyOperated(this, workerC);
                        resultFlag = false;
                        timeOut = 0;
                        break;
                    }
                    else
                    {
                        Thread.Sleep(Util.WAIT_150msMS);
                        timeOut++;
                    }
                }

                if (resultFlag)
                {
                    retryCount = 0;
                    resultFlag = false;
                    break;                    
                }
                else if (retryCount >= 5)
                {
                    workerC = delegate
                    {
                        alarmMessageTextBox.Text = "Retry Error!";
                        alarmProgressBar.Value = Util.PROGRESSVALUE0;
                        setButtunBool(true);
                    };
                    ControlUtilClass.SafelyOperated(this, workerC);
                    return (false);
                }
                else
                {
                    workerC = delegate
                    {
                        alarmMessageTextBox.Text = "Retry.." + retryCount.ToString();
                    };
                    ControlUtilClass.SafelyOperated(this, workerC);
                    retryFlag = 1;
                    retryCount += retryFlag;
                }
            }
            return (true);
        }
    }

}
