/*
 * Holds a grid of sensor temperatures and draws it as a color bitmap, and copies program settings
 * to and from Properties.Settings.Default. SetTempClass is filled one line at a time by
 * setSensorTempData, which applies the rotation and the temperature unit as each value is stored.
 * setBmp then maps every cell through the color range to BGRA bytes, and fastBitmap copies those
 * bytes into a new Bitmap. So rotNo, the unit, the range and colorNo should be set before the data
 * they affect arrives or is drawn. SetupFileClass is static: its write methods copy runtime
 * objects into settings entries and call Save, and its read methods rebuild runtime objects from
 * those entries.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace LORDEVIA
{
    /// <summary>
    /// センサ温度表示クラス
    /// </summary>
    public class SetTempClass
    {
        /// <summary>
        /// Indexed [column, row]: the first dimension is xsize from the constructor and the second
        /// is ysize. setSensorTempData writes it and setBmp reads it.
        /// </summary>
        double[,] sensorTemp;

        /// <summary>
        /// センサ温度配列
        /// </summary>
        public double[,] SensorTemp
        {
            // Hands out the array itself, so a caller that writes into it changes what the next
            // setBmp draws.
            get { return sensorTemp; }
        }

        double[] blackData;

        int sensorXsize;

        int sensorYsize;

        /// <summary>
        /// setBmp replaces this with a new Bitmap on every call, so code holding the old reference
        /// keeps showing the previous frame.
        /// </summary>
        System.Drawing.Bitmap sensorBmp;

        /// <summary>
        /// カラーマップビットマップ
        /// </summary>
        public System.Drawing.Bitmap SensorBmp
        {
            get { return sensorBmp; }
            set { sensorBmp = value; }
        }

        /// <summary>
        /// Together with rangeMin this sets the linear color mapping in setBmp, which divides by
        /// rangeMax - rangeMin, so the two values must differ.
        /// </summary>
        double rangeMax = 40.0;

        /// <summary>
        /// 温度表示最大値
        /// </summary>
        public double RangeMax
        {
            get { return rangeMax; }
            set { rangeMax = value; }
        }

        double rangeMin = 10.0;

        /// <summary>
        /// 温度表示最小値
        /// </summary>
        public double RangeMin
        {
            get { return rangeMin; }
            set { rangeMin = value; }
        }

        int maxX = 0;

        /// <summary>
        /// 温度表示センサ列
        /// </summary>
        public int MaxX
        {
            get { return maxX; }
            set { maxX = value; }
        }

        int maxY = 0;

        /// <summary>
        /// 温度表示センサー行
        /// </summary>
        public int MaxY
        {
            get { return maxY; }
            set { maxY = value; }
        }

        int minX = 0;

        /// <summary>
        /// 温度表示最小センサー列
        /// </summary>
        public int MinX
        {
            get { return minX; }
            set { minX = value; }
        }

        int minY = 0;

        /// <summary>
        /// 温度表示最小センサー行
        /// </summary>
        public int MinY
        {
            get { return minY; }
            set { minY = value; }
        }

        /// <summary>
        /// setSensorTempData reads this as each value is stored: 0 keeps the layout, 1 mirrors
        /// rows, 2 mirrors columns and 3 mirrors both. Any other value is handled like 0. Changing
        /// it partway through a frame leaves rows stored in mixed orientations.
        /// </summary>
        int rotNo = 0;

        /// <summary>
        /// 表示回転番号
        /// </summary>
        public int RotNo
        {
            get { return rotNo; }
            set { rotNo = value; }
        }

        /// <summary>
        /// Passed unchanged as the first argument to the ColorClass.readColorB/G/R lookups in
        /// setBmp.
        /// </summary>
        int colorNo = 1;

        /// <summary>
        /// 表示色のカラーNO
        /// </summary>
        public int ColorNo
        {
            get { return colorNo; }
            set { colorNo = value; }
        }

        /// <summary>
        /// Used by CalculateTemp: 0 keeps the value, 1 applies the Celsius-to-Fahrenheit formula
        /// and 2 adds 273.15 (Kelvin). Other values are handled like 0. It only affects data stored
        /// with inAdFlag false.
        /// </summary>
        int currentTempScaleType = 0;

        /// <summary>
        /// 現在の温度単位
        /// </summary>
        public int CurrentTempScaleType
        {
            get { return currentTempScaleType; }
            set { currentTempScaleType = value; }
        }

        /// <summary>
        /// Creates xsize columns and ysize rows. blackData gets one entry per column, because a
        /// black-body line has the same width as a sensor row.
        /// </summary>
        public SetTempClass(int xsize, int ysize)
        {
            sensorTemp = new double[xsize, ysize];
            blackData = new double[xsize];
            sensorXsize = xsize;
            sensorYsize = ysize;
        }

        public void setBmp()
        {
            double tmp = 0;
            // Four bytes per pixel, rows laid out one after another with x changing fastest. For
            // example, a 48 x 47 grid needs 48 * 47 * 4 = 9024 bytes.
            byte[] rgbData = new byte[sensorTemp.GetLength(0) * 4 * sensorTemp.GetLength(1)];
            int xCount = 0;
            int yCount = 0;
            xCount = sensorTemp.GetLength(0);
            yCount = sensorTemp.GetLength(1);

            for (int y = 0; y < yCount; y++)
            {
                for (int x = 0; x < xCount; x++)
                {
                    // Maps the temperature linearly onto 0..256. With rangeMin 10 and rangeMax 40,
                    // a reading of 25 gives (15 / 30) * 256 = 128 and a reading of 40 gives 256.
                    tmp = ((double)(sensorTemp[x, y] - rangeMin) / (double)(rangeMax - rangeMin)) * 256.0;
                    tmp = Math.Round(tmp);
                    // The clamp keeps the index inside 0..255. It is needed both for the top of
                    // the range, which reaches 256, and for readings outside the range: 45 becomes
                    // 255 and 5 becomes 0.
                    if (tmp > 255.0)
                    {
                        tmp = 255.0;
                    }
                    if (tmp < 0.0)
                    {
                        tmp = 0.0;
                    }
                    // Bytes are written in B, G, R, A order, which is the memory order of the
                    // 32bpp ARGB format that the new Bitmap gets by default. Alpha is set to 255,
                    // so every pixel is opaque.
                    rgbData[4 * (x + y * xCount)] = (byte)ColorClass.readColorB(colorNo, (int)tmp);
                    rgbData[4 * (x + y * xCount) + 1] = (byte)ColorClass.readColorG(colorNo, (int)tmp);
                    rgbData[4 * (x + y * xCount) + 2] = (byte)ColorClass.readColorR(colorNo, (int)tmp);
                    rgbData[4 * (x + y * xCount) + 3] = 255;
                }
            }

            // Passes the grid width and height, so the bitmap has one pixel per sensor cell.
            fastBitmap(rgbData, xCount, yCount);
        }

        /// <summary>
        /// Copies Stride * height bytes in one block instead of setting pixels one by one. For
        /// 32bpp the stride is width * 4, which matches the buffer setBmp builds. inRgb must hold
        /// at least that many bytes or Marshal.Copy throws.
        /// </summary>
        public void fastBitmap(byte[] inRgb, int width, int height)
        {
            sensorBmp = new Bitmap(width, height);
            //ロック
            System.Drawing.Imaging.BitmapData sensorData = sensorBmp.LockBits(new Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.ReadWrite, sensorBmp.PixelFormat);
            //アドレス
            IntPtr adr = sensorData.Scan0;
            //バイト数
            int bytes = sensorData.Stride * height;
            // The copy goes straight into the locked pixel memory at Scan0, so it is only valid
            // between LockBits and UnlockBits.
            Marshal.Copy(inRgb, 0, adr, bytes);

            // Must run after the copy. Until then the bitmap stays locked and cannot be drawn.
            sensorBmp.UnlockBits(sensorData);
        }

        /// <summary>
        /// 取得センサデータを配列に取り込み
        /// </summary>
        /// <param name="inLineNo"></param>
        /// <param name="inData"></param>
        /// <param name="inAdFlag"></param>
        public void setSensorTempData(int inLineNo, int[] inData, bool inAdFlag)
        {
            //dataNo = 0 黒体データ
            double tempData = 0.0;
            if (inLineNo != 0)
            {
                // The first and last elements of inData are skipped, and element i goes to column
                // i - 1. A 48-column grid therefore needs 50 elements. A longer array indexes past
                // the grid and throws.
                for (int i = 1; i < inData.Length - 1; i++)
                {
                    // Without the AD flag the integers are tenths of a degree: 253 becomes 25.3
                    // and is then converted by CalculateTemp into the current unit.
                    if (!inAdFlag)
                    {
                        tempData = (double)inData[i] / 10.0;
                        switch (rotNo)
                        {
                            case 0:
                                sensorTemp[i - 1, inLineNo - 1] = CalculateTemp(tempData);
                                break;
                            case 1:
                                sensorTemp[i - 1, sensorTemp.GetLength(1) - 1 - (inLineNo - 1)] = CalculateTemp(tempData);
                                break;
                            case 2:
                                // Mirrors the column. With 48 columns, element 1 is stored at
                                // column 47.
                                sensorTemp[sensorTemp.GetLength(0) - 1 - (i - 1), inLineNo - 1] = CalculateTemp(tempData);
                                break;
                            case 3:
                                sensorTemp[sensorTemp.GetLength(0) - 1 - (i - 1), sensorTemp.GetLength(1) - 1 - (inLineNo - 1)] = CalculateTemp(tempData);
                                break;
                            default:
                                sensorTemp[i - 1, inLineNo - 1] = CalculateTemp(tempData);
                                break;
                        }
                    }
                    else
                    {
                        // With the AD flag the raw integer is stored as is, with no division by 10
                        // and no unit conversion, but with the same rotation as converted data.
                        tempData = (double)inData[i];
                        switch (rotNo)
                        {
                            case 0:
                                sensorTemp[i - 1, inLineNo - 1] = tempData;
                                break;
                            case 1:
                                sensorTemp[i - 1, sensorTemp.GetLength(1) - 1 - (inLineNo - 1)] = tempData;
                                break;
                            case 2:
                                sensorTemp[sensorTemp.GetLength(0) - 1 - (i - 1), inLineNo - 1] = tempData;
                                break;
                            case 3:
                                sensorTemp[sensorTemp.GetLength(0) - 1 - (i - 1), sensorTemp.GetLength(1) - 1 - (inLineNo - 1)] = tempData;
                                break;
                            default:
                                sensorTemp[i - 1, inLineNo - 1] = tempData;
                                break;
                        }
                    }
                }
            }
            else
            {
                for (int i = 1; i < inData.Length - 1; i++)
                {
                    // Black-body values keep their raw value and are not rotated.
                    blackData[i - 1] = (double)inData[i];
                }
            }
        }

        /// <summary>
        /// Worked examples for 25.3: type 1 gives 1.8 * 25.3 + 32 = 77.54 and type 2 gives 25.3 +
        /// 273.15 = 298.45.
        /// </summary>
        private double CalculateTemp(double inTemp)
        {
            double tempReturn = 0;
            switch (currentTempScaleType)
            {
                case 0:
                    tempReturn = inTemp;
                    break;
                case 1:
                    tempReturn = (1.8 * inTemp) + 32.0;
                    break;
                case 2:
                    tempReturn = inTemp + 273.15;
                    break;
                default:
                    tempReturn = inTemp;
                    break;
            }
            return tempReturn;
        }
    }

    /// <summary>
    /// 設定ファイル情報入出力
    /// </summary>
    public class SetupFileClass
    {
        #region ソフト情報入力

        /// <summary>
        /// ソフトバージョン情報など登録ファイル保存
        /// </summary>
        /// <param name="inInterfaceFlag"></param>
        /// <param name="inUnit"></param>
        public static void writeSoftData(int inInterfaceFlag, int inUnit)
        {
            // Sets the version, interface flag, culture and unit, then calls Save, which writes
            // every pending setting, not just these four.
            Properties.Settings.Default.softVersion = StringClass.VERSION;
            Properties.Settings.Default.interfaceFlag = inInterfaceFlag;
            Properties.Settings.Default.softCulture = StringClass.ci;
            Properties.Settings.Default.softUnit = inUnit;
            Properties.Settings.Default.Save();
        }
        #endregion

        #region センサ登録
        /// <summary>
        /// 設定センサリスト書き込み
        /// </summary>
        /// <param name="inSensorList"></param>
        public static void writeSensor(SensorListClass inSensorList)
        {
            // A null list returns without touching stored settings. An empty list goes on and
            // replaces the stored sensors with an empty list.
            if (inSensorList.SensorDataList == null)
            {
                return;
            }

            // A fresh list is built and assigned as a whole, so sensors that were stored before
            // and are missing from inSensorList are dropped.
            List<SettingSensorClass> sensorList = new List<SettingSensorClass>();

            for (int i = 0; i < inSensorList.SensorDataList.Count; i++)
            {
                SensorDataClass sensorTmp = inSensorList.SensorDataList[i];
                // The IP address is stored as text. readSensor turns it back with IPAddress.Parse,
                // so the text must stay in a form that Parse accepts.
                SettingSensorClass sensorSettingTmp = new SettingSensorClass()
                {
                    SensorNo = sensorTmp.SensorNo,
                    SensorIP = sensorTmp.SensorIP.ToString(),
                    SensorName = sensorTmp.SensorName,
                    AutoRangeFlag = sensorTmp.AutoRangeFlag,
                    RangeMax = sensorTmp.RangeMax,
                    RangeMin = sensorTmp.RangeMin,
                    ColorNo = sensorTmp.ColorNo,
                    SaveFlag = sensorTmp.SaveFlag,
                    RotNo = sensorTmp.RotNo,
                    FrameAveFlag = sensorTmp.FrameAveFlag,
                    AverageCount = sensorTmp.AverageCount,
                    SmoothFlag = sensorTmp.SmoothFlag,
                    MedianFlag = sensorTmp.MedianFlag,
                    SelfResetTimerInterval = sensorTmp.SelfResetTimer_interval
                };
                sensorList.Add(sensorSettingTmp);
            }
            Properties.Settings.Default.SensorSettings = sensorList;
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// 設定ファイル読み込みとセンサリスト登録
        /// </summary>
        /// <param name="inSensorList"></param>
        public static void readSensor(SensorListClass inSensorList, List<GraphDataClass> inAlarmArrayList)
        {
            // With no stored sensor list this throws, so a caller on a first run must be ready to
            // catch NullReferenceException.
            if (Properties.Settings.Default.SensorSettings == null)
            {
                throw new NullReferenceException("登録センサがNULLです。");
            }
            else
            {
                // Any failure, such as a FormatException from IPAddress.Parse, is rethrown wrapped
                // as the inner exception. Sensors registered before the failing entry stay in
                // inSensorList.
                try
                {
                    foreach (SettingSensorClass settingTmp in Properties.Settings.Default.SensorSettings)
                    {
                        // Every sensor is created with 48 and 47 as its constructor sizes and
                        // shares the caller's alarm list. F_MaxRange and F_MinRange start at the
                        // same stored range as RangeMax and RangeMin.
                        SensorDataClass sensorTmp = new SensorDataClass(48, 47, inAlarmArrayList)
                        {
                            SensorNo = settingTmp.SensorNo,
                            SensorIP = System.Net.IPAddress.Parse(settingTmp.SensorIP),
                            SensorName = settingTmp.SensorName,
                            AutoRangeFlag = settingTmp.AutoRangeFlag,
                            RangeMax = settingTmp.RangeMax,
                            RangeMin = settingTmp.RangeMin,
                            ColorNo = settingTmp.ColorNo,
                            SaveFlag = settingTmp.SaveFlag,
                            RotNo = settingTmp.RotNo,
                            FrameAveFlag = settingTmp.FrameAveFlag,
                            AverageCount = settingTmp.AverageCount,
                            SmoothFlag = settingTmp.SmoothFlag,
                            MedianFlag = settingTmp.MedianFlag,
                            SelfResetTimer_interval = settingTmp.SelfResetTimerInterval,
                            F_MaxRange = settingTmp.RangeMax,
                            F_MinRange = settingTmp.RangeMin
                        };
                        // Sensors are handed over in the order they were stored.
                        inSensorList.setSensorData(sensorTmp);

                    }
                }
                catch (Exception ex)
                {
                    //エラー
                    throw new Exception("設定ファイル読み込み中にエラーがありました", ex);
                }

            }
        }
        #endregion

        #region 保存画面データ
        /// <summary>
        /// Fills the caller's variables from settings. The save folder falls back to a LORDEVIA02
        /// folder under the user's Personal folder when the stored path is null or does not exist.
        /// The fallback is written into settings but not saved here and not created on disk.
        /// </summary>
        public static void readSaveFormData(ref int interval, ref int saveMode, ref int saveTime, ref bool csvFlag, ref bool bmpFlag, ref bool saveTxt, ref String saveFolder)
        {
            interval = Properties.Settings.Default.saveIntervalData;
            saveMode = Properties.Settings.Default.saveModeData;
            saveTime = Properties.Settings.Default.saveTimeData;
            csvFlag = Properties.Settings.Default.saveCsvFlagData;
            bmpFlag = Properties.Settings.Default.saveBmpFlagData;
            saveTxt = Properties.Settings.Default.saveTxtFlagData;
            if (Properties.Settings.Default.saveFolderData != null)
            {
                // Directory.Exists also returns false for an empty string, so an empty stored path
                // takes the fallback too.
                if (System.IO.Directory.Exists(Properties.Settings.Default.saveFolderData))
                {
                    saveFolder = Properties.Settings.Default.saveFolderData;
                }
                else
                {
                    Properties.Settings.Default.saveFolderData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LORDEVIA02");
                    saveFolder = Properties.Settings.Default.saveFolderData;
                }
            }
            else
            {
                Properties.Settings.Default.saveFolderData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LORDEVIA02");
                saveFolder = Properties.Settings.Default.saveFolderData;
            }
        }

        /// <summary>
        /// Overwrites every save-screen setting, including the folder, with no checks, then
        /// persists them all with Save.
        /// </summary>
        public static void writeSaveFormData(int interval, int saveMode, int saveTime, bool csvFlag, bool bmpFlag, bool saveTxt, String saveFolder)
        {
            Properties.Settings.Default.saveIntervalData = interval;
            Properties.Settings.Default.saveModeData = saveMode;
            Properties.Settings.Default.saveTimeData = saveTime;
            Properties.Settings.Default.saveCsvFlagData = csvFlag;
            Properties.Settings.Default.saveBmpFlagData = bmpFlag;
            Properties.Settings.Default.saveTxtFlagData = saveTxt;
            Properties.Settings.Default.saveFolderData = saveFolder;
            Properties.Settings.Default.Save();
        }
        #endregion

        #region グラフデータ
        /// <summary>
        /// The range and interval passed in are copied into every stored graph entry, so all
        /// entries carry the same three values.
        /// </summary>
        public static void writeGraphData(List<GraphDataClass> inGraphList, double rangeMax, double rangeMin, int inInterval)
        {
            // An empty list clears the stored graphs and saves. The list is created first when it
            // is null so that Clear does not throw.
            if (inGraphList.Count == 0)
            {
                if (Properties.Settings.Default.GraphSettings == null)
                {
                    Properties.Settings.Default.GraphSettings = new List<SettingGraphClass>();
                }
                Properties.Settings.Default.GraphSettings.Clear();
                Properties.Settings.Default.Save();
                return;
            }

            // Any exception is swallowed. If it happens while entries are being built, the stored
            // GraphSettings stays as it was.
            try
            {

                List<SettingGraphClass> graphList = new List<SettingGraphClass>();

                foreach (GraphDataClass graphTmp in inGraphList)
                {
                    // The color is stored by its Name, and readGraphData turns it back with
                    // Color.FromName.
                    SettingGraphClass graphSettingTmp = new SettingGraphClass()
                    {
                        RangeMax = rangeMax,
                        RangeMin = rangeMin,
                        Interval = inInterval,
                        RectX = graphTmp.GraphRect.X,
                        RectY = graphTmp.GraphRect.Y,
                        Width = graphTmp.GraphRect.Width,
                        Height = graphTmp.GraphRect.Height,
                        AlarmFlag = graphTmp.AlarmFlag,
                        AlarmValue = graphTmp.AlarmValue,
                        HiLowFlag = graphTmp.HighLowFlag,
                        SelectFunction = graphTmp.SelectFunction,
                        LineColor = graphTmp.GraphColor.Name,
                        SensorNo = graphTmp.SensorNo,
                        Visible = graphTmp.Visible,
                        TimeDeltaData = graphTmp.TimeDeltaData,
                        TimedeltaFunction = graphTmp.SubSelectFunction,
                        AreaDeltaData = graphTmp.AreaDeltaData
                    };
                    graphList.Add(graphSettingTmp);
                }
                Properties.Settings.Default.GraphSettings = graphList;
                Properties.Settings.Default.Save();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Graphs are appended to the caller's list. The new-list assignments on the null and error
        /// paths only replace the local parameter, so on error the caller keeps the graphs added
        /// before the failure while the range and interval reset to defaults.
        /// </summary>
        public static void readGraphData(List<GraphDataClass> inGraphList, ref double inGraphRangeMax, ref double inGraphRangeMin, ref int inInterval)
        {
            // With nothing stored, the defaults are a range of 0 to 40 and an interval of 1.
            if (Properties.Settings.Default.GraphSettings == null)
            {
                inGraphList = new List<GraphDataClass>();
                inGraphRangeMax = 40.0;
                inGraphRangeMin = 0.0;
                inInterval = 1;
                return;
            }
            else
            {
                // 0.0 marks a value as not yet taken, so the first non-zero stored range wins.
                inGraphRangeMax = 0.0;
                inGraphRangeMin = 0.0;
                inInterval = 1;
                try
                {
                    foreach (SettingGraphClass settingTmp in Properties.Settings.Default.GraphSettings)
                    {
                        GraphDataClass graph = new GraphDataClass(
                                inSensorNo: settingTmp.SensorNo,
                                startX: settingTmp.RectX,
                                startY: settingTmp.RectY,
                                width: settingTmp.Width,
                                height: settingTmp.Height,
                                inAlarmFlag: settingTmp.AlarmFlag,
                                inAlarmValue: settingTmp.AlarmValue,
                                inHighLowFlag: settingTmp.HiLowFlag,
                                inSelectFunction: settingTmp.SelectFunction,
                                inGraphColor: Color.FromName(settingTmp.LineColor)
                            )
                        {
                            Visible = settingTmp.Visible,
                            TimeDeltaData = settingTmp.TimeDeltaData,
                            SubSelectFunction = settingTmp.TimedeltaFunction,
                            AreaDeltaData = settingTmp.AreaDeltaData
                        };
                        inGraphList.Add(graph);
                        // For example, entries with RangeMax 0 then 50 give 50, and entries with
                        // 60 then 50 give 60.
                        inGraphRangeMax = inGraphRangeMax == 0.0 ? settingTmp.RangeMax : inGraphRangeMax;
                        inGraphRangeMin = inGraphRangeMin == 0.0 ? settingTmp.RangeMin : inGraphRangeMin;
                        // Every entry stores the same interval; a list without entries keeps 1.
                        inInterval = settingTmp.Interval;
                    }
                }
                catch
                {
                    inGraphList = new List<GraphDataClass>();
                    inGraphRangeMax = 40.0;
                    inGraphRangeMin = 0.0;
                    inInterval = 1;
                }
            }
        }

        #endregion
    }
}
