/*
 * Abstract base for a communication channel: subclasses implement open, close and send, and pass
 * received data to the protected OnReceiveEvent, which raises receiveEvent with this instance as
 * sender. It also carries an IP address and a SerialFlag that other code reads and sets.
 */
using System;
using System.Net;
/***********************************************************************
 * CommunicationInterfaceClass:通信I/F抽象クラスのため、継承して使用してください。
 * 継承いただくクラスに参照追加してください。
 * （ファイルを書き込む場合はIO等）
 ***********************************************************************/
namespace LORDEVIA
{
     /* 通信I/F抽象クラス */
    public abstract class CommunicationInterfaceClass
    {
        //変数
        private IPAddress inIPAddress;
        //通信ポートをオープンする処理を記述。
        public abstract void open();
        //通信ポートをクローズする処理を記述。
        public abstract void close();
        //送信処理
        public abstract bool send(byte[] inBytes);

        //Iアドレスプロパティ 
        public IPAddress InIPAddress
        {
            get { return inIPAddress; }
            set { this.inIPAddress = value; }
        }
        //オリジナルのイベントハンドラを追加
        public delegate void ReceiveEventHandler(object sender, ReceiveEventArgs e);
        //オリジナルのイベント
        public event ReceiveEventHandler receiveEvent;

        protected void OnReceiveEvent(object obj, ReceiveEventArgs e)
        {
            // With no subscribers the event is null, so raising it without this check would throw.
            // The obj argument is ignored and this is sent instead.
            if (receiveEvent != null)
            {
                receiveEvent(this, e);
            }
        }

        //Serial通信のPolling用にMAINFROMに公開する
        private Boolean serialFlag;

        public Boolean SerialFlag
        {
            set { serialFlag = value; }
            get { return serialFlag; }
        }
    }
}
