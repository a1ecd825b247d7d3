/*
 * Carries one sensor reply to event subscribers. Every constructor sets the sensor and line
 * numbers and the AD flag; the rest depends on the constructor. It may hold the raw output values
 * with an ACK/NAK flag, or three thermistor readings with alarm info. It may also hold those
 * readings plus alarm settings or screening settings, together with the max-value position, alarm
 * region and offset. Fields a constructor does not set keep their defaults, so receivers need to
 * know which kind of reply they were given. All properties are plain read/write accessors, and the
 * array properties hold the caller's array rather than a copy.
 */
using System;

namespace LORDEVIA
{
    public class DataOutputEventArgs : EventArgs
    {
        /// <summary>
        /// Set by every constructor, together with receiveLineNo and adFlag.
        /// </summary>
        private int receiveSensorNo;
        private int receiveLineNo;
        /// <summary>
        /// Only the first constructor sets this; under the others it stays null.
        /// </summary>
        private int[] receiveDataOutputCommand;
        private int receiveThermistorA;       //サーミスタ温度A（補正前）
        private int receiveThermistorB;       //サーミスタ温度B（補正前）
        private int receiveThermistorC;       //サーミスタ温度C（補正前）
        private int alarmInfo;                //アラーム情報
        private Boolean adFlag;               //AD電圧取得コマンドフラグ
        /// <summary>
        /// Only the first constructor sets this flag, so it reads false for every other kind of
        /// reply.
        /// </summary>
        private Boolean ackNakFlag;           //ACK・NAK判定フラグ

        #region メンバ変数（センサからのデータを格納）
        #region スクリーニングに関する項目
        /// <summary>
        /// The fields below are filled only by the two long constructors, and the alarm one and the
        /// screening one each set a different subset.
        /// </summary>
        private byte reScreeningOnOffFlg;                       //スクリーニングON/OFFフラグ
        private byte reScreeningAlarmFlg;                       //スクリーニングアラーム判定フラグ
        private byte reScreeningMovingAverageFrequency;         //スクリーニング移動平均回数
        /// <summary>
        /// Set only by the screening constructor. An alarm-kind instance reads 0 here and in the
        /// other screening values, apart from the on/off flag and the average table.
        /// </summary>
        private double reScreeningWarningTEMPValue;             //スクリーニング警告動作温度値
        private double reScreeningStandardSetValue;             //スクリーニング基準温度設定値
        private double reScreeningMeasurementMaxValue;          //スクリーニング警告温度動作判定温度値
        private double reScreeningMovingAvereageValue;          //スクリーニング移動平均値（判定値）
        /// <summary>
        /// Starts as a 16-element array of zeros. The two long constructors replace it with the
        /// array they are given, which may have another length or be null.
        /// </summary>
        private double[] reScreeningAverageTableData = new double[16];  //16画素分の平均値
        private byte reScreeningAlgorithm;                      //スクリーニングアルゴリズム
        private byte reScreeningFrameDataOutputFrequency;       //スクリーニング周期
        private byte reScreeningExternalTriggerDataFlg;         //スクリーニングND出力制御
        #endregion
        #region アラームに関する項目
        /// <summary>
        /// Set only by the alarm constructor, as are the other alarm fields in this group.
        /// </summary>
        private byte reAlarmFlg;                                //アラームON/OFFフラグ
        private double reAlarmTEMPValue;                        //アラーム警告温度判定値
        private double reAlarmMeasurementMaxValue;              //アラーム警告温度動作判定温度値
        private byte reAlarmExternalTriggerDataFlg;             //アラームND出力制御
        /// <summary>
        /// Backs AlarmFrameDataOutputFrequency; the screening frame frequency is kept separately in
        /// reScreeningFrameDataOutputFrequency.
        /// </summary>
        private byte reFrameDataOutputFrequency;                //アラーム周期
        #endregion
        #region 最大値位置に関する項目
        /// <summary>
        /// Because they are bytes, the max-value coordinates and the alarm region corners range
        /// from 0 to 255.
        /// </summary>
        private byte reMeasurementMax_X;                        //最大値位置X座標
        private byte reMeasurementMax_Y;                        //最大値位置Y座標
        #endregion
        #region アラーム領域に関する項目
        private byte reAlarmStartX;                             //アラーム領域 始点X座標
        private byte reAlarmStartY;                             //アラーム領域 始点Y座標
        private byte reAlarmEndX;                               //アラーム領域 終点X座標
        private byte reAlarmEndY;                               //アラーム領域 終点Y座標
        #endregion
        #region オフセット
        /// <summary>
        /// Set by both long constructors; 0 for instances built by the first two.
        /// </summary>
        private double reOffset_value;                          //オフセット値
        #endregion
        #endregion

        #region プロパティ
        /// <summary>
        /// The sensor that sent the reply, as passed to the constructor; the setter lets
        /// subscribers overwrite it.
        /// </summary>
        public int ReceiveSensorNo
        {
            get { return receiveSensorNo; }
            set { receiveSensorNo = value; }
        }
        public int ReceiveLineNo
        {
            get { return receiveLineNo; }
            set { receiveLineNo = value; }
        }
        /// <summary>
        /// Returns the stored array itself, so changes made through it are seen by every holder of
        /// this instance.
        /// </summary>
        public int[] ReceiveDataOutputCommand
        {
            get { return receiveDataOutputCommand; }
            set { receiveDataOutputCommand = value; }
        }
        /// <summary>
        /// Thermistor values A to C are stored as passed, before correction, and are 0 when the
        /// first constructor was used.
        /// </summary>
        public int ReceiveThermistorA
        {
            get { return receiveThermistorA; }
            set { receiveThermistorA = value; }
        }
        public int ReceiveThermistorB
        {
            get { return receiveThermistorB; }
            set { receiveThermistorB = value; }
        }
        public int ReceiveThermistorC
        {
            get { return receiveThermistorC; }
            set { receiveThermistorC = value; }
        }
        /// <summary>
        /// Alarm info is kept as a plain int; the first constructor leaves it 0.
        /// </summary>
        public int AlarmInfo
        {
            get { return alarmInfo; }
            set { alarmInfo = value; }
        }
        /// <summary>
        /// The only flag that every constructor sets.
        /// </summary>
        public Boolean AdFlag
        {
            get { return adFlag; }
            set { adFlag = value; }
        }
        public Boolean AckNakFlag
        {
            get { return ackNakFlag; }
            set { ackNakFlag = value; }
        }
            #endregion

        /// <summary>
        /// Builds a reply holding raw output values. The thermistor readings and alarm info stay 0,
        /// and the settings fields keep their defaults.
        /// </summary>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int[] inDataOutput, Boolean inAdFlag, Boolean inAckNakFlag)
        {
            receiveSensorNo = inSensorNo;
            receiveLineNo = inLineNo;
            // The caller's array is kept by reference, not copied.
            receiveDataOutputCommand = inDataOutput;
            adFlag = inAdFlag;
            ackNakFlag = inAckNakFlag;
        }

        /// <summary>
        /// Builds a reply holding thermistor readings and alarm info. AckNakFlag is false and
        /// ReceiveDataOutputCommand is null.
        /// </summary>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int inThermistorA, int inThermistorB, int inThermistorC, int inAlarmInfo, Boolean inAdFlag)
        {
            receiveSensorNo = inSensorNo;
            receiveLineNo = inLineNo;
            receiveThermistorA = inThermistorA;
            receiveThermistorB = inThermistorB;
            receiveThermistorC = inThermistorC;
            alarmInfo = inAlarmInfo;
            adFlag = inAdFlag;
        }

        #region プロパティ
        #region スクリーニングに関する項目
        /// <summary>
        /// Set by both long constructors, unlike the other screening properties.
        /// </summary>
        public byte screeningOnOffFlg
        {
            set { this.reScreeningOnOffFlg = value; }
            get { return this.reScreeningOnOffFlg; }
        }
        public byte screeningAlarmFlg
        {
            set { this.reScreeningAlarmFlg = value; }
            get { return this.reScreeningAlarmFlg; }
        }
        public byte screeningMovingAverageFrequency
        {
            set { this.reScreeningMovingAverageFrequency = value; }
            get { return this.reScreeningMovingAverageFrequency; }
        }
        public double screeningWarningTEMPValue
        {
            set { this.reScreeningWarningTEMPValue = value; }
            get { return this.reScreeningWarningTEMPValue; }
        }
        public double screeningStandardSetValue
        {
            set { this.reScreeningStandardSetValue = value; }
            get { return this.reScreeningStandardSetValue; }
        }
        public double screeningMeasurementMaxValue
        {
            set { this.reScreeningMeasurementMaxValue = value; }
            get { return this.reScreeningMeasurementMaxValue; }
        }
        /// <summary>
        /// Screening values are stored exactly as the constructor received them; this class does no
        /// conversion or range check.
        /// </summary>
        public double screeningMovingAvereageValue
        {
            set { this.reScreeningMovingAvereageValue = value; }
            get { return this.reScreeningMovingAvereageValue; }
        }
        /// <summary>
        /// スクリーニング用アルゴリズム
        /// </summary>
        public byte screeningAlgorithm
        {
            set { this.reScreeningAlgorithm = value; }
            get { return this.reScreeningAlgorithm; }
        }
        /// <summary>
        /// スクリーニング用 センサーフレームデータ送信周期
        /// </summary>
        public byte screeningFrameDataOutputFrequency
        {
            set { this.reScreeningFrameDataOutputFrequency = value; }
            get { return this.reScreeningFrameDataOutputFrequency; }
        }
        /// <summary>
        /// スクリーニング用 待受設定
        /// </summary>
        public byte screeningExternalTriggerDataFlg
        {
            set { this.reScreeningExternalTriggerDataFlg = value; }
            get { return this.reScreeningExternalTriggerDataFlg; }
        }
        /// <summary>
        /// スクリーニング用 16画素平均温度出力
        /// </summary>
        public double[] screeningAverageTableData
        {
            set { this.reScreeningAverageTableData = value; }
            get { return this.reScreeningAverageTableData; }
        }
        #endregion
        #region アラームに関する項目
        /// <summary>
        /// アラーム用 警告ON/OFF設定
        /// </summary>
        public byte AlarmFlg
        {
            // Alarm on/off flag; 0 for every instance not built by the alarm constructor.
            set { this.reAlarmFlg = value; }
            get { return this.reAlarmFlg; }
        }
        /// <summary>
        /// アラーム用 最大値判定温度（Y座標）
        /// </summary>
        public double AlarmMeasurementMaxValue
        {
            set { this.reAlarmMeasurementMaxValue = value; }
            get { return this.reAlarmMeasurementMaxValue; }
        }
        /// <summary>
        /// アラーム用 警告温度判定温度値
        /// </summary>
        public double AlarmTEMPValue
        {
            set { this.reAlarmTEMPValue = value; }
            get { return this.reAlarmTEMPValue; }
        }
        /// <summary>
        /// アラーム用 ND出力制御
        /// </summary>
        public byte AlarmExternalTriggerDataFlg
        {
            // Under the alarm constructor this returns the value passed as
            // inScreeningExternalTriggerDataFlg. The screening constructor leaves it 0 and stores
            // its own trigger flag in screeningExternalTriggerDataFlg.
            set { this.reAlarmExternalTriggerDataFlg = value; }
            get { return this.reAlarmExternalTriggerDataFlg; }
        }
        /// <summary>
        /// アラーム用 出力周期
        /// </summary>
        public byte AlarmFrameDataOutputFrequency
        {
            // Backed by reFrameDataOutputFrequency, which the alarm constructor fills from
            // inFrameDataOutputFrequency.
            set { this.reFrameDataOutputFrequency = value; }
            get { return this.reFrameDataOutputFrequency; }
        }
        #endregion
        #region 最大値位置クラスに関する項目
        /// <summary>
        /// 最大値突合用X座標
        /// </summary>
        public byte MeasurementMax_X
        {
            set { this.reMeasurementMax_X = value; }
            get { return this.reMeasurementMax_X; }
        }
        /// <summary>
        /// 最大値突合用Y座標
        /// </summary>
        public byte MeasurementMax_Y
        {
            // The max-value coordinates come from both long constructors and are 0 for instances
            // built by the first two.
            set { this.reMeasurementMax_Y = value; }
            get { return this.reMeasurementMax_Y; }
        }
        #endregion
        #region アラーム領域クラスに関する項目
        /// <summary>
        /// アラーム領域始点X座標
        /// </summary>
        public byte AlarmStart_X
        {
            // Both long constructors set the alarm region corners, and no ordering between start
            // and end is enforced here.
            set { this.reAlarmStartX = value; }
            get { return this.reAlarmStartX; }
        }
        /// <summary>
        /// アラーム領域始点Y座標
        /// </summary>
        public byte AlarmStart_Y
        {
            set { this.reAlarmStartY = value; }
            get { return this.reAlarmStartY; }
        }
        /// <summary>
        /// アラーム領域終点X座標
        /// </summary>
        public byte AlarmEnd_X
        {
            set { this.reAlarmEndX = value; }
            get { return this.reAlarmEndX; }
        }
        /// <summary>
        /// アラーム領域終点Y座標
        /// </summary>
        public byte AlarmEnd_Y
        {
            set { this.reAlarmEndY = value; }
            get { return this.reAlarmEndY; }
        }
        #endregion
        #region オフセットクラスに関する項目
        /// <summary>
        /// オフセット値
        /// </summary>
        public double Offset_value
        {
            // A double offset, passed through unchanged by both long constructors.
            set { this.reOffset_value = value; }
            get { return this.reOffset_value; }
        }
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// アラーム・スクリーニングデータコンストラクタ
        /// </summary>
        /// <param name="inSensorNo"></param>
        /// <param name="inLineNo"></param>
        /// <param name="inThermistorA"></param>
        /// <param name="inThermistorB"></param>
        /// <param name="inThermistorC"></param>
        /// <param name="inAlarmInfo"></param>
        /// <param name="inAdFlag"></param>
        /// <param name="inAlarmFlg"></param>
        /// <param name="inAlarmTEMPValue"></param>
        /// <param name="inAlarmMeasurementMaxValue"></param>
        /// <param name="inScreeningExternalTriggerDataFlg"></param>
        /// <param name="inFrameDataOutputFrequency"></param>
        /// <param name="inScreeningAverageTableData"></param>
        /// <param name="inMeasurementMax_X"></param>
        /// <param name="inMeasurementMax_Y"></param>
        /// <param name="inAlarmStart_X"></param>
        /// <param name="inAlarmStart_Y"></param>
        /// <param name="inAlarmEnd_X"></param>
        /// <param name="inAlarmEnd_Y"></param>
        /// <param name="inOffsetValue"></param>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int inThermistorA, int inThermistorB, int inThermistorC, int inAlarmInfo, Boolean inAdFlag,
            byte inScreeningOnOffFlg, byte inAlarmFlg, double inAlarmTEMPValue, double inAlarmMeasurementMaxValue,
            byte inScreeningExternalTriggerDataFlg, byte inFrameDataOutputFrequency, double[] inScreeningAverageTableData,
            byte inMeasurementMax_X, byte inMeasurementMax_Y,
            byte inAlarmStart_X, byte inAlarmStart_Y,
            byte inAlarmEnd_X, byte inAlarmEnd_Y, Double inOffsetValue)
        {
            // Alarm-kind reply: fills the thermistor readings, the screening on/off flag, the
            // alarm settings, the average table, the max position, the alarm region and the
            // offset. The other screening values stay 0.
            receiveSensorNo = inSensorNo;
            receiveLineNo = inLineNo;
            receiveThermistorA = inThermistorA;
            receiveThermistorB = inThermistorB;
            receiveThermistorC = inThermistorC;
            alarmInfo = inAlarmInfo;
            adFlag = inAdFlag;
            this.reScreeningOnOffFlg = inScreeningOnOffFlg;
            this.reAlarmFlg = inAlarmFlg;
            this.reAlarmTEMPValue = inAlarmTEMPValue;
            this.reAlarmMeasurementMaxValue = inAlarmMeasurementMaxValue;
            // The screening-named trigger argument goes into the alarm trigger field, so it is
            // read back through AlarmExternalTriggerDataFlg, not screeningExternalTriggerDataFlg.
            this.reAlarmExternalTriggerDataFlg = inScreeningExternalTriggerDataFlg;
            this.reFrameDataOutputFrequency = inFrameDataOutputFrequency;
            // Replaces the default 16-element table with the caller's array as given.
            this.reScreeningAverageTableData = inScreeningAverageTableData;
            this.reMeasurementMax_X = inMeasurementMax_X;
            this.reMeasurementMax_Y = inMeasurementMax_Y;
            this.reAlarmStartX = inAlarmStart_X;
            this.reAlarmEndX = inAlarmEnd_X;
            this.reAlarmStartY = inAlarmStart_Y;
            this.reAlarmEndY = inAlarmEnd_Y;
            this.reOffset_value = inOffsetValue;
        }

        /// <summary>
        /// スクリーニングデータコンストラクタ
        /// </summary>
        /// <param name="inSensorNo"></param>
        /// <param name="inLineNo"></param>
        /// <param name="inThermistorA"></param>
        /// <param name="inThermistorB"></param>
        /// <param name="inThermistorC"></param>
        /// <param name="inAlarmInfo"></param>
        /// <param name="inAdFlag"></param>
        /// <param name="inScreeningOnOffFlg"></param>
        /// <param name="inScreeningAlarmFlg"></param>
        /// <param name="inScreeningMovingAverageFrequency"></param>
        /// <param name="inScreeningWarningTEMPValue"></param>
        /// <param name="inScreeningStandardSetValue"></param>
        /// <param name="inScreeningMeasurementMaxValue"></param>
        /// <param name="inScreeningMovingAvereageValue"></param>
        /// <param name="inScreeningAlgorithm"></param>
        /// <param name="inScreeningFrameDataOutputFrequency"></param>
        /// <param name="inScreeningExternalTriggerDataFlg"></param>
        /// <param name="inScreeningAverageTableData"></param>
        /// <param name="inMeasurementMax_X"></param>
        /// <param name="inMeasurementMax_Y"></param>
        /// <param name="inAlarmStart_X"></param>
        /// <param name="inAlarmStart_Y"></param>
        /// <param name="inAlarmEnd_X"></param>
        /// <param name="inAlarmEnd_Y"></param>
        /// <param name="inOffsetValue"></param>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int inThermistorA, int inThermistorB, int inThermistorC, int inAlarmInfo, Boolean inAdFlag,
            byte inScreeningOnOffFlg, byte inScreeningAlarmFlg, byte inScreeningMovingAverageFrequency, double inScreeningWarningTEMPValue, double inScreeningStandardSetValue,
            Double inScreeningMeasurementMaxValue, double inScreeningMovingAvereageValue, byte inScreeningAlgorithm, byte inScreeningFrameDataOutputFrequency, byte inScreeningExternalTriggerDataFlg,
            double[] inScreeningAverageTableData, byte inMeasurementMax_X, byte inMeasurementMax_Y, byte inAlarmStart_X, byte inAlarmStart_Y, byte inAlarmEnd_X, byte inAlarmEnd_Y, Double inOffsetValue)
        {
            // Screening-kind reply: fills every screening value, the average table, the max
            // position, the alarm region and the offset. The alarm flag, alarm temperatures, alarm
            // trigger and alarm frequency stay 0.
            receiveSensorNo = inSensorNo;
            receiveLineNo = inLineNo;
            receiveThermistorA = inThermistorA;
            receiveThermistorB = inThermistorB;
            receiveThermistorC = inThermistorC;
            alarmInfo = inAlarmInfo;
            adFlag = inAdFlag;
            this.reScreeningOnOffFlg = inScreeningOnOffFlg;
            this.reScreeningAlarmFlg = inScreeningAlarmFlg;
            this.reScreeningMovingAverageFrequency = inScreeningMovingAverageFrequency;
            this.reScreeningWarningTEMPValue = inScreeningWarningTEMPValue;
            this.reScreeningStandardSetValue = inScreeningStandardSetValue;
            this.reScreeningMeasurementMaxValue = inScreeningMeasurementMaxValue;
            this.reScreeningMovingAvereageValue = inScreeningMovingAvereageValue;
            this.reScreeningAlgorithm = inScreeningAlgorithm;
            this.reScreeningFrameDataOutputFrequency = inScreeningFrameDataOutputFrequency;
            // Unlike in the alarm constructor, the trigger flag here goes into the screening
            // field.
            this.reScreeningExternalTriggerDataFlg = inScreeningExternalTriggerDataFlg;
            this.reScreeningAverageTableData = inScreeningAverageTableData;
            this.reMeasurementMax_X = inMeasurementMax_X;
            this.reMeasurementMax_Y = inMeasurementMax_Y;
            this.reAlarmStartX = inAlarmStart_X;
            this.reAlarmEndX = inAlarmEnd_X;
            this.reAlarmStartY = inAlarmStart_Y;
            this.reAlarmEndY = inAlarmEnd_Y;
            this.reOffset_value = inOffsetValue;
        }
        #endregion
    }
}
