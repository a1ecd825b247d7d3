using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace LORDEVIA
{
    public partial class saveForm : Form
    {
        /// <summary>
        /// Seconds. The value of 1 matches the designer's initial value for the seconds box.
        /// </summary>
        private int interval = 1;
        public int Interval
        {
            // interval プロパティ
            get
            {
                return interval;
            }

            set
            {
                interval = value;
            }
        }

        /// <summary>
        /// The dialog never changes this. It is passed to the delegate as it was set.
        /// </summary>
        private bool txtFlag = false;

        public bool TxtFlag
        {
            // txtFlag プロパティ
            get
            {
                return txtFlag;
            }

            set
            {
                txtFlag = value;
            }
        }

        private bool bmpFlag = true;

        public bool BmpFlag
        {
            // bmpFlag プロパティ
            get
            {
                return bmpFlag;
            }

            set
            {
                bmpFlag = value;
            }
        }

        private bool csvFlag = true;

        public bool CsvFlag
        {
            // csvFlag プロパティ
            get
            {
                return csvFlag;
            }

            set
            {
                csvFlag = value;
            }
        }

        private int mode;

        // mode プロパティ
        public int Mode
        {
            get
            {
                return mode;
            }

            set
            {
                mode = value;
            }
        }

        private int setTime;

        // settime プロパティ
        public int SetTime
        {
            get
            {
                return setTime;
            }

            set
            {
                setTime = value;
            }
        }

        /// <summary>
        /// This is evaluated when the form is constructed, so it takes the current directory at
        /// that moment.
        /// </summary>
        private string folder = Directory.GetCurrentDirectory();    //default value

        // folder プロパティ
        public string Folder
        {
            get
            {
                return folder;
            }

            set
            {
                folder = value;
            }
        }

        private DateTime startTime;

        // startTime プロパティ
        public DateTime StartTime
        {
            get
            {
                return startTime;
            }

            set
            {
                startTime = value;
            }
        }

        private DateTime stopTime;

        // stopTime プロパティ
        public DateTime StopTime
        {
            get
            {
                return stopTime;
            }

            set
            {
                stopTime = value;
            }
        }

        private saveDataSetDel saveDataSetD;

        // saveDataSetD プロパティ
        public saveDataSetDel SaveDataSetD
        {
            get
            {
                return saveDataSetD;
            }

            set
            {
                saveDataSetD = value;
            }
        }

        private List<SensorDataClass> sensorList;

        // SensorList プロパティ
        public List<SensorDataClass> SensorList
        {
            get
            {
                return sensorList;
            }

            set
            {
                sensorList = value;
            }
        }

        public saveForm()
        {
            InitializeComponent();
            stringSetMethod();
            // These lines run after InitializeComponent, so the saved flags replace the designer's
            // checked defaults. CheckedChanged fires only when the value actually changes, so the
            // format boxes can only be disabled here when the saved flag is false.
            this.screeningDataSaveOnCheckBox.Checked = Properties.Settings.Default.screeningSaveFlag;
            this.sc_ruisekiSavecheckBox.Checked = Properties.Settings.Default.screeningSaveFlg2;
        }

        public void stringSetMethod()
        {
            this.Text = StringClass.SAVEFORM;
            saveTimeGroupBox.Text = StringClass.SAVESETGROUP;
            saveSensorGroupBox.Text = StringClass.SAVESENSORGROUP;
            saveIntervalGroupBox.Text = StringClass.SAVEINTERVAL;
            saveModeGroupBox.Text = StringClass.SAVEMODE;
            infinityButton.Text = StringClass.INFINITE;
            timeSetButton.Text = StringClass.TIMERANGE;
            startStopTimeSetButton.Text = StringClass.TIMESET;
            onTimeLabel.Text = StringClass.STARTTIME;
            offTimeLabel.Text = StringClass.STOPTIME;
            saveFormGroupBox.Text = StringClass.SAVESTYLE;
            bmpCheckBox.Text = StringClass.SAVEBMP;
            folderLabel.Text = StringClass.SAVEFOLDER;
            folderButton.Text = StringClass.FOLDERREFERENCE;
            setButton.Text = StringClass.SAVESET;
            cancelButton.Text = StringClass.SAVECANCEL;
            this.sc_ruisekiSavecheckBox.Text = StringClass.SC_RUISEKIFILESAVECHECKBOX;
            // CSV and text output share the same checkbox and csvFlag. softDecimal only changes
            // the label.
            if (Properties.Settings.Default.softDecimal == 0)
            {
                csvCheckBox.Text = StringClass.SAVECSV;
            }
            else
            {
                csvCheckBox.Text = StringClass.SAVETXT;
            }

            this.screeningDataSaveOnCheckBox.Text = StringClass.SC_FILESVAECHECKBOX;
        }

        public delegate void saveDataSetDel(int inInterval, bool inCsvFlag, bool inBmpFlag, bool inTxtFlag, int inSaveMode, int inSaveTime, string inSaveFolder,DateTime inStartTime,DateTime inStopTime);

        //***********Form Load************
        private void saveForm_Load(object sender, EventArgs e)
        {
            // sensorList must be assigned before the form is shown. List item i always stands for
            // sensorList[i], and the label shows SensorNo plus one.
            for (int i = 0; i < sensorList.Count; i++)
            {
                this.saveSensorCheckedListBox.Items.Add(StringClass.SENSOR + (sensorList[i].SensorNo + 1).ToString());
                if (sensorList[i].SaveFlag == true)
                    saveSensorCheckedListBox.SetItemChecked(i, true);
                else
                    saveSensorCheckedListBox.SetItemChecked(i, false);
            }
            saveFolderBox.Text = Directory.GetCurrentDirectory();
            saveOnTime.Value = DateTime.Now;
            saveOffTime.Value = DateTime.Now;
            int hour, minute, second;
            // This splits the stored seconds back into h/m/s, for example 3723 gives 1, 2 and 3.
            // NumericUpDown.Value throws when given a value outside its range, so interval has to
            // stay within 0 to 86399 here.
            hour = interval / 3600;
            minute = (interval - (hour * 60 * 60)) / 60;
            second = interval - (hour * 60 * 60) - (minute * 60);
            intervalHUpDown.Value = hour;
            intervalMUpDown.Value = minute;
            intervalSUpDown.Value = second;

            // The same split applies to setTime. hourUpDown keeps the default NumericUpDown
            // maximum, so the hour part has to fit within it.
            hour = setTime / 3600;
            minute = (setTime - (hour * 60 * 60)) / 60;
            second = setTime - (hour * 60 * 60) - (minute * 60);
            hourUpDown.Value = hour;
            minuteUpDown.Value = minute;
            secondUpDown.Value = second;
             
            csvCheckBox.Checked = csvFlag;
            bmpCheckBox.Checked = bmpFlag;
            // Values outside 0 to 3 fall back to unlimited saving.
            switch (mode)
            {
                case 0:
                    infinityButton.Checked = true;
                    break;

                case 1:
                    timeSetButton.Checked = true;
                    break;

                case 2:
                    startStopTimeSetButton.Checked = true;
                    break;

                case 3:
                    alarmSaveButton.Checked = true;
                    break;
                default:
                    infinityButton.Checked = true;
                    break;
            }

            saveFolderBox.Text = folder;

            // TPU-150F出荷時の設定確認
            if (Properties.Settings.Default.tpuFlag == 2 && mainForm.limitRelease_flg != true)
            {
                controlEnableOnOff(false);
                // SetItemChecked(0) would throw on an empty list.
                if (sensorList.Count > 0) //最初のセンサーを有効化
                    saveSensorCheckedListBox.SetItemChecked(0, true);

                if(Properties.Settings.Default.langSelect == 0)// 日本語
                {
                    this.saveModeGroupBox.Location = new System.Drawing.Point(15, 20);
                    this.screeningDataSaveOnCheckBox.Location = new System.Drawing.Point(13, 20);
                    this.sc_ruisekiSavecheckBox.Location = new System.Drawing.Point(13, 46);
                    this.saveModeGroupBox.Size = new System.Drawing.Size(268, 70);

                    this.saveFormGroupBox.Location = new System.Drawing.Point(15, 100);
                    this.saveTimeGroupBox.Size = new System.Drawing.Size(296, 220);
                    this.setButton.Location = new System.Drawing.Point(169, 240);
                    this.cancelButton.Location = new System.Drawing.Point(248, 240);
                    this.MaximumSize = new System.Drawing.Size(345, 325);
                    this.Size = new System.Drawing.Size(345, 325);
                }
                else if(Properties.Settings.Default.langSelect == 3)      // 台湾
                {
                    this.saveSensorGroupBox.Location = new System.Drawing.Point(15, 14);
                    this.saveModeGroupBox.Location = new System.Drawing.Point(15, 20);
                    this.screeningDataSaveOnCheckBox.Location = new System.Drawing.Point(13, 20);
                    this.sc_ruisekiSavecheckBox.Location = new System.Drawing.Point(13, 46);
                    this.saveModeGroupBox.Size = new System.Drawing.Size(290, 70);
                    this.saveFormGroupBox.Location = new System.Drawing.Point(15, 100);
                    this.saveTimeGroupBox.Size = new System.Drawing.Size(330, 220);
                    this.setButton.Location = new System.Drawing.Point(169, 240);
                    this.cancelButton.Location = new System.Drawing.Point(248, 240);
                    this.MaximumSize = new System.Drawing.Size(390, 325);
                    this.Size = new System.Drawing.Size(3901, 325);
                }
                else// 英語その他
                {
                    this.saveSensorGroupBox.Location = new System.Drawing.Point(15, 14);
                    this.saveModeGroupBox.Location = new System.Drawing.Point(15, 20);
                    this.screeningDataSaveOnCheckBox.Location = new System.Drawing.Point(13, 20);
                    this.sc_ruisekiSavecheckBox.Location = new System.Drawing.Point(13, 46);
                    this.saveModeGroupBox.Size = new System.Drawing.Size(268, 70);

                    this.saveFormGroupBox.Location = new System.Drawing.Point(15, 100);
                    this.saveTimeGroupBox.Size = new System.Drawing.Size(296, 220);
                    this.setButton.Location = new System.Drawing.Point(169, 240);
                    this.cancelButton.Location = new System.Drawing.Point(248, 240);
                    this.MaximumSize = new System.Drawing.Size(350, 325);
                    this.Size = new System.Drawing.Size(350, 325);
                }
            }
            else
            {
                // This restores the full layout, where every control is visible and the screening
                // checkboxes sit below the time pickers.
                this.MaximumSize = new System.Drawing.Size(329, 537);
                this.Size = new System.Drawing.Size(329, 537);
                this.saveTimeGroupBox.Size = new System.Drawing.Size(296, 456);
                controlEnableOnOff(true);
                this.screeningDataSaveOnCheckBox.Location = new System.Drawing.Point(13, 140);
                this.sc_ruisekiSavecheckBox.Location = new System.Drawing.Point(13, 158);
                this.saveFormGroupBox.Location = new System.Drawing.Point(15, 354);
                this.setButton.Location = new System.Drawing.Point(169, 474);
                this.cancelButton.Location = new System.Drawing.Point(248, 474);
            }

            // TPUから共通設定前は機能を消去
            if (Properties.Settings.Default.tpuFlag != 2)
            {
                screeningDataSaveOnCheckBox.Visible = false;
                sc_ruisekiSavecheckBox.Visible = false;
            }
        }

        /// <summary>
        /// The flag sets Visible, not Enabled. The save-format group and the folder controls are
        /// left untouched.
        /// </summary>
        private void controlEnableOnOff(bool flg)
        {
            saveIntervalGroupBox.Visible = flg;
            infinityButton.Visible = flg;
            timeSetButton.Visible = flg;
            hourUpDown.Visible = flg;
            label1.Visible = flg;
            minuteUpDown.Visible = flg;
            label3.Visible = flg;
            secondUpDown.Visible = flg;
            label4.Visible = flg;
            startStopTimeSetButton.Visible = flg;
            onTimeLabel.Visible = flg;
            offTimeLabel.Visible = flg;
            saveOnTime.Visible = flg;
            saveOffTime.Visible = flg;
            saveSensorGroupBox.Visible = flg;
        }

        //*********CancelButton_Click******
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closing here writes nothing back, so the properties, sensor SaveFlag values and
            // settings keep their earlier values.
            Close();
        }

        //*********FolderButton_Click***********
        private void folderButton_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == saveFolderBrowserDialog.ShowDialog())
            {
                saveFolderBox.Text = this.saveFolderBrowserDialog.SelectedPath;
            }
        }

        //**********SetButton_Click**********

        private void setButton_Click(object sender, EventArgs e)
        {
            // This depends on the list box items keeping the same order and count as sensorList
            // since Load.
            for (int i = 0; i < sensorList.Count; i++)
            {
                if (saveSensorCheckedListBox.GetItemChecked(i) == true)
                    sensorList[i].SaveFlag = true;
                else
                    sensorList[i].SaveFlag = false;
            }

            // Seconds are rebuilt from the hour, minute and second boxes, for example 1 h 2 m 3 s
            // gives 3723. With the designer maximums of 23, 59 and 59, the interval ranges from 0
            // to 86399.
            interval = ((int)intervalHUpDown.Value * 60 * 60) + ((int)intervalMUpDown.Value * 60) + (int)intervalSUpDown.Value;
            setTime = ((int)hourUpDown.Value * 60 * 60) + ((int)minuteUpDown.Value * 60) + (int)secondUpDown.Value;

            csvFlag = csvCheckBox.Checked;
            bmpFlag = bmpCheckBox.Checked;

            if (infinityButton.Checked)
                mode = 0;
            else if (timeSetButton.Checked)
                mode = 1;
            else if (startStopTimeSetButton.Checked)
                mode = 2;
            else if (alarmSaveButton.Checked)
                mode = 3;
            else
                mode = 4;

            // The pickers show only the time, but Value also carries the date that was set at
            // Load.
            startTime = saveOnTime.Value;
            stopTime = saveOffTime.Value;

            folder = saveFolderBox.Text;
            // SaveDataSetD must be assigned before Set is clicked. The arguments follow the
            // delegate's parameter order, with interval and setTime in seconds.
            saveDataSetD(interval, csvFlag, bmpFlag, txtFlag, mode, setTime, folder, startTime, stopTime);

            // 計測データ保存の設定を保存
            Properties.Settings.Default.screeningSaveFlag = screeningDataSaveOnCheckBox.Checked;
            Properties.Settings.Default.screeningSaveFlg2 = sc_ruisekiSavecheckBox.Checked;
            // This is cleared every time the settings are applied, even when the flags are
            // unchanged.
            mainForm.Sc_Al_ruisekiSavePath = null;
            // 保存の種類設定を保存
            Properties.Settings.Default.screeningSaveKind = (bmpFlag ? 1 : 0) + (csvFlag ? 2 : 0);
            Properties.Settings.Default.Save();

            Close();
        }

        private void timeSetButton_CheckedChanged(object sender, EventArgs e)
        {
            // RadioButton raises CheckedChanged when it is unchecked too, so the duration boxes
            // are disabled again whenever another mode is picked.
            if (timeSetButton.Checked)      //timesetButton ON->enable
            {
                hourUpDown.Enabled = true;
                minuteUpDown.Enabled = true;
                secondUpDown.Enabled = true;
            }
            else                            //timesetButton OFF->disable
            {
                hourUpDown.Enabled = false;
                minuteUpDown.Enabled = false;
                secondUpDown.Enabled = false;
            }
           
        }

        private void startStopTimeSetButton_CheckedChanged(object sender, EventArgs e)
        {
            // The start and stop pickers are editable only in start/stop mode, and they begin
            // disabled in the designer.
            if (startStopTimeSetButton.Checked)     //StartStopTimeSet ON->enable
            {
                saveOnTime.Enabled = true;
                saveOffTime.Enabled = true;
            }
            else                                    //StartStopTimeSet OFF->disable
            {
                saveOnTime.Enabled = false;
                saveOffTime.Enabled=false;
            }
        }

        // TPUと共通設定時はデータ保存をチェックボックスにより無効と有効の切り替え
        private void screeningDataSaveOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // TPU-150Fの場合
            if (Properties.Settings.Default.tpuFlag == 2 && mainForm.limitRelease_flg != true)
            {
                // Only in this mode do the format checkboxes follow the screening checkbox.
                // Otherwise they are always enabled.
                if (screeningDataSaveOnCheckBox.Checked)
                {
                    csvCheckBox.Enabled = true;
                    bmpCheckBox.Enabled = true;
                }
                else
                {
                    csvCheckBox.Enabled = false;
                    bmpCheckBox.Enabled = false;
                }
            }
            else    // 外部制御ソフトの場合
            {
                csvCheckBox.Enabled = true;
                bmpCheckBox.Enabled = true;
            }
        }
    }
}
