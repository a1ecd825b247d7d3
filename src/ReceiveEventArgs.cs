using System;

namespace LORDEVIA
{
    /// <summary>
    /// 受信イベント引数：通信I/Fの受信パケット（byte[]）またはCommandClassの結果文字列を運ぶ
    /// </summary>
    public class ReceiveEventArgs : EventArgs
    {
        private string eventdata;
        private byte[] eventbytedata;

        /// <summary>
        /// Each constructor fills one payload only; the other property returns null.
        /// </summary>
        public ReceiveEventArgs(string inData)
        {
            this.eventdata = inData;
        }

        public ReceiveEventArgs(byte[] inData)
        {
            this.eventbytedata = inData;
        }

        public string eventData
        {
            get { return eventdata; }
        }

        public byte[] eventByteData
        {
            // Returns the caller's array itself, so later changes to it show through.
            get { return eventbytedata; }
        }
    }
}
