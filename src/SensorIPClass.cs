namespace LORDEVIA
{
    /// <summary>
    /// センサIPクラス
    /// </summary>
    public class SensorIPClass
    {
        /// <summary>
        /// センサ番号
        /// </summary>
        public int SensorNo { get; set; }

        /// <summary>
        /// センサのIP
        /// </summary>
        public System.Net.IPAddress SensorIP { get; set; }

        /// <summary>
        /// センサ文字列
        /// </summary>
        public string SensorStr { get; set; }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="inSensorNo">センサ番号</param>
        /// <param name="inSensorIP">センサのIP</param>
        /// <param name="inSensorStr">センサ文字列</param>
        public SensorIPClass(int inSensorNo, System.Net.IPAddress inSensorIP, string inSensorStr)
        {
            SensorNo = inSensorNo;
            SensorIP = inSensorIP;
            SensorStr = inSensorStr;
        }

        /// <summary>
        /// センサIP文字を読み込む
        /// </summary>
        /// <returns>センサIP文字</returns>
        public string readSensorIPStr()
        {
            // SensorNo is stored zero-based; the label shows it plus one, so sensor 0 reads as the
            // first sensor. A null SensorIP throws here.
            return StringClass.SENSOR + (SensorNo + 1).ToString() + "  IP:" + SensorIP.ToString() + "  " + SensorStr;
        }

    }
}
