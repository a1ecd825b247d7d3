// --------------------------------------------------------------------------------------------
// シリアル通信用クラス
// ･通信の受信はシリアルポートの受信データオブジェクトを監視して、データ受信時にイベント発生
// since  : 2011/11/02
// update : 2011/12/10
// --------------------------------------------------------------------------------------------
using System;
using System.IO;
using System.IO.Ports;
using System.Timers;
using System.Threading;

namespace LORDEVIA
{
    /// <summary>
    /// シリアル通信クラス
    /// </summary>
    public class SerialClass : CommunicationInterfaceClass
    {
        #region 定数
        /// <summary>
        /// Size of each received frame, the two header bytes included; it is also the number of
        /// buffered bytes a tick waits for, and the limit on skipped bytes before the input buffer
        /// is discarded.
        /// </summary>
        private const int SERIALSENDMAX = 200;   // シリアル送受信データ用配列の長さ
        #endregion

        #region フィールド
        /// <summary>
        /// Created lazily by Instance, so every caller shares one port and one polling timer.
        /// </summary>
        private static SerialClass instance;
        private static readonly object instanceLockobj = new object();
        private SerialPort serial;  // シリアルポート
        private volatile byte[] serialReceiveData;   // 受信データ格納用配列
        /// <summary>
        /// Set to 1 while a tick is being handled and back to 0 when it ends, so two ticks never
        /// read the port at once.
        /// </summary>
        private static int syncPoint = 0;
        /// <summary>
        /// Counts first bytes that were not 0x7F; it keeps its value from one tick to the next
        /// until it passes the limit.
        /// </summary>
        private int receiveErrorCount;
        private readonly object serialDataLockObject = new object();   // 受信データオブジェクト同期用ロックオブジェクト

        private string portname;   // COM
        private int baudrate;      // BPS

        /// <summary>
        /// Fires every 25 ms on a thread-pool thread; it runs only between open and close, and
        /// stops after an IOException.
        /// </summary>
        private System.Timers.Timer pollingTimer;   // ポーリング間隔計測用タイマー
        private string errorMessage;
        #endregion

        public string Portname
        {
            get { return this.portname; }
            set { this.portname = value; }
        }

        public int Baudrate
        {
            get { return this.baudrate; }
            set { this.baudrate = value; }
        }

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        private SerialClass()
        {
            // タイマータスク処理
            this.pollingTimer = new System.Timers.Timer(25.0);
            this.pollingTimer.Elapsed += new ElapsedEventHandler(pollingTimer_Elapsed);
        }

        private void pollingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Sets the flag only if it was 0, so a tick that starts while an earlier one is still
            // running returns without doing anything.
            if (Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)
            {
                try
                {
                    // With fewer than 200 bytes waiting, nothing is read, and the bytes stay in
                    // the port buffer for a later tick.
                    if (serial.BytesToRead >= SERIALSENDMAX)
                    {
                        // A new array for each frame means the array handed to the event is not
                        // overwritten by the next frame.
                        serialReceiveData = new byte[SERIALSENDMAX];
                        while (true)
                        {
                            // 先頭データを検査
                            serial.Read(serialReceiveData, 0, 1);
                            // A frame starts with 0x7F followed by 0x63; if 0x7F is followed by
                            // any other byte, the search goes on from the next byte without
                            // counting an error.
                            if (serialReceiveData[0] == 0x7F)
                            {
                                // 2byte目を検査
                                serial.Read(serialReceiveData, 1, 1);
                                if (serialReceiveData[1] == 0x63)
                                {
                                    // 2byte目が想定ヘッダであればデータ受信処理開始
                                    int readOffset = 2;
                                    while (readOffset < serialReceiveData.Length)
                                    {
                                        // Read can return fewer bytes than asked for, so the loop
                                        // keeps reading until all 198 bytes after the header are
                                        // filled.
                                        readOffset += serial.Read(serialReceiveData, readOffset, serialReceiveData.Length - readOffset);
                                    }
                                    ReceiveEventArgs receiveArgs = new ReceiveEventArgs(serialReceiveData);

                                    // Handlers run on the timer thread while the flag is still
                                    // set, so a slow handler delays the next frame.
                                    OnReceiveEvent(this, receiveArgs);
                                    break;
                                }
                                continue;
                            }
                            receiveErrorCount++;

                            // Once more than 200 first bytes have been skipped, everything waiting
                            // in the input buffer is dropped and the counter starts again from
                            // zero.
                            if (receiveErrorCount > SERIALSENDMAX)
                            {
                                serial.DiscardInBuffer();
                                receiveErrorCount = 0;
                                break;
                            }
                        }
                    }
                }
                catch (IOException ex)
                {
                    pollingTimer.Enabled = false;
                    errorMessage = ex.Message;
                }
                catch (NullReferenceException ex)
                {
                    // This case is reached when serial is null, for example after close; the timer
                    // keeps running.
                    errorMessage = ex.Message;
                }
                finally
                {
                    // Releasing the flag in finally makes sure a later tick can run after an
                    // exception.
                    syncPoint = 0;
                }
            }
        }

        /// <summary>
        /// シングルトンパターンのインスタンス取得プロパティ
        /// </summary>
        public static SerialClass Instance
        {
            get
            {
                // The lock keeps threads that ask at the same moment from each creating their own
                // instance.
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new SerialClass();
                    }
                }
                return instance;
            }
        }
        /// <summary>
        /// シリアルポートを開くメソッド
        /// </summary>
        public override void open()
        {
            // Portname and Baudrate must be set before the first call; while a port already
            // exists, the call does nothing.
            if (serial == null)
            {
                serial = new SerialPort(portname);
                serial.BaudRate = baudrate;
                serial.ReadBufferSize = 60000;
                serial.WriteBufferSize = 60000;
                serial.ReceivedBytesThreshold = SERIALSENDMAX;
                serial.Parity = Parity.Odd;
                serial.ErrorReceived += new SerialErrorReceivedEventHandler(serial_ErrorReceived);
                try
                {
                    serial.Open();
                }
                catch
                {
                    // On failure the port is disposed and the field cleared, so a later open
                    // starts again; the exception is still passed to the caller.
                    serial.Dispose();
                    serial = null;
                    throw;
                }

                pollingTimer.Enabled = true;
            }
        }

        private void serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        /// <summary>
        /// シリアルポートを閉じるメソッド
        /// </summary>
        public override void close()
        {
            if (serial != null && serial.IsOpen)
            {
                try
                {
                    pollingTimer.Enabled = false;
                    serial.Close();
                    // Clearing the field lets the next open build a new port with the current
                    // settings.
                    serial = null;
                }
                catch(IOException e)
                {
                    errorMessage = e.Message;
                    serial = null;
                }
            }
        }

        /// <summary>
        /// データ転送メソッド
        /// </summary>
        /// <param name="sendData">送受信データ長 + 送受信データ配列</param>
        /// <returns>接続状態：成功（true），失敗(false)</returns>
        public override bool send(byte[] sendData)
        {
            // Returns false when the port was never opened or has been closed; if the port exists
            // but is not open, nothing is written and true is returned.
            if (serial == null)
            {
                return false;
            }

            // データ送信
            if (serial.IsOpen)
            {
                try
                {
                    // Only IOException becomes false here; other exceptions from Write reach the
                    // caller.
                    serial.Write(sendData, 0, sendData.Length);
                }
                catch (IOException e)
                {
                    errorMessage = e.Message;
                    return false;
                }
            }
            // 正常終了
            return true;
        }

        private void errorMethod()
        {
            serial = null;
        }
    }
}
