using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LORDEVIA
{
    /// <summary>
    /// LAN通信クラス
    /// </summary>
    public class LanClass : CommunicationInterfaceClass
    {
        #region オブジェクト変数
        /// <summary>
        /// LAN通信変数(オブジェクト変数)
        /// </summary>
        private static LanClass instance;
        /// <summary>
        /// 　シングルトンパターン(オブジェクト変数のロック用)
        /// </summary>
        private static readonly object instanceLockObj = new object();

        /// <summary>
        /// 　UdpClientクラス(LAN通信変数)
        /// </summary>
        private UdpClient udpClt = null;
        /// <summary>
        /// 　UDPデータバイト配列(揮発性データ)
        /// </summary>
        /// <remarks>
        /// 揮発性＝複数スレッドで利用するため、常に最新値を参照する
        /// </remarks>
        private volatile byte[] udpReceiveData;
        /// <summary>
        /// 　ホストIPアドレス変数
        /// </summary>
        private IPEndPoint hostIP;
        /// <summary>
        /// 　非同期メソッド返し値変数
        /// </summary>
        private IAsyncResult udpResult;
        /// <summary>
        /// UDPポート番号変数
        /// </summary>
        private int portNo;
        /// <summary>
        /// ｽﾚｯﾄﾞ排他制御(int型：0または非ゼロの値)
        /// </summary>
        private static int syncPoint = 0;
        /// <summary>
        /// UDPの接続リセット通知を無効化する制御コード
        /// </summary>
        public const int SIO_UDP_CONNRESET = -1744830452;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// プライベートのデフォルトコンストラクタ
        /// シングルトンのため
        /// </summary>
        private LanClass()
        {
        }
        #endregion

        #region ゲッター・セッター
        /// <summary>
        /// LAN通信変数のゲッター(シングルトンパターン)
        /// </summary>
        static public LanClass Instance
        {
            get
            {
                // The lock is taken on every access, so two threads asking at once still get a
                // single instance.
                lock (instanceLockObj)
                {//ロックの獲得(オブジェクト変数)
                    if (instance == null)
                    {//オブジェクト変数が「null」の場合
                        instance = new LanClass();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// ポート番号変数のゲッター・セッター
        /// </summary>
        public int PortNo
        {
            set
            {//ポート番号
                portNo = value;
            }
            get
            {
                return portNo;
            }
        }
        #endregion

        #region ファンクション
        /// <summary>
        /// LAN通信接続
        /// </summary>
        public override void open()
        {
            // Any failure here, such as the port already being bound, releases the partly built
            // client, so a later open can try again. The failure itself is swallowed.
            try
            {
                // A second open while a client exists does nothing. close clears the field so a
                // later open can build a new client.
                if (udpClt == null)
                {
                    // A four-byte zero value sent with SIO_UDP_CONNRESET turns off
                    // connection-reset reporting for this socket.
                    byte[] byteTemp = new byte[4];

                    //注意：ワイルドカード(任意)アドレスにポート番号を指定しバインド
                    udpClt = new UdpClient(portNo);
                    //ブロードキャスト通信を使用可にする
                    udpClt.EnableBroadcast = true;
                    //マルチキャストのループバックを使用しない設定
                    udpClt.MulticastLoopback = false;
                    //注意：送信したメッセージに対し相手からICMP（ポート未使用）エラーメッセージが返る
                    //      エラーを受信したソケットはシステムから「ConnectionReset」例外エラーを返される
                    //      他のクライアントの送受信に干渉しないよう対応コード行を記述
                    //      （Windows以外では未対応のため、例外でも受信待受に進む）
                    try
                    {
                        udpClt.Client.IOControl(SIO_UDP_CONNRESET,
                            byteTemp, null);
                    }
                    catch
                    {
                    }

                    //　ｽﾚｯﾄﾞ排他制御初期画化
                    syncPoint = 0;
                    //　非同期の受信待受状態に入る
                    udpResult = udpClt.BeginReceive(
                        new AsyncCallback(udpClt_DataReceived), udpClt);
                }
            }
            catch
            {
                close();
            }
        }

        /// <summary>
        /// LAN通信切断
        /// </summary>
        public override void close()
        {
            if (udpClt != null)
            {
                // Cleared before Close: a pending receive callback, which may run during Close,
                // then finds its client no longer current and does nothing.
                UdpClient client = udpClt;
                udpClt = null;
                client.Close();
            }
        }

        /// <summary>
        /// 　UDP受信完了時のイベントハンドラ(コールバック用)
        /// </summary>
        /// <param name="ar">UDP送信クラス非同期返し値</param>
        private void udpClt_DataReceived(IAsyncResult ar)
        {
            //　フラグ変数のセット
            bool ret = false;
            // syncPoint lets only one callback run the receive body at a time. A callback that
            // finds it already at 1 does nothing, nor does one of a client closed since, which
            // would otherwise hold syncPoint while the reopened client's first reply comes.
            try
            {
                //　(0:受信する処理に移る)
                if (ar.AsyncState == udpClt && Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)
                {
                    UdpClient client = (UdpClient)ar.AsyncState;
                    System.Net.IPEndPoint p = null;

                    // EndReceive fills p with the sender's endpoint, so hostIP always holds the
                    // most recent sender.
                    udpReceiveData = client.EndReceive(ar, ref p);
                    hostIP = p;
                    ReceiveEventArgs re = new ReceiveEventArgs(udpReceiveData);
                    // This runs on the asynchronous callback thread, not the UI thread. Handlers
                    // that touch controls must marshal back to the UI.
                    OnReceiveEvent(this, re);

                    //　ｽﾚｯﾄﾞ排他制御の解除
                    syncPoint = 0;

                    //　非同期の受信待受状態に入る
                    client.BeginReceive(new AsyncCallback(udpClt_DataReceived), client);
                }
            }
            catch (SocketException e)
            {
                //注意：送信したメッセージに対し相手からICMP（ポート未使用）エラーメッセージが返る
                //      エラーを受信したソケットはシステムから「ConnectionReset」例外エラーを返される
                //      回避策として接続処理を再実行する
                System.Console.WriteLine(e.Message);
                ret = true;
            }
            catch
            {
                //他の例外処理
                ret = true;
            }
            finally
            {
                //ｽﾚｯﾄﾞ排他制御の解除
                syncPoint = 0;
            }
            // open is called only after the finally block has reset syncPoint to 0.
            if (ret && ar.AsyncState == udpClt)
            {
                close();
                open();
            }
        }

        /// <summary>
        /// UDP送信
        /// </summary>
        /// <param name="sendData">送信バイトデータ</param>
        /// <returns>送信状態</returns>
        public override bool send(byte[] sendData)
        {
            // The same portNo serves both as the local bind port and the remote port. open must
            // have succeeded first, or udpClt is null here.
            IPEndPoint target = new IPEndPoint(InIPAddress, portNo);

            // 宛先ホストに対し送信開始
            udpClt.BeginSend(sendData, sendData.Length,
                target, null, null);

            // BeginSend is started without EndSend, so true is returned whether or not the
            // datagram goes out.
            return true;
        }
        #endregion


    }
}
