namespace LORDEVIA
{
    /// <summary>
    /// 警報ランプ：SensorDataClass.AlarmStatus（EnumClass.alarmStatusEnum のビット値）と
    /// ランプ画像のImageListインデックス（タブのImageListと同じ並び）
    /// </summary>
    public enum LampEnum
    {
        ALARMINDEX_ALL = 0,     // 正常
        ALARM1RED = 1,          // 警報1
        ALARM2RED = 2,          // 警報2
        ALARMBOTHRED = 3,       // 警報1・2
        ALARM1YELLOW = 4,       // エラー1
        ALARAMM1RY = 6,         // エラー1・警報2
        ALARM2YELLOW = 8,       // エラー2
        ALARAMM2RY = 9,         // 警報1・エラー2
        ALARMBOTHYELLOW = 12,   // エラー1・2

        HEALTHEY = 0,           // 画像：正常
        BLACK = 1,              // 画像：警報
        DANGEROUS = 4,          // 画像：エラー
    }

    /// <summary>
    /// 警報出力方式コンボボックスの並び（EnumClass.AlarmOutStyleEnum と対応）
    /// </summary>
    public enum AlarmOutputEnum
    {
        A_A = 0,
        B_A = 1,
        A_B = 2,
        B_B = 3,
        NoUsed = 4,
    }

    /// <summary>
    /// 温度配列[x, y]の次元
    /// </summary>
    public enum ArrayType
    {
        X = 0,
        Y = 1,
    }

    public enum ReseultFlg
    {
        OK = 0,
        NG = 1,
    }

    /// <summary>
    /// 警報画像要求（getCaptureVDataRequestCommand）のFPAVData
    /// </summary>
    public enum CaptureVType
    {
        Display = 0x00,
    }

    /// <summary>
    /// alarmResetCommandの解除対象ビット（0x01 警報1, 0x02 警報2）
    /// </summary>
    public enum AlarmReset
    {
        Alarm1Alarm2Rst = 0x03,
    }

    /// <summary>
    /// コマンドのサブコード
    /// </summary>
    public enum SetReadEnum
    {
        Read = 0,
        Set = 1,
    }
}
