/*
 * Connects a debug form to command sending. Form events open a LAN send dialog and open a command
 * setup dialog whose work list is kept. Another event sends a copy of that list through the
 * CommandClass singleton to the broadcast address from settings, and another tracks the chosen
 * sensor number. cc_receiveCommandEvent passes received text to the form, and Show replaces a
 * closed form and rebinds the handlers before displaying it.
 */
using System;
using System.Collections;
using System.Net;    //IPAddressクラス用
using System.Windows.Forms;

/***********************************************************************
 * DebugFormControlClass:デバック画面を制御するクラス
 ***********************************************************************/
namespace LORDEVIA
{
    class DebugFormControlClass
    {
        //コマンドクラス
        private CommandClass cc;
        //ワークリスト
        private ArrayList workList;
        //送信センサ番号
        private int sendSensorNo;
        //通信クラス
        private CommunicationInterfaceClass communicationInterfaceC;
        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            get { return communicationInterfaceC; }
            set { communicationInterfaceC = value; }
        }

        //デバック画面用クラス
        private CommandSetForm csf = new CommandSetForm();    //コマンド送信設定クラス
        private IDebugFormInterface engineerF = new EngineeringForm();   //デバッグ画面クラス

        public DebugFormControlClass()
        {
            engineeringFormInitialize();
        }

        //デバック画面初期化メソッド
        private void engineeringFormInitialize()
        {
            cc = CommandClass.Instance;
            //デバック画面 機能割当
            engineerF.LANCommandDialogEvent += new EventHandler(this.LANCommandDialogButtonEvent);
            engineerF.CommandDialogEvent += new EventHandler(this.commandDialogButtonEvent);
            engineerF.CommandTransmitEvent += new EventHandler(this.commandTransmitButtonEvent);
            engineerF.SensorNoUpDownEvent += new EventHandler(this.sensorNoUpDown_ValueChangedEvent);
        }

        //LAN送信制御用ファイル選択イベント
        private void LANCommandDialogButtonEvent(Object sender, EventArgs e)
        {
            lanSetForm lsf = new lanSetForm();
            lsf.CommunicationInterfaceC = communicationInterfaceC;
            // The sensor number is cast to byte, so values above 255 wrap; for example, 256
            // becomes 0.
            lsf.ToSensorNo = (byte)sendSensorNo;
            lsf.ShowDialog();
        }

        //コマンド送信設定 表示イベント
        private void commandDialogButtonEvent(Object sender, EventArgs e)
        {
            csf.ToSensorNo = (byte)sendSensorNo;
            csf.ShowDialog();
            // The ShowDialog result is not checked, so the dialog's list is taken however the
            // dialog was closed and may be null.
            workList = csf.WorkList;
        }

        //コマンド送信 送信ボタンイベント
        private void commandTransmitButtonEvent(Object sender, EventArgs e)
        {
            //送信
            if (workList == null)
            {
                // Nothing is sent until the command dialog has been shown at least once and has
                // produced a list.
                return;
            }
            // ArrayList.Clone is shallow: CommandClass gets its own list holding the same
            // elements.
            cc.ByteDataArrayList = (ArrayList)workList.Clone();
            // IPAddress.Parse throws FormatException if the broadcastAddress setting is not a
            // valid address.
            cc.SendIPAddress = System.Net.IPAddress.Parse(Properties.Settings.Default.broadcastAddress);
            cc.sendMethod();
        }
        
        //送信センサ番号フィールド数値更新イベント
        private void sensorNoUpDown_ValueChangedEvent(Object sender, EventArgs e)
        {
            sendSensorNo = engineerF.SendSensorNo;
        }
        
        //受信イベント
        public void cc_receiveCommandEvent(Object sender, ReceiveEventArgs e)
        {
            engineerF.setMessageText(e.eventData);
        }

        //SHOWメソッド
        public void Show()
        {
            // A closed form is disposed, so a fresh one is made; it has no handlers until the
            // lines below attach them.
            if (((Form)engineerF.getForm()).IsDisposed)
            {
                engineerF = new EngineeringForm();
            }
            // Clearing each event before adding its handler keeps exactly one handler per event.
            // Without this, each Show on the existing form would add another handler, and one
            // click would run it several times.
            engineerF.LANCommandDialogEvent = null;
            engineerF.LANCommandDialogEvent += new EventHandler(this.LANCommandDialogButtonEvent);
            engineerF.CommandDialogEvent = null;
            engineerF.CommandDialogEvent += new EventHandler(this.commandDialogButtonEvent);
            engineerF.CommandTransmitEvent = null;
            engineerF.CommandTransmitEvent += new EventHandler(this.commandTransmitButtonEvent);
            engineerF.SensorNoUpDownEvent = null;
            engineerF.SensorNoUpDownEvent += new EventHandler(this.sensorNoUpDown_ValueChangedEvent);
            ((Form)engineerF.getForm()).Show();
        }
    }
}
