#region using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
#endregion

namespace LORDEVIA
{
    /// <summary>
    /// サーモグラフィ機器へ送るコマンドを作るクラス
    /// モニタースレッドとコマンド送信スレッドの排他をとる仕組み
    /// 　デリゲートプロパティによる、バイト配列の配送  
    /// </summary>
    public class CommandClass
    {
        private static readonly object instanceLockobj = new object();
        private static volatile CommandClass instance;

        public delegate void CommandReceiveEventHandler(object obj, ReceiveEventArgs e);
        public event CommandReceiveEventHandler receiveCommandEvent;
        public event CommandReceiveEventHandler alarmReceiveCommandEvent;
        public event CommandReceiveEventHandler exyReceiveCommandEvent;
        public event CommandReceiveEventHandler offsetReceiveCommandEvent;
        public event CommandReceiveEventHandler alarmSamplingCountCommandEvent;

        /// <summary>
        /// Handlers run synchronously on the thread that raises the event: the receive path for
        /// decoded replies, and thread-pool threads for the send callbacks.
        /// </summary>
        private void OnReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (receiveCommandEvent != null)
            {
                receiveCommandEvent.Invoke(obj, e);
            }
        }
        private void OnAlarmReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (alarmReceiveCommandEvent != null)
            {
                alarmReceiveCommandEvent.Invoke(obj, e);
            }
        }
        private void OnExyReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (exyReceiveCommandEvent != null)
            {
                exyReceiveCommandEvent.Invoke(obj, e);
            }
        }
        private void OnOffsetReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (offsetReceiveCommandEvent != null)
            {
                offsetReceiveCommandEvent.Invoke(obj, e);
            }
        }
        private void OnAlarmSamplingCountReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (alarmSamplingCountCommandEvent != null)
            {
                alarmSamplingCountCommandEvent.Invoke(obj, e);
            }
        }

        public delegate void DataReceiveEventHundler(object obj, DataOutputEventArgs e);
        public event DataReceiveEventHundler dataReceiveEvent;
        public event DataReceiveEventHundler alarmImageDataReceiveEvent;

        private void OnDataReceiveEvent(object obj, DataOutputEventArgs e)
        {
            if (dataReceiveEvent != null)
            {
                dataReceiveEvent.Invoke(obj, e);
            }
        }
        private void OnAlarmImageDataReceiveEvent(object obj, DataOutputEventArgs e)
        {
            if (alarmImageDataReceiveEvent != null)
            {
                alarmImageDataReceiveEvent.Invoke(obj, e);
            }
        }

        public delegate void alarmGetDataReceiveEventHundler(object obj, AlarmGetDataArgs e);
        public event alarmGetDataReceiveEventHundler alarmGetDataReceiveEvent;
        public event alarmGetDataReceiveEventHundler setGetAlarmExtensionCommandReceiveEvent;

        private void OnAlarmGetDataReceiveEvent(object obj, AlarmGetDataArgs e)
        {
            if (alarmGetDataReceiveEvent != null)
            {
                alarmGetDataReceiveEvent.Invoke(obj, e);
            }
        }
        private void OnSetGetAlarmExtensionCommandReceiveEvent(object obj, AlarmGetDataArgs e)
        {
            if (setGetAlarmExtensionCommandReceiveEvent != null)
            {
                setGetAlarmExtensionCommandReceiveEvent.Invoke(obj, e);
            }
        }

        public event CommandReceiveEventHandler SelfResetParameterReceiveCommandEvent;
        private event CommandReceiveEventHandler ResetCancelReceiveCommandEvent;

        private void OnSelfResetParameterReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (SelfResetParameterReceiveCommandEvent != null)
            {
                SelfResetParameterReceiveCommandEvent.Invoke(obj, e);
            }
        }
        private void OnResetCancelReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (ResetCancelReceiveCommandEvent != null)
            {
                ResetCancelReceiveCommandEvent.Invoke(obj, e);
            }
        }

        #region メンバ変数
        /// <summary>
        /// Holds the last frame built. Most builders replace it and also queue a copy in
        /// byteDataArrayList, which is what the send methods actually send.
        /// </summary>
        private volatile Byte[] sendBytes;
        private volatile byte[] frameDataRequestSendBytes;
        private volatile Byte[] receiveBytes;
        /// <summary>
        /// One entry per possible reply-code byte, so any value from 0 to 255 is a valid index. The
        /// receive path writes it, and the callback threads read and clear it without a lock.
        /// </summary>
        private bool[] receiveFlag = new bool[256];
        /// <summary>
        /// Code byte of the frame most recently sent; the callbacks derive the awaited reply code
        /// from it.
        /// </summary>
        private int currentSendCommandNo;
        private string receiveMessage;
        private string sendMessage;
        /// <summary>
        /// Queue of frames for the send chain. Each builder either clears it or appends to it, and
        /// the send methods send its entries in order.
        /// </summary>
        private ArrayList byteDataArrayList = new ArrayList();
        private ArrayList defectDataList = new ArrayList();//欠陥情報格納用
        private CommunicationInterfaceClass communicationInterfaceC;
        private System.Net.IPAddress sendIPAddress;
        /// <summary>
        /// partitionCount counts frames already sent in the current chain, and partitionMax is the
        /// queue size when the chain starts. The chain ends when the two are equal.
        /// </summary>
        private int partitionCount;
        private int partitionMax;
        private byte[] tableData;
        private string tableSaveFolder;
        private double offsetValue;
        private int samplingCountValue;
        private bool frameDataResponseMessageEnable;
        private AlarmSetForm workAlarmSetF;
        private EmissivitySetForm workEmiSetF;
        private OffsetForm workOffsetF;
        private byte[] randomData;
        private bool captureModeFlag;
        public bool ReReceiveflg;
        public double FirmWareVer;
        public double AlarmFormSetOffsetValue;
        private ArrayList sensorArrayList;
        private SensorListClass ref_SensorList;

        private byte[] WDTResetCancelCommandByteData;  //wdtリセット解除コマンドを格納
        public byte[] GetSerialNoByte;

        #endregion

        #region 定数

        /// <summary>
        /// Fixed frame size on the serial link; every frame must fit within it.
        /// </summary>
        private const int SERIALSENDMAX = 200;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// private修飾子でインスタンスを作らせない　シングルトンパターン
        /// </summary>
        private CommandClass()
        {
            // The CSV save folder is the working directory at the moment Instance is first read.
            tableSaveFolder = System.IO.Directory.GetCurrentDirectory();
        }

        #endregion

        #region 静的プロパティー

        /// <summary>
        /// インスタンスのプロパティー lockをかける　マルチスレッド対応策
        /// </summary>
        public static CommandClass Instance
        {
            get
            {
                // Takes the lock on every read, not only on first creation, so creation happens
                // once across threads.
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new CommandClass();
                    }
                }

                return instance;
            }
        }
        #endregion

        #region プロパティ
        public byte[] FrameDataRequestSendBytes
        {
            get { return frameDataRequestSendBytes; }
            set { frameDataRequestSendBytes = value; }
        }
        public bool[] ReceiveFlag
        {
            get { return receiveFlag; }
            set { receiveFlag = value; }
        }
        public string ReceiveMessage
        {
            get { return receiveMessage; }
            set { receiveMessage = value; }
        }
        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            get { return communicationInterfaceC; }
            set { communicationInterfaceC = value; }
        }
        public System.Net.IPAddress SendIPAddress
        {
            get { return sendIPAddress; }
            set { sendIPAddress = value; }
        }
        public bool SerialFlag
        {
            get { return serialFlag; }
            set { serialFlag = value; }
        }
        public ArrayList ByteDataArrayList
        {
            get { return byteDataArrayList; }
            set { byteDataArrayList = value; }
        }
        /// <summary>
        /// 受信した全バイトデータを通信ログに表示するかどうか
        /// </summary>
        public bool FrameDataResponseMessageEnable
        {
            get { return frameDataResponseMessageEnable; }
            set { frameDataResponseMessageEnable = value; }
        }
        public AlarmSetForm WorkAlarmSetF
        {
            get { return workAlarmSetF; }
            set { workAlarmSetF = value; }
        }
        public EmissivitySetForm WorkEmiSetF
        {
            get { return workEmiSetF; }
            set { workEmiSetF = value; }
        }
        public OffsetForm WorkOffsetF
        {
            get { return workOffsetF; }
            set { workOffsetF = value; }
        }
        public bool CaptureModeFlag
        {
            get { return captureModeFlag; }
            set { captureModeFlag = value; }
        }
        public ArrayList SensorArrayList
        {
            set { sensorArrayList = value; }
        }

        public void SetSensorList(ref SensorListClass ref_sensorlist)
        {
            ref_SensorList = ref_sensorlist;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 受信データの分析
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dataReflesh(Object sender, ReceiveEventArgs e)
        {
            // The received frame replaces receiveBytes before any check. receiveMessage then
            // restarts with a hex dump that the command decoders append to, so each decoded event
            // carries the dump followed by the decoded text.
            receiveBytes = e.eventByteData;
            ReceiveEventArgs args;

            // With this option off, frame-data responses (code frameDataReponseCommandR) are not
            // dumped, while every other reply is. The else branch reads byte 4 before codeCheck
            // runs, so the frame must be at least 5 bytes long.
            if (frameDataResponseMessageEnable)
            {
                receiveMessage = "";
                receiveMessage = receiveMessage + "*******************************************************************ByteData*******************************************************************\r\n";
                receiveMessage = receiveMessage + "+0\t+1\t+2\t+3\t+4\t+5\t+6\t+7\t+8\t+9\t+A\t+B\t+C\t+D\t+E\t+F";
                for (int i1 = 0; i1 < receiveBytes.Length; i1++)
                {
                    if (i1 % 16 == 0)
                        receiveMessage = receiveMessage + "\r\n";
                    // Bytes print in lower-case hex without zero padding, 16 per line; for
                    // example, 0x0A prints as "a".
                    receiveMessage = receiveMessage + receiveBytes[i1].ToString("x") + "\t";
                }
                args = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, args);
            }
            else
            {
                receiveMessage = "";
                if (receiveBytes[4] != (byte)commandCode.frameDataReponseCommandR)
                {
                    receiveMessage = receiveMessage + "*******************************************************************ByteData*******************************************************************\r\n";
                    receiveMessage = receiveMessage + "+0\t+1\t+2\t+3\t+4\t+5\t+6\t+7\t+8\t+9\t+A\t+B\t+C\t+D\t+E\t+F";
                    for (int i1 = 0; i1 < receiveBytes.Length; i1++)
                    {
                        if (i1 % 16 == 0)
                            receiveMessage = receiveMessage + "\r\n";
                        receiveMessage = receiveMessage + receiveBytes[i1].ToString("x") + "\t";
                    }
                    args = new ReceiveEventArgs(receiveMessage);
                    OnReceiveCommandEvent(this, args);
                }
            }
            receiveComannd();
        }

        /// <summary>
        /// 受信データの分析
        /// </summary>
        /// <param name="inData"></param>
        public void dataReflesh(Byte[] inData)
        {
            // receiveMessage is not cleared on this path, so the decoded text is appended to
            // whatever the previous reply left there.
            receiveBytes = inData;
            receiveComannd();
        }

        /// <summary>
        /// コマンドの分析 コードチェック後に実行
        /// </summary>
        public void receiveComannd()
        {
            // Defaults to true, so every frame that passes the check marks its flag, including
            // codes with no case below. Only setTableCommandR can store false.
            bool receiveflag = true;
            // A frame that fails the length, stop-byte or parity check is dropped before any
            // decoder runs and leaves receiveFlag untouched, so a waiting send callback simply
            // times out. The hex dump from dataReflesh may already have been raised.
            if (codeCheck() != "check OK")//チェックコード
                return;
            // Byte 4 is the reply code. A reply code is normally the request code minus one, and
            // receiveFlag is indexed by this same byte.
            switch (receiveBytes[4])
            {
                case (byte)commandCode.setGetConfigurationModeCommandR:
                    setGetConfigurationModeCommandReceive();
                    break;
                case (byte)commandCode.setGetSerialInformationCommandR:
                    setGetSerialInformationCommandReceive();
                    break;
                case (byte)commandCode.setGetMACAddressCommandR:
                    setGetMACAddressCommandReceive();
                    break;
                case (byte)commandCode.setGetIPAddressCommandR:
                    setGetIPAddressCommandReceive();
                    break;
                case (byte)commandCode.setGetSUBNETMASKCommandR:
                    setGetSUBNETMASKCommandReceive();
                    break;
                case (byte)commandCode.setGetGatewayAddressCommandR:
                    setGetGatewayAddressCommandReceive();
                    break;
                case (byte)commandCode.setGetCAMERAInformationCommandR:
                    setGetCAMERAInformationCommandReceive();
                    break;
                case (byte)commandCode.setGetParameterCommandR:
                    setGetParameterCommandReceive();
                    break;
                case (byte)commandCode.setGetALARMInformationCommandR:
                    setGetALARMInformationCommandReceive();
                    break;
                case (byte)commandCode.setDefectTableCommandR:
                    setDefectTableCommandReceive();
                    break;
                case (byte)commandCode.getDefectTableCommandR:
                    getDefectTableCommandReceive();
                    break;
                case (byte)commandCode.writeTableEnableR:
                    writeTableEnableReceive();
                    break;
                case (byte)commandCode.setTableCommandR:
                    receiveflag = setTableCommandReceive();
                    break;
                case (byte)commandCode.getTableCommandR:
                    getTableCommandReceive();
                    break;
                case (byte)commandCode.dataOutputCommand:
                    dataOutputCommandReceive();
                    break;
                case (byte)commandCode.captureCommandR:
                    captureCommandReceive();
                    break;
                case (byte)commandCode.captureVDataOutputCommand:
                    captureVDataOutputCommandReceive();
                    break;
                case (byte)commandCode.setGetPORTAddressCommandR:
                    setGetPORTAddressCommandReceive();
                    break;
                case (byte)commandCode.setGetDestinationIPAddressCommandR:
                    setGetDestinationIPAddressCommandReceive();
                    break;
                case (byte)commandCode.dataRequestEnableDisableCommandR:
                    dataRequestEnableDisableCommandReceive();
                    break;
                case (byte)commandCode.getSensorStatusCommandR:
                    getSensorStatusCommandReceive();
                    break;
                case (byte)commandCode.testPacketCommandR:
                    testPacketCommandReceive();
                    break;
                case (byte)commandCode.getFairmwareRevisionR:
                    getFairmwareRevisionReceive();
                    break;
                case (byte)commandCode.testModeEntryCommandR:
                    testModeEntryCommandReceive();
                    break;
                case (byte)commandCode.eepromMemoryTestCommandR:
                    eepromMemoryTestCommandReceive();
                    break;
                case (byte)commandCode.registerWriteReadCommandR:
                    registerWriteReadCommandReceive();
                    break;
                case (byte)commandCode.eepromWriteReadCommandR:
                    eepromWriteReadCommandReceive();
                    break;
                case (byte)commandCode.alarmResetCommandR:
                    alarmResetCommandReceive();
                    break;
                case (byte)commandCode.frameDataReponseCommandR:
                    frameDataResponseCommandReceive();
                    break;
                case (byte)commandCode.setGetExyDataCommandR:
                    setGetExyDataCommandReceive();
                    break;
                case (byte)commandCode.setGetRefrectOffsetCommandR:
                    setGetRefrectOffsetCommandReceive();
                    break;
                case (byte)commandCode.setGetDataRequestControlCommandR:
                    setGetDataRequestControlCommandReceive();
                    break;
                case (byte)commandCode.setGetMeasureTemeratureOffsetCommandR:
                    setGetMeasureTemperatureOffsetCommandReceive();
                    break;
                case (byte)commandCode.setGetAlarmExtensionCommandR:
                    setGetAlarmExtensionCommandReceive();
                    break;
                case (byte)commandCode.setGetAlarmSamplingCountCommandR:
                    setGetAlarmSamplingCountCommandReceive();
                    break;

                //セルフリセットパラメータの応答
                case (byte)commandCode.setGetSelfResetParameterCommandR:
                    setGetSelfResetParameterCommandReceive();
                    break;
                //WDTリセット解除の応答
                case (byte)commandCode.WDTResetCancelCommandR:
                    WDTResetCancelCommandReceive();
                    break;

                case (byte)commandCode.setGetScreeningParameterCommandR:
                    setGetScreeningParameterCommandReceive();
                    break;
                default:
                    break;
            }
            // The send callbacks poll this flag and clear it once they have consumed it. A
            // setTable reply whose first data byte is not 'A' stores false, so the callback
            // waiting for it keeps polling until its timeout.
            if (receiveflag)
                receiveFlag[receiveBytes[4]] = true;
            else
                receiveFlag[receiveBytes[4]] = false;
        }

        /// <summary>
        /// サムチェック
        /// </summary>
        /// <returns></returns>
        string codeCheck()
        {
            // Checks one received frame and returns the literal text "check OK" on success.
            // receiveComannd compares against that exact string, so the success text and that
            // comparison must change together. Every other return value is a reason string, and it
            // only causes the frame to be rejected.
            int sumCheck = 0;
            IntByte yData = new IntByte();
            if (receiveBytes == null)
                return "receiveBytes is null";
            if (receiveBytes.Length < 4)//最初のbyteの長さ
                return "receiveBytes.Length is short";
            if (receiveBytes[0] != (byte)0x7F)//startcodeのチェック
                return "startCode is not 0x7F";

            // Bytes 2 and 3 hold the payload length, high byte first. The length counts from the
            // command byte at index 4 up to, but not including, the stop byte. For example,
            // 0x00,0x0A puts the stop byte at 14 and the parity byte at 15.
            yData.HByte = receiveBytes[2];
            yData.LByte = receiveBytes[3];

            // The frame must hold the 4 header bytes, the declared payload, and the stop and
            // parity bytes. Bytes beyond that are allowed and ignored, such as the zero padding
            // that fills a frame out to 22 or 200 bytes.
            if (receiveBytes.Length < 4 + yData.UInt16Data + 2)
                return "receiveBytes.Length is short";
            // The stop byte 0x80 must sit exactly at 4 + length, so a wrong length field is caught
            // here before any parity is computed.
            if (receiveBytes[(4 + yData.UInt16Data)] != 0x80)
                return "stopBit is not 0x80";

            // Parity is the XOR of every byte from the start code through the stop byte, compared
            // with the byte that follows. For length 0x0A that is bytes 0 to 14, compared with
            // byte 15. Every builder below computes the same range, so both sides must keep it in
            // step.
            sumCheck = receiveBytes[0];
            //チェックするバイト数は（全体の長さ- 2（parityとstop）- 1(startはすでにXORのレジスタに入っているから）
            for (int i = 1; i < (4 + yData.UInt16Data + 1); i++)
                sumCheck = sumCheck ^ receiveBytes[i];
            if (receiveBytes[(4 + yData.UInt16Data + 1)] != sumCheck)
                return "parity error";

            return "check OK";
        }

        /// <summary>
        /// I・Oコンフィグレーションの返答を表示
        /// </summary>
        void setGetConfigurationModeCommandReceive()
        {
            string inMessage = null;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetConfigurationModeCommand Receive\r\n";
            receiveMessage = receiveMessage + "センサ番号:" + receiveBytes[6].ToString() + "\r\n";

            int type = receiveBytes[10];
            switch (type)
            {
                case 0x00:
                    inMessage = "問い合わせ";
                    break;
                case 0x01:
                    inMessage = "ADCデータ[代替なし]";
                    break;
                case 0x02:
                    inMessage = "ADCデータ[代替あり]";
                    break;
                case 0x03:
                    inMessage = "温度データ";
                    break;
                case 0x04:
                    inMessage = "輝度１";
                    break;
                case 0x05:
                    inMessage = "輝度２(INT)";
                    break;
                case 0x06:
                    inMessage = "輝度１(FLOAT)";
                    break;
                case 0x07:
                    inMessage = "輝度２(FLOAT)";
                    break;
                default:
                    inMessage = "不明";
                    break;
            }
            receiveMessage = receiveMessage + "出力データ形式:" + inMessage + "\r\n";

            receiveMessage = receiveMessage + "データ出力周期(FPS):" + receiveBytes[12].ToString() + "\r\n";

            type = receiveBytes[13];
            switch (type)
            {
                case 0x01:
                    inMessage = "MONITOR";
                    break;
                case 0x02:
                    inMessage = "CAPTURE";
                    break;
                default:
                    inMessage = "不明";
                    break;
            }
            receiveMessage = receiveMessage + "動作モード:" + inMessage + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// シリアル情報の返答を表示
        /// </summary>
        void setGetSerialInformationCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetSerialInformationCommand Receive\r\n";
            receiveMessage = receiveMessage + "SerialInfo : ";

            // The ten bytes at 10 to 19 are shown one character each, separated by '-'. The same
            // ten bytes are kept in GetSerialNoByte below.
            char temp = (char)receiveBytes[10];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[11];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[12];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[13];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[14];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[15];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[16];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[17];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[18];
            receiveMessage = receiveMessage + temp.ToString() + "-";
            temp = (char)receiveBytes[19];
            receiveMessage = receiveMessage + temp.ToString() + "\r\n";

            //トランスファ時にシリアル番号をキーワードとして使用する為
            GetSerialNoByte = new byte[10];
            Array.Copy(receiveBytes, 10, GetSerialNoByte, 0, 10);

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// macアドレスの返答を表示
        /// </summary>
        void setGetMACAddressCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetMACAddressCommand Receive\r\n";
            receiveMessage = receiveMessage + "MacAddress : ";

            receiveMessage = receiveMessage + receiveBytes[10].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[11].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[12].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[13].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[14].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[15].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[16].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[17].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[18].ToString("x") + "-";
            receiveMessage = receiveMessage + receiveBytes[19].ToString("x") + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// IPAddressの返答を表示
        /// </summary>
        void setGetIPAddressCommandReceive()
        {
            System.Net.IPAddress ipV4Address = null;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetIPAddressCommand Receive\r\n";
            receiveMessage = receiveMessage + "IPAddress : ";

            ipV4Address = System.Net.IPAddress.Parse(null
                                                    + receiveBytes[10].ToString() + "."
                                                    + receiveBytes[11].ToString() + "."
                                                    + receiveBytes[12].ToString() + "."
                                                    + receiveBytes[13].ToString());
            receiveMessage = receiveMessage + ipV4Address.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// SubnetMASKの返答を表示
        /// </summary>
        void setGetSUBNETMASKCommandReceive()
        {
            System.Net.IPAddress ipV4Address = null;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetSUBNETMASKCommand Receive\r\n";
            receiveMessage = receiveMessage + "SubnetMASK : ";

            ipV4Address = System.Net.IPAddress.Parse(null
                                                    + receiveBytes[10].ToString() + "."
                                                    + receiveBytes[11].ToString() + "."
                                                    + receiveBytes[12].ToString() + "."
                                                    + receiveBytes[13].ToString());
            receiveMessage = receiveMessage + ipV4Address.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// Gateway の返答を表示
        /// </summary>
        void setGetGatewayAddressCommandReceive()
        {
            System.Net.IPAddress ipV4Address = null;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetGatewayAddressCommand Receive\r\n";
            receiveMessage = receiveMessage + "DaultGateway : ";

            ipV4Address = System.Net.IPAddress.Parse(null
                                                    + receiveBytes[10].ToString() + "."
                                                    + receiveBytes[11].ToString() + "."
                                                    + receiveBytes[12].ToString() + "."
                                                    + receiveBytes[13].ToString());
            receiveMessage = receiveMessage + ipV4Address.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// カメラ（センサ)情報の返答を表示
        /// </summary>
        void setGetCAMERAInformationCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetCAMERAInformationCommand Receive\r\n";
            receiveMessage = receiveMessage + StringClass.SENSOR + " : ";
            receiveMessage = receiveMessage + receiveBytes[10].ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// パラメータの返答を表示
        /// </summary>
        void setGetParameterCommandReceive()
        {
            IntByte eddian;
            eddian = new IntByte();
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetParameterCommand Receive\r\n";

            eddian.HByte = receiveBytes[10];
            eddian.LByte = receiveBytes[11];
            receiveMessage = receiveMessage + "Ccs : ";
            // Ccs and the three DAC values are signed 16-bit big-endian values.
            receiveMessage = receiveMessage + eddian.Int16Data.ToString() + "\r\n";
            receiveMessage = receiveMessage + "Gain : ";
            switch (receiveBytes[13])
            {
                case 0x80:
                    receiveMessage = receiveMessage + "x150"+ "\r\n";
                    break;
                case 0x81:
                    receiveMessage = receiveMessage + "x560"+ "\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "不明" + "\r\n";
                    break;
            }

            receiveMessage = receiveMessage + "Thermistor AMP DAC : ";
            eddian.HByte = receiveBytes[14];
            eddian.LByte = receiveBytes[15];
            receiveMessage = receiveMessage + eddian.Int16Data.ToString() + "\r\n";

            receiveMessage = receiveMessage + "前段AMP DAC : ";
            eddian.HByte = receiveBytes[16];
            eddian.LByte = receiveBytes[17];
            receiveMessage = receiveMessage + eddian.Int16Data.ToString() + "\r\n";

            receiveMessage = receiveMessage + "後段AMP DAC : ";
            eddian.HByte = receiveBytes[18];
            eddian.LByte = receiveBytes[19];
            receiveMessage = receiveMessage + eddian.Int16Data.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// アラーム情報の返答を表示
        /// 一時的に保存もしておく　警報フォーム復帰時に使用
        /// </summary>
        void setGetALARMInformationCommandReceive()
        {
            byte tSubcode = 0;
            byte tSensorNo = 0;
            bool tEraceFlag = false;
            byte tAlarmStartX = 0;
            byte tAlarmEndX = 0;
            byte tAlarmStartY = 0;
            byte tAlarmEndY = 0;
            Int32 tAlarm1Set = 0;
            Int32 tAlarm2Set = 0;
            bool tAlarmOutFlg = false;
            byte tAlarmCondition = 0;
            byte tAlarmOutStyle = 0;
            byte tAlarmImageSaveFlag = 0;
            byte tAlarm1Condition = 0;
            byte tAlarm2Condition = 0;
            bool tX10Flag = false;
            IntByte eddian;
            eddian = new IntByte();

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetALARMInformationCommand Receive\r\n";

            tSubcode = receiveBytes[5];
            tSensorNo = receiveBytes[6];
            // Any nonzero byte 7 sets the x10 flag; setGetALARMInformationCommand writes it as 0
            // or 1.
            if (receiveBytes[7] == 0)
            {
                tX10Flag = false;
            }
            else
            {
                tX10Flag = true;
            }

            //消去
            if (receiveBytes[8] == 0x45 && receiveBytes[9] == 0x52)
            {
                // Bytes 8 and 9 match the two-byte marker the set commands write when eraseFlag is
                // true. Any other pair reads as not erased.
                tEraceFlag = true;
                receiveMessage = receiveMessage + "消去...true\r\n";
            }
            else
            {
                tEraceFlag = false;
                receiveMessage = receiveMessage + "消去...false\r\n";
            }

            receiveMessage = receiveMessage + "警報検知領域X-LEFT : ";
            receiveMessage = receiveMessage + receiveBytes[10].ToString() + "\r\n";
            tAlarmStartX = receiveBytes[10];

            receiveMessage = receiveMessage + "警報検知領域X-RIGHT : ";
            receiveMessage = receiveMessage + receiveBytes[11].ToString() + "\r\n";
            tAlarmEndX = receiveBytes[11];

            receiveMessage = receiveMessage + "警報検知領域Y-UP : ";
            receiveMessage = receiveMessage + receiveBytes[12].ToString() + "\r\n";
            tAlarmStartY = receiveBytes[12];

            receiveMessage = receiveMessage + "警報検知領域Y-DOWN : ";
            receiveMessage = receiveMessage + receiveBytes[13].ToString() + "\r\n";
            tAlarmEndY = receiveBytes[13];

            receiveMessage = receiveMessage + "警報１閾値 : ";
            // Thresholds are signed 16-bit big-endian values; for example, 0xFF,0xFB decodes to
            // -5.
            eddian.HByte = receiveBytes[14];
            eddian.LByte = receiveBytes[15];
            receiveMessage = receiveMessage + eddian.Int16Data.ToString() + "\r\n";
            tAlarm1Set = (int)eddian.Int16Data;
            
            receiveMessage = receiveMessage + "警報２閾値 : ";
            eddian.HByte = receiveBytes[16];
            eddian.LByte = receiveBytes[17];
            receiveMessage = receiveMessage + eddian.Int16Data.ToString() + "\r\n";
            tAlarm2Set = (int)eddian.Int16Data;

            switch (receiveBytes[18])
            {
                case (byte)0x00:
                    receiveMessage = receiveMessage + "警報検知 : 無効\r\n";
                    tAlarmOutFlg = false;
                    break;
                case (byte)0x01:
                    receiveMessage = receiveMessage + "警報検知 : 有効\r\n";
                    tAlarmOutFlg = true;
                    break;
                default:
                    receiveMessage = receiveMessage + "警報検知 : 不明\r\n";
                    tAlarmOutFlg = false;
                    break;
            }

            switch (receiveBytes[19])
            {
                case (byte)0x01:
                    receiveMessage = receiveMessage + "発報設定 : 自動復帰\r\n";
                    break;
                case (byte)0x02:
                    receiveMessage = receiveMessage + "発報設定 : 自己保持\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "発報設定 : 不明\r\n";
                    break;
            }
            tAlarmCondition = receiveBytes[19];
            
            switch (receiveBytes[20])
            {
                case (byte)0x05:
                    receiveMessage = receiveMessage + "接点構成 : 警報１:Ａ接\u3000警報２:Ａ接\r\n";
                    break;
                case (byte)0x06:
                    receiveMessage = receiveMessage + "接点構成 : 警報１:Ｂ接\u3000警報２:Ａ接\r\n";
                    break;
                case (byte)0x09:
                    receiveMessage = receiveMessage + "接点構成 : 警報１:Ａ接\u3000警報２:Ｂ接\r\n";
                    break;
                case (byte)0x0A:
                    receiveMessage = receiveMessage + "接点構成 : 警報１:Ｂ接\u3000警報２:Ｂ接\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "接点構成 : 不明\r\n";
                    break;
            }
            tAlarmOutStyle = receiveBytes[20];

            switch (receiveBytes[21])
            {
                case 0x00:
                    receiveMessage = receiveMessage + "警報画像保存 : 保存なし\r\n";
                    break;
                case 0x01:
                    receiveMessage = receiveMessage + "警報画像保存 : 警報１で保存\r\n";
                    break;
                case 0x02:
                    receiveMessage = receiveMessage + "警報画像保存 : 警報２で保存\r\n";
                    break;
                case 0x03:
                    receiveMessage = receiveMessage + "警報画像保存 : 警報１，２の条件変化で保存\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "警報画像保存 : 不明\r\n";
                    break;
            }
            tAlarmImageSaveFlag = receiveBytes[21];

            switch (receiveBytes[22])
            {
                case (byte)0x00:
                    receiveMessage = receiveMessage + "警報１出力 : 出力なし\r\n";
                    break;
                case (byte)0x55:
                    receiveMessage = receiveMessage + "機器異常出力\r\n";
                    break;
                case (byte)0x80:
                    receiveMessage = receiveMessage + "警報１閾値以下で発報\r\n";
                    break;
                case (byte)0xff:
                    receiveMessage = receiveMessage + "警報１閾値以上で発報\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "発報設定 : 不明\r\n";
                    break;
            }
            tAlarm1Condition = receiveBytes[22];

            switch (receiveBytes[23])
            {
                case (byte)0x00:
                    receiveMessage = receiveMessage + "警報２出力 : 出力なし\r\n";
                    break;
                case (byte)0x55:
                    receiveMessage = receiveMessage + "機器異常出力\r\n";
                    break;
                case (byte)0x80:
                    receiveMessage = receiveMessage + "警報２閾値以下で発報\r\n";
                    break;
                case (byte)0xff:
                    receiveMessage = receiveMessage + "警報２閾値以上で発報\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "発報設定 : 不明\r\n";
                    break;
            }
            tAlarm2Condition = receiveBytes[23];

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);

            // Two events are raised: first the text for the log, then the decoded values, which
            // the alarm form uses to restore its settings.
            AlarmGetDataArgs f = new AlarmGetDataArgs(tSubcode, tSensorNo, tEraceFlag, tAlarmStartX, tAlarmEndX, tAlarmStartY, tAlarmEndY, tAlarm1Set, tAlarm2Set, tAlarmOutFlg, tAlarmCondition, tAlarmOutStyle, tAlarmImageSaveFlag, tAlarm1Condition, tAlarm2Condition, tX10Flag);
            OnAlarmGetDataReceiveEvent(this, f);
        }

        /// <summary>
        /// defectテーブルの返答を表示
        /// </summary>
        void setDefectTableCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setDefectTableCommand Receive\r\n";
            char temp = (char)receiveBytes[10];
            receiveMessage = receiveMessage + temp.ToString();
            temp = (char)receiveBytes[11];
            receiveMessage = receiveMessage + temp.ToString();
            temp = (char)receiveBytes[12];
            receiveMessage = receiveMessage + temp.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }
        
        /// <summary>
        /// defectテーブルの返答を表示,分割送信 (2byte * COUNT)
        /// </summary>
        void getDefectTableCommandReceive()
        {
            IntByte eddian;
            eddian = new IntByte();
            int defectTotalBlackCount = 0;
            int defectTotalPrimaryCount = 0;
            int defectTotalSecondaryCount = 0;
            byte defectCode = 0;
            byte sensorNo = 0;

            int defectTotalCount = 0;
            int defectNo = 0;
            int defectCount = 0;
            int defectData1 = 0;
            int defectData2 = 0;
            int defectProxyData1 = 0;
            int defectProxyData2 = 0;

            // Byte 5 selects the defect list (0xaa black, 0xbb primary, 0xcc secondary) and
            // decides which of the three totals below applies.
            sensorNo = receiveBytes[6];
            defectCode = receiveBytes[5];

            // Bytes 10 to 19 are five signed 16-bit big-endian values: the three totals, the index
            // of this packet's first defect, and the number of defects it carries.
            eddian.HByte = receiveBytes[10];
            eddian.LByte = receiveBytes[11];
            defectTotalBlackCount = eddian.Int16Data;
            eddian.HByte = receiveBytes[12];
            eddian.LByte = receiveBytes[13];
            defectTotalPrimaryCount = eddian.Int16Data;
            eddian.HByte = receiveBytes[14];
            eddian.LByte = receiveBytes[15];
            defectTotalSecondaryCount = eddian.Int16Data;
            eddian.HByte = receiveBytes[16];
            eddian.LByte = receiveBytes[17];
            defectNo = eddian.Int16Data;
            eddian.HByte = receiveBytes[18];
            eddian.LByte = receiveBytes[19];
            defectCount = eddian.Int16Data;

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "getDefectTableCommand Receive\r\n";
            receiveMessage = receiveMessage + "BlackDefect Total:" + defectTotalBlackCount.ToString() + "\r\n";
            receiveMessage = receiveMessage + "PrimaryDefect Total:" + defectTotalPrimaryCount.ToString() + "\r\n";
            receiveMessage = receiveMessage + "SecondaryDefect Total:" + defectTotalSecondaryCount.ToString() + "\r\n";
            receiveMessage = receiveMessage + "DefectNo:" + defectNo.ToString() + "\r\n";
            receiveMessage = receiveMessage + "DefectCount:" + defectCount.ToString() + "\r\n";

            switch (receiveBytes[5])
            {
                case (byte)0xaa:
                    defectTotalCount = defectTotalBlackCount;
                    break;
                case (byte)0xbb:
                    defectTotalCount = defectTotalPrimaryCount;
                    break;
                case (byte)0xcc:
                    defectTotalCount = defectTotalSecondaryCount;
                    break;
            }
            // An unknown list code leaves the total at 0. A total of 0 or less ends here without
            // raising any event or touching defectDataList.
            if (defectTotalCount <= 0)//点の値0対策
                return;

            // Each defect is a 4-byte record starting at byte 20, so the packet must hold 20 + 4 ×
            // defectCount bytes. A negative or oversized count only logs the header and stores
            // nothing. The long cast keeps the product from overflowing.
            if (defectCount < 0 || 20 + 4 * (long)defectCount > receiveBytes.Length)
            {
                ReceiveEventArgs r = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, r);
                return;
            }

            // A page at index 0 starts a new download, so entries left from an earlier download
            // are dropped.
            if (defectNo <= 0)
            {
                //初めの要求であったらテーブルは削除する
                defectDataList.Clear();
            }

            for (int i = 0; i < defectCount; i++)
            {
                // Record layout is one byte each: defect x, defect y, replacement x, replacement
                // y.
                defectData1 = receiveBytes[4 * i + 20];
                defectData2 = receiveBytes[1 + 4 * i + 20];
                defectProxyData1 = receiveBytes[2 + 4 * i + 20];
                defectProxyData2 = receiveBytes[3 + 4 * i + 20];
                defectDataList.Add(new DefectTableClass(defectData1, defectData2, defectProxyData1, defectProxyData2));
            }
            // The next request starts after this page and asks for all remaining defects. For
            // example, a total of 100 with this page at index 0 holding 40 defects gives a request
            // at index 40 for 60.
            defectNo = defectNo + defectCount;
            defectCount = defectTotalCount - defectNo;
            if (defectCount > 0)
            {
                ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, e);

                // The next page is requested directly from here, outside the send chain and its
                // reply wait. getDefectTableCommand also replaces sendBytes and restarts
                // byteDataArrayList with this request.
                getDefectTableCommand(sensorNo, defectCode, defectTotalCount, defectNo, defectCount);
                communicationInterfaceC.InIPAddress = sendIPAddress;
                communicationInterfaceC.send(sendBytes);
            }
            else
            {
                // When nothing remains, the collected list is written to CSV, and the "SAVED" line
                // is appended only after the file is written.
                defectTableSave(receiveBytes[5]);
                receiveMessage = receiveMessage + "SAVED: " + tableSaveFolder + "\r\n";
                ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, e);
            }
        }

        /// <summary>
        /// writeテーブルenable要求の返答を表示
        /// </summary>
        void writeTableEnableReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "writeTableEnable Receive\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// データ書き込みの返答を表示
        /// </summary>
        bool setTableCommandReceive()
        {
            bool ac = false;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setTableCommand Receive\r\n";
            char temp = (char)receiveBytes[10];
            receiveMessage = receiveMessage + temp.ToString();
            temp = (char)receiveBytes[11];
            receiveMessage = receiveMessage + temp.ToString();
            temp = (char)receiveBytes[12];
            receiveMessage = receiveMessage + temp.ToString() + "\r\n";

            // Only a first data byte 'A' counts as accepted. The return value becomes this reply's
            // receiveFlag entry, so a refusal leaves the waiting callback to time out.
            if (((char)receiveBytes[10]).ToString() == "A")
            {
                ac = true;
            }
            else
            {
                ac = false;
            }
            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
            return ac;
        }

        /// <summary>
        /// データ読み出しの返答を表示
        /// </summary>
        void getTableCommandReceive()
        {
            IntByte eddian;
            eddian = new IntByte();

            int tableKind = 0;
            int totalCount = 0;
            int loopNo = 0;
            int sendCount = 0;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "getTableCommand Receive\r\n";

            // Byte 5 is the table kind. Bytes 10-11 hold the total entry count, 12-13 the index of
            // this packet's first entry, and 14-15 the number of entries in this packet. All three
            // are read as signed 16-bit values, and entry data starts at byte 16.
            tableKind = receiveBytes[5];
            eddian.HByte = receiveBytes[10];
            eddian.LByte = receiveBytes[11];
            totalCount = eddian.Int16Data;
            eddian.HByte = receiveBytes[12];
            eddian.LByte = receiveBytes[13];
            loopNo = eddian.Int16Data;
            eddian.HByte = receiveBytes[14];
            eddian.LByte = receiveBytes[15];
            sendCount = eddian.Int16Data;

            switch (tableKind)
            {
                case 0x01:
                    receiveMessage = receiveMessage + "Alpha Table" + "\r\n";
                    // A fresh buffer is allocated only for the packet that starts at entry 0;
                    // later packets fill that same buffer. The packets of one table must therefore
                    // begin with entry 0 and must not be interleaved with those of another table.
                    // Alpha and beta tables hold 256 entries of 8 bytes.
                    if (loopNo == 0)
                        tableData = new byte[2048];
                    if (!isTableRangeValid(8, loopNo, sendCount))
                    {
                        OnReceiveCommandEvent(this, new ReceiveEventArgs(receiveMessage));
                        return;
                    }
                    for (int i = 0; i < sendCount; i++)
                    {
                        // Entry loopNo + i goes to offset 8 × (loopNo + i). For example, loopNo 32
                        // with sendCount 16 fills tableData[256..383] from receiveBytes[16..143].
                        tableData[8 * (loopNo + i) + 0] = receiveBytes[8 * i + 16];
                        tableData[8 * (loopNo + i) + 1] = receiveBytes[8 * i + 16 + 1];
                        tableData[8 * (loopNo + i) + 2] = receiveBytes[8 * i + 16 + 2];
                        tableData[8 * (loopNo + i) + 3] = receiveBytes[8 * i + 16 + 3];
                        tableData[8 * (loopNo + i) + 4] = receiveBytes[8 * i + 16 + 4];
                        tableData[8 * (loopNo + i) + 5] = receiveBytes[8 * i + 16 + 5];
                        tableData[8 * (loopNo + i) + 6] = receiveBytes[8 * i + 16 + 6];
                        tableData[8 * (loopNo + i) + 7] = receiveBytes[8 * i + 16 + 7];
                    }
                    break;
                case 0x02:
                    receiveMessage = receiveMessage + "Beta Table" + "\r\n";
                    if (loopNo == 0)
                        tableData = new byte[2048];
                    if (!isTableRangeValid(8, loopNo, sendCount))
                    {
                        OnReceiveCommandEvent(this, new ReceiveEventArgs(receiveMessage));
                        return;
                    }
                    for (int i = 0; i < sendCount; i++)
                    {
                        tableData[8 * (loopNo + i) + 0] = receiveBytes[8 * i + 16];
                        tableData[8 * (loopNo + i) + 1] = receiveBytes[8 * i + 16 + 1];
                        tableData[8 * (loopNo + i) + 2] = receiveBytes[8 * i + 16 + 2];
                        tableData[8 * (loopNo + i) + 3] = receiveBytes[8 * i + 16 + 3];
                        tableData[8 * (loopNo + i) + 4] = receiveBytes[8 * i + 16 + 4];
                        tableData[8 * (loopNo + i) + 5] = receiveBytes[8 * i + 16 + 5];
                        tableData[8 * (loopNo + i) + 6] = receiveBytes[8 * i + 16 + 6];
                        tableData[8 * (loopNo + i) + 7] = receiveBytes[8 * i + 16 + 7];
                    }
                    break;
                case 0x03:
                    receiveMessage = receiveMessage + "Sxy Table" + "\r\n";
                    // Sxy, Axy and Exy tables hold 2400 entries of 4 bytes each.
                    if (loopNo == 0)
                        tableData = new byte[9600];
                    if (!isTableRangeValid(4, loopNo, sendCount))
                    {
                        OnReceiveCommandEvent(this, new ReceiveEventArgs(receiveMessage));
                        return;
                    }
                    for (int i = 0; i < sendCount; i++)
                    {
                        tableData[4 * (loopNo + i) + 0] = receiveBytes[4 * i + 16];
                        tableData[4 * (loopNo + i) + 1] = receiveBytes[4 * i + 16 + 1];
                        tableData[4 * (loopNo + i) + 2] = receiveBytes[4 * i + 16 + 2];
                        tableData[4 * (loopNo + i) + 3] = receiveBytes[4 * i + 16 + 3];
                    }
                    break;
                case 0x04:
                    receiveMessage = receiveMessage + "Axy Table" + "\r\n";
                    if (loopNo == 0)
                        tableData = new byte[9600];
                    if (!isTableRangeValid(4, loopNo, sendCount))
                    {
                        OnReceiveCommandEvent(this, new ReceiveEventArgs(receiveMessage));
                        return;
                    }
                    for (int i = 0; i < sendCount; i++)
                    {
                        tableData[4 * (loopNo + i) + 0] = receiveBytes[4 * i + 16];
                        tableData[4 * (loopNo + i) + 1] = receiveBytes[4 * i + 16 + 1];
                        tableData[4 * (loopNo + i) + 2] = receiveBytes[4 * i + 16 + 2];
                        tableData[4 * (loopNo + i) + 3] = receiveBytes[4 * i + 16 + 3];
                    }
                    break;
                case 0x05:
                    receiveMessage = receiveMessage + "CCSxy Table" + "\r\n";
                    // The CCSxy table holds 2400 entries of 2 bytes each.
                    if (loopNo == 0)
                        tableData = new byte[4800];
                    if (!isTableRangeValid(2, loopNo, sendCount))
                    {
                        OnReceiveCommandEvent(this, new ReceiveEventArgs(receiveMessage));
                        return;
                    }
                    for (int i = 0; i < sendCount; i++)
                    {
                        tableData[2 * (loopNo + i) + 0] = receiveBytes[2 * i + 16];
                        tableData[2 * (loopNo + i) + 1] = receiveBytes[2 * i + 16 + 1];
                    }
                    break;
                case 0x06:
                    receiveMessage = receiveMessage + "Exy Table" + "\r\n";
                    if (loopNo == 0)
                        tableData = new byte[9600];
                    if (!isTableRangeValid(4, loopNo, sendCount))
                    {
                        OnReceiveCommandEvent(this, new ReceiveEventArgs(receiveMessage));
                        return;
                    }
                    for (int i = 0; i < sendCount; i++)
                    {
                        tableData[4 * (loopNo + i) + 0] = receiveBytes[4 * i + 16];
                        tableData[4 * (loopNo + i) + 1] = receiveBytes[4 * i + 16 + 1];
                        tableData[4 * (loopNo + i) + 2] = receiveBytes[4 * i + 16 + 2];
                        tableData[4 * (loopNo + i) + 3] = receiveBytes[4 * i + 16 + 3];
                    }
                    break;

                // Kinds other than 1 to 6 store nothing. The completion check below still runs,
                // and tableSave then creates a file with no data rows.
                case 0x07:
                    receiveMessage = receiveMessage + "不明" + "\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "不明" + "\r\n";
                    break;
            }
            // The table counts as complete once this packet reaches totalCount, and only then is
            // it saved. The "SAVED" line is raised before tableSave writes the file. A packet
            // rejected by isTableRangeValid returns earlier and never completes the table.
            if (totalCount <= (loopNo + sendCount))
            {
                ReceiveEventArgs f;

                receiveMessage = receiveMessage + "SAVED: " + tableSaveFolder + "\r\n";
                f = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, f);

                tableSave(tableKind);
            }
            else
            {
                ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, e);
            }
        }

        /// <summary>
        /// 分割受信したテーブルデータがテーブルと受信バッファの範囲内か
        /// </summary>
        private bool isTableRangeValid(int stride, int loopNo, int sendCount)
        {
            // Guards both buffers. stride × (loopNo + sendCount) must fit in tableData, and 16 +
            // stride × sendCount must fit in the received frame. The products are computed as long
            // so large counts cannot overflow. tableData is null until a packet starting at entry
            // 0 has been received. Example: stride 4, loopNo 2390 and sendCount 20 need 9640 bytes
            // and fail against 9600.
            return tableData != null && loopNo >= 0 && sendCount >= 0
                && (long)stride * (loopNo + sendCount) <= tableData.Length
                && 16 + (long)stride * sendCount <= receiveBytes.Length;
        }

        /// <summary>
        /// 受信したパラメータを各パネルへ表示するイベントを起動
        /// </summary>
        void dataOutputCommandReceive()
        {
            IntByte eddian = new IntByte();
            int[] counter;
            int frameNo = 0;
            int dataRate = 0;
            int dataOutputFormat = 0;
            bool dataSignScaleControlFlag = false;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "dataOutputCommand Receive\r\n";
            ReceiveEventArgs f = new ReceiveEventArgs(receiveMessage);
            // The log event is raised before decoding, so it appears even if indexing a short
            // frame throws later.
            OnReceiveCommandEvent(this, f);

            // Subcode 0x03 selects signed 16-bit samples; any other subcode reads them as
            // unsigned. The choice is passed on as dataSignScaleControlFlag.
            if (receiveBytes[5] == 0x03)
                dataSignScaleControlFlag = false;
            else
                dataSignScaleControlFlag = true;

            frameNo = receiveBytes[6];
            eddian.HByte = receiveBytes[10];
            eddian.LByte = receiveBytes[11];
            dataRate = eddian.Int16Data;

            // dataRate is read as signed, so raw values of 0x8000 and above count as below 48.
            // Below 48 the frame carries 50 samples in bytes 12 to 111. Otherwise it carries 3
            // samples in bytes 12 to 17, followed by the format byte at 18, the data-set byte at
            // 19 and the data-set fields.
            if (eddian.Int16Data < 48)
            {
                counter = new int[50];
                for (int i = 0; i < counter.Length; i++)
                {
                    if (dataSignScaleControlFlag)
                    {
                        eddian.HByte = receiveBytes[2 * i + 12];
                        eddian.LByte = receiveBytes[2 * i + 1 + 12];
                        counter[i] = eddian.UInt16Data;
                    }
                    else
                    {
                        eddian.HByte = receiveBytes[2 * i + 12];
                        eddian.LByte = receiveBytes[2 * i + 1 + 12];
                        counter[i] = eddian.Int16Data;
                    }
                }
                DataOutputEventArgs e = new DataOutputEventArgs(frameNo, dataRate, counter, dataSignScaleControlFlag, true);
                OnDataReceiveEvent(this, e);
            }
            else
            {
                counter = new int[3];
                for (int i = 0; i < counter.Length; i++)
                {
                    if (dataSignScaleControlFlag)
                    {
                        eddian.HByte = receiveBytes[2 * i + 12];
                        eddian.LByte = receiveBytes[2 * i + 1 + 12];
                        counter[i] = eddian.UInt16Data;
                    }
                    else
                    {
                        eddian.HByte = receiveBytes[2 * i + 12];
                        eddian.LByte = receiveBytes[2 * i + 1 + 12];
                        counter[i] = eddian.Int16Data;
                    }
                }
                dataOutputFormat = receiveBytes[18];

                //データセット1用
                byte judgementLampStatus1 = 0;
                byte judgementLampStatus2 = 0;
                double judgementValueWarning1 = 0;
                double judgementValueWarning2 = 0;
                double thermistorAverValue = 0;
                double thermistorMaxValue = 0;
                byte judgementValueFlag = 0;
                byte warningAreaEndySave = 0;
                byte warningAreaEndxSave = 0;
                double[] emitance = new double[16];

                //データセット0用
                byte templeteData = 0;
                double thermistorAverageValue = 0;
                double thermistorMaximumValue = 0;
                byte warningAreaEndX = 0;
                byte warningAreaEndY = 0;

                //中央画素の温度表示に関するパラメータ
                double warning1SetValue = 0;
                byte thermistorTemplete = 0;
                byte warningAreaStartX = 0;
                byte warningAreaStartY = 0;
                byte warningAreaEndPoint = 0;
                byte thermopile_y_center = 0;
                byte thermopile_x_center = 0;

                // Byte 19 chooses the layout of bytes 20 to 65. Values other than 0 and 1 pass on
                // only the three samples and the format.
                byte dataSet = receiveBytes[19];
                if (dataSet == 1)
                {
                    judgementLampStatus1 = receiveBytes[20];
                    judgementLampStatus2 = receiveBytes[21];
                    eddian.HByte = receiveBytes[22];
                    eddian.LByte = receiveBytes[23];
                    // Temperatures in the frame are signed tenths; for example, raw 365 becomes
                    // 36.5.
                    judgementValueWarning1 = (double)eddian.Int16Data / 10;
                    eddian.HByte = receiveBytes[24];
                    eddian.LByte = receiveBytes[25];
                    judgementValueWarning2 = (double)eddian.Int16Data / 10;
                    eddian.HByte = receiveBytes[26];
                    eddian.LByte = receiveBytes[27];
                    thermistorAverValue = (double)eddian.Int16Data / 10;
                    eddian.HByte = receiveBytes[28];
                    eddian.LByte = receiveBytes[29];
                    thermistorMaxValue = (double)eddian.Int16Data / 10;
                    byte judgementLampStatusFlag = receiveBytes[30];
                    judgementValueFlag = receiveBytes[31];
                    warningAreaEndySave = receiveBytes[32];
                    warningAreaEndxSave = receiveBytes[33];

                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            eddian.HByte = receiveBytes[2 * i + 34];
                            eddian.LByte = receiveBytes[2 * i + 35];
                            emitance[i] = (double)eddian.Int16Data / 10;
                        }
                    }
                    catch (IndexOutOfRangeException)
                    {
                        // If the frame ends before all 16 emissivity values, elements 0 to 2 are
                        // set to 255 as a marker. Elements 3 and 4 then carry the frame length as
                        // the quotient and remainder of division by 255, so a 60-byte frame gives
                        // 0 and 60. Elements 5 to 15 keep what the loop stored before it stopped,
                        // or 0.
                        emitance[0] = 255;
                        emitance[1] = 255;
                        emitance[2] = 255;
                        emitance[3] = receiveBytes.Length / 255;
                        emitance[4] = receiveBytes.Length % 255;
                    }
                }
                else if (dataSet == 0)
                {
                    // For data set 0, a short frame is ignored silently. Fields decoded before the
                    // missing byte keep their values and the rest stay 0.
                    try
                    {
                        templeteData = receiveBytes[20];
                        eddian.HByte = receiveBytes[22];
                        eddian.LByte = receiveBytes[23];
                        thermistorAverageValue = (double)eddian.Int16Data / 10;
                        eddian.HByte = receiveBytes[26];
                        eddian.LByte = receiveBytes[27];
                        thermistorMaximumValue = (double)eddian.Int16Data / 10;
                        warningAreaEndY = receiveBytes[32];
                        warningAreaEndX = receiveBytes[33];
                        for (int i = 0; i < 16; i++)
                        {
                            eddian.HByte = receiveBytes[2 * i + 34];
                            eddian.LByte = receiveBytes[2 * i + 35];
                            emitance[i] = (double)eddian.Int16Data / 10;
                        }
                    }
                    catch
                    {
                    }
                }

                try
                {
                    // Bytes 66 to 71 arrive 1-based and are converted to 0-based here; in an
                    // unchecked context a 0 byte wraps to 255. If the frame ends before byte 73,
                    // all of these values fall back to 0.
                    thermopile_y_center = (byte)(receiveBytes[66] - 1);
                    thermopile_x_center = (byte)(receiveBytes[67] - 1);
                    thermistorTemplete = (byte)(receiveBytes[68] - 1);
                    warningAreaStartY = (byte)(receiveBytes[69] - 1);
                    warningAreaStartX = (byte)(receiveBytes[70] - 1);
                    warningAreaEndPoint = (byte)(receiveBytes[71] - 1);
                    eddian.HByte = receiveBytes[72];
                    eddian.LByte = receiveBytes[73];
                    warning1SetValue = (double)eddian.Int16Data / 10;
                }
                catch
                {
                    thermopile_y_center = 0;
                    thermopile_x_center = 0;
                    thermistorTemplete = 0;
                    warningAreaStartY = 0;
                    warningAreaStartX = 0;
                    warningAreaEndPoint = 0;
                    warning1SetValue = 0;
                }

                DataOutputEventArgs g;
                if (dataSet == 0)
                {
                    g = new DataOutputEventArgs(frameNo, dataRate, counter[0],
                        counter[1], counter[2], dataOutputFormat, dataSignScaleControlFlag,
                        dataSet, templeteData, thermistorAverageValue, thermistorMaximumValue,
                        warningAreaEndX, warningAreaEndY, emitance,
                        thermopile_y_center, thermopile_x_center, thermistorTemplete,
                        warningAreaStartX, warningAreaStartY, warningAreaEndPoint, warning1SetValue);
                }
                else if (dataSet == 1)
                {
                    g = new DataOutputEventArgs(frameNo, dataRate, counter[0],
                        counter[1], counter[2], dataOutputFormat, dataSignScaleControlFlag,
                        dataSet, judgementLampStatus1, judgementLampStatus2,
                        judgementValueWarning1, judgementValueWarning2,
                        thermistorAverValue, thermistorMaxValue,
                        judgementValueFlag, warningAreaEndySave, warningAreaEndxSave, emitance,
                        thermopile_y_center, thermopile_x_center, thermistorTemplete,
                        warningAreaStartX, warningAreaStartY, warningAreaEndPoint, warning1SetValue);
                }
                else
                {
                    g = new DataOutputEventArgs(frameNo, dataRate, counter[0],
                        counter[1], counter[2], dataOutputFormat, dataSignScaleControlFlag);
                }
                OnDataReceiveEvent(this, g);
            }
        }

        /// <summary>
        /// キャプチャーの返答を表示
        /// </summary>
        void captureCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "captureCommand Receive\r\n";
            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);

        }

        /// <summary>
        /// デジタルデータの受信を表示、データの整理をする
        /// </summary>
        void captureVDataOutputCommandReceive()
        {
            IntByte eddian;
            eddian = new IntByte();
            int[] counter;
            int kuukanNo = 0;
            int dataRate = 0;

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "captureVDataOutputCommand\u3000Receive\r\n";
            char pData;
            ReceiveEventArgs f = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, f);

            // Samples here are always read as signed, unlike in dataOutputCommandReceive.
            kuukanNo = receiveBytes[6];
            pData = (char)receiveBytes[7];
            eddian.HByte = receiveBytes[10];
            eddian.LByte = receiveBytes[11];
            dataRate = eddian.Int16Data;

            if (eddian.Int16Data < 48)
            {
                counter = new int[50];
                for (int i = 0; i < counter.Length; i++)
                {
                    eddian.HByte = receiveBytes[2 * i + 12];
                    eddian.LByte = receiveBytes[2 * i + 1 + 12];
                    counter[i] = eddian.Int16Data;
                }
                // Outside capture mode, the data goes to alarmImageDataReceiveEvent, and the last
                // argument is true only when byte 7 is 'A'. In capture mode it goes to
                // dataReceiveEvent with that argument always true.
                if (!captureModeFlag)
                {
                    if (pData == 'A')
                    {
                        DataOutputEventArgs g = new DataOutputEventArgs(kuukanNo, dataRate, counter, false, true);
                        OnAlarmImageDataReceiveEvent(this, g);
                    }
                    else
                    {
                        DataOutputEventArgs g = new DataOutputEventArgs(kuukanNo, dataRate, counter, false, false);
                        OnAlarmImageDataReceiveEvent(this, g);
                    }
                }
                else
                {
                    DataOutputEventArgs g = new DataOutputEventArgs(kuukanNo, dataRate, counter, false, true);
                    OnDataReceiveEvent(this, g);
                }
            }
            else
            {
                counter = new int[3];
                for (int i = 0; i < counter.Length; i++)
                {
                    eddian.HByte = receiveBytes[2 * i + 12];
                    eddian.LByte = receiveBytes[2 * i + 1 + 12];
                    counter[i] = eddian.Int16Data;
                }
                if (!captureModeFlag)
                {
                    DataOutputEventArgs g = new DataOutputEventArgs(kuukanNo, dataRate, counter[0], counter[1], counter[2], 0, false);
                    OnAlarmImageDataReceiveEvent(this, g);
                }
                else
                {
                    DataOutputEventArgs g = new DataOutputEventArgs(kuukanNo, dataRate, counter[0], counter[1], counter[2], 0, false);
                    OnDataReceiveEvent(this, g);
                }
            }
        }

        /// <summary>
        /// ポートアドレスの返答を表示
        /// </summary>
        void setGetPORTAddressCommandReceive()
        {
            IntByte eddian;
            eddian = new IntByte();

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetPORTAddressCommand Receive\r\n";

            eddian.HByte = receiveBytes[10];
            eddian.LByte = receiveBytes[11];

            receiveMessage = receiveMessage + "PORT No : ";
            receiveMessage = receiveMessage + (eddian.UInt16Data).ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// あて先アドレスの返答を表示
        /// </summary>
        void setGetDestinationIPAddressCommandReceive()
        {
            System.Net.IPAddress ipV4Address = null;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetDestinationIPAddressCommand Receive\r\n";
            receiveMessage = receiveMessage + "DestinationIP : ";

            ipV4Address = System.Net.IPAddress.Parse(null
                                                        + receiveBytes[10].ToString() + "."
                                                        + receiveBytes[11].ToString() + "."
                                                        + receiveBytes[12].ToString() + "."
                                                        + receiveBytes[13].ToString());
            receiveMessage = receiveMessage + ipV4Address.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        ///データリクエストコマンドの返答を表示
        /// </summary>
        void dataRequestEnableDisableCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "dataRequestEnableDisableCommand Receive\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// センサーステータスコマンドの返答を表示
        /// </summary>
        void getSensorStatusCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "getSensorStatusCommandReceive\r\n";
            receiveMessage = receiveMessage + "センサ内部温度異常 : ";

            // Each line tests one bit of status bytes 10 to 13, from 0x80 downward. Bits with no
            // line here are not reported.
            if ((receiveBytes[10] & 0x80) == 0x80)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "警報検知中 : ";

            if ((receiveBytes[10] & 0x40) == 0x40)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "モニターモード動作中 : ";

            if ((receiveBytes[10] & 0x20) == 0x20)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "キャプチャモード動作中 : ";

            if ((receiveBytes[10] & 0x10) == 0x10)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "警報検知有効 : ";

            if ((receiveBytes[10] & 0x08) == 0x08)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "SRAM/LANC異常 : ";

            if ((receiveBytes[10] & 0x04) == 0x04)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "パワーサイクル要求 : ";

            if ((receiveBytes[10] & 0x02) == 0x02)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "INIT SWITCH要求 : ";

            if ((receiveBytes[10] & 0x01) == 0x01)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "MACアドレス書き込み : ";

            if ((receiveBytes[11] & 0x80) == 0x80)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "IPアドレス書き込み : ";

            if ((receiveBytes[11] & 0x40) == 0x40)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "サブネットマスク書き込み : ";

            if ((receiveBytes[11] & 0x20) == 0x20)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "Ｄ/Ａパラメータ書き込み : ";

            if ((receiveBytes[11] & 0x10) == 0x10)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "Gatewayアドレス書き込み : ";

            if ((receiveBytes[11] & 0x08) == 0x08)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "SensorNo書き込み : ";

            if ((receiveBytes[11] & 0x04) == 0x04)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "警報設定書き込み : ";

            if ((receiveBytes[11] & 0x02) == 0x02)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "コンフィグレーション書き込み : ";

            if ((receiveBytes[11] & 0x01) == 0x01)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "シリアル情報書き込み : ";

            if ((receiveBytes[12] & 0x80) == 0x80)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "UDP PORT番号書き込み : ";

            if ((receiveBytes[12] & 0x40) == 0x40)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "あて先IP書き込み : ";

            if ((receiveBytes[12] & 0x20) == 0x20)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "B-Defect書き込み : ";

            if ((receiveBytes[12] & 0x04) == 0x04)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "P-Defect書き込み : ";

            if ((receiveBytes[12] & 0x02) == 0x02)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "S-Defect書き込み : ";

            if ((receiveBytes[12] & 0x01) == 0x01)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "テーブルAxy書き込み : ";

            if ((receiveBytes[13] & 0x80) == 0x80)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "テーブルCcs書き込み : ";

            if ((receiveBytes[13] & 0x40) == 0x40)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "テーブルSxy書き込み : ";

            if ((receiveBytes[13] & 0x20) == 0x20)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "テーブルExy書き込み : ";

            if ((receiveBytes[13] & 0x10) == 0x10)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "テーブルα書き込み : ";

            if ((receiveBytes[13] & 0x08) == 0x08)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";

            receiveMessage = receiveMessage + "テーブルβ書き込み : ";

            if ((receiveBytes[13] & 0x04) == 0x04)
                receiveMessage = receiveMessage + "TRUE\r\n";
            else
                receiveMessage = receiveMessage + "FALSE\r\n";
 
            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// テストパケットの返答を表示
        /// </summary>
        void testPacketCommandReceive()
        {
            int errorCount = 0;

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "testPacketCommand Receive\r\n";
            try
            {
                // Compares reply bytes from 10 up to, but not including, the last two with the
                // same positions of the sent packet. In inverted mode each byte must equal 0xFF
                // minus the sent byte, so 0x3C expects 0xC3. A reply longer than the sent packet,
                // or a reply with no packet sent, throws and is reported as CheckError.
                if (receiveBytes[5] == 0x00)
                {
                    for (int i = 10; i < receiveBytes.Length - 2; i++)
                    {
                        if (receiveBytes[i] != randomData[i])
                            errorCount++;
                    }
                }
                else
                {
                    for (int i = 10; i < receiveBytes.Length - 2; i++)
                    {
                        if (receiveBytes[i] != (0xff - randomData[i]))
                            errorCount++;
                    }
                }
                receiveMessage = receiveMessage + "errorCount : " + errorCount.ToString() + "\r\n";

            }
            catch
            {
                receiveMessage = receiveMessage + "!!!CheckError!!!" + "\r\n";
            }
            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// ファームウェアの返答を表示
        /// </summary>
        void getFairmwareRevisionReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "getFairmwareRevision Receive\r\n";
            char temp = (char)receiveBytes[10];
            receiveMessage = receiveMessage + temp.ToString();

            // Bytes 10 to 13 are read as characters and parsed with the invariant culture, so
            // "1.05" gives 1.05. Text that does not parse sets FirmWareVer to 0.
            string tempStr = null + temp.ToString();
            temp = (char)receiveBytes[11];
            tempStr = tempStr + temp.ToString();

            receiveMessage = receiveMessage + temp.ToString();
            temp = (char)receiveBytes[12];
            tempStr = tempStr + temp.ToString();

            receiveMessage = receiveMessage + temp.ToString();
            temp = (char)receiveBytes[13];
            tempStr = tempStr + temp.ToString();

            receiveMessage = receiveMessage + temp.ToString() + "\r\n";

            if (Double.TryParse(tempStr, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out FirmWareVer) == false)
            {
                FirmWareVer = 0;
            }

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// テストモードエントリの返答を表示
        /// </summary>
        void testModeEntryCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "testModeEntryCommand Receive\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// EEPROMメモリテストの返答を表示
        /// </summary>
        void eepromMemoryTestCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "eepromMemoryTestCommand Receive\r\n";
            char temp = (char)receiveBytes[10];
            receiveMessage = receiveMessage + temp.ToString();
            temp = (char)receiveBytes[11];
            receiveMessage = receiveMessage + temp.ToString();
            temp = (char)receiveBytes[12];
            receiveMessage = receiveMessage + temp.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// レジスタ書込み/読み出し　の返答を表示
        /// </summary>
        void registerWriteReadCommandReceive()
        {
            FloatByte eddian;
            eddian =new FloatByte();

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "registerWriteReadCommand Receive\r\n";
            // Address and data are 32-bit unsigned big-endian values, the layout
            // registerWriteReadCommand sends.
            eddian.HHByte = receiveBytes[10];
            eddian.HLByte = receiveBytes[11];
            eddian.LHByte = receiveBytes[12];
            eddian.LLByte = receiveBytes[13];
            receiveMessage = receiveMessage + "Address : ";
            receiveMessage = receiveMessage + eddian.UInt32Data.ToString() + "\r\n";

            eddian.HHByte = receiveBytes[14];
            eddian.HLByte = receiveBytes[15];
            eddian.LHByte = receiveBytes[16];
            eddian.LLByte = receiveBytes[17];
            receiveMessage = receiveMessage + "Data : ";
            receiveMessage = receiveMessage + eddian.UInt32Data.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// EEPROMレジスタ書込み/読み出し　の返答を表示
        /// </summary>
        void eepromWriteReadCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "eepromWriteReadCommand Receive\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// アラームリセット の返答を表示
        /// </summary>
        void alarmResetCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "alarmResetCommand Receive\r\n";

            if (receiveBytes[10] == 1)
                receiveMessage = receiveMessage + "Clear : TRUE \r\n";
            else
                receiveMessage = receiveMessage + "Clear : FALSE \r\n";


            if ((receiveBytes[12] & 0x01) == 0x01)
                receiveMessage = receiveMessage + "警報１ : TRUE\r\n";
            else
                receiveMessage = receiveMessage + "警報１ : FALSE\r\n";

            if ((receiveBytes[12] & 0x02) == 0x02)
                receiveMessage = receiveMessage + "警報２ : TRUE\r\n";
            else
                receiveMessage = receiveMessage + "警報２ : FALSE\r\n";

            switch (receiveBytes[13])
            {
                case 1:
                    receiveMessage = receiveMessage + "発報設定:自動復帰\r\n";
                    break;
                case 2:
                    receiveMessage = receiveMessage + "発報設定:自己保持\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "発報設定:不明\r\n";
                    break;
            }
            receiveMessage = receiveMessage + "接点構成 : ";

            switch (receiveBytes[14])
            {
                case 0x05:
                    receiveMessage = receiveMessage + "警報１:Ａ接\u3000警報２:Ａ接\r\n";
                    break;
                case 0x06:
                    receiveMessage = receiveMessage + "警報１:Ｂ接\u3000警報２:Ａ接\r\n";
                    break;
                case 0x09:
                    receiveMessage = receiveMessage + "警報１:Ａ接\u3000警報２:Ｂ接\r\n";
                    break;
                case 0x0A:
                    receiveMessage = receiveMessage + "警報１:Ｂ接\u3000警報２:Ｂ接\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "不明\r\n";
                    break;
            }

            receiveMessage = receiveMessage + "警報画像の保存設定 : ";

            switch (receiveBytes[15])
            {
                case 0x00:
                    receiveMessage = receiveMessage + "保存なし\r\n";
                    break;
                case 0x01:
                    receiveMessage = receiveMessage + "警報１で保存\r\n";
                    break;
                case 0x02:
                    receiveMessage = receiveMessage + "警報２で保存\r\n";
                    break;
                default:
                    receiveMessage = receiveMessage + "不明\r\n";
                    break;
            }

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// LancレジスタWrite/Read　の返答を表示
        /// </summary>
        void lancRegisterWriteReadTestCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "lancRegisterWriteReadTestCommand Receive\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// データ出力フォームの返答を表示
        /// </summary>
        void frameDataResponseCommandReceive()
        {
            IntByte eddian;
            eddian = new IntByte();
            int[] counter;
            int frameNo = 0;
            int dataRate = 0;
            int dataOutputFormat = 0;
            bool dataSignScaleControlFlag = false;

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "frameDataResponseCommand Receive\r\n";
            ReceiveEventArgs f = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, f);

            if (receiveBytes[5] == 0x03)
                dataSignScaleControlFlag = false;
            else
                dataSignScaleControlFlag = true;
            frameNo = receiveBytes[6];
            byte modeData = receiveBytes[7];
            eddian.HByte = receiveBytes[10];
            eddian.LByte = receiveBytes[11];
            dataRate = eddian.Int16Data;
            // Same sample layout and sign rule as dataOutputCommandReceive, without the data-set
            // fields after byte 18.
            if (dataRate < 48)
            {
                counter = new int[50];
                for (int i = 0; i < counter.Length; i++)
                {
                    if (dataSignScaleControlFlag)
                    {
                        eddian.HByte = receiveBytes[2 * i + 12];
                        eddian.LByte = receiveBytes[2 * i + 1 + 12];
                        counter[i] = eddian.UInt16Data;
                    }
                    else
                    {
                        eddian.HByte = receiveBytes[2 * i + 12];
                        eddian.LByte = receiveBytes[2 * i + 1 + 12];
                        counter[i] = eddian.Int16Data;
                    }
                }
                DataOutputEventArgs g = new DataOutputEventArgs(frameNo, dataRate, counter, dataSignScaleControlFlag, true);
                OnDataReceiveEvent(this, g);
            }
            else
            {
                counter = new int[3];
                for (int i = 0; i < counter.Length; i++)
                {
                    if (dataSignScaleControlFlag)
                    {
                        eddian.HByte = receiveBytes[2 * i + 12];
                        eddian.LByte = receiveBytes[2 * i + 1 + 12];
                        counter[i] = eddian.UInt16Data;
                    }
                    else
                    {
                        eddian.HByte = receiveBytes[2 * i + 12];
                        eddian.LByte = receiveBytes[2 * i + 1 + 12];
                        counter[i] = eddian.Int16Data;
                    }
                }
                dataOutputFormat = receiveBytes[18];

                DataOutputEventArgs g = new DataOutputEventArgs(frameNo, dataRate, counter[0], counter[1], counter[2],
                    dataOutputFormat, dataSignScaleControlFlag);
                OnDataReceiveEvent(this, g);
            }
        }

        /// <summary>
        /// Ｅｘｙの返答を表示
        /// </summary>
        void setGetExyDataCommandReceive()
        {
            FloatByte eddian;
            eddian = new FloatByte();
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetExyDataCommandReceive\r\n";
            // Bytes 10 to 13 are a big-endian IEEE 754 float, the layout setGetExyDataCommand
            // sends.
            eddian.HHByte = receiveBytes[10];
            eddian.HLByte = receiveBytes[11];
            eddian.LHByte = receiveBytes[12];
            eddian.LLByte = receiveBytes[13];
            receiveMessage = receiveMessage + eddian.floatData.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);

        }

        /// <summary>
        /// 測定温度オフセットの返答を表示
        /// </summary>
        void setGetMeasureTemperatureOffsetCommandReceive()
        {
            FloatByte eddian;
            eddian = new FloatByte();
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetMeasureTemperatureOffsetCommandReceive\r\n";
            eddian.HHByte = receiveBytes[10];
            eddian.HLByte = receiveBytes[11];
            eddian.LHByte = receiveBytes[12];
            eddian.LLByte = receiveBytes[13];
            // The offset is a signed 32-bit big-endian count of tenths. The same value goes to
            // offsetValue, which offsetCallbackMethod reports, and to AlarmFormSetOffsetValue.
            receiveMessage = receiveMessage + eddian.Int32Data.ToString() + "\r\n";
            offsetValue = (double)eddian.Int32Data / 10;
            AlarmFormSetOffsetValue = (double)eddian.Int32Data / 10;
            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// 反射温度特性（同一面）の返答を表示
        /// </summary>
        void setGetRefrectOffsetCommandReceive()
        {
            IntByte eddian;
            eddian = new IntByte();
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetRefrectOffsetCommandReceive\r\n";
            eddian.HByte = receiveBytes[10];
            eddian.LByte = receiveBytes[11];
            receiveMessage = receiveMessage + eddian.Int16Data.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// データリクエストパケット制御の返答を表示
        /// </summary>
        void setGetDataRequestControlCommandReceive()
        {
            int temp = 0;
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetDataRequestControlCommandReceive\r\n";

            temp = receiveBytes[10];
            if (temp == 0)
                receiveMessage = receiveMessage + "不揮発に保存する" + "\r\n";
            else if (temp == 0x80)
                receiveMessage = receiveMessage + "不揮発に保存しない" + "\r\n";
            else
                receiveMessage = receiveMessage + "エラー" + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// ＡＬＡＲＭ（拡張)情報の返答を表示
        /// </summary>
        void setGetAlarmExtensionCommandReceive()
        {
            byte subcode = 0;
            byte sensorNo = 0;
            byte areaStart_x = 0;
            byte areaEnd_x = 0;
            byte areaStart_y = 0;
            byte areaEnd_y = 0;
            bool alarmExtensionFlag = false;

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetAlarmExtensionCommandReceive\r\n";

            subcode = receiveBytes[5];
            sensorNo = receiveBytes[6];
            areaStart_x = receiveBytes[10];
            areaEnd_x = receiveBytes[11];
            areaStart_y = receiveBytes[12];
            areaEnd_y = receiveBytes[13];

            // Only this exact combination of the four area bytes is reported as extension off. Any
            // other values, including all zeros, report it as on.
            if (areaStart_x == 0x31 &&
                areaEnd_x == 1 &&
                areaStart_y == 0x30 &&
                areaEnd_y == 1)
            {
                alarmExtensionFlag = false;
            }
            else
            {
                alarmExtensionFlag = true;
            }

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);

            // The extension flag travels in the erase-flag position of AlarmGetDataArgs, and the
            // alarm fields this reply does not carry are passed as 0 or false.
            AlarmGetDataArgs f = new AlarmGetDataArgs(subcode, sensorNo, alarmExtensionFlag, areaStart_x, areaEnd_x, areaStart_y, areaEnd_y, 0, 0, false, 0, 0, 0, 0, 0, false);
            OnSetGetAlarmExtensionCommandReceiveEvent(this,f);
        }

  
        /// <summary>
        ///ALARMサンプリングカウント数の返答を表示
        /// </summary>
        void setGetAlarmSamplingCountCommandReceive()
        {
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetAlarmSamplingCountCommandReceive\r\n";
            samplingCountValue = (int)receiveBytes[10];
            receiveMessage = receiveMessage + "SamplingCount : " + samplingCountValue.ToString() + "\r\n";

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        /// <summary>
        /// I・Oコンフィグレーションを送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="dataOutForm"></param>
        /// <param name="dataOutControl"></param>
        /// <param name="dataOutCycle"></param>
        /// <param name="mode"></param>
        public void setGetConfigurationModeCommand(byte subcode, byte sensorNo, byte dataOutForm, byte dataOutControl, byte dataOutCycle, byte mode)
        {
            // Common frame layout for every builder: 0x7F at 0, 0x63 at 1, big-endian length at
            // 2-3, command code at 4, subcode at 5 and sensor number at 6. The payload starts at
            // 10, the stop byte 0x80 sits at 4 + length, and the XOR parity byte follows it.
            // Anything after that is zero padding. Here length 0x0A puts the stop byte at 14 and
            // parity at 15 within 22 bytes.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x11;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = dataOutForm;
            sendBytes[11] = dataOutControl;
            sendBytes[12] = dataOutCycle;
            sendBytes[13] = mode;
            sendBytes[14] = 0x80;

            // XOR of bytes 0 through the stop byte, the same range codeCheck verifies on replies.
            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            // On the serial link every frame is copied into a SERIALSENDMAX-byte buffer with
            // trailing zeros. CopyTo throws if a frame is longer than that.
            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            // The queue holds a copy, so later builders can reuse sendBytes without changing what
            // is queued. Clearing first means the next send method sends only this frame.
            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// シリアル情報を送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="serialNo"></param>
        public void setGetSerialInformationCommand(byte subcode, byte sensorNo, Byte[] serialNo)
        {
            // Length 0x10 puts the stop byte at 20 and parity at 21, exactly 22 bytes.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x10;
            sendBytes[4] = 0x13;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            // serialNo fills bytes 10 onward and should hold at most 10 bytes, because byte 20 is
            // overwritten with the stop byte after the copy. A shorter array leaves the remaining
            // bytes 0.
            for (int i = 0; i < serialNo.Length; i++)
            {
                sendBytes[10 + i] = serialNo[i];
            }
            sendBytes[20] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 20; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[21] = (byte)xParity;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// MACアドレスを送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="macAddress"></param>
        public void setGetMACAddressCommand(byte subcode, byte sensorNo, Byte[] macAddress)
        {
            // Length 0x0C puts the stop byte at 16 and parity at 17. macAddress must hold at least
            // 6 bytes.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0c;
            sendBytes[4] = 0xb1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = macAddress[0];
            sendBytes[11] = macAddress[1];
            sendBytes[12] = macAddress[2];
            sendBytes[13] = macAddress[3];
            sendBytes[14] = macAddress[4];
            sendBytes[15] = macAddress[5];
            sendBytes[16] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 16; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[17] = (byte)xParity;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// IPアドレスを送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="inIPAddress"></param>
        public void setGetIPAddressCommand(byte subcode, byte sensorNo, System.Net.IPAddress inIPAddress)
        {
            // Expects an IPv4 address; only the first four address bytes are sent. Length 0x0A
            // puts the stop byte at 14 and parity at 15.
            int xParity = 0;
            sendBytes = new byte[22];
            Byte[] macAddress = inIPAddress.GetAddressBytes();

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0xc1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = macAddress[0];
            sendBytes[11] = macAddress[1];
            sendBytes[12] = macAddress[2];
            sendBytes[13] = macAddress[3];
            sendBytes[14] = 0x80;

            // Starting from 0 and including byte 0 in the loop gives the same XOR as seeding with
            // byte 0, as the other builders do.
            for (int i = 0; i < 15; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// SubnetMASKを送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="inIPAddress"></param>
        public void setGetSUBNETMASKCommand(byte subcode, byte sensorNo, System.Net.IPAddress inIPAddress)
        {
            // Same layout as setGetIPAddressCommand with code 0xd1; only the first four address
            // bytes are sent.
            int xParity = 0;
            sendBytes = new byte[22];
            Byte[] macAddress = inIPAddress.GetAddressBytes();

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0xd1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = macAddress[0];
            sendBytes[11] = macAddress[1];
            sendBytes[12] = macAddress[2];
            sendBytes[13] = macAddress[3];
            sendBytes[14] = 0x80;

            for (int i = 0; i < 15; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// Gateway を送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="inIPAddress"></param>
        public void setGetGatewayAddressCommand(byte subcode, byte sensorNo, System.Net.IPAddress inIPAddress)
        {
            // Same layout as setGetIPAddressCommand with code 0xe1; only the first four address
            // bytes are sent.
            int xParity = 0;
            sendBytes = new byte[22];
            Byte[] macAddress = inIPAddress.GetAddressBytes();

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0xe1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = macAddress[0];
            sendBytes[11] = macAddress[1];
            sendBytes[12] = macAddress[2];
            sendBytes[13] = macAddress[3];
            sendBytes[14] = 0x80;

            for (int i = 0; i < 15; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// カメラ（センサ)情報を送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="setSensorNo"></param>
        public void setGetCAMERAInformationCommand(byte subcode, byte sensorNo, byte setSensorNo)
        {
            // Length 8 puts the stop byte at 12 and parity at 13. The new sensor number goes in
            // byte 10, while byte 6 addresses the current one.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0xa1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = setSensorNo;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 12; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[13] = (byte)xParity;
            sendBytes[14] = 0x00;
            sendBytes[15] = 0x00;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }
        
        /// <summary>
        /// パラメータを送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="eraceFlag"></param>
        /// <param name="offset"></param>
        /// <param name="ampGain"></param>
        /// <param name="thermistorDA"></param>
        /// <param name="ampADA"></param>
        /// <param name="ampBDA"></param>
        public void setGetParameterCommand(byte subcode, byte sensorNo, bool eraceFlag,  int offset, byte ampGain, int thermistorDA, int ampADA, int ampBDA)
        {
            // Length 0x10 puts the stop byte at 20 and parity at 21, exactly 22 bytes.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x10;
            sendBytes[4] = 0x82;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            // The same erase marker in bytes 8-9 that setGetALARMInformationCommandReceive
            // recognises.
            if (eraceFlag)
            {
                sendBytes[8] = 0x45;
                sendBytes[9] = 0x52;
            }
            else
            {
                sendBytes[8] = 0x00;
                sendBytes[9] = 0x00;
            }
            // Only the low 16 bits of each int argument are sent, high byte first; for example,
            // 300 becomes 0x01,0x2C. setGetParameterCommandReceive reads them back as signed.
            sendBytes[10] = (byte)((offset & 0xff00) >> 8);		//ccs　上位
            sendBytes[11] = (byte)(offset & 0x00ff);			//ccs　下位
            sendBytes[12] = 0x00;								//固定
            sendBytes[13] = ampGain;							//AMP GAIN
            sendBytes[14] = (byte)((thermistorDA & 0xff00) >> 8);//TempDA		上位
            sendBytes[15] = (byte)(thermistorDA & 0x00ff);      //                下位	
            sendBytes[16] = (byte)((ampADA & 0xff00) >> 8);		//AmpDA(A)上位
            sendBytes[17] = (byte)(ampADA & 0x00ff);			//		(A)下位
            sendBytes[18] = (byte)((ampBDA & 0xff00) >> 8);		//AmpDA(B)上位
            sendBytes[19] = (byte)(ampBDA & 0x00ff);			//		(B)下位
            sendBytes[20] = 0x80;								//固定

            xParity = sendBytes[0];
            for (int i = 1; i <= 20; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[21] = (byte)xParity;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }
        
        /// <summary>
        /// アラーム情報を送信するコマンドの作成
        /// </summary>
        public void setGetALARMInformationCommand(byte subcode, byte sensorNo, bool eraseFlag, byte alarmStartX, byte alarmEndX, byte alarmStartY, byte alarmEndY, Int32 alarm1Set, Int32 alarm2Set, bool alarmOutFlag, byte alarmCondition, byte alarmOutStyle, byte alarmImageSaveFlag, byte alarm1Condition, byte alarm2Condition, bool x10Flag)
        {
            int xParity = 0;
            // Length 0x14 puts the stop byte at 24 and parity at 25, so this frame is exactly 26
            // bytes with no zero padding.
            sendBytes = new byte[26];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x14;
            sendBytes[4] = 0xf1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            // Convert.ToByte gives 1 for true and 0 for false, which the reply decoder reads back
            // as the x10 flag.
            sendBytes[7] = Convert.ToByte(x10Flag);
			if (eraseFlag)
            {
                sendBytes[8] = 0x45;
                sendBytes[9] = 0x52;
            }
            else
            {
                sendBytes[8] = 0x00;
                sendBytes[9] = 0x00;
            }
            sendBytes[10] = alarmStartX;
            sendBytes[11] = alarmEndX;
            sendBytes[12] = alarmStartY;
            sendBytes[13] = alarmEndY;
            // Only the low 16 bits of each threshold are sent, in two's complement. For example,
            // -5 becomes 0xFF,0xFB, which setGetALARMInformationCommandReceive reads back as -5.
            sendBytes[14] = (byte)((alarm1Set & 0xff00) >> 8);
            sendBytes[15] = (byte)(alarm1Set & 0x00ff);
            sendBytes[16] = (byte)((alarm2Set & 0xff00) >> 8);
            sendBytes[17] = (byte)(alarm2Set & 0x00ff);
            sendBytes[19] = alarmCondition;
            sendBytes[20] = alarmOutStyle;
            sendBytes[21] = alarmImageSaveFlag;
            sendBytes[22] = alarm1Condition;
            sendBytes[23] = alarm2Condition;
            //警報１，２の出力条件が両方0の場合は警報検知無効とする
            if(alarm1Condition == 0 && alarm2Condition == 0)
            {
                sendBytes[18] = 0 ;
            }
            else {
                sendBytes[18] = 1 ;
            }

            sendBytes[24] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 24; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[25] = (byte)xParity;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// defectテーブルを送信するコマンドの作成
        /// </summary>
        /// <param name="defectCode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="eraseFlag"></param>
        /// <param name="defectTotalCount"></param>
        /// <param name="defectNo"></param>
        /// <param name="defectCount"></param>
        /// <param name="defectData"></param> 
        public void setDefectTableCommand(byte defectCode,byte sensorNo, bool eraseFlag, int defectTotalCount, int defectNo, int defectCount, byte[] defectData)
        {
            int xParity = 0;
            // The length field covers the 12 bytes at 4 to 15 plus the defect data, and only its
            // low 16 bits are sent. For example, 40 data bytes give length 52, the stop byte at
            // 56, parity at 57 and a 58-byte frame. These frames are not padded to 22 bytes.
            int byteDataLength = 12 + defectData.Length;
            sendBytes = new byte[4 + byteDataLength + 2];

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = (byte)((byteDataLength & 0xff00) >> 8);
            sendBytes[3] = (byte)(byteDataLength & 0x00ff);
            sendBytes[4] = 0x21;
            sendBytes[5] = defectCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            if (eraseFlag)
            {
                sendBytes[8] = 0x45;
                sendBytes[9] = 0x52;
            }
            else
            {
                sendBytes[8] = 0x00;
                sendBytes[9] = 0x00;
            }
            sendBytes[10] = (byte)((defectTotalCount & 0xff00) >> 8);
            sendBytes[11] = (byte)(defectTotalCount & 0x00ff);
            sendBytes[12] = (byte)((defectNo & 0xff00) >> 8);
            sendBytes[13] = (byte)(defectNo & 0x00ff);
            sendBytes[14] = (byte)((defectCount & 0xff00) >> 8);
            sendBytes[15] = (byte)(defectCount & 0x00ff);
            for (int i = 0; i < defectData.Length; i++)
            {
                sendBytes[16 + i] = defectData[i];
            }
            sendBytes[4 + byteDataLength] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 4 + byteDataLength; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[4 + byteDataLength + 1] = (byte)xParity;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            //最初の分割データの時だけ送信リストをクリアする
            if (defectNo == 0)
            {
                byteDataArrayList.Clear();
            }
            // Appending lets a caller build every chunk first and then send them all with one
            // sendMethod call, each chunk waiting for its reply.
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// defectテーブルを取得するコマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        /// <param name="defectCode"></param>
        /// <param name="defectTotalCount"></param>
        /// <param name="controlNumber"></param>
        /// <param name="defectCount"></param>
        public void getDefectTableCommand(byte sensorNo, byte defectCode, int defectTotalCount, int controlNumber, int defectCount)
        {
            // Length 0x0C puts the stop byte at 16 and parity at 17. getDefectTableCommandReceive
            // also calls this to request each following page.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0c;
            sendBytes[4] = 0x31;
            sendBytes[5] = defectCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = (byte)((defectTotalCount & 0xff00) >> 8);
            sendBytes[11] = (byte)(defectTotalCount & 0x00ff);
            sendBytes[12] = (byte)((controlNumber & 0xff00) >> 8);
            sendBytes[13] = (byte)(controlNumber & 0x00ff);
            sendBytes[14] = (byte)((defectCount & 0xff00) >> 8);
            sendBytes[15] = (byte)(defectCount & 0x00ff);
            sendBytes[16] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 16; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[17] = (byte)xParity;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// ライトテーブル送信のコマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        public void writeTableEnable(byte sensorNo)
        {
            // Length 0x0A puts the stop byte at 14 and parity at 15. The subcode is fixed at 0 and
            // the payload is empty.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x77;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// テーブル書込送信のコマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        /// <param name="tableCode"></param>
        /// <param name="inTable"></param>
        /// <param name="eraseFlag"></param>
        /// <param name="tableMaxCount"></param>
        /// <param name="controlNumber"></param>
        /// <param name="sendDataCount"></param>
        public void setTableCommand(byte sensorNo, byte tableCode, byte[] inTable, bool eraseFlag, int tableMaxCount, int controlNumber, int sendDataCount)
        {
            // Same length rule as setDefectTableCommand: 12 + inTable.Length, with the stop byte
            // at 4 + length and parity after it.
            int xParity = 0;
            int byteDataLength = 12 + inTable.Length;
            sendBytes = new byte[4 + byteDataLength + 2];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = (byte)((byteDataLength & 0xff00) >> 8);
            sendBytes[3] = (byte)(byteDataLength & 0x00ff);
            sendBytes[4] = 0x41;
            sendBytes[5] = tableCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            if (eraseFlag)
            {
                sendBytes[8] = 0x45;
                sendBytes[9] = 0x52;
            }
            else
            {
                sendBytes[8] = 0x00;
                sendBytes[9] = 0x00;
            }
            sendBytes[10] = (byte)((tableMaxCount & 0xff00) >> 8);
            sendBytes[11] = (byte)(tableMaxCount & 0x00ff);
            sendBytes[12] = (byte)((controlNumber & 0xff00) >> 8);
            sendBytes[13] = (byte)(controlNumber & 0x00ff);
            sendBytes[14] = (byte)((sendDataCount & 0xff00) >> 8);
            sendBytes[15] = (byte)(sendDataCount & 0x00ff);
            for (int i = 0; i < inTable.Length; i++)
            {
                sendBytes[16 + i] = inTable[i];
            }
            sendBytes[4 + byteDataLength] = 0x80;

            xParity = sendBytes[0];
            // The loop also covers the parity slot, which is still 0 at this point, so the result
            // equals the XOR through the stop byte.
            for (int i = 1; i <= (4 + byteDataLength + 1); i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[4 + byteDataLength + 1] = (byte)xParity;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            //初めの要求であったら送信リストは削除する
            if (controlNumber == 0)
            {
                byteDataArrayList.Clear();
            }
            // Chunks are appended in call order. sendMethod sends each one and waits for a reply
            // whose first data byte is 'A' before sending the next.
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// テーブル読み出し送信のコマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        /// <param name="tableCode"></param>
        /// <param name="tableMaxCount"></param>
        /// <param name="controlNumber"></param>
        /// <param name="sendDataCount"></param>
        public void getTableCommand(byte sensorNo, byte tableCode, int tableMaxCount, int controlNumber, int sendDataCount)
        {
            // Length 0x0C puts the stop byte at 16 and parity at 17. As with setTableCommand,
            // controlNumber 0 restarts the queue and later requests are appended.
            int xParity = 0;
            sendBytes = new byte[22];

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0c;
            sendBytes[4] = 0x51;
            sendBytes[5] = tableCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = (byte)((tableMaxCount & 0xff00) >> 8);
            sendBytes[11] = (byte)(tableMaxCount & 0x00ff);
            sendBytes[12] = (byte)((controlNumber & 0xff00) >> 8);
            sendBytes[13] = (byte)(controlNumber & 0x00ff);
            sendBytes[14] = (byte)((sendDataCount & 0xff00) >> 8);
            sendBytes[15] = (byte)(sendDataCount & 0x00ff);
            sendBytes[16] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 16; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[17] = (byte)xParity;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            //初めの要求であったら送信リストは削除する
            if (controlNumber == 0)
            {
                byteDataArrayList.Clear();
            }
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// キャプチャーを送信するコマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        public void captureCommand(byte sensorNo)
        {
            // Length 6 puts the stop byte at 10 and parity at 11. There is no payload.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x06;
            sendBytes[4] = 0x71;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x80;
            xParity = sendBytes[0];
            for (int i = 1; i <= 10; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[11] = (byte)xParity;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x00;
            sendBytes[15] = 0x00;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// キャプチャー及び、モニター動作時のリクエストコマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        /// <param name="FPAVData"></param>
        /// <param name="saveImageRenewalFlag"></param>
        public void getCaptureVDataRequestCommand(byte sensorNo, int FPAVData, bool saveImageRenewalFlag = false)
        {
            // Length 8 puts the stop byte at 12 and parity at 13. The send callbacks wait for its
            // reply as code 0x60, two below this request code.
            int xParity = 0;
            sendBytes = new byte[22];
            IntByte eddian;
            eddian = new IntByte();

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = (byte)commandCode.getCaptureVDataRequestCommand;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            // Byte 9 is 0x00 when the saved image is to be renewed, and 0x80 otherwise.
            if (saveImageRenewalFlag)
                sendBytes[9] = 0x00;
            else
                sendBytes[9] = 0x80;

            // FPAVData is truncated to 16 bits and sent high byte first.
            eddian.Int16Data = (short)FPAVData;
            sendBytes[10] = eddian.HByte;
            sendBytes[11] = eddian.LByte;
            sendBytes[12] = 0x80;
            xParity = sendBytes[0];
            for (int i = 1; i <= 12; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[13] = (byte)xParity;
            sendBytes[14] = 0x00;
            sendBytes[15] = 0x00;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }
        /// <summary>
        /// ポートアドレスを送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="portAddress"></param>
        public void setGetPORTAddressCommand(byte subcode, byte sensorNo, int portAddress)
        {
            int xParity = 0;
            sendBytes = new byte[22];
            IntByte eddian;
            eddian = new IntByte();

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0xa5;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            // The port is sent as an unsigned 16-bit value, high byte first; for example, 50000
            // becomes 0xC3,0x50.
            eddian.UInt16Data = (ushort)portAddress;
            sendBytes[10] = eddian.HByte;
            sendBytes[11] = eddian.LByte;
            sendBytes[12] = 0x80;
            xParity = sendBytes[0];
            for (int i = 1; i <= 12; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[13] = (byte)xParity;
            sendBytes[14] = 0x00;
            sendBytes[15] = 0x00;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

       /// <summary>
       /// あて先アドレスを送信するコマンドの作成
       /// </summary>
        public void setGetDestinationIPAddressCommand()
        {

        }

        /// <summary>
        /// データリクエストパケットを送信するコマンドの作成
        /// </summary>
        /// <param name="dataRequestFlag"></param>
        /// <param name="sensorNo"></param>
        public void dataRequestEnableDisableCommand(bool dataRequestFlag, byte sensorNo)
        {
            int xParity = 0;
            sendBytes = new byte[22];

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x8b;
            // The enable state travels in the subcode byte, not in the payload.
            if (dataRequestFlag)
                sendBytes[5] = 0x01;	//有効
            else
                sendBytes[5] = 0x00;	//無効
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }
        
        /// <summary>
        /// センサーステータス要求コマンドの生成
        /// </summary>
        /// <param name="sensorNo"></param>
        public void getSensorStatusCommand(byte sensorNo)
        {
            int xParity = 0;

            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x1f;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///テストパケットの送信を行うコマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        /// <param name="dataFlag"></param>
        public void testPacketCommand(byte sensorNo, bool dataFlag)
        {
            int xParity = 0;
            IntByte eddian;
            eddian = new IntByte();
            Random myRandom = new Random((int)DateTime.Now.Ticks);
            // The packet fills the whole buffer: 200 bytes on serial, 1000 otherwise. The length
            // field is the total minus 6, e.g. 994 for 1000 bytes, so the stop byte is at total -
            // 2 and parity at total - 1.
            if (serialFlag)
            {
                sendBytes = new byte[SERIALSENDMAX];
            }
            else
            {
                sendBytes = new byte[1000];
            }
            eddian.Int16Data = (short)(sendBytes.Length - 4 - 2);
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = eddian.HByte;
            sendBytes[3] = eddian.LByte;
            sendBytes[4] = 0xff;
            // Subcode 0x00 asks for the data back unchanged, 0xff for each byte inverted;
            // testPacketCommandReceive checks the reply accordingly.
            if (dataFlag)
                sendBytes[5] = 0x00;
            else
                sendBytes[5] = 0xff;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            for (int i = 10; i < sendBytes.Length - 2; i++)
            {
                // Next(255) returns 0 to 254, so 0xFF never appears in the payload.
                sendBytes[i] = (byte)myRandom.Next(255);
            }
            sendBytes[sendBytes.Length - 2] = 0x80;
            xParity = sendBytes[0];
            for (int i = 1; i <= (sendBytes.Length - 2); i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[sendBytes.Length - 1] = (byte)xParity;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            // The copy is kept so testPacketCommandReceive can compare the reply byte by byte.
            randomData = new byte[sendBytes.Length];
            sendBytes.CopyTo(randomData, 0);
            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// ファームウェア要求コマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        public void getFairmwareRevision(byte sensorNo)
        {
            int xParity = 0;
            sendBytes = new byte[22];

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x01;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// テストモードエントリ送信コマンドの作成
        /// </summary>
        /// <param name="sensorNo"></param>
        public void testModeEntryCommand(byte sensorNo)
        {
            int xParity = 0;
            sendBytes = new byte[22];

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x0f;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// EEPROMメモリチェック生成
        /// </summary>
        /// <param name="memoryTestCode"></param>
        /// <param name="sensorNo"></param>
        public void eepromMemoryTestCommand(byte memoryTestCode, byte sensorNo)
        {
            int xParity = 0;
            sendBytes = new byte[22];

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x0d;
            sendBytes[5] = memoryTestCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// レジスタ書込み/読み出し生成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="accessSize"></param>
        /// <param name="address"></param>
        /// <param name="data"></param>
        public void registerWriteReadCommand(byte subcode, byte sensorNo, byte accessSize, UInt32 address, UInt32 data)
        {
            // Length 0x0E puts the stop byte at 18 and parity at 19. Address and data go out as
            // 32-bit big-endian values through FloatByte; for example, address 0x1000 becomes 00
            // 00 10 00.
            int xParity = 0;
            sendBytes = new byte[22];
            FloatByte eddian;
            eddian = new FloatByte();

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0e;
            sendBytes[4] = 0x0b;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = accessSize;
            eddian.UInt32Data = address;
            sendBytes[10] = eddian.HHByte;
            sendBytes[11] = eddian.HLByte;
            sendBytes[12] = eddian.LHByte;
            sendBytes[13] = eddian.LLByte;

            eddian.UInt32Data = data;
            sendBytes[14] = eddian.HHByte;
            sendBytes[15] = eddian.HLByte;
            sendBytes[16] = eddian.LHByte;
            sendBytes[17] = eddian.LLByte;

            sendBytes[18] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 18; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[19] = (byte)xParity;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;
            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// EEPROMレジスタ書込み/読み出し生成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="dataByte"></param>
        /// <param name="address"></param>
        /// <param name="byteLength"></param>
        public void eepromWriteReadCommand(byte subcode, byte sensorNo, byte[] dataByte, UInt32 address, UInt32 byteLength)
        {
            // The length is 12 + dataByte.Length, and the frame is 18 + n bytes but never less
            // than 22. For example, 2 data bytes give length 14, the stop byte at 18, parity at 19
            // and zeros at 20 and 21. byteLength is sent as its low 16 bits only.
            int xParity = 0;
            sendBytes = new byte[16 + dataByte.Length + 2];
            if ((16 + dataByte.Length + 2) < 22)
                sendBytes = new byte[22];
            FloatByte eddian;
            eddian = new FloatByte();
            IntByte eddian2;
            eddian2 = new IntByte();

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            eddian2.UInt16Data = (ushort)(12 + dataByte.Length);
            sendBytes[2] = eddian2.HByte;
            sendBytes[3] = eddian2.LByte;
            sendBytes[4] = 0x09;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            eddian.UInt32Data = address;
            sendBytes[10] = eddian.HHByte;
            sendBytes[11] = eddian.HLByte;
            sendBytes[12] = eddian.LHByte;
            sendBytes[13] = eddian.LLByte;
            eddian2.UInt16Data = (ushort)byteLength;
            sendBytes[14] = eddian2.HByte;
            sendBytes[15] = eddian2.LByte;

            for (int i = 16; i < 16 + dataByte.Length; i++)
                sendBytes[i] = dataByte[i - 16];
            sendBytes[16 + dataByte.Length] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= (16 + dataByte.Length); i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[16 + dataByte.Length + 1] = (byte)xParity;
            if ((16 + dataByte.Length + 2) < 22)
            {
                for (int i = (16 + dataByte.Length + 2); i < 22; i++)
                    sendBytes[i] = 0x00;
            }

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }
        
        /// <summary>
        /// アラームリセット生成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="alarmImage"></param>
        /// <param name="alarmOutput"></param>
        public void alarmResetCommand(byte subcode, byte sensorNo, bool alarmImage, byte alarmOutput)
        {
            // Length 0x0C puts the stop byte at 16 and parity at 17. alarmOutput goes in byte 12;
            // the reply reports bit 0 as alarm 1 and bit 1 as alarm 2.
            int xParity = 0;
            sendBytes = new byte[22];

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0c;
            sendBytes[4] = 0x07;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            if (alarmImage)
                sendBytes[10] = 0x01;
            else
                sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = alarmOutput;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x00;
            sendBytes[15] = 0x00;
            sendBytes[16] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 16; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[17] = (byte)xParity;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// LanレジスタWriteRead生成
        /// </summary>
        /// <param name="sensorNo"></param>
        public void lancRegisterWriteReadTestCommand(byte sensorNo)
        {
            int xParity = 0;
            sendBytes = new byte[22];

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x05;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// データ出力フォーム（フレームデータ）
        /// </summary>
        /// <param name="sensorNo"></param>
        public void getFrameDataRequestCommand(byte sensorNo)
        {
            int xParity = 0;
            // Frame requests use frameDataRequestSendBytes, so building one neither replaces
            // sendBytes nor clears byteDataArrayList. Length 8 puts the stop byte at 12 and parity
            // at 13.
            frameDataRequestSendBytes = new byte[22];

            frameDataRequestSendBytes[0] = 0x7f;
            frameDataRequestSendBytes[1] = 0x63;
            frameDataRequestSendBytes[2] = 0x00;
            frameDataRequestSendBytes[3] = 0x08;
            frameDataRequestSendBytes[4] = 0x65;
            frameDataRequestSendBytes[5] = 0x00;
            frameDataRequestSendBytes[6] = sensorNo;
            frameDataRequestSendBytes[7] = 0x00;
            frameDataRequestSendBytes[8] = 0x00;
            frameDataRequestSendBytes[9] = 0x00;
            frameDataRequestSendBytes[10] = 0x00;
            frameDataRequestSendBytes[11] = 0x00;
            frameDataRequestSendBytes[12] = 0x80;

            xParity = frameDataRequestSendBytes[0];
            for (int i = 1; i <= 12; i++)
                xParity = xParity ^ frameDataRequestSendBytes[i];

            frameDataRequestSendBytes[13] = (byte)xParity;
            frameDataRequestSendBytes[14] = 0x00;
            frameDataRequestSendBytes[15] = 0x00;
            frameDataRequestSendBytes[16] = 0x00;
            frameDataRequestSendBytes[17] = 0x00;
            frameDataRequestSendBytes[18] = 0x00;
            frameDataRequestSendBytes[19] = 0x00;
            frameDataRequestSendBytes[20] = 0x00;
            frameDataRequestSendBytes[21] = 0x00;

            if (serialFlag)
                frameDataRequestSendBytes.CopyTo(frameDataRequestSendBytes = new byte[SERIALSENDMAX], 0);

        }

        /// <summary>
        /// Ｅｘｙ生成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="EData"></param>
        public void setGetExyDataCommand(byte subcode, byte sensorNo, double EData)
        {
            int xParity = 0;
            FloatByte eddian;
            eddian = new FloatByte();
            sendBytes = new byte[22];
            // The value is narrowed to float and sent as big-endian IEEE 754; for example, 0.95
            // becomes 3F 73 33 33.
            eddian.floatData = (float)EData;

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x97;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = eddian.HHByte;
            sendBytes[11] = eddian.HLByte;
            sendBytes[12] = eddian.LHByte;
            sendBytes[13] = eddian.LLByte;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }
        
        /// <summary>
        /// 反射温度特性（同一面）を送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="x10Temp"></param>
        public void setGetRefrectOffsetCommand(byte subcode, byte sensorNo, int x10Temp)
        {
            int xParity = 0;
            IntByte eddian;
            eddian = new IntByte();
            sendBytes = new byte[22];

            // x10Temp is sent as a signed 16-bit value, high byte first, so values outside -32768
            // to 32767 wrap. For example, -15 becomes 0xFF,0xF1, and the reply decoder reads it
            // back as -15.
            eddian.Int16Data = (short)x10Temp;

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0x9f;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = eddian.HByte;
            sendBytes[11] = eddian.LByte;
            sendBytes[12] = 0x80;
            xParity = sendBytes[0];
            for (int i = 1; i <= 12; i++)
                xParity = xParity ^ sendBytes[i];
            sendBytes[13] = (byte)xParity;
            sendBytes[14] = 0x00;
            sendBytes[15] = 0x00;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);
            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// データリクエストパケット制御を送信するコマンドの作成
        /// </summary>
        public void setGetDataRequestControlCommand(byte subcode,byte sensorNo, bool inBool)
        {
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0x18;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            // true writes 0x00 and false writes 0x80. The reply decoder labels 0x00 as saving to
            // non-volatile memory and 0x80 as not saving.
            if (inBool)
                sendBytes[10] = 0x00;
            else
                sendBytes[10] = 0x80;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x80;
            xParity = sendBytes[0];
            for (int i = 1; i <= 12; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[13] = (byte)xParity;
            sendBytes[14] = 0x00;
            sendBytes[15] = 0x00;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// ＡＬＡＲＭ（拡張）を送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="onOffFlag"></param>
        /// <param name="startX"></param>
        /// <param name="endX"></param>
        /// <param name="startY"></param>
        /// <param name="endY"></param>
        public void setGetALARMextensionCommand(byte subcode, byte sensorNo, bool onOffFlag, byte startX, byte endX, byte startY, byte endY)
        {
            int xParity = 0;

            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0xf7;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            // The on/off state goes in byte 9 and the four area bytes follow at 10 to 13.
            if (onOffFlag == false)
                sendBytes[9] = 0x00;	//拡張しない
            else
                sendBytes[9] = 0x80;	//拡張する

            sendBytes[10] = startX;
            sendBytes[11] = endX;
            sendBytes[12] = startY;
            sendBytes[13] = endY;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);
            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// 測定温度オフセット生成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="offsetData"></param>
        /// <param name="inUserFactoryFlag"></param>
        public void setGetMeasureTemperatureOffsetCommand(byte subcode, byte sensorNo, double offsetData,byte inUserFactoryFlag)
        {
            int xParity = 0;
            FloatByte eddian;
            eddian = new FloatByte();
            sendBytes = new byte[22];
            // Sent as a signed 32-bit count of tenths, truncated toward zero, so 1.25 gives 12 and
            // -1.25 gives -12. The reply decoder divides by 10, so 12 reads back as 1.2.
            eddian.Int32Data = (int)(offsetData * 10);

            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x91;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = inUserFactoryFlag;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = eddian.HHByte;
            sendBytes[11] = eddian.HLByte;
            sendBytes[12] = eddian.LHByte;
            sendBytes[13] = eddian.LLByte;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);
            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }
        
        /// <summary>
        /// アラームサンプリングカウント数を送信するコマンドの作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="samplingCountData"></param>
        public void setGetAlarmSamplingCountCommand(byte subcode, byte sensorNo, byte samplingCountData)
        {
            // Length 0x0A puts the stop byte at 14 and parity at 15. The count is a single byte
            // from 0 to 255, which the reply returns in byte 10.
            int xParity = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x03;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = samplingCountData;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;

            xParity = sendBytes[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;
            sendBytes[16] = 0x00;
            sendBytes[17] = 0x00;
            sendBytes[18] = 0x00;
            sendBytes[19] = 0x00;
            sendBytes[20] = 0x00;
            sendBytes[21] = 0x00;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);
            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        /// 取得したdefectテーブルをCSVファイルに保存
        /// </summary>
        /// <param name="code"></param>
        void defectTableSave(int code)
        {
            DefectTableClass defectData;
            string lineData = null;
            // The file name is only the local time of day with ':', '.' and ' ' removed or
            // replaced, so 14:05:09 gives 14_05_09defectTable.csv. A second save in the same
            // second overwrites the first, and the time format follows the current culture.
            StreamWriter writer = new StreamWriter(tableSaveFolder + "\\" + DateTime.Now.ToLongTimeString().Replace(":", "_").Replace(".", "_").Replace(" ", "") + "defectTable.csv");
            writer.WriteLine("defectTable,,,");
            switch (code)
            {
                case 0xaa:
                    writer.WriteLine("black,,,");
                    break;
                case 0xbb:
                    writer.WriteLine("primary,,,");
                    break;
                case 0xcc:
                    writer.WriteLine("secondary,,,");
                    break;
                default:
                    writer.WriteLine("不明,,,");
                    break;
            }
            writer.WriteLine("x,y,x,y");
            for (int i = 0; i < defectDataList.Count; i++)
            {
                lineData = "";
                defectData = (DefectTableClass)defectDataList[i];
                lineData = defectData.DefectX.ToString() + "," + defectData.DefectY.ToString() + "," + defectData.ProxyX.ToString() + "," + defectData.ProxyY.ToString();
                writer.WriteLine(lineData);
            }
            writer.Close();
        }

        /// <summary>
        /// 取得したテーブルをCSVファイルに保存
        /// </summary>
        /// <param name="code"></param>
        void tableSave(int code)
        {
            IntByte eddian;
            eddian = new IntByte();
            FloatByte eddianF;
            eddianF = new FloatByte();
            int count = 0;
            string lineData = null;
            // Uses the same time-based name as defectTableSave, ending in table.csv. The row count
            // follows the buffer size for the kind, not totalCount, so slots never received are
            // written as zeros.
            StreamWriter writer = new StreamWriter(tableSaveFolder + "\\" + DateTime.Now.ToLongTimeString().Replace(":", "_").Replace(".", "_").Replace(" ", "") + "table.csv");
            switch (code)
            {
                case 0x01:
                    writer.WriteLine("alphaTable,");
                    writer.WriteLine("a,b");
                    count = tableData.Length / 8;
                    for (int i = 0; i < count; i++)
                    {
                        lineData = "";
                        eddianF.HHByte = tableData[8 * i];
                        eddianF.HLByte = tableData[8 * i + 1];
                        eddianF.LHByte = tableData[8 * i + 2];
                        eddianF.LLByte = tableData[8 * i + 3];
                        lineData = lineData + eddianF.floatData.ToString() + ",";
                        eddianF.HHByte = tableData[8 * i + 4];
                        eddianF.HLByte = tableData[8 * i + 5];
                        eddianF.LHByte = tableData[8 * i + 6];
                        eddianF.LLByte = tableData[8 * i + 7];
                        lineData = lineData + eddianF.floatData.ToString();
                        writer.WriteLine(lineData);
                    }
                    break;
                case 0x02:
                    writer.WriteLine("betaTable,");
                    writer.WriteLine("a,b");
                    count = tableData.Length / 8;
                    for (int i = 0; i < count; i++)
                    {
                        lineData = "";
                        eddianF.HHByte = tableData[8 * i];
                        eddianF.HLByte = tableData[8 * i + 1];
                        eddianF.LHByte = tableData[8 * i + 2];
                        eddianF.LLByte = tableData[8 * i + 3];
                        lineData = lineData + eddianF.floatData.ToString() + ",";
                        eddianF.HHByte = tableData[8 * i + 4];
                        eddianF.HLByte = tableData[8 * i + 5];
                        eddianF.LHByte = tableData[8 * i + 6];
                        eddianF.LLByte = tableData[8 * i + 7];
                        lineData = lineData + eddianF.floatData.ToString();
                        writer.WriteLine(lineData);
                    }
                    break;
                case 0x03:
                    writer.WriteLine("sensitivityTable");
                    writer.WriteLine("Data,");
                    count = tableData.Length / 4;
                    for (int i = 0; i < count; i++)
                    {
                        lineData = "";
                        eddianF.HHByte = tableData[4 * i];
                        eddianF.HLByte = tableData[4 * i + 1];
                        eddianF.LHByte = tableData[4 * i + 2];
                        eddianF.LLByte = tableData[4 * i + 3];
                        lineData = lineData + eddianF.floatData.ToString();
                        writer.WriteLine(lineData);
                    }
                    break;
                case 0x04:
                    writer.WriteLine("Axy");
                    writer.WriteLine("Data,");
                    count = tableData.Length / 4;
                    for (int i = 0; i < count; i++)
                    {
                        lineData = "";
                        eddianF.HHByte = tableData[4 * i];
                        eddianF.HLByte = tableData[4 * i + 1];
                        eddianF.LHByte = tableData[4 * i + 2];
                        eddianF.LLByte = tableData[4 * i + 3];
                        lineData = lineData + eddianF.floatData.ToString();
                        writer.WriteLine(lineData);
                    }
                    break;
                case 0x05:
                    writer.WriteLine("CCSxy");
                    writer.WriteLine("Data,");
                    count = tableData.Length / 2;
                    for (int i = 0; i < count; i++)
                    {
                        lineData = "";
                        eddian.HByte = tableData[2 * i];
                        eddian.LByte = tableData[2 * i + 1];
                        // CCSxy values are signed 16-bit big-endian values.
                        lineData = lineData + eddian.Int16Data.ToString();
                        writer.WriteLine(lineData);
                    }
                    break;
                case 0x06:
                    writer.WriteLine("emissivity");
                    writer.WriteLine("Data,");
                    count = tableData.Length / 4;
                    for (int i = 0; i < count; i++)
                    {
                        lineData = "";
                        eddianF.HHByte = tableData[4 * i];
                        eddianF.HLByte = tableData[4 * i + 1];
                        eddianF.LHByte = tableData[4 * i + 2];
                        eddianF.LLByte = tableData[4 * i + 3];
                        lineData = lineData + eddianF.floatData.ToString();
                        writer.WriteLine(lineData);
                    }
                    break;
                case 0x07:
                    break;
            }
            writer.Close();
        }
        #endregion

        #region デリゲートメソッド
        //// HOSTからのコマンド送信時に使用

        private delegate void sendDeligate();  //送信デリゲートの宣言
        /// <summary>
        /// When true, every builder copies its frame into a SERIALSENDMAX-byte buffer before
        /// queuing it.
        /// </summary>
        private  bool serialFlag;

        /// <summary>
        /// バイト配列の送信
        /// </summary>
        public void sendMethod()
        {
            // Starts a send chain. The asynchronous delegate runs sendDlgMethod on a thread-pool
            // thread to send one frame. callbackMethod then waits for that frame's reply and
            // starts the next frame, until every entry of byteDataArrayList has been sent. Build
            // the command before calling; an empty list only shows a message.
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
            // The delegate is passed as the state object; none of the callbacks read it.
            s1Handler.BeginInvoke(callbackMethod, s1Handler);
        }

        /// <summary>
        /// データリクエスト送信を送る　排他処理無し
        /// </summary>
        public void dataRequestSendMethod()
        {
            // Sends the first queued entry once, without the reply wait. byteDataArrayList must
            // not be empty.
            Byte[] sendBytes = (Byte[])((Byte[])byteDataArrayList[0]).Clone();
            communicationInterfaceC.InIPAddress = sendIPAddress;
            communicationInterfaceC.send((Byte[])sendBytes.Clone());

        }

        /// <summary>
        /// 送信を１回だけ送る 
        /// </summary>
        public bool frameDataRequestSendMethod()
        {
            // Sends the prebuilt frame request once, without waiting for a reply.
            // getFrameDataRequestCommand must have run first. The result is whatever
            // communicationInterfaceC.send returns.
            byte[] sendBytes = frameDataRequestSendBytes;
            communicationInterfaceC.InIPAddress = sendIPAddress;
            return communicationInterfaceC.send((byte[])sendBytes.Clone());
        }

        public void lanSetSendMethod(int sendIndex)
        {
            // Sends one chosen entry once, without the reply wait. sendIndex must be within
            // byteDataArrayList.
            Byte[] sendByteIndex = (Byte[])byteDataArrayList[sendIndex];
            communicationInterfaceC.InIPAddress = sendIPAddress;
            communicationInterfaceC.send((Byte[])sendByteIndex.Clone());
        }

        //以下、警報フォーム用の拡張メソッド

        public void alarmSendMethod()
        {
            // Same chain as sendMethod, but alarmCallbackMethod waits for the reply, reports
            // progress through alarmReceiveCommandEvent and re-enables the alarm form.
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
            s1Handler.BeginInvoke(alarmCallbackMethod, s1Handler);
        }

        public void exySendMethod()
        {
            // Same chain as sendMethod, but exyCallbackMethod reports through
            // exyReceiveCommandEvent and re-enables the emissivity form when the chain ends.
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
            s1Handler.BeginInvoke(exyCallbackMethod, s1Handler);
        }

        public void offsetSendMethod()
        {
            // Same chain as sendMethod, but offsetCallbackMethod reports through
            // offsetReceiveCommandEvent, including the decoded offset on success.
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
            s1Handler.BeginInvoke(offsetCallbackMethod, s1Handler);
        }

        /// <summary>
        /// バイト配列を順次送信　
        /// </summary>
        private void sendDlgMethod()
        {
            // Sends the entry at partitionCount. The clone stops a later Clear or rebuild of
            // byteDataArrayList from changing these bytes while they are being sent.
            Byte[] sendByteIndex = (Byte[])((Byte[])byteDataArrayList[partitionCount]).Clone();
            sendMessage = "";
            sendMessage = "Command" + sendByteIndex[4].ToString() + " : HOST -> SENSOR : " + partitionCount.ToString() + "\r\n";
            // The callback derives the awaited reply code from this value, so it must be set
            // before the callback can run.
            currentSendCommandNo = sendByteIndex[4];
            ReceiveEventArgs e = new ReceiveEventArgs(sendMessage);
            OnReceiveCommandEvent(this, e);

            // Incremented before sending, so the callback, which runs only after this method
            // returns, sees the count of frames already sent.
            partitionCount++;
            communicationInterfaceC.InIPAddress = sendIPAddress;
            communicationInterfaceC.send(sendByteIndex);

        }

        /// <summary>
        /// 通常コマンド用
        /// </summary>
        /// <param name="ar"></param>
        private void callbackMethod(IAsyncResult ar)
        {
            int count = 0;
            DialogResult dialogRes = DialogResult.None;
            int receiveFlagCommand = 0;
            // The awaited reply code is derived from the code of the frame just sent. It is
            // normally one less, and two less for 0x82 (reply 0x80, setGetParameterCommandR) and
            // for getCaptureVDataRequestCommand 0x62 (reply 0x60, captureVDataOutputCommand). For
            // example, sending 0x11 waits on receiveFlag[0x10].
            if (currentSendCommandNo == 0x82 ||
                currentSendCommandNo == (byte)commandCode.getCaptureVDataRequestCommand)
            {
                receiveFlagCommand = currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagCommand = currentSendCommandNo - 1;
            }
            // Polls every 500 ms. After 10 misses, about 5 s, it shows a Retry/Cancel prompt on
            // this thread-pool thread, and the send chain stays paused until the user answers.
            // Retry starts another 10 polls; Cancel abandons the frames not yet sent.
            while (true)
            {
                if (receiveFlag[receiveFlagCommand] == true)
                {
                    // Clearing the flag as soon as it is consumed means a later wait on the same
                    // code needs a fresh reply.
                    receiveFlag[receiveFlagCommand] = false ;
                    break;
                }
                else if (count < 10)
                {
                    Thread.Sleep(500);
                    count = count + 1;
                }
                else
                {
                    dialogRes = MessageBox.Show("TimeOut!ループをぬける？", "確認", MessageBoxButtons.RetryCancel);
                    if (dialogRes == DialogResult.Retry)
                        count = 0;
                    else
                    {
                        partitionCount = 0;
                        partitionMax = 0;
                        receiveFlag[receiveFlagCommand] = false;
                        return;
                    }
                }
            }
            // sendDlgMethod increments partitionCount before sending, so here it equals the number
            // of frames already sent. While it differs from partitionMax, the next frame is sent
            // and this method runs again to wait for that frame's reply.
            if (partitionCount != partitionMax)
            {
                sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
                s1Handler.BeginInvoke(callbackMethod, s1Handler);
                return;
            }

            partitionCount = 0;
            partitionMax = 0;
            receiveFlag[receiveFlagCommand] = false ;
            return ;
        }

        //以下、警報フォーム用の拡張メソッド

        /// <summary>
        /// 警報設定の送信を一定時間待つ処理
        /// </summary>
        /// <param name="ar"></param>
        private void alarmCallbackMethod(IAsyncResult ar)
        {
            int count = 0;
            int receiveFlagCommand = 0;
            string messageString = StringClass.SENDSETDATAMESSAGE;

            if (currentSendCommandNo == 0x82 ||
                                      currentSendCommandNo == (byte)commandCode.getCaptureVDataRequestCommand)
            {
                receiveFlagCommand = currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagCommand = currentSendCommandNo - 1;		//応答コマンドは送信番号より１少ない
            }

            // Unlike callbackMethod there is no retry prompt: after the last poll the send is
            // reported as failed.
            while (true)															//受信データがOKかどうか
            {
                if (receiveFlag[receiveFlagCommand] == true)
                {
                    receiveFlag[receiveFlagCommand] = false;
                    messageString = "OK";
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);		//OKを見るために通信ログの表示を行う処理
                    OnAlarmReceiveCommandEvent(this, e);
                    // ReReceiveflg tells other code that the alarm setting was acknowledged. This
                    // method only ever sets it to true.
                    ReReceiveflg = true;
                    break;
                }
                else if (count < 10)													//receiveFlagがtrueにならない場合は時間でカウント
                {
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnAlarmReceiveCommandEvent(this, e);											//０．７秒ごとに受信ログを更新して「．．．．」と動かして見えるようにする 
                    count = count + 1;
                    messageString = messageString + ".";
                    Thread.Sleep(700);
                }
                else
                {
                    messageString = StringClass.SENDERROR;						//７秒間待って変化がない場合はエラー処理を行う
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnAlarmReceiveCommandEvent(this, e);
                    partitionCount = 0;
                    partitionMax = 0;
                    receiveFlag[receiveFlagCommand] = false;
                    // On timeout the form's buttons are re-enabled and any pending close request
                    // is dropped, so the form stays open after a failed send.
                    workAlarmSetF.setButtunBool(true);
                    formCloseFlg = false;
                    return;
                }
            }
            // Only one frame is handled here. partitionCount is not compared with partitionMax, so
            // further entries in the list are not sent by this chain.
            partitionCount = 0;
            partitionMax = 0;
            receiveFlag[receiveFlagCommand] = false;
            // 96 is 0x60, the captureVDataOutputCommand code, which is awaited when the frame sent
            // was getCaptureVDataRequestCommand. In that case the alarm form's buttons are left as
            // they are.
            if (receiveFlagCommand != 96)//captureVDataCommand実施中
            {
                workAlarmSetF.setButtunBool(true);
            }
            // formCloseFlg is set from outside to ask for the form to close after a successful
            // send, and it is consumed here.
            if (formCloseFlg)
            {
                formCloseFlg = false;
                workAlarmSetF.formClose();
            }
        }

        /// <summary>
        /// EXY設定の送信を待機する処理
        /// </summary>
        /// <param name="ar"></param>
        private void exyCallbackMethod(IAsyncResult ar)
        {
            int count = 0;
            int receiveFlagCommand = 0;
            string messageString = StringClass.SENDSETDATAMESSAGE;

            if (currentSendCommandNo == 0x82 ||
                                      currentSendCommandNo == (byte)commandCode.getCaptureVDataRequestCommand)
            {
                receiveFlagCommand = currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagCommand = currentSendCommandNo - 1;		//応答コマンドは送信番号より１少ない
            }

            // Unlike the alarm path, this one sends all remaining queued frames before re-enabling
            // the emissivity form.
            while (true)												//受信データがOKかどうか
            {
                if (receiveFlag[receiveFlagCommand] == true)
                {
                    receiveFlag[receiveFlagCommand] = false;
                    messageString = "OK";
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);		//OKを見るために通信ログの表示を行う処理
                    OnExyReceiveCommandEvent(this, e);
                    break;
                }
                else if (count < 10)												//receiveFlagがtrueにならない場合は時間でカウント	
                {
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnExyReceiveCommandEvent(this, e);										//０．５秒ごとに受信ログを更新して「．．．．」と動かして見えるようにする
                    Thread.Sleep(500);
                    count = count + 1;
                    messageString = messageString + ".";
                }
                else
                {
                    messageString = StringClass.SENDERROR;
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnExyReceiveCommandEvent(this, e);
                    partitionCount = 0;
                    partitionMax = 0;
                    receiveFlag[receiveFlagCommand] = false;

                    WorkEmiSetF.setButtonBool(true);
                    return;
                }
            }
            if (partitionCount != partitionMax)										//送信済みの数と送信する物の数が同値か確認
            {
                sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
                s1Handler.BeginInvoke(exyCallbackMethod, s1Handler);				//数値が異なるならもう一度連続して処理
                return;
            }
            partitionCount = 0;
            partitionMax = 0;
            receiveFlag[receiveFlagCommand] = false;
            WorkEmiSetF.setButtonBool(true);											//数値が同じなら一連の処理が全て行われたとしてボタンの処理（Enable）
        }
        private void offsetCallbackMethod(IAsyncResult ar)
        {
            int count = 0;
            int receiveFlagCommand = 0;
            string messageString = StringClass.SENDSETDATAMESSAGE;

            if (currentSendCommandNo == 0x82 ||
                                      currentSendCommandNo == (byte)commandCode.getCaptureVDataRequestCommand)
            {
                receiveFlagCommand = currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagCommand = currentSendCommandNo - 1;		//応答コマンドは送信番号より１少ない
            }

            while (true)												//受信データがOKかどうか
            {
                if (receiveFlag[receiveFlagCommand] == true)
                {
                    receiveFlag[receiveFlagCommand] = false;
                    // offsetValue was set by setGetMeasureTemperatureOffsetCommandReceive from
                    // this same reply, so the event text is "OK," followed by the offset in
                    // degrees, e.g. "OK,1.2".
                    messageString = "OK" + "," + offsetValue.ToString();
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);		//OKを見るために通信ログの表示を行う処理
                    OnOffsetReceiveCommandEvent(this, e);
                    break;
                }
                else if (count < 10)												//receiveFlagがtrueにならない場合は時間でカウント	
                {
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnOffsetReceiveCommandEvent(this, e);										//０．５秒ごとに受信ログを更新して「．．．．」と動かして見えるようにする
                    Thread.Sleep(500);
                    count = count + 1;
                    messageString = messageString + ".";
                }
                else
                {
                    messageString = StringClass.SENDERROR;
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnOffsetReceiveCommandEvent(this, e);
                    partitionCount = 0;
                    partitionMax = 0;
                    receiveFlag[receiveFlagCommand] = false;
                    // While sc_alarmSettingOffsetFlg is set, the offset form is left untouched and
                    // the flag is cleared, so it covers a single send only. The same rule applies
                    // on success below.
                    if (!sc_alarmSettingOffsetFlg)
                    {
                        WorkOffsetF.setButtonBool(true);
                        return;
                    }
                    else
                        sc_alarmSettingOffsetFlg = false;
                    
                    return;
                }
            }
            if (partitionCount != partitionMax)										//送信済みの数と送信する物の数が同値か確認
            {
                sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
                s1Handler.BeginInvoke(offsetCallbackMethod, s1Handler);				//数値が異なるならもう一度連続して処理
                return;
            }
            partitionCount = 0;
            partitionMax = 0;
            receiveFlag[receiveFlagCommand] = false;
            if (!sc_alarmSettingOffsetFlg)
            {
                WorkOffsetF.setButtonBool(true);											//数値が同じなら一連の処理が全て行われたとしてボタンの処理（Enable）
            }
            else
                sc_alarmSettingOffsetFlg = false;
        }
        #endregion

        #region コマンド通信由来の外部で取得したプロパティ再利用

        /// <summary>
        /// シリアル番号の送信を行う専用の関数
        /// </summary>
        public void GetSerialNoSendMethod()
        {
            // ReReceiveflg is reset before sending and set only when the reply arrives, so callers
            // can read it to learn whether the serial number came back.
            ReReceiveflg = false;
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
            s1Handler.BeginInvoke(GetSerialNoCallbackMethod, s1Handler);
        }

        private void GetSerialNoCallbackMethod(IAsyncResult ar)
        {
            int count = 0;
            int receiveFlagCommand = 0;

            if (currentSendCommandNo == 0x82 ||
                                      currentSendCommandNo == (byte)commandCode.getCaptureVDataRequestCommand)
            {
                receiveFlagCommand = currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagCommand = currentSendCommandNo - 1;		//応答コマンドは送信番号より１少ない
            }

            // 30 polls of 100 ms, about 3 s. No event is raised, so the outcome is visible only
            // through ReReceiveflg.
            while (true)												//受信データがOKかどうか
            {
                if (receiveFlag[receiveFlagCommand] == true)
                {
                    ReReceiveflg = true;
                    break;
                }
                else if (count < 30)												//receiveFlagがtrueにならない場合は時間でカウント	
                {
                    Thread.Sleep(100);
                    count = count + 1;
                }
                else
                {
                    partitionCount = 0;
                    partitionMax = 0;
                    receiveFlag[receiveFlagCommand] = false;
                    return;
                }
            }
            if (partitionCount != partitionMax)
            {
                sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
                s1Handler.BeginInvoke(GetFirmWareCallbackMethod, s1Handler);
                return;
            }
            partitionCount = 0;
            partitionMax = 0;
            receiveFlag[receiveFlagCommand] = false;

        }
        #endregion

        #region セルフリセット

        private SelfResetControl workSelfResetF;
        public SelfResetControl WorkSelfResetF
        {
            get { return workSelfResetF; }
            set { workSelfResetF = value; }
        }

        // セルフリセットパラメータの設定を行うコマンド
        public void SetGetSelfResetParameterCommand(byte subcode, byte sensorNo, bool SelfReset_Control)
        {
            int xParity = 0;
            // Only 16 bytes: length 0x0A puts the stop byte at 14 and parity at 15, and unlike
            // most builders the frame is not padded to 22.
            sendBytes = new byte[16];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            //CommandByte[4] == 0x69 : セルフリセットパラメータ書き込みコマンド
            sendBytes[4] = 0x69;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            //CommandByte[10] == 0x00 : SelfReset switch == OFF  セルフリセットスイッチをオフにする
            //CommandByte[10] == 0x02 : SelfReset switch == ON   セルフリセットスイッチをオンにする

            // SelfReset switch == OFF
            if (SelfReset_Control == false)
            {
                sendBytes[10] = 0x00;
                // selfresetonoff changes when the command is built, before any reply arrives.
                // SetGetSelfResetParameterCallbackMethod later shows this value on the form.
                selfresetonoff = false;
            }
            // SelfReset switch == ON
            else
            {
                sendBytes[10] = 0x02;
                selfresetonoff = true;
            }

            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            //Stop marker

            sendBytes[14] = 0x80;
            xParity = sendBytes[0];

            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ sendBytes[i];

            sendBytes[15] = (byte)xParity;

            if (serialFlag)
                sendBytes.CopyTo(sendBytes = new byte[SERIALSENDMAX], 0);

            byteDataArrayList.Clear();
            byteDataArrayList.Add(sendBytes.Clone());
        }

        // WDTResetキャンセルコマンド
        public void WDTResetCancelCommand(byte subcode, byte sensorNo)
        {
            int xParity = 0;
            // Built into its own buffer and never added to byteDataArrayList, so
            // WDTResetCancelCommandSendMethod can send it without disturbing a queued command.
            // Length 0x0A puts the stop byte at 14 and parity at 15, giving 16 bytes that are not
            // padded to 22. This method must have run before WDTResetCancelCommandSendMethod,
            // which sends the buffer as it stands.
            WDTResetCancelCommandByteData = new byte[16];
            WDTResetCancelCommandByteData[0] = 0x7f;
            WDTResetCancelCommandByteData[1] = 0x63;
            WDTResetCancelCommandByteData[2] = 0x00;
            WDTResetCancelCommandByteData[3] = 0x0a;
            WDTResetCancelCommandByteData[4] = 0x6b;
            WDTResetCancelCommandByteData[5] = subcode;
            WDTResetCancelCommandByteData[6] = sensorNo;
            WDTResetCancelCommandByteData[7] = 0x00;
            WDTResetCancelCommandByteData[8] = 0x00;
            WDTResetCancelCommandByteData[9] = 0x00;
            WDTResetCancelCommandByteData[10] = 0x00;
            WDTResetCancelCommandByteData[11] = 0x00;
            WDTResetCancelCommandByteData[12] = 0x00;
            WDTResetCancelCommandByteData[13] = 0x00;
            WDTResetCancelCommandByteData[14] = 0x80;

            xParity = WDTResetCancelCommandByteData[0];
            for (int i = 1; i <= 14; i++)
                xParity = xParity ^ WDTResetCancelCommandByteData[i];

            WDTResetCancelCommandByteData[15] = (byte)xParity;
            if (serialFlag)
                WDTResetCancelCommandByteData.CopyTo(WDTResetCancelCommandByteData = new byte[SERIALSENDMAX], 0);

        }

        public int wdtResetCancel;
        public int wdtResetCancelMax = 3;

        /// <summary>
        /// 送信リストの先頭コマンドを１回送信
        /// </summary>
        public void WDTResetCancelCommandReceiveSendMethod()
        {
            // Sends only the first queued entry, synchronously on the calling thread, and does not
            // wait for a reply. The reply still sets its receiveFlag entry, which nothing here
            // clears.
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }

            sendDlgMethod();
        }

        #region セルフリセットパラメータ設定

        /// <summary>
        /// セルフリセットパラメータ設定送信処理
        /// </summary>
        public void SelfResetParameterSendMethod()
        {
            ReReceiveflg = false;
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
            s1Handler.BeginInvoke(SetGetSelfResetParameterCallbackMethod, s1Handler);
        }

        public bool selfresetonoff = true;
        public int selfresetinterval = 1;

        /// <summary>
        /// セルフリセットパラメータ送信のコールバック関数
        /// </summary>
        /// <param name="ar"></param>
        private void SetGetSelfResetParameterCallbackMethod(IAsyncResult ar)
        {
            int count = 0;
            int receiveFlagCommand = 0;
            string messageString = StringClass.SENDSETDATAMESSAGE;
            
            if (currentSendCommandNo == 0x82 ||
                                      currentSendCommandNo == (byte)commandCode.getCaptureVDataRequestCommand)
            {
                receiveFlagCommand = currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagCommand = currentSendCommandNo - 1;		//応答コマンドは送信番号より１少ない
            }

            // 10 polls of 500 ms, about 5 s. On timeout the self-reset form is re-enabled without
            // updating its check state.
            while (true)												//受信データがOKかどうか
            {
                if (receiveFlag[receiveFlagCommand] == true)
                {
                    receiveFlag[receiveFlagCommand] = false;
                    messageString = "OK";
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);		//OKを見るために通信ログの表示を行う処理
                    OnSelfResetParameterReceiveCommandEvent(this, e);
                    ReReceiveflg = true;
                    break;
                }
                else if (count < 10)												//receiveFlagがtrueにならない場合は時間でカウント	
                {
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnSelfResetParameterReceiveCommandEvent(this, e);										//０．５秒ごとに受信ログを更新して「．．．．」と動かして見えるようにする
                    Thread.Sleep(500);
                    count = count + 1;
                    messageString = messageString + ".";
                }
                else
                {
                    messageString = StringClass.SENDERROR;
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnSelfResetParameterReceiveCommandEvent(this, e);
                    partitionCount = 0;
                    partitionMax = 0;
                    receiveFlag[receiveFlagCommand] = false;
                    WorkSelfResetF.setButtonBool(true);
                    return;
                }
            }
            if (partitionCount != partitionMax)
            {
                sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
                s1Handler.BeginInvoke(SetGetSelfResetParameterCallbackMethod, s1Handler);
                return;
            }
            // After the last frame, the form is shown selfresetonoff. That holds either the value
            // chosen when the command was built or the last value decoded from a reply.
            partitionCount = 0;
            partitionMax = 0;
            receiveFlag[receiveFlagCommand] = false;
            WorkSelfResetF.setButtonBool(true);
            //setひと通り走ったことをコールバックで確認してチェックを更新
            WorkSelfResetF.setControl(selfresetonoff);
        }

        //---------セルフリセットのsetGetコマンド処理---------

        private void setGetSelfResetParameterCommandReceive()
        {
            FloatByte eddian;
            eddian = new FloatByte();

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetSelfResetParameterCommandReceive\r\n";

            eddian.HHByte = receiveBytes[10];
            receiveMessage = receiveMessage + eddian.floatData.ToString() +  "\r\n";

            // Only 0x00 and 0x02 change selfresetonoff; any other byte leaves the last value in
            // place.
            if (receiveBytes[10] == 0x00)
            {
                selfresetonoff = false;
            }
            else if (receiveBytes[10] == 0x02)
            {
                selfresetonoff = true;
            }

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        private void WDTResetCancelCommandReceive() {
            FloatByte eddian;
            eddian = new FloatByte();
            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "WDTResetCancelCommandReceive\r\n";
            receiveMessage = receiveMessage + eddian.floatData.ToString() + "\r\n";
            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }
        #endregion

        #region ソフトバージョン取得
        public event CommandReceiveEventHandler FirmWareReceiveCommandEvent;

        private void OnFirmWareReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (FirmWareReceiveCommandEvent != null)
            {
                FirmWareReceiveCommandEvent.Invoke(obj, e);
            }
        }

        public void GetFirmWareSendMethod()
        {
            ReReceiveflg = false;
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
            s1Handler.BeginInvoke(GetFirmWareCallbackMethod, s1Handler);
        }

        private void GetFirmWareCallbackMethod(IAsyncResult ar)
        {
            int count = 0;
            int receiveFlagCommand = 0;

            if (currentSendCommandNo == 0x82 ||
                                      currentSendCommandNo == (byte)commandCode.getCaptureVDataRequestCommand)
            {
                receiveFlagCommand = currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagCommand = currentSendCommandNo - 1;		//応答コマンドは送信番号より１少ない
            }

            // Only 3 polls of 100 ms, about 0.3 s. On timeout ReReceiveflg stays false, and
            // FirmWareVer keeps its previous value unless a late reply arrives.
            while (true)												//受信データがOKかどうか
            {
                if (receiveFlag[receiveFlagCommand] == true)
                {
                    ReReceiveflg = true;
                    break;
                }
                else if (count < 3)												//receiveFlagがtrueにならない場合は時間でカウント	
                {
                    Thread.Sleep(100);
                    count = count + 1;
                }
                else
                {
                    partitionCount = 0;
                    partitionMax = 0;
                    receiveFlag[receiveFlagCommand] = false;
                    return;
                }
            }
            if (partitionCount != partitionMax)
            {
                sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
                s1Handler.BeginInvoke(GetFirmWareCallbackMethod, s1Handler);
                return;
            }
            partitionCount = 0;
            partitionMax = 0;
            receiveFlag[receiveFlagCommand] = false;

        }

        /// <summary>
        /// WDTリセット解除コマンドを１回送信
        /// </summary>
        public bool WDTResetCancelCommandSendMethod()
        {
            byte[] sendBytes = WDTResetCancelCommandByteData;
            communicationInterfaceC.InIPAddress = sendIPAddress;
            return communicationInterfaceC.send((byte[])sendBytes.Clone());
        }

        #endregion

        #endregion

        #region スクリーニング機能パラメータ設定

        private ScreeningSetForm workScreeningSetF;
        public ScreeningSetForm WorkScreeningsetF
        {
            get { return workScreeningSetF; }
            set { workScreeningSetF = value; }
        }
        private byte[] screeningParameterSetCommandByteData;                //スクリーニングパラメータコマンドデータ格納用

        public event CommandReceiveEventHandler ScreeningParameterReceiveCommandEvent;

        private void OnScreeningParameterReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (ScreeningParameterReceiveCommandEvent != null)
            {
                ScreeningParameterReceiveCommandEvent.Invoke(obj, e);
            }
        }
        
        //スクリーニングのパラメータを他のコマンド送信に使用
        public struct ScreeningParameter
        {
            /// <summary>
            /// Each 16-bit quantity is held twice: the i_ field holds the raw tenths from the reply
            /// and the d_ field holds that value divided by 10.
            /// </summary>
            public byte b_scOnOff;
	        public byte b_scMoveAverage;
            public double d_scWarningTEMP;
            public double d_scStandardTEMP;
	        public byte b_Algorithm;
	        public byte b_scFrameOut;
	        public byte b_scAlarmOut;
	        public byte b_scAlarmImage;
	        public byte b_scArea_Xs;
	        public byte b_scArea_Xe;
	        public byte b_scArea_Ys;
	        public byte b_scArea_Ye;
	        public byte b_scMedian;
	        public byte b_scTableSaveOnOff;
	        public double d_scHCutVal;
            public double d_scLCutVal; 
            public Int32 i_scWarningTEMP;
            public Int32 i_scStandardTEMP;
            public Int32 i_scHCutVal;
            public Int32 i_scLCutVal;
        }

        public ScreeningParameter sc_Parameter;

        /// <summary>
        /// スクリーニングパラメータの設定を行うコマンド
        /// コマンド番号 0xaf
        /// </summary>
        public void SetGetScreeningParameterCommand(byte subcode, byte sensorNo, byte ScreeningFlg, byte sc_ave_frequency, Int32 sc_WarningTemp, Int32 sc_StandardTemp, byte sc_Algorithm, byte sc_FramedataOutputFrequency, byte alarmOutStyle, byte alarmImageSaveFlag, byte alarmStartX, byte alarmEndX, byte alarmStartY, byte alarmEndY, byte sc_MedianTable, byte sc_TableSave, Int32 sc_H_Cut_Val, Int32 sc_L_Cut_Val)
        {
            // Length 26 (0x1A) puts the stop byte at 30 and parity at 31, giving a 32-byte frame
            // with no padding.
            int xParity = 0;
            int byteDataLength = 26;
            screeningParameterSetCommandByteData = new byte[4 + byteDataLength + 2];
            screeningParameterSetCommandByteData[0] = 0x7f;
            screeningParameterSetCommandByteData[1] = 0x63;
            screeningParameterSetCommandByteData[2] = 0x00;
            screeningParameterSetCommandByteData[3] = 0x1a;
            //CommandByte[4] == 0xAF : 書き込みコマンド
            screeningParameterSetCommandByteData[4] = 0xaf;
            screeningParameterSetCommandByteData[5] = subcode;
            screeningParameterSetCommandByteData[6] = sensorNo;
            screeningParameterSetCommandByteData[7] = 0x00;
            screeningParameterSetCommandByteData[8] = 0x00;
            screeningParameterSetCommandByteData[9] = 0x00;
            
            screeningParameterSetCommandByteData[10] = ScreeningFlg;												//0：スクリーニング機能OFF
            screeningParameterSetCommandByteData[11] = sc_ave_frequency;
            // Temperatures and cut values are sent as their low 16 bits, high byte first. The
            // reply decoder reads them as unsigned and divides by 10, so 365 becomes 0x01,0x6D and
            // reads back as 36.5.
            screeningParameterSetCommandByteData[12] = (byte)((sc_WarningTemp & 0xff00) >> 8);
            screeningParameterSetCommandByteData[13] = (byte)(sc_WarningTemp & 0x00ff);
            screeningParameterSetCommandByteData[14] = (byte)((sc_StandardTemp & 0xff00) >> 8);
            screeningParameterSetCommandByteData[15] = (byte)(sc_StandardTemp & 0x00ff);
            screeningParameterSetCommandByteData[16] = sc_MedianTable;
            screeningParameterSetCommandByteData[17] = sc_Algorithm;
            screeningParameterSetCommandByteData[18] = sc_FramedataOutputFrequency;
            screeningParameterSetCommandByteData[19] = sc_TableSave;
            screeningParameterSetCommandByteData[20] = alarmOutStyle;
            screeningParameterSetCommandByteData[21] = alarmImageSaveFlag;
            // The area bytes go out as start X, start Y, end X, end Y, which is not the parameter
            // order. setGetScreeningParameterCommandReceive reads them back in this same wire
            // order.
            screeningParameterSetCommandByteData[22] = alarmStartX;
            screeningParameterSetCommandByteData[23] = alarmStartY;
            screeningParameterSetCommandByteData[24] = alarmEndX;
            screeningParameterSetCommandByteData[25] = alarmEndY;

            screeningParameterSetCommandByteData[26] = (byte)((sc_H_Cut_Val & 0xff00) >> 8);
            screeningParameterSetCommandByteData[27] = (byte)(sc_H_Cut_Val & 0x00ff);
            screeningParameterSetCommandByteData[28] = (byte)((sc_L_Cut_Val & 0xff00) >> 8);
            screeningParameterSetCommandByteData[29] = (byte)(sc_L_Cut_Val & 0x00ff);
            screeningParameterSetCommandByteData[4 + byteDataLength] = 0x80;//Stop marker

            xParity = screeningParameterSetCommandByteData[0];
            // The loop runs through the parity slot, which is still 0, so the result equals the
            // XOR through the stop byte.
            for (int i = 1; i <= 4 + byteDataLength + 1; i++)
                xParity = xParity ^ screeningParameterSetCommandByteData[i];

            screeningParameterSetCommandByteData[4 + byteDataLength + 1] = (byte)xParity;

            if (serialFlag)
                screeningParameterSetCommandByteData.CopyTo(screeningParameterSetCommandByteData = new byte[SERIALSENDMAX], 0);
            // Unlike the other builders, this leaves sendBytes unchanged; only the queued copy
            // holds the frame.
            byteDataArrayList.Clear();
            byteDataArrayList.Add(screeningParameterSetCommandByteData.Clone());
        }

        /// <summary>
        /// /SetGetScreeningParameterCommand送信処理　デリゲート
        /// </summary>
        public void SetGetScreeningParameterCommandSendMethod()
        {
            // An empty queue also drops a pending close request, so the screening form stays open.
            partitionCount = 0;
            partitionMax = byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                if (formCloseFlg)
                {
                    formCloseFlg = false;
                }
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
            s1Handler.BeginInvoke(SetGetScreeningParameterCallbackMethod, s1Handler);
        }

        public bool formCloseFlg = false;
        public bool sc_alarmChangeFlg = false;
        public bool sc_alarmChangeReadFlg = false;
        public bool sc_alarmSettingOffsetFlg = false;

        /// <summary>
        /// Waits for the screening reply, then continues a sequence driven by sc_alarmChangeFlg and
        /// sc_alarmChangeReadFlg. With both flags set, it resends the screening parameters with the
        /// function switched off. Then, with only sc_alarmChangeFlg set, it sends the alarm
        /// information stored by setSecondCommand and hands over to alarmCallbackMethod. With
        /// neither flag set, it finishes on the screening form.
        /// </summary>
        private void SetGetScreeningParameterCallbackMethod(IAsyncResult ar)
        {
            int count = 0;
            int receiveFlagCommand = 0;
            string messageString = StringClass.SENDSETDATAMESSAGE;

            if (currentSendCommandNo == 0x82 ||
                                      currentSendCommandNo == (byte)commandCode.getCaptureVDataRequestCommand)
            {
                receiveFlagCommand = currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagCommand = currentSendCommandNo - 1;		//応答コマンドは送信番号より１少ない
            }

            // 10 polls of 500 ms, about 5 s. Only one frame is expected, and partitionCount is not
            // compared with partitionMax.
            while (true)												//受信データがOKかどうか
            {
                if (receiveFlag[receiveFlagCommand] == true)
                {
                    receiveFlag[receiveFlagCommand] = false;
                    messageString = "OK";
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);		//OKを見るために通信ログの表示を行う処理
                    OnScreeningParameterReceiveCommandEvent(this, e);
                    ReReceiveflg = true;
                    break;
                }
                else if (count < 10)												//receiveFlagがtrueにならない場合は時間でカウント	
                {
                    ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                    OnScreeningParameterReceiveCommandEvent(this, e);										//０．５秒ごとに受信ログを更新して「．．．．」と動かして見えるようにする
                    Thread.Sleep(500);
                    count = count + 1;
                    messageString = messageString + ".";
                }
                else
                {
                    messageString = StringClass.SENDERROR;
                    partitionCount = 0;
                    partitionMax = 0;
                    formCloseFlg = false;
                    receiveFlag[receiveFlagCommand] = false;
                    // The timeout goes to the form that started the send: the screening form
                    // normally, or the alarm form during the alarm-change sequence, where both
                    // sequence flags are also cleared.
                    if (!sc_alarmChangeFlg)
                    {
                        ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                        OnScreeningParameterReceiveCommandEvent(this, e);	
                        workScreeningSetF.setButtunBool(true);
                        return;
                    }
                    else
                    {
                        sc_alarmChangeFlg = false;
                        sc_alarmChangeReadFlg = false;

                        ReceiveEventArgs e = new ReceiveEventArgs(messageString);
                        OnAlarmReceiveCommandEvent(this, e);
                        workAlarmSetF.setButtunBool(true);
                        return;
                    }
                    
                }
            }
            if (sc_alarmChangeFlg && sc_alarmChangeReadFlg)
            {
                partitionCount = 0;
                partitionMax = 0;
                receiveFlag[receiveFlagCommand] = false;
                // The raw tenths from the last screening reply are reused instead of the divided
                // doubles, so the resent values match what the sensor reported.
                Int32 tp = sc_Parameter.i_scWarningTEMP;
                Int32 ts = sc_Parameter.i_scStandardTEMP;
                Int32 htp = sc_Parameter.i_scHCutVal;
                Int32 lp = sc_Parameter.i_scLCutVal;

                sc_alarmChangeReadFlg = false;
                // A ScreeningFlg of 0 switches the screening function off. This send comes back to
                // this callback with sc_alarmChangeReadFlg already cleared, which leads to the
                // alarm step.
                SetGetScreeningParameterCommand(sc_SecondC_ALARMINFO.subCode, sc_SecondC_ALARMINFO.sensorNo, 0, sc_Parameter.b_scMoveAverage, tp, ts, sc_Parameter.b_Algorithm, sc_Parameter.b_scFrameOut,
                    sc_Parameter.b_scAlarmOut, sc_Parameter.b_scAlarmImage, sc_Parameter.b_scArea_Xs, sc_Parameter.b_scArea_Xe, sc_Parameter.b_scArea_Ys, sc_Parameter.b_scArea_Ye, sc_Parameter.b_scMedian,
                    sc_Parameter.b_scTableSaveOnOff, htp, lp);

                // Waits 500 ms after the acknowledged frame before sending the next request.
                System.Threading.Thread.Sleep(500);
                sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
                s1Handler.BeginInvoke(SetGetScreeningParameterCallbackMethod, s1Handler);
                return;
            }
            else if (sc_alarmChangeFlg && !sc_alarmChangeReadFlg)
            {
                sc_alarmChangeFlg = false;
                partitionCount = 0;
                partitionMax = 0;
                receiveFlag[receiveFlagCommand] = false;
                // Rebuilds the alarm frame from sc_SecondC_ALARMINFO. setSecondCommand must have
                // run before the sequence starts, otherwise the struct's default values are sent.
                setGetALARMInformationCommand(sc_SecondC_ALARMINFO.subCode, sc_SecondC_ALARMINFO.sensorNo, sc_SecondC_ALARMINFO.eraceFlag, sc_SecondC_ALARMINFO.alarmStartX,
                        sc_SecondC_ALARMINFO.alarmEndX, sc_SecondC_ALARMINFO.alarmStartY, sc_SecondC_ALARMINFO.alarmEndY, sc_SecondC_ALARMINFO.alarm1Set, sc_SecondC_ALARMINFO.alarm2Set, sc_SecondC_ALARMINFO.alarmOutFlg,
                        sc_SecondC_ALARMINFO.alarmCondition, sc_SecondC_ALARMINFO.alarmOutStyle, sc_SecondC_ALARMINFO.alarmImageSaveFlag, sc_SecondC_ALARMINFO.alarm1Condition, sc_SecondC_ALARMINFO.alarm2Condition, sc_SecondC_ALARMINFO.x10Flag);

                System.Threading.Thread.Sleep(500);
                sendDeligate s1Handler = new sendDeligate(sendDlgMethod);
                // From here alarmCallbackMethod ends the sequence: it re-enables the alarm form
                // and handles formCloseFlg.
                s1Handler.BeginInvoke(alarmCallbackMethod, s1Handler);
                return;
            }
            partitionCount = 0;
            partitionMax = 0;
            receiveFlag[receiveFlagCommand] = false;
            workScreeningSetF.setButtunBool(true);
            // The screening form is refreshed from sc_Parameter, which the reply decoder filled.
            workScreeningSetF.setControl(sc_Parameter);
            if (formCloseFlg)
            {
                formCloseFlg = false;
                workScreeningSetF.formClose();
            }
        }

        
        //---------スクリーニング機能のsetGetコマンド処理---------
        //コマンド受信後中身を取り出しプロパティにおいておく
        private void setGetScreeningParameterCommandReceive()
        {
            IntByte eddian;
            eddian = new IntByte();

            receiveMessage = receiveMessage + "\r\n\r\n";
            receiveMessage = receiveMessage + "setGetScreeningParameterCommandReceive\r\n";
            // Keeps each 16-bit value both raw and divided by 10. The values are unsigned, so
            // 0xFF,0xF1 reads as 65521, not -15.
            sc_Parameter.b_scOnOff = receiveBytes[10];
            sc_Parameter.b_scMoveAverage = receiveBytes[11];
            eddian.HByte = receiveBytes[12];
            eddian.LByte = receiveBytes[13];
            sc_Parameter.i_scWarningTEMP = eddian.UInt16Data;
            sc_Parameter.d_scWarningTEMP = (double)eddian.UInt16Data / 10;
            eddian.HByte = receiveBytes[14];
            eddian.LByte = receiveBytes[15];
            sc_Parameter.i_scStandardTEMP = eddian.UInt16Data;
            sc_Parameter.d_scStandardTEMP = (double)eddian.UInt16Data / 10;
            sc_Parameter.b_scMedian = receiveBytes[16];
            sc_Parameter.b_Algorithm = receiveBytes[17];
            sc_Parameter.b_scFrameOut = receiveBytes[18];
            sc_Parameter.b_scTableSaveOnOff = receiveBytes[19];
            sc_Parameter.b_scAlarmOut = receiveBytes[20];
            sc_Parameter.b_scAlarmImage = receiveBytes[21];
            sc_Parameter.b_scArea_Xs = receiveBytes[22];
            sc_Parameter.b_scArea_Ys = receiveBytes[23];
            sc_Parameter.b_scArea_Xe = receiveBytes[24];
            sc_Parameter.b_scArea_Ye = receiveBytes[25];
            eddian.HByte = receiveBytes[26];
            eddian.LByte = receiveBytes[27];
            sc_Parameter.i_scHCutVal = eddian.UInt16Data;
            sc_Parameter.d_scHCutVal = (double)eddian.UInt16Data / 10;
            eddian.HByte = receiveBytes[28];
            eddian.LByte = receiveBytes[29];
            sc_Parameter.i_scLCutVal = eddian.UInt16Data;
            sc_Parameter.d_scLCutVal = (double)eddian.UInt16Data / 10;
            

            ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, e);
        }

        #endregion

        #region アラーム情報　二つ目　データーセットするために必要

        public struct SecondCommand_ALARMINFO
        {
            /// <summary>
            /// Holds the arguments for setGetALARMInformationCommand, used by the alarm step of the
            /// screening sequence.
            /// </summary>
            public byte subCode;
            public byte sensorNo;
            public bool eraceFlag;
            public byte alarmStartX;
            public byte alarmEndX;
            public byte alarmStartY;
            public byte alarmEndY;
            public Int32 alarm1Set;
            public Int32 alarm2Set;
            public Boolean alarmOutFlg;
            public byte alarmCondition;
            public byte alarmOutStyle;
            public byte alarmImageSaveFlag;
            public byte alarm1Condition;
            public byte alarm2Condition;
            public bool x10Flag;
        }

        private SecondCommand_ALARMINFO sc_SecondC_ALARMINFO;

        /// <summary>
        /// スクリーニング用にアラーム値を保持する
        /// </summary>
        /// <param name="subCode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="eraceFlag"></param>
        /// <param name="alarmStartX"></param>
        /// <param name="alarmEndX"></param>
        /// <param name="alarmStartY"></param>
        /// <param name="alarmEndY"></param>
        /// <param name="alarm1Set"></param>
        /// <param name="alarm2Set"></param>
        /// <param name="alarmOutFlg"></param>
        /// <param name="alarmCondition"></param>
        /// <param name="alarmOutStyle"></param>
        /// <param name="alarmImageSaveFlag"></param>
        /// <param name="alarm1Condition"></param>
        /// <param name="alarm2Condition"></param>
        /// <param name="x10Flag"></param>
        public void setSecondCommand(byte subCode, byte sensorNo, bool eraceFlag, byte alarmStartX, byte alarmEndX, byte alarmStartY, byte alarmEndY, Int32 alarm1Set, Int32 alarm2Set, bool alarmOutFlg,
                                    byte alarmCondition, byte alarmOutStyle, byte alarmImageSaveFlag, byte alarm1Condition, byte alarm2Condition, bool x10Flag)
        {
            // Only stores the values. Nothing is sent until SetGetScreeningParameterCallbackMethod
            // reaches its alarm step.
            sc_SecondC_ALARMINFO.subCode = subCode;
            sc_SecondC_ALARMINFO.sensorNo = sensorNo;
            sc_SecondC_ALARMINFO.eraceFlag = eraceFlag;
            sc_SecondC_ALARMINFO.alarmStartX = alarmStartX;
            sc_SecondC_ALARMINFO.alarmEndX = alarmEndX;
            sc_SecondC_ALARMINFO.alarmStartY = alarmStartY;
            sc_SecondC_ALARMINFO.alarmEndY = alarmEndY;
            sc_SecondC_ALARMINFO.alarm1Set = alarm1Set;
            sc_SecondC_ALARMINFO.alarm2Set = alarm2Set;
            sc_SecondC_ALARMINFO.alarmOutFlg = alarmOutFlg;
            sc_SecondC_ALARMINFO.alarmCondition = alarmCondition;
            sc_SecondC_ALARMINFO.alarmOutStyle = alarmOutStyle;
            sc_SecondC_ALARMINFO.alarmImageSaveFlag = alarmImageSaveFlag;
            sc_SecondC_ALARMINFO.alarm1Condition = alarm1Condition;
            sc_SecondC_ALARMINFO.alarm2Condition = alarm2Condition;
            sc_SecondC_ALARMINFO.x10Flag = x10Flag;
        }
        #endregion

        #region 内部型

        /// <summary>
        /// 欠陥画素と代替画素の座標
        /// データ格納場所の統合、ネットワーク送信用
        /// </summary>
        private class DefectTableClass
        {
            /// <summary>
            /// One defect pixel and its replacement pixel, taken from one 4-byte record of a
            /// getDefectTable reply.
            /// </summary>
            int defectX;
            int defectY;
            int proxyX;
            int proxyY;

            public int DefectX
            {
                get { return defectX; }
                set { defectX = value; }
            }
            public int DefectY
            {
                get { return defectY; }
                set { defectY = value; }
            }
            public int ProxyX
            {
                get { return proxyX; }
                set { proxyX = value; }
            }
            public int ProxyY
            {
                get { return proxyY; }
                set { proxyY = value; }
            }

            public DefectTableClass(int inDefectX, int inDefectY, int inProxyX, int inProxyY)
            {
                defectX = inDefectX;
                defectY = inDefectY;
                proxyX = inProxyX;
                proxyY = inProxyY;
            }
        }

        /// <summary>
        /// 4バイトデータとバイト列の変換用
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct FloatByte
        {
            /// <summary>
            /// Same overlay for four bytes on a little-endian host: HHByte is the first wire byte
            /// and LLByte the last. UInt32Data, Int32Data and floatData share the same bits, so
            /// writing one and reading another reinterprets them. For example, floatData 0.95f
            /// reads back as the bytes 3F 73 33 33.
            /// </summary>
            [FieldOffset(0)]
            public UInt32 UInt32Data;
            [FieldOffset(0)]
            public Int32 Int32Data;
            [FieldOffset(0)]
            public byte LLByte;
            [FieldOffset(1)]
            public byte LHByte;
            [FieldOffset(2)]
            public byte HLByte;
            [FieldOffset(3)]
            public byte HHByte;
            [FieldOffset(0)]
            public float floatData;
        }

        /// <summary>
        /// 2バイトデータとバイト列の変換用
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct IntByte
        {
            /// <summary>
            /// Offsets assume a little-endian host, where LByte at offset 0 is the low-order byte
            /// of UInt16Data. The decoders set HByte from the earlier wire byte and LByte from the
            /// later one, so wire values are big-endian. For example, 0x01,0x2C gives 300 for both
            /// views, while 0xFF,0xF1 gives UInt16Data 65521 and Int16Data -15.
            /// </summary>
            [FieldOffset(0)]
            public ushort UInt16Data;
            [FieldOffset(0)]
            public short Int16Data;
            [FieldOffset(0)]
            public byte LByte;
            [FieldOffset(1)]
            public byte HByte;
        }

        /// <summary>
        /// センサからの応答コマンド番号
        /// </summary>
        public enum commandCode : byte
        {
            /// <summary>
            /// Mostly the reply codes that arrive in byte 4, each normally one below its request
            /// code; setGetConfigurationModeCommand sends 0x11 and gets 0x10 back.
            /// getCaptureVDataRequestCommand is instead the request code 0x62 itself, and its data
            /// arrives as captureVDataOutputCommand 0x60. frameDataReponseCommandR 0x64 answers
            /// getFrameDataRequestCommand 0x65.
            /// </summary>
            setGetConfigurationModeCommandR = 0x10,
            setGetSerialInformationCommandR = 0x12,
            setGetMACAddressCommandR = 0xb0,
            setGetIPAddressCommandR = 0xc0,
            setGetSUBNETMASKCommandR = 0xd0,
            setGetGatewayAddressCommandR = 0xe0,
            setGetCAMERAInformationCommandR = 0xa0,
            setGetParameterCommandR = 0x80,
            setGetALARMInformationCommandR = 0xf0,
            setDefectTableCommandR = 0x20,
            getDefectTableCommandR = 0x30,
            writeTableEnableR = 0x76,
            setTableCommandR = 0x40,
            getTableCommandR = 0x50,
            dataOutputCommand = 0x61,
            captureCommandR = 0x70,
            getCaptureVDataRequestCommand = 0x62,
            captureVDataOutputCommand = 0x60,
            setGetPORTAddressCommandR = 0xa4,
            setGetDestinationIPAddressCommandR = 0xea,
            dataRequestEnableDisableCommandR = 0x8a,
            getSensorStatusCommandR = 0x1e,
            testPacketCommandR = 0xfe,
            getFairmwareRevisionR = 0x00,
            testModeEntryCommandR = 0x0e,
            eepromMemoryTestCommandR = 0x0c,
            registerWriteReadCommandR = 0x0a,
            eepromWriteReadCommandR = 0x08,
            alarmResetCommandR = 0x06,
            frameDataReponseCommandR = 0x64,
            setGetExyDataCommandR = 0x96,
            setGetRefrectOffsetCommandR = 0x9e,
            setGetDataRequestControlCommandR = 0x17,
            setGetMeasureTemeratureOffsetCommandR = 0x90,
            setGetAlarmExtensionCommandR = 0xf6,
            setGetAlarmSamplingCountCommandR = 0x02,
            setGetSelfResetParameterCommandR = 0x68,
            WDTResetCancelCommandR = 0x6a,
            setGetScreeningParameterCommandR = 0xae,
        }
        #endregion
    }
}
