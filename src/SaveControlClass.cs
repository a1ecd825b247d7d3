using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Timers;

namespace LORDEVIA
{
    /// <summary>
    /// 画像・データ保存（保存設定画面の値、周期保存、警報時保存、スクリーニング・警報記録）
    /// </summary>
    public class SaveControlClass
    {
        /// <summary>
        /// The instance is created under the lock, so the setup file is read only once even if two
        /// threads ask at the same time.
        /// </summary>
        private static readonly object instanceLockobj = new object();
        private static SaveControlClass instance;
        /// <summary>
        /// 受信スレッドとタイマーから同時に書かないためのロック（累積ファイルへの追記を含む）
        /// </summary>
        private static readonly object saveLockobj = new object();

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so a slow save can overlap
        /// the next tick. saveLockobj serialises the file writes.
        /// </summary>
        private Timer saveTimer = new Timer();
        /// <summary>モード1：残りの保存回数</summary>
        private int saveCountLeft;
        /// <summary>モード2：保存時間帯に入ったか</summary>
        private bool timeRangeEntered;

        private int interval;
        private int mode;
        private int setTime;
        private bool csvFlag;
        private bool bmpFlag;
        private bool txtFlag;
        private string folder;

        /// <summary>保存周期（秒）</summary>
        public int Interval { get { return interval; } }
        /// <summary>0:無制限 1:時間指定 2:開始・終了時刻 3:警報時</summary>
        public int Mode { get { return mode; } }
        /// <summary>モード1の保存時間（秒）</summary>
        public int SetTime { get { return setTime; } }
        public bool CsvFlag { get { return csvFlag; } }
        public bool BmpFlag { get { return bmpFlag; } }
        public bool TxtFlag { get { return txtFlag; } }
        public string Folder { get { return folder; } }
        /// <summary>モード2の開始・終了時刻（時刻部分のみ使う。設定ファイルには残らない）</summary>
        public DateTime StartTime { get; private set; } = DateTime.Now;
        /// <summary>
        /// Until SaveDataSet runs, StartTime and StopTime both hold the construction moment, a few
        /// ticks apart. Mode 2 then almost never finds the time in range and never stops on its
        /// own.
        /// </summary>
        public DateTime StopTime { get; private set; } = DateTime.Now;
        /// <summary>保存中</summary>
        public bool IsSaving { get; private set; }

        /// <summary>
        /// 保存できる設定か（保存フォルダがあり、保存するセンサが選ばれている）
        /// </summary>
        public bool IsSetUp
        {
            get { return !string.IsNullOrEmpty(folder) && SensorListClass.Instance.SensorDataList.Exists(x => x.SaveFlag); }
        }

        private SaveControlClass()
        {
            SetupFileClass.readSaveFormData(ref interval, ref mode, ref setTime, ref csvFlag, ref bmpFlag, ref txtFlag, ref folder);
            saveTimer.Elapsed += new ElapsedEventHandler(saveTimer_Elapsed);
        }

        public static SaveControlClass Instance
        {
            get
            {
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new SaveControlClass();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// saveForm.SaveDataSetD：設定値を保持して設定ファイルへ書き込む
        /// </summary>
        public void SaveDataSet(int inInterval, bool inCsvFlag, bool inBmpFlag, bool inTxtFlag, int inSaveMode, int inSaveTime, string inSaveFolder, DateTime inStartTime, DateTime inStopTime)
        {
            // Interval and SetTime take effect only at the next StartSave, while the flags, mode
            // and folder are read on every tick and save. The sensors' In*Flag values change only
            // when setAlarmSaveFlags runs again.
            interval = inInterval;
            csvFlag = inCsvFlag;
            bmpFlag = inBmpFlag;
            txtFlag = inTxtFlag;
            mode = inSaveMode;
            setTime = inSaveTime;
            folder = inSaveFolder;
            StartTime = inStartTime;
            StopTime = inStopTime;
            SetupFileClass.writeSaveFormData(interval, mode, setTime, csvFlag, bmpFlag, txtFlag, folder);
        }

        /// <summary>
        /// 保存開始。モード3は警報発生時にSensorDataClassがalarmSaveDelを呼ぶ
        /// </summary>
        public void StartSave()
        {
            // Stopping first lets StartSave be called while saving without leaving an old timer or
            // alarm flags behind.
            StopSave();
            // This is set before setAlarmSaveFlags, which reads it.
            IsSaving = true;
            if (mode == 3)
            {
                // Mode 3 uses no timer; each sensor with SaveFlag gets AlarmSaveStartFlag set to
                // true.
                SensorListClass.Instance.SensorDataList.ForEach(setAlarmSaveFlags);
                return;
            }
            // 周期0秒はタイマーに設定できないため1秒とする
            int workInterval = Math.Max(1, interval);
            // SetTime 60 with interval 10 gives 6 saves. A SetTime below the interval gives 0, but
            // the first tick still saves once before the count check stops it.
            saveCountLeft = setTime / workInterval;
            timeRangeEntered = false;
            // Timer.Interval is in milliseconds.
            saveTimer.Interval = workInterval * 1000.0;
            saveTimer.Start();
        }

        public void StopSave()
        {
            saveTimer.Stop();
            IsSaving = false;
            // With IsSaving now false, this clears AlarmSaveStartFlag on every sensor.
            SensorListClass.Instance.SensorDataList.ForEach(setAlarmSaveFlags);
        }

        /// <summary>
        /// センサの保存デリゲートを設定する（起動時と親機IP設定でセンサを作り直した後）
        /// </summary>
        public void SetSaveDelegates(SensorDataClass inSensor)
        {
            inSensor.alarmSaveDel = saveFrame;
            inSensor.scDataSave = (no, csv, bmp, str, onOff, alarm, aveFreq, warning, standard, measMax, moveAve, algorithm, outFreq, trigger, table, count,
                                   measX, measY, startX, startY, endX, endY, offset, oldAve, maxVal, exMaxX, exMaxY)
                => recordSave(false, no, csv, bmp, "SC" + str, screeningAlarm(alarm, table), measMax, maxVal, moveAve, offset, warning);
            inSensor.scRuisekiSave = (no, csv, bmp, str, onOff, alarm, aveFreq, warning, standard, measMax, moveAve, algorithm, outFreq, trigger, table, count,
                                      measX, measY, startX, startY, endX, endY, offset, oldAve, maxVal, exMaxX, exMaxY)
                => recordSave(true, no, csv, bmp, "SC" + str, screeningAlarm(alarm, table), measMax, maxVal, moveAve, offset, warning);
            inSensor.alDataSave = x => recordSave(false, x.SensorIndexNo, x.SaveCSVFlag, x.SaveBMPFlag, "AL" + x.SaveStr, x.AlarmFlag.ToString(), null, x.MeasMaxValue, null, x.OffsetValue, x.AlarmTempValue);
            inSensor.alRuisekiDataSave = x => recordSave(true, x.SensorIndexNo, x.SaveCSVFlag, x.SaveBMPFlag, "AL" + x.SaveStr, x.AlarmFlag.ToString(), null, x.MeasMaxValue, null, x.OffsetValue, x.AlarmTempValue);
            setAlarmSaveFlags(inSensor);
        }

        private void setAlarmSaveFlags(SensorDataClass inSensor)
        {
            inSensor.InCsvFlag = csvFlag;
            inSensor.InBmpFlag = bmpFlag;
            inSensor.InTxtFlag = txtFlag;
            inSensor.AlarmSaveStartFlag = IsSaving && mode == 3 && inSensor.SaveFlag;
        }

        /// <summary>
        /// 周期保存。モード1は保存時間分の回数で、モード2は時間帯を過ぎたら自動停止する
        /// </summary>
        private void saveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // 停止直後に届いた周期は保存しない
            if (!IsSaving)
            {
                return;
            }
            if (mode == 2)
            {
                // 時刻部分で判定し、開始より終了が早い時は日付をまたぐ時間帯とする
                TimeSpan now = DateTime.Now.TimeOfDay;
                TimeSpan start = StartTime.TimeOfDay;
                TimeSpan stop = StopTime.TimeOfDay;
                // The stop time is exclusive. With start 22:00 and stop 06:00, 23:00 and 05:00
                // count as inside and 12:00 as outside.
                bool inRange = start <= stop ? (now >= start && now < stop) : (now >= start || now < stop);
                if (!inRange)
                {
                    // Before the window first opens, the timer keeps waiting; only leaving it
                    // after having been inside stops saving.
                    if (timeRangeEntered)
                    {
                        StopSave();
                    }
                    return;
                }
                timeRangeEntered = true;
            }
            // Iterates a copy, so a change to the list during the loop cannot throw from the
            // enumerator.
            foreach (SensorDataClass sensor in SensorListClass.Instance.SensorDataList.ToArray())
            {
                if (sensor.SaveFlag)
                {
                    saveFrame(sensor.SensorNo, csvFlag, bmpFlag, txtFlag, "");
                }
            }
            // This counts ticks, not files; the decrement follows this tick's saves.
            if (mode == 1 && --saveCountLeft <= 0)
            {
                StopSave();
            }
        }

        /// <summary>
        /// SensorDataClass.SaveDel：現在のフレームを温度データ（CSV/TXT）と画像（JPEG）で保存する
        /// </summary>
        private void saveFrame(int inSensorNo, bool inCsvFlag, bool inBmpFlag, bool inTxtFlag, string inSaveStr)
        {
            SensorDataClass sensor = SensorListClass.Instance.getSensorData(inSensorNo);
            // まだ1フレームも描画していないセンサは保存しない
            if (sensor == null || sensor.SensorBmp == null)
            {
                return;
            }
            // Built once, so the data file and the JPEG of one save share the same name.
            string head = fileHead(inSensorNo, inSaveStr);
            lock (saveLockobj)
            {
                if (inCsvFlag || inTxtFlag)
                {
                    writeTempData(sensor.SensorTemp, head, inTxtFlag);
                }
                if (inBmpFlag)
                {
                    writeImage(sensor, head);
                }
            }
        }

        /// <summary>
        /// 温度データ（表示単位）。ImageCheckFormと同じ形式で、小数点がカンマの時はタブ区切りTXT
        /// </summary>
        private void writeTempData(double[,] inData, string inHead, bool inTxtFlag)
        {
            string sep = separator(inTxtFlag);
            // The extension follows the separator, so a tab-separated file is always .txt even
            // when only CSV was asked for.
            string name = inHead + (sep == "," ? ".csv" : ".txt");
            using (StreamWriter sw = new StreamWriter(name, false, Encoding.Default))
            {
                sw.WriteLine("DATA");
                sw.WriteLine(Path.GetFileNameWithoutExtension(name));
                sw.WriteLine();
                StringBuilder text = new StringBuilder("xy");
                for (int x = 0; x < inData.GetLength(0); x++)
                {
                    text.Append(sep).Append(x);
                }
                sw.WriteLine(text);
                for (int y = 0; y < inData.GetLength(1); y++)
                {
                    text.Clear().Append(y);
                    for (int x = 0; x < inData.GetLength(0); x++)
                    {
                        // Rows are y and columns are x, matching the [x, y] grid layout.
                        text.Append(sep).Append(inData[x, y].ToString("0.0", StringClass.ci));
                    }
                    sw.WriteLine(text);
                }
            }
        }

        /// <summary>
        /// 熱画像（8倍）にカラーバーとレンジを添えてJPEGで保存する（ImageCheckFormと同じ配置）
        /// </summary>
        private void writeImage(SensorDataClass inSensor, string inHead)
        {
            // using disposes the enlarged image, canvas, graphics and font. bar belongs to the
            // sensor and is not disposed here.
            using (Bitmap img = BitmapDrowClass.expandBmp(inSensor.SensorBmp, 8))
            using (Bitmap canvas = new Bitmap(Properties.Resources.white))
            using (Graphics g = Graphics.FromImage(canvas))
            using (Font font = new Font(StringClass.langStr, 12, FontStyle.Bold))
            {
                Bitmap bar = inSensor.CurrentColorBar;
                g.DrawImage(img, 0, 0, img.Width, img.Height);
                g.DrawImage(bar, img.Width + 10, 50, bar.Width, bar.Height);
                // The value is rounded to a whole number first, so 36.6 is drawn as 37.0.
                g.DrawString(Math.Round(inSensor.RangeMax, 0).ToString("0.0", StringClass.ci), font, Brushes.Black, img.Width + 5, 30);
                g.DrawString(Math.Round(inSensor.RangeMin, 0).ToString("0.0", StringClass.ci), font, Brushes.Black, img.Width + 5, bar.Height + 50);
                canvas.Save(inHead + ".jpg", ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// スクリーニング・警報の記録。1件ずつのファイル（CSV/画像は引数のフラグ）か、累積ファイルへの追記
        /// </summary>
        private void recordSave(bool inRuisekiFlag, int inSensorNo, bool inCsvFlag, bool inBmpFlag, string inSaveStr, string inAlarm,
                                double? inMeasured, double inMax, double? inMoveAve, double inOffset, double inAlarmValue)
        {
            string sep = separator(false);
            string ext = sep == "," ? ".csv" : ".txt";
            string header = string.Join(sep, StringClass.SC_TIME, StringClass.SC_TP_U, StringClass.SC_ALARM, StringClass.SC_ZISSOKU_VALUE, StringClass.SC_MAXSTR,
                                        StringClass.SC_MOVINGAVERAGEVAL, StringClass.SC_OFFSET_VALUE, StringClass.SC_ALARMVAL_LABEL);
            // Alarm records pass null for the measured value and moving average, which become
            // empty fields.
            string line = string.Join(sep, DateTime.Now.ToString(StringClass.timeCi), (inSensorNo + 1).ToString(), inAlarm, number(inMeasured), number(inMax),
                                      number(inMoveAve), number(inOffset), number(inAlarmValue));
            lock (saveLockobj)
            {
                if (inRuisekiFlag)
                {
                    // 累積ファイルがない時は設定変更時刻の名前で作る
                    if (mainForm.Sc_Al_ruisekiSavePath == null)
                    {
                        Directory.CreateDirectory(folder);
                        mainForm.Sc_Al_ruisekiSavePath = Path.Combine(folder, timeName(mainForm.Sc_AlruisekiSaveTime) + "_SC_AL" + ext);
                    }
                    // The header is written only when the file is new, so appending keeps a single
                    // header line.
                    bool newFlag = !File.Exists(mainForm.Sc_Al_ruisekiSavePath);
                    using (StreamWriter sw = new StreamWriter(mainForm.Sc_Al_ruisekiSavePath, true, Encoding.Default))
                    {
                        if (newFlag)
                        {
                            sw.WriteLine(header);
                        }
                        sw.WriteLine(line);
                    }
                    // Cumulative records write no image.
                    return;
                }
                string head = fileHead(inSensorNo, inSaveStr);
                if (inCsvFlag)
                {
                    // A single record file holds the header and one line, and is replaced if the
                    // same name comes up again.
                    File.WriteAllLines(head + ext, new string[] { header, line }, Encoding.Default);
                }
                SensorDataClass sensor = SensorListClass.Instance.getSensorData(inSensorNo);
                if (inBmpFlag && sensor != null && sensor.SensorBmp != null)
                {
                    writeImage(sensor, head);
                }
            }
        }

        /// <summary>
        /// 初回測定中（テーブルのステータスが0）は判定しないため、警報欄に初回測定と書く
        /// </summary>
        private static string screeningAlarm(byte inAlarm, double[] inTable)
        {
            // inTable needs at least 16 entries.
            return inTable[15/* NO06 Status */] == 0 ? StringClass.SC_SYOKISOKUTEI : inAlarm.ToString();
        }

        private static string number(double? inValue)
        {
            return inValue.HasValue ? inValue.Value.ToString("0.0", StringClass.ci) : "";
        }

        /// <summary>
        /// 小数点がカンマの時（softDecimal≠0）とTXT指定の時はタブ区切り
        /// </summary>
        private static string separator(bool inTxtFlag)
        {
            return inTxtFlag || Properties.Settings.Default.softDecimal != 0 ? "\t" : ",";
        }

        /// <summary>
        /// 保存フォルダ\日付_時刻_センサ番号_種類（拡張子なし）
        /// </summary>
        private string fileHead(int inSensorNo, string inSaveStr)
        {
            // CreateDirectory does nothing when the folder exists, so it can run on every save.
            Directory.CreateDirectory(folder);
            // Names resolve to the second, so two saves of the same sensor and kind within one
            // second share a name and the later one overwrites.
            string name = timeName(DateTime.Now) + "_" + StringClass.SAVESENSORNAME + (inSensorNo + 1).ToString();
            return Path.Combine(folder, inSaveStr == "" ? name : name + "_" + inSaveStr);
        }

        /// <summary>
        /// GraphControlClassの自動保存と同じ日付_時刻（区切り文字を置き換える）
        /// </summary>
        private static string timeName(DateTime inTime)
        {
            // Date and time text depend on the current culture, so every usual separator is
            // replaced; "1:05:07 PM" becomes "1_05_07PM".
            string day = inTime.ToShortDateString().Replace("/", "_").Replace(".", "_").Replace("-", "_").Replace(" ", "");
            string time = inTime.ToLongTimeString().Replace(":", "_").Replace(".", "_").Replace(" ", "");
            return day + "_" + time;
        }
    }
}
