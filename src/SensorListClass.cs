/*
 * Keeps one shared registry of sensor data objects, reached through Instance and holding at most
 * 100 entries, each with a distinct SensorNo. Callers register sensors with setSensorData and look
 * them up by sensor number or by list position. setTempData is an event handler that finds the
 * target sensor on the calling thread, then appends the update to frameTask as a continuation on
 * the default scheduler. Each update therefore starts only after the previous one has finished.
 * The list itself is never locked, so reads and writes from different threads are not coordinated
 * here.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LORDEVIA
{
    /// <summary>
    /// センサリストクラス
    /// </summary>
    public class SensorListClass
    {
        /// <summary>
        /// インスタンス
        /// </summary>
        private static SensorListClass instance;

        /// <summary>
        /// インスタンスロック
        /// </summary>
        private static readonly object instanceLockobj = new object();

        /// <summary>
        /// センサの最大個数
        /// </summary>
        private const int MAXSENSORCOUNT = 100;

        /// <summary>
        /// センサデータリスト
        /// </summary>
        private List<SensorDataClass> sensorDataList = new List<SensorDataClass>();

        /// <summary>
        /// The last frame work handed off the receive thread
        /// </summary>
        private Task frameTask = Task.FromResult(0);

        /// <summary>
        /// 初期化処理
        /// </summary>
        private SensorListClass()
        {

        }

        /// <summary>
        /// インスタンスを生成する処理
        /// </summary>
        public static SensorListClass Instance
        {
            // The lock makes the null check and the creation one step, so callers racing on the
            // first access still end up sharing a single instance.
            get
            {
                lock (instanceLockobj)
                {
                    // Only the first call creates the object; every later call returns that same
                    // object.
                    if (instance == null)
                    {
                        instance = new SensorListClass();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// センサデータリストを取得する
        /// </summary>
        public List<SensorDataClass> SensorDataList
        {
            get
            {
                // Returns the live list, not a copy, so any change made through it is seen by
                // every lookup here and skips the size and duplicate checks in setSensorData.
                return sensorDataList;
            }
        }

        /// <summary>
        /// センサデータを取得する
        /// </summary>
        /// <param name="inSensorNo">センサ番号</param>
        /// <returns>センサデータ</returns>
        public SensorDataClass getSensorData(int inSensorNo)
        {
            // Linear search that returns the first match, or null when no registered sensor has
            // that number.
            return sensorDataList.FirstOrDefault(x => x.SensorNo == inSensorNo);
        }

        /// <summary>
        /// センサデータインデックスを取得する
        /// </summary>
        /// <param name="inIndex">インデックス</param>
        /// <returns>センサデータ</returns>
        public SensorDataClass getSensorDataIndex(int inIndex)
        {
            // Out-of-range positions, including any index into an empty list, give null instead of
            // an ArgumentOutOfRangeException.
            if (inIndex < 0 || inIndex >= sensorDataList.Count)
            {
                return null;
            }

            return sensorDataList[inIndex];
        }

        /// <summary>
        /// センサデータを設定する
        /// </summary>
        /// <param name="inSdc">センサデータ</param>
        public bool setSensorData(SensorDataClass inSdc)
        {
            bool insertFlg = false;

            // Capacity check: with 99 entries, 99 + 1 <= 100 passes; with 100 entries, 101 fails
            // and the method returns false without adding.
            if (sensorDataList.Count + 1 <= MAXSENSORCOUNT)
            {
                // An empty list cannot hold a duplicate, so the first sensor is always accepted.
                if (sensorDataList.Count != 0)
                {
                    // Accepts the entry only when no existing item has the same SensorNo; for
                    // example, adding sensor 3 when sensor 3 is already registered gives false.
                    insertFlg = sensorDataList.FindIndex(x => x.SensorNo == inSdc.SensorNo) >= 0 ? false : true;
                }
                else
                {
                    insertFlg = true;
                }

                if (insertFlg)
                {
                    sensorDataList.Add(inSdc);
                    return true;
                }

                // Reached when the sensor number is already registered; the existing entry is kept
                // unchanged.
                return false;
            }

            return false;
        }

        /// <summary>
        /// センサデータカウントを取得する処理
        /// </summary>
        /// <returns>センサデータ数</returns>
        public int getEntrySensorCount()
        {
            // Counts registered sensors only; it says nothing about whether any data has arrived
            // for them.
            return sensorDataList.Count;
        }

        /// <summary>
        /// 温度データを設定する
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">データオブジェクト</param>
        public void setTempData(object sender, DataOutputEventArgs e)
        {
            // センサデータを取得する
            SensorDataClass workSdc = getSensorData(e.ReceiveSensorNo);

            // インボーク
            // The frame work runs off the receive thread, one update after another in arrival
            // order: it waits on the UI thread, which may itself wait for a reply this thread reads.
            frameTask = frameTask.ContinueWith(t => new MethodInvoker(() =>
            {
                // workSdc was looked up before scheduling, so an unknown sensor number makes the
                // whole update a no-op. The delegate's Invoke runs the body directly on the pool
                // thread. Because the continuation runs whatever state the previous task ended in,
                // an exception in one update does not stop later ones.
                if (workSdc != null)
                {
                    // Line numbers below 48 are stored as temperature data for that line; 48 and
                    // above carry thermistor and alarm information instead.
                    if (e.ReceiveLineNo < 48)
                    {
                        workSdc.setSensorTempData((int)e.ReceiveLineNo, e.ReceiveDataOutputCommand, e.AdFlag);
                    }
                    else
                    {
                        // Set before checking the screening flag, so the alarm status is updated
                        // in every mode.
                        workSdc.AlarmStatus = e.AlarmInfo;      // アラームの情報(0：アラームなし / 1：警報状態ON / 2：異常状態ON)

                        // Flag 0 uses the alarm-setting overload, built from the Alarm* fields of
                        // the event.
                        if (e.screeningOnOffFlg == 0)
                        {
                            workSdc.setThermistorTempData(
                                    e.ReceiveThermistorA
                                  , e.ReceiveThermistorB
                                  , e.ReceiveThermistorC
                                  , e.AdFlag
                                  , e.screeningOnOffFlg
                                  , e.AlarmFlg
                                  , e.AlarmTEMPValue
                                  , e.AlarmMeasurementMaxValue
                                  , e.AlarmExternalTriggerDataFlg
                                  , e.AlarmFrameDataOutputFrequency
                                  , e.screeningAverageTableData
                                  , e.AlarmInfo
                                  , e.MeasurementMax_X
                                  , e.MeasurementMax_Y
                                  , e.AlarmStart_X
                                  , e.AlarmStart_Y
                                  , e.AlarmEnd_X
                                  , e.AlarmEnd_Y
                                  , e.Offset_value
                                 ); // サーミスタデータを設定する
                            // sc_ONOFFflg is reset here and in the fallback branch, but not in the
                            // flag 1 branch.
                            workSdc.sc_ONOFFflg = 0;
                        }
                        else if (e.screeningOnOffFlg == 1)
                        {
                            // Flag 1 uses the screening overload, built from the screening*
                            // fields; sc_ONOFFflg is left as it was.
                            workSdc.setThermistorTempData(
                                    e.ReceiveThermistorA
                                  , e.ReceiveThermistorB
                                  , e.ReceiveThermistorC
                                  , e.AdFlag
                                  , e.screeningOnOffFlg
                                  , e.screeningAlarmFlg
                                  , e.screeningMovingAverageFrequency
                                  , e.screeningWarningTEMPValue
                                  , e.screeningStandardSetValue
                                  , e.screeningMeasurementMaxValue
                                  , e.screeningMovingAvereageValue
                                  , e.screeningAlgorithm
                                  , e.screeningFrameDataOutputFrequency
                                  , e.screeningExternalTriggerDataFlg
                                  , e.screeningAverageTableData
                                  , e.MeasurementMax_X
                                  , e.MeasurementMax_Y
                                  , e.AlarmStart_X
                                  , e.AlarmStart_Y
                                  , e.AlarmEnd_X
                                  , e.AlarmEnd_Y
                                  , e.Offset_value
                                 ); // サーミスタデータを設定する
                        }
                        else
                        {
                            // Any other flag value stores only the three thermistor readings and
                            // AdFlag.
                            workSdc.setThermistorTempData(
                                    e.ReceiveThermistorA
                                  , e.ReceiveThermistorB
                                  , e.ReceiveThermistorC
                                  , e.AdFlag
                                 ); // サーミスタデータを設定する

                            workSdc.sc_ONOFFflg = 0;
                        }
                    }
                }
            }).Invoke(), TaskScheduler.Default);
        }

    }
}
