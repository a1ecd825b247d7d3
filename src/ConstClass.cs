/*
 * Holds fixed values shared across the program: a tab page name, the sensor grid size, screening
 * moving-average bounds, allowed setting temperatures per unit, sensor-number read retries and
 * wait, the batch send wait, and the serial-number connector character.
 */
using System;

namespace LORDEVIA
{
    public class ConstClass
    {
        /// <summary>
        /// 4TABPAGE名
        /// </summary>
        public const string FOURTABPAGENAME = "fourTabpage";

        #region センサー構成データ固定値
        /*-------------------------------------------
         * センサー構成コマンド固定値
        --------------------------------------------*/

        //X座標サイズ
        public const int XSIZE = 48;
        //Y座標サイズ
        public const int YSIZE = 47;
        //スクリーニング:移動平均データ
        public const int SCREENING_AVE_MAX = 15;
        public const int SCREENING_AVE_MAX2 = 10;
        public const int SCREENING_AVE_MIN = 3;
        //設定温度範囲（摂氏） 上限・下限
        public const Double CELSIUS_MAX = 300;
        /// <summary>
        /// The Celsius and Fahrenheit limits describe the same range: -20 °C is -4 °F and 300 °C is
        /// 572 °F.
        /// </summary>
        public const Double CELSIUS_MIN = (-20);
        //設定温度範囲（華氏） 上限・下限
        public const Double FAHERNHEIT_MAX = 572;
        public const Double FAHERNHEIT_MIN = (-4);
        //設定温度範囲（ケルビン） 上限・下限
        public const Double KELVIN_MAX = 574;
        public const Double KELVIN_MIN = 253;
        //センサNo.取得
        public const int S_NO_READ_RETRYCOUNT = 3;
        public const int S_NO_READ_TIMEOUT = 1000;
        //バッチリード時間
        public const int PLURALSCOMMANDSEND_WAITTIME = 100;
        #endregion

        #region　LAN_USB接続
        //シリアル番号文字 センサ側シリアル番号を判断
        public const string SERIALNO_CONNECTOR = "B";
        public const int SERIALNO_CONNECTOR_INDEX = 5;
        #endregion
    }
}
