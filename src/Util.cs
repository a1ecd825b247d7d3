namespace LORDEVIA
{
    /// <summary>
    /// 警報設定画面の待ち時間・進捗値
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Cast to byte so it can be declared const.
        /// </summary>
        public const byte AND_ALARM1RST_ALARM2RST = (byte)AlarmReset.Alarm1Alarm2Rst;
        public const int WAIT_1SECMS = 1000;
        public const int WAIT_100msMS = 100;
        public const int WAIT_150msMS = 150;
        public const int PROGRESSVALUE0 = 0;
        public const int PROGRESSVALUE50 = 50;
        public const int PROGRESSVALUE100 = 100;
    }
}
