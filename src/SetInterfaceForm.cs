using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization; // CultureInfo.GetCultureInfo用
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace LORDEVIA
{
    /// <summary>
    /// interfaceの設定を行うためのフォーム
    /// </summary>
    public partial class SetInterfaceForm : Form
    {
        /// <summary>
        /// コマンドを投げるためのクラス変数
        /// </summary>
        CommandClass cc;

        /// <summary>
        /// このフォーム内で使われる共通の通信クラス
        /// </summary>
        CommunicationInterfaceClass communicationInterfaceC;
        /// <summary>
        /// Holds the SerialClass or LanClass instance chosen by Apply or by the port search.
        /// </summary>
        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            set { this.communicationInterfaceC = value; }
            get { return this.communicationInterfaceC; }
        }

        /// <summary>
        /// Lanチェッックボタンのフラグ
        /// </summary>
        public bool InterfaceLanflag{ get { return lanButton.Checked; }}
        
        /// <summary>
        /// シリアルポート接続用状態フラグ
        /// </summary>
        bool comExistFlag;

        /// <summary>
        /// 選択したComPort名取得用
        /// </summary>
        string selectComName;

        /// <summary>
        /// シリアルポートの設定フラグ
        /// </summary>
        bool serialSetFlag;

        /// <summary>
        /// 温度表示単位変更用フラグ
        /// </summary>
        bool tempUnitFlag;
        /// <summary>
        /// Set by applyButton_Click: true when the unit chosen there differs from the saved one.
        /// </summary>
        public bool TempUnitFlag
        {
            set { this.tempUnitFlag = value; }
            get { return this.tempUnitFlag; }
        }

        /// <summary>
        /// SetInterfaceFormのコンストラクタ
        /// </summary>
        /// <param name="serialFlag"></param>
        public SetInterfaceForm(bool serialFlag)
        {
            //Form変数初期化
            InitializeComponent();

            //このフォームで設定する値設定
            setInterfaceFormInitialize();

            if (serialFlag)
            {
                serialUsbButton.Checked = true;
            }
            else
            {
                lanButton.Checked = true;
            }
            // Placed after the serialFlag choice, so tpuFlag 2 always ends on LAN with the serial
            // buttons locked.
            if (Properties.Settings.Default.tpuFlag == 2)
            {
                lanButton.Checked = true;
                serialUsbButton.Enabled = false;   //Serial用チェックボックスを変更不可にする
                serialManualButton.Enabled = false; //Serial用チェックボックスを変更不可にする
            }

        }
        /// <summary>
        /// このフォームで設定する値設定メソッド
        /// </summary>
        void setInterfaceFormInitialize()
        {
            //CommandClassのインスタンス作成
            this.cc = CommandClass.Instance;
        }

        /// <summary>
        /// 文言設定・・・ＧＵＩへの文言追加
        /// </summary>
        public void stringSetMethod()
        {
            //--共通設定--

            //フォームの題名
            this.Text = StringClass.INTERFACEFORM;
            //接続方法設定GroupBox
            this.setInterfaceGroupBox.Text = StringClass.INTERFACE;
            //Serial USB RadioButton
            this.serialUsbButton.Text = StringClass.SERIAL_USB_BUTTON;
            //Serial Manual RadioButton
            this.serialManualButton.Text = StringClass.SERIAL_MANUAL_BUTTON;
            //Net LAN RadioButton
            this.lanButton.Text = StringClass.LANBUTTON;
            //言語設定GroupBox
            this.langGroupBox.Text = StringClass.LANGGROUPBOX;
            //温度単位設定GroupBox
            this.tempUnitGroupBox.Text = StringClass.TEMPERATURE_UNIT;

            //温度単位設定選択肢
            this.tempUnitComboBox.SelectedIndex = 0;

            //少数点設定GroupBox
            this.pointGroupBox.Text = StringClass.POINTGROUPBOX;
            //少数点設定選択肢
            this.pointComboBox.SelectedIndex = 0;

            //Applyボタン
            this.applyButton.Text = StringClass.INTERFACEAPPLY;
            //Cancelボタン
            this.cancelButton.Text = StringClass.INTERFACECANCEL;

            //設定を省略する項目からデータIDを省く
            this.chkbOmittingPreferences.Text = StringClass.OMITTINGPROPERTYCHECKBOX;

            //------
        }

        /// <summary>
        ///  言語設定用コンボボックスにアイテム追加
        /// 言語パックは日本語・英語・韓国語・中国語・ドイツ語・イタリア語
        /// tpuFlagが2の場合はドイツ語・イタリア語は省く
        /// </summary>
        public void setComboBoxAdd()
        {
            //言語設定用コンボボックスにアイテム追加
            this.langComboBox.Items.Clear();
            // Item positions here must match the langSelect numbers written in applyButton_Click:
            // this item is 0, the next 1, and so on, because Load selects by that number.
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(1041).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(2057).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(1033).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(1042).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(2052).DisplayName);
            // With tpuFlag 2 the list has five items, so saved values 5 and 6 fall outside it, and
            // setLangComboBox then falls back to index 0.
            if (Properties.Settings.Default.tpuFlag != 2)
            {
                langComboBox.Items.Add(CultureInfo.GetCultureInfo(1031).DisplayName);
                langComboBox.Items.Add(CultureInfo.GetCultureInfo(1040).DisplayName);
            }
            
            // The SelectedIndex assignments in stringSetMethod and in Load need these items, so
            // this method must run first. These two lists are not cleared, so a second call
            // appends the entries again.
            tempUnitComboBox.Items.Add(StringClass.CELSIUS_C);
            tempUnitComboBox.Items.Add(StringClass.FAHRENHEIT_F);

            pointComboBox.Items.Add(StringClass.PERIODBUTTON);
            pointComboBox.Items.Add(StringClass.COMMABUTTON);
        }

        /// <summary>
        /// 言語設定用コンボボックスの選択位置設定
        /// </summary>
        /// <param name="inLangNo"></param>
        public void setLangComboBox(int inLangNo)
        {
            if (this.langComboBox.Items != null)
            {
                // _langSelect設定情報があったら設定した言語に合わせる.
                if (inLangNo < langComboBox.Items.Count)
                {
                    // -1 clears the selection, and values below -1 make this assignment throw. A
                    // number past the end falls back to 0; for example, 6 on a five-item list
                    // gives index 0.
                    langComboBox.SelectedIndex = inLangNo;
                }
                else
                {
                    langComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// ApplyButtonをクリックした時に行われる
        /// 言語パックは日本語・英語・韓国語・中国語・ドイツ語・イタリア語
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void applyButton_Click(object sender, EventArgs e)
        {
            //言語の変更・・・まずは言語が変わったのかどうか判断するためにindex取得
            //日本語
            if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1041).DisplayName))
            {
                StringClass.setStringClass(0);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1041);
                Properties.Settings.Default.langSelect = 0;
            }
            //SBO006(英語)
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(2057).DisplayName))
            {
                StringClass.setStringClass(1);
                StringClass.timeCi = CultureInfo.GetCultureInfo(2057);
                Properties.Settings.Default.langSelect = 1;
            }
            //SBO007(英語・アメリカ)
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1033).DisplayName))
            {
                StringClass.setStringClass(2);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1033);
                Properties.Settings.Default.langSelect = 2;
            }
            //SBO008(SBO041ドイツ語)
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1031).DisplayName))
            {
                StringClass.setStringClass(5);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1031);
                Properties.Settings.Default.langSelect = 5;
            }
            //SBO009(SBO042イタリア語)
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1040).DisplayName))
            {
                StringClass.setStringClass(6);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1040);
                Properties.Settings.Default.langSelect = 6;
            }
            //SBO006(SBO036韓国語)
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1042).DisplayName))
            {
                StringClass.setStringClass(3);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1042);
                Properties.Settings.Default.langSelect = 3;
            }
            //SBO007(SBO034,SBO031中国語)
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(2052).DisplayName))
            {
                StringClass.setStringClass(4);
                StringClass.timeCi = CultureInfo.GetCultureInfo(2052);
                Properties.Settings.Default.langSelect = 4;
            }
            else
            {
                StringClass.setStringClass(1);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1033);
                Properties.Settings.Default.langSelect = 1;
            }
            Properties.Settings.Default.Save();
            //温度単位の変更
            if (this.tempUnitComboBox.SelectedIndex != Properties.Settings.Default.softUnit)
            {
                this.tempUnitFlag = true;
            }
            else
            {
                this.tempUnitFlag = false;
            }
            // Any index other than 0 is stored as 1.
            if (this.tempUnitComboBox.SelectedIndex == 0)
            {
                StringClass.selectedTemperatureScale = 0;
                Properties.Settings.Default.softUnit = 0;
                StringClass.setTempRange();
            }
            else
            {
                StringClass.selectedTemperatureScale = 1;
                Properties.Settings.Default.softUnit = 1;
                StringClass.setTempRange();
            }
            Properties.Settings.Default.Save();
            //少数点表示の変更
            if (pointComboBox.SelectedIndex == 0)
            {
                Properties.Settings.Default.softDecimal = 0;
                StringClass.ci = CultureInfo.GetCultureInfo(1041);
            }
            else
            {
                Properties.Settings.Default.softDecimal = 1;
                StringClass.ci = CultureInfo.GetCultureInfo(1040);
            }
            Properties.Settings.Default.Save();

            //設定を省略する項目からデータIDを省く
            if (chkbOmittingPreferences.Checked == true)
            {
                Properties.Settings.Default.isOmittingPreferences = true;
            }
            else
            {
                Properties.Settings.Default.isOmittingPreferences = false;
            }
            Properties.Settings.Default.Save();
            
            //------データの書き込み
            if (serialUsbButton.Checked)
            {
                // Disabling the buttons keeps a second Apply from calling RunWorkerAsync while the
                // worker is busy, which would throw InvalidOperationException. RunWorkerCompleted
                // enables them again only when no port was found.
                setButton(false);   //ボタンを無効
                serialBackgroundWorker.RunWorkerAsync();    //バックグラウンドスタート
            }
            else if (serialManualButton.Checked)
            {
                cc.SerialFlag = true;
                SerialClass serialC = SerialClass.Instance;
                // The same rate the automatic port search uses.
                serialC.Baudrate = 115200;
                selectComName = portComboBox.SelectedItem.ToString();
                if (selectComName != null)
                {
                    serialC.Portname = selectComName;
                }
                else
                {
                    this.messageTextBox.Text = "Port Open Error!";
                }
                this.communicationInterfaceC = serialC;
                this.communicationInterfaceC.SerialFlag = true;
                try
                {
                    // comport is saved before open, so it persists even when open throws. An
                    // exception also skips Close and leaves the form open.
                    Properties.Settings.Default.comport = selectComName;
                    Properties.Settings.Default.Save();
                    this.communicationInterfaceC.open();
                    this.Close();   //このフォームを閉じる
                }
                catch
                {

                }
            }
            else
            {
                // There is no try here, so an exception from open leaves this handler and the form
                // stays open.
                LanClass lanC = LanClass.Instance;
                lanC.PortNo = 50828;
                // CommandClass and the chosen interface both carry SerialFlag, and every branch
                // sets them to the same value.
                CommandClass.Instance.SerialFlag = false;
                this.communicationInterfaceC = lanC;
                this.communicationInterfaceC.SerialFlag = false;
                this.communicationInterfaceC.open();    //lan通信のportをopen
                this.Close();   //このフォームを閉じる
            }
        }

        /// <summary>
        /// シリアルポートデータ受け取りイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void workSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this on a secondary thread. commandWait polls and clears the flag,
            // and every port the search opens shares it.
            comExistFlag = true;
        }

        /// <summary>
        /// ボタンの有効・無効を切り替える
        /// </summary>
        /// <param name="inBool"></param>
        void setButton(bool inBool)
        {
            this.setInterfaceGroupBox.Enabled = inBool;
            this.applyButton.Enabled = inBool;
            this.cancelButton.Enabled = inBool;
        }

        /// <summary>
        /// パソコンにあるcomportを探すために、1つ1つをopenしてファームウェアリビジョン要求を送信して反応のあるポートまでもっていく
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void serialBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //シリアルフラグを通電状態に設定
            CommandClass cc = CommandClass.Instance;
            cc.SerialFlag = true;
            //送信用のデータパケット
            cc.getFairmwareRevision(0);
            double dotnum;

            for (int portIndex = 0; portIndex < SerialPort.GetPortNames().Length; portIndex++)
            {
                SerialPort serialPort = new SerialPort(SerialPort.GetPortNames()[portIndex]);
                serialPort.BaudRate = 115200;
                serialPort.Parity = Parity.Odd;
                //データ受信用
                serialPort.DataReceived += new SerialDataReceivedEventHandler(workSerialPort_DataReceived);

                // A port that fails to open is not skipped here. The write in commandWait then
                // fails silently too, and the port is dropped only after its timeout.
                try
                {
                    serialPort.Open();
                }
                catch
                {
                }

                // This is the share of ports already tried; for example, index 1 of 4 gives 25,
                // and the first port always gives 0.
                dotnum = (double)portIndex / (double)SerialPort.GetPortNames().Length * 100;

                MethodInvoker method = new MethodInvoker(delegate()
                {
                    //メッセージ表示
                    messageTextBox.Text = SerialPort.GetPortNames()[portIndex] + " : Serial Port Serch....";
                });

                ControlUtilClass.SafelyOperated(this, method);

                //送信用データを送信
                if (!commandWait("SET OK", (int)dotnum, 0, serialPort))
                {
                    MethodInvoker method2 = new MethodInvoker(delegate()
                    {
                        messageTextBox.Text = ("Port" + portIndex.ToString() + " NotConnect");
                    });
                    
                    ControlUtilClass.SafelyOperated(this, method2);
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                    }
                }
                else
                {
                    // The port is closed before SerialClass opens the same name, since a COM port
                    // can be held by only one handle at a time.
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                    }
                    // Written on the worker thread and read in RunWorkerCompleted after DoWork has
                    // ended.
                    selectComName = SerialPort.GetPortNames()[portIndex];
                    serialSetFlag = true;
                    break;
                }
            }
        }

        /// <summary>
        /// ポート検索が完了したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void serialBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Also false when DoWork threw, since the flag is set only on success. The form then
            // stays open with the buttons enabled again.
            if (serialSetFlag)
            {
                MethodInvoker method = new MethodInvoker(delegate()
                {
                    waitProgressBar.Value = 100;
                    cc.SerialFlag = true;
                    SerialClass serialC = SerialClass.Instance;
                    serialC.Baudrate = 115200;
                    if (selectComName != null)
                    {
                        serialC.Portname = selectComName;
                    }
                    else
                    {
                        this.messageTextBox.Text = "Port Open Error!";
                    }
                    this.communicationInterfaceC = serialC;
                    this.communicationInterfaceC.SerialFlag = true;
                    try
                    {
                        Properties.Settings.Default.comport = selectComName;
                        Properties.Settings.Default.Save();
                        this.communicationInterfaceC.open();
                    }
                    catch
                    {

                    }
                });
                ControlUtilClass.SafelyOperated(this, method);
                serialBackgroundWorker.Dispose();
                // Close is called even when open threw inside the delegate, unlike the manual
                // branch.
                this.Close();
            }
            else
            {
                MethodInvoker method = new MethodInvoker(delegate()
                {
                    waitProgressBar.Value = 0;
                    messageTextBox.Text = "No Port!";
                });
                ControlUtilClass.SafelyOperated(this, method);
                setButton(true);
            }
        }

        /// <summary>
        /// TPUとの通信でバイト数が合わなかったとき用に、再送防止にウェイトを設けている
        /// </summary>
        /// <param name="finishStr"></param>
        /// <param name="inProgressBarValue"></param>
        /// <param name="sendIndex"></param>
        /// <param name="inSerialC"></param>
        /// <returns></returns>
        bool commandWait(string finishStr, int inProgressBarValue, int sendIndex, SerialPort inSerialC)
        {
            CommandClass cc = CommandClass.Instance;
            int errorCount = 0;
            MethodInvoker method;
            bool successful = false;
            int retryCount = 0;

            //リトライ回数
            while (true)
            {
                //0は通信検認時
                try
                {
                    // sendIndex picks the packet in CommandClass.ByteDataArrayList. A write error
                    // is swallowed and only shows up as a timeout.
                    inSerialC.Write((byte[])cc.ByteDataArrayList[sendIndex], 0, ((byte[])cc.ByteDataArrayList[sendIndex]).Length);
                }
                catch
                {
                }
                //通信できるかどうかをみて100ms置きにループしている
                while (true)
                {
                    //データ受け取りイベントで受信が確認されたら
                    if (comExistFlag)
                    {
                        // Cleared so the next wait starts from no data.
                        comExistFlag = false;
                        errorCount = 0;

                        method = new MethodInvoker(delegate()
                        {
                            waitProgressBar.Value = inProgressBarValue;
                            messageTextBox.Text = finishStr;
                        });
                        ControlUtilClass.SafelyOperated(this, method);

                        successful = true;
                        break;
                    }
                    //うまくいかなかったとき
                    else
                    {
                        // Polls every 100 ms. errorCount reaches 11 after eleven sleeps, so one
                        // attempt waits about 1.1 s before giving up.
                        if (errorCount > 10)
                        {
                            method = new MethodInvoker(delegate()
                            {
                                messageTextBox.Text = "TimeOut Error!";
                            });
                            ControlUtilClass.SafelyOperated(this, method);
                            successful = false;
                            errorCount = 0;
                            break;
                        }
                        Thread.Sleep(100);
                        errorCount++;
                    }
                }
                if (successful)// commWaitの通信に成功したらリトライ回数を0に戻し、tureを返す
                {
                    retryCount = 0;
                    successful = false;
                    break;
                }
                else // commWaitの通信に失敗したら、リトライ回数分再試行する
                {
                    //リトライ回数分試行したら終了
                    if (retryCount >= 0)
                    {
                        method = new MethodInvoker(delegate()
                        {
                            messageTextBox.Text = "Retry Error!";
                            waitProgressBar.Value = 0;
                        });
                        ControlUtilClass.SafelyOperated(this, method);
                        return false;
                    }
                    else
                    {
                        //Retryした回数の表記を行う
                        method = new MethodInvoker(delegate()
                        {
                            messageTextBox.Text = "Retry.." + retryCount.ToString();
                        });
                        ControlUtilClass.SafelyOperated(this, method);

                        retryCount++;
                        
                    }
                }
            }
            // successful==trueの時のみ、正常なので、trueを返す
            return true;
        }

        /// <summary>
        /// キャンセルボタンを押したときに起こること
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// フォームが開いたときに保存されている設定を各選択肢に反映している
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SetInterfaceForm_Load(object sender, EventArgs e)
        {
            //保存されている言語設定があればその言語を選択
            if (Properties.Settings.Default.langSelect != 255)
            {
                // Each stored langSelect value is used directly as the combo index. That only
                // holds while setComboBoxAdd keeps the items in the order 0..4 and appends the two
                // extra languages as 5 and 6.
                switch (Properties.Settings.Default.langSelect)
                {
                    //日本語
                    case 0:
                        langComboBox.SelectedIndex = 0;
                        break;
                    //SBO006(英語)
                    case 1:
                        langComboBox.SelectedIndex = 1;
                        break;
                    //SBO007(英語・アメリカ)
                    case 2:
                        langComboBox.SelectedIndex = 2;
                        break;
                    //SBO008(SBO041ドイツ語)
                    case 5:
                        setLangComboBox(5);
                        break;
                    //SBO009(SBO042イタリア語)
                    case 6:
                        setLangComboBox(6);
                        break;
                    //SBO006(SBO036韓国語)
                    case 3:
                        langComboBox.SelectedIndex = 3;
                        break;
                    //SBO007(SBO034,SBO031中国語)
                    case 4:
                        langComboBox.SelectedIndex = 4;
                        break;
                    //SBO007(中国語繁体字)
                    case 7:
                        setLangComboBox(7);
                        break;
                    //SBO007(中国語簡体字)
                    case 8:
                        setLangComboBox(8);
                        break;
                    // Any other stored value leaves the current selection unchanged.
                    default:
                        break;
                }
            }

            if (Properties.Settings.Default.softUnit == 0)
            {
                //摂氏標準（Default）
                tempUnitComboBox.SelectedIndex = 0;
            }
            else if (Properties.Settings.Default.softUnit == 1)
            {
                //華氏標準
                tempUnitComboBox.SelectedIndex = 1;
            }
            else if (Properties.Settings.Default.softUnit == 2)
            {
                tempUnitComboBox.SelectedIndex = 2;
            }
            else
            {
              //摂氏標準（Default）
                tempUnitComboBox.SelectedIndex = 0;
            }

            if (Properties.Settings.Default.softDecimal == 0)
            {
                //少数点ピリオド標準
                pointComboBox.SelectedIndex = 0;
            }
            else if (Properties.Settings.Default.softDecimal == 1)
            {
                //少数点カンマ標準
                pointComboBox.SelectedIndex = 1;
            }
            else
            {
                //少数点ピリオド標準
                pointComboBox.SelectedIndex = 0;
            }

            // With no ports the serial choices are disabled, since the manual branch of Apply
            // reads portComboBox.SelectedItem.
            if (SerialPort.GetPortNames().Length != 0)
            {
                //シリアル用ポート名取得処理
                this.portComboBox.Items.AddRange(SerialPort.GetPortNames());
                // Each call appends the port names again, so running Load twice through
                // SetInterfaceFormLoad lists each port twice.
                this.portComboBox.SelectedIndex = 0;
            }
            else
            {
                serialUsbButton.Enabled = false;
                serialManualButton.Enabled = false;
                portComboBox.Enabled = false;
            }
            
            // 表示しない
            serialUsbButton.Visible = false;
            serialManualButton.Visible = false;
            portComboBox.Visible = false;
            // Load runs after the constructor, so this overrides its serialFlag and tpuFlag
            // choice. With the serial buttons hidden just above, Apply then takes the LAN branch
            // unless something shows them again.
            lanButton.Checked = true;
            lanButton.Location = new Point(15,80 );

            //設定を省略する項目からデータIDを省く
            if (Properties.Settings.Default.isOmittingPreferences == true)
            {    //データIDを省いている場合
                chkbOmittingPreferences.Checked = true;
            }
            else
            {    //データIDを省かないならチェックを外しておく
                chkbOmittingPreferences.Checked = false;
            }
 
          //Apply ボタンに ≒Enterキー を割り当て
          this.applyButton.Select();
        }

        /// <summary>
        /// ボタンの状態がどっちであるかを確認している
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void serialManualButton_CheckedChanged(object sender, EventArgs e)
        {
            // portComboBox can be changed only while manual serial is checked.
            if (this.serialManualButton.Checked)
            {
                portComboBox.Enabled = true;
            }
            else
            {
                portComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// フォームのLoad処理を外部から呼び出す
        /// </summary>
        public void SetInterfaceFormLoad()
        {
            // The handler uses neither argument, so passing null is allowed. This also reapplies
            // the saved settings to the combo boxes.
            SetInterfaceForm_Load(null, null);
        }
    }
}
