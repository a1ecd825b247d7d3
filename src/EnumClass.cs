namespace LORDEVIA
{
    public class EnumClass
    {
        public EnumClass()
        {
        }

        public enum AlarmCondition
        {
            AUTO_RESET = 1,
            MANUAL_RESSET = 2,
        }

        public enum AlarmImageSaveEnum
        {
            NO_SAVE = 0,
            AL1_SAVE = 1,
            AL2_SAVE = 2,
        }

        public enum AlarmOutStyleEnum
        {
            /// <summary>
            /// Values are not consecutive; store and compare these exact numbers, not their
            /// positions.
            /// </summary>
            AL1A_AL2A = 5,
            AL1B_AL2A = 6,
            AL1A_AL2B = 9,
            AL1B_AL2B = 10,
            NO_OUTPUT = 0x0C,   // 警報出力禁止
        }

        public enum AlarmStatus
        {
            /// <summary>
            /// All values fit in one byte.
            /// </summary>
            NO_AL = 0x00,
            ERROR = 0x55,
            AL_LOW = 0x80,
            AL_HIGH = 0xFF,
        }

        public enum LORDEVIAModeFlag  // 動作モード
        {
            LORDEVIA = 0,      // ちいさいの
            LORDEVIA_ET = 1, // ちいさいの(発報カウンタ付き)
            TP_U = 2,      // おおきいの
        }

        public enum TempScaleType  // 温度表示の種類
        {
            Celsius = 0,
            Fahrenheit = 1,
            Kelvin = 2,
        }

        public enum alarmStatusEnum
        {
            /// <summary>
            /// Values combine as bits: A1 = 1, A2 = 2, E1 = 4, E2 = 8, so E1A2 = 4 | 2 = 6.
            /// Combinations not listed, such as 5, have no name.
            /// </summary>
            N = 0,  // NORMAL
            A1 = 1,  // ALARM1
            A2 = 2,  // ALARM2
            A12 = 3,  // ALARM1 && ALARM2
            E1 = 4,  // ERROR1
            E1A2 = 6,  // ERROR1 && ALARM2
            E2 = 8,  // ERROR2
            A1E2 = 9,  // ALARM1 && ERROR2
            E12 = 12, // ERROR1 && ERROR2
        }

        public enum colorNoList
        {
            Gray = 0,
            Iron = 1,
            Rainbow = 2,
            Gradation = 3,
        }

        /// <summary>
        /// FourSensorControl.setControls switches on these as int, so renumbering changes what
        /// callers passing plain numbers get.
        /// </summary>
        public enum controlFlag
        {
            controlButton = 0,
            colorButton = 1,
            maxRange = 2,
            minRange = 3,
            messsageTextBox = 4,
            thermoImageBox = 5,
        }

        public enum graphFunction     //グラフ機能
        {
            SPOT = 0,     //スポット
            AVERAGE = 1,     //平均
            MAX = 2,     //最高温度値
            MIN = 3,     //最低温度値
            AREADELTA = 4,     //面積内温度差
            TIMEDELTA = 5,     //時間差温度
        }

        public enum interfaceList
        {
            None = 0,
            USB = 1,
            LAN = 2,
        }

        public enum rotEnum
        {
            Normal = 0,
            upsideDown = 1,
            mirror = 2,
            upsideDownMirror = 3,
        }

    }
}
