using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace LORDEVIA
{
    /// <summary>
    /// セルフリセット画面制御クラス
    /// </summary>
    /// 

    public class SelfResetControl : Form
    {
        /// <summary>
        /// 送信番号
        /// </summary>
        private int sendNo;
        private bool sendflg;

        /// <summary>
        /// 1 from Shown until FormClosed, 0 otherwise, including before the first show.
        /// </summary>
        public int Show_flg;
        private double SELFRESETVER;
        /// <summary>
        /// Must be set before the form loads, because Load reads the list.
        /// </summary>
        public List<SensorDataClass> SensorList
        {
            set
            {
                this.sensorList = value;
            }
        }

        /// <summary>
        /// センサリスト
        /// </summary>
        private List<SensorDataClass> sensorList;

        /// <summary>
        /// セルフリセット画面コンストラクタ
        /// </summary>
        public SelfResetControl()
        {
            InitializeComponent();

            //項目文字列設定メソッド呼び出し
            stringSetMethod();
        }

        /// <summary>
        /// 項目文字列設定メソッド
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.SELFRESETCAPTION;
            this.cameraNoGroupBox.Text = StringClass.SELFRESETSETTINGGRUOP;
            this.checkButton.Text = StringClass.SELFRESETCHECKBUTTON;
            this.SelfResetGroupBox.Text = StringClass.SELFRESETGROUP;
            this.SelfResetONradioB.Text = StringClass.SELFRESETON;
            this.SelfResetOFFradioB.Text = StringClass.SELFRESETOFF;
            this.SelfResetSetButton.Text = StringClass.SELFRESETSETBUTTON;
            this.cancelButton.Text = StringClass.SELFRESETCANCELBUTTON;
         }


        /// <summary>
        /// セルフリセット画面Load時のイベントハンドラ
        /// Loadイベント
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータを格納しているイベント</param>
        private void SelfResetControl_Load(object sender, EventArgs e)
        {
            //メッセージボックスをクリア
            this.MessageTextBox.Text = "";

            //カメラ番号コンボボックスをクリア
            sensorComboBox.Items.Clear();
            //カメラ番号コンボボックスにカメラ番号を登録
            for (int i = 0; i < sensorList.Count; i++)
            {
                // Names are shown 1-based: SensorNo 0 is listed as SENSOR + "1". Combo index i
                // maps to sensorList[i], and the click handlers read the sensor by SelectedIndex,
                // so this order must be kept.
                sensorComboBox.Items.Add(StringClass.SENSOR + (sensorList[i].SensorNo + 1));
            }
            // A default selection is made only when the list has entries.
            if (sensorList.Count != 0)
                //カメラ番号コンボボックスの選択位置を先頭に設定
                this.sensorComboBox.SelectedIndex = 0;
            // The dialog always opens with ON selected, whatever the sensor's current setting.
            SelfResetONradioB.Checked = true;
        }

        /// <summary>
        /// 全体 設定・キャンセルボタン使用禁止/可メソッド
        /// </summary>
        /// <param name="inBool">有効無効指定パラメータ</param>
        public void setButtonBool(bool inBool)
        {
            // Marshals to the UI thread so worker threads can call this. Disabling ControlBox also
            // hides the close button while a command is in progress.
            this.Invoke(
                 new Action(
                     delegate
                     {
                         //設定ボタンをON/OFFする
                         SelfResetSetButton.Enabled = inBool;
                         //×ボタンをON/OFFする
                         ControlBox = inBool;
                     }));

        }

        /// <summary>
        /// 画面コントロール用メソッド
        /// </summary>
        /// <param name="selfon">セルフリセット有効無効指定パラメータ</param>
        public void setControl(bool selfon)
        {
            this.Invoke(
               new Action(
                   delegate
                   {
                       // Both buttons are set explicitly so the shown state always matches selfon.
                       if (selfon)
                       {
                           //セルフリセットON指定
                           this.SelfResetONradioB.Checked = true;
                           this.SelfResetOFFradioB.Checked = false;
                       }
                       else
                       {
                           //セルフリセットOFF指定
                           this.SelfResetONradioB.Checked = false;
                           this.SelfResetOFFradioB.Checked = true;
                       }
                   }));
        }
 
        /// <summary>
        /// 共有変数書き込みイベント
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータを格納しているイベント</param>
        public void exyMessage(object sender, ReceiveEventArgs e)
        {

            string[]  message;

            try
            {
                if (this.Disposing)
                    return;

                // Runs on the UI thread because receive events can arrive on other threads.
                this.Invoke(
                     new Action(
                         delegate
                         {
                             //カンマ分割
                             message = e.eventData.Split(',');
                             //メッセージボックスに送信メッセージを指示する
                             //分割結果の個数取得

                             if (message.Length != 0)
                             {
                                 // Only the first comma-separated field is shown, so "X,Y" shows
                                 // "X".
                                 MessageTextBox.Text = message[0];
                                 if (message[0] == StringClass.SENDERROR)
                                 {
                                     // A send error resets the progress bar to empty.
                                     emiSetBar.Value = 0;
                                 }
                             }
                         }));
            }
            catch (Exception ex)
            {
                // Errors are only written to the console, for example an Invoke after the form has
                // closed.
                Console.WriteLine(ex.Message);
            }
        
        }

        /// <summary>
        /// 確認ボタンClickイベント
        /// Click
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータを格納しているイベント</param>
        private void checkButton_Click(object sender, EventArgs e)
        {

            byte ct;
            byte r_set = 0;
            bool rp1;

            if (sensorComboBox.SelectedIndex < 0)
                return;

            //比較情報のみを登録
            ct = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;

            if (SelfResetONradioB.Checked == true) //セルフリセット
            {
                rp1 = true;
            }
            else
            {
                rp1 = false;
            }

            //送信番号を保存
            this.sendNo = sensorComboBox.SelectedIndex;
 
            //各操作ボタンの使用禁止設定メソッド呼び出し
            setButtonBool(false);

            // The interval is assigned after the parameters are set and before the send call, so
            // it goes out with this request.
            CommandClass command = CommandClass.Instance;
            //送信先指定
            command.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;

            //送信コマンド、引数設定メソッド呼び出し
            command.SetGetSelfResetParameterCommand(r_set, ct, rp1);  
            //セルフリセット間隔も送る

            command.selfresetinterval = sensorList[sensorComboBox.SelectedIndex].SelfResetTimer_interval;

            //セルフリセット設定値コマンド送信メソッド呼び出し
            command.SelfResetParameterSendMethod();

        }

       
        /// <summary>
        /// 設定ボタンClickイベント
        /// Click
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータを格納しているイベント</param>
        private void SelfResetSetButton_Click(object sender, EventArgs e)
        {
            // ct holds SensorNo cast to byte, which keeps only the low 8 bits, so sensor numbers
            // must stay within 0–255.
            byte ct;
            // The apply button passes r_set 1 and the check button passes 0. Everything else is
            // built the same way.
            byte r_set = 1;
            bool rp1 = false;

            if (sensorComboBox.SelectedIndex < 0)
                return;

            //比較情報のみを登録
            ct = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;

            if (SelfResetONradioB.Checked == true) //セルフリセット
            {
                rp1 = true;
                this.sendflg = true;
            }
            else
            {
                rp1 = false;
                this.sendflg = false;
            }

            //送信番号を保存
            this.sendNo = sensorComboBox.SelectedIndex;
            //各操作ボタンの使用禁止設定メソッド呼び出し
            setButtonBool(false);

            // CommandClass is a shared instance, so the target address is set right before each
            // command to point it at the selected sensor.
            CommandClass command = CommandClass.Instance;
            //送信先指定
            command.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;

            //ファームバージョン取得
            command.getFairmwareRevision(ct);
            // Asks for the firmware version up to three times, waiting 330 ms after each try and
            // stopping at the first reply. This runs on the UI thread, so the dialog can freeze
            // for about 990 ms (3 × 330).
            for (int i = 0; i < 3; i++)
            {
                command.GetFirmWareSendMethod();
                System.Threading.Thread.Sleep(330);
                if (command.ReReceiveflg == true)
                {
                    // Clears the reply flag so the next version request starts from false.
                    command.ReReceiveflg = false;
                    break;
                }
            }

            //バージョンが3.02未満ならエラー
            if (command.FirmWareVer < 3.02)
            {
                // A version of 0 is handled as a failed request and shows the send error text. Any
                // other version below 3.02 shows the firmware message. Either way the controls are
                // re-enabled and nothing is sent.
                if (command.FirmWareVer != 0)
                {
                    System.Windows.Forms.MessageBox.Show(null, StringClass.FIRMWAREVERSIONMISSINGMSG, StringClass.FIRMWAREVERSIONMISSINGCAPTION);

                    //各操作ボタンの使用可設定メソッド呼び出し
                    setButtonBool(true);

                    //閉じるボタンをONする
                    ControlBox = true;

                    //メッセージ初期化
                    MessageTextBox.Text = "";
                }
                else
                {
                    //失敗メッセージ
                    MessageTextBox.Text = StringClass.SENDERROR;
                    //各操作ボタンの使用可設定メソッド呼び出し
                    setButtonBool(true);

                    //閉じるボタンをONする
                    ControlBox = true;
                }
                // Leaving here keeps the set command from reaching firmware that failed the
                // version check.
                return;
            }

            //送信コマンド、引数設定メソッド呼び出し
            command.SetGetSelfResetParameterCommand(r_set, ct, rp1);

            //セルフリセット設定値コマンド送信メソッド呼び出し
            command.SelfResetParameterSendMethod();

        }

        /// <summary>
        /// キャンセルボタンClickイベント
        /// Click
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータを格納しているイベント</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            //自画面を閉じる
            Close();
        }

        private void SelfResetONradioB_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void SelfResetControl_Shown(object sender, EventArgs e)
        {
            //表示中を登録
            this.Show_flg = 1;
        }

        private void SelfResetControl_FormClosed(object sender, FormClosedEventArgs e)
        {
             //非表示中を登録
            this.Show_flg = 0;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelfResetControl));
            this.cameraNoGroupBox = new System.Windows.Forms.GroupBox();
            this.checkButton = new System.Windows.Forms.Button();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.SelfResetGroupBox = new System.Windows.Forms.GroupBox();
            this.SelfResetONradioB = new System.Windows.Forms.RadioButton();
            this.SelfResetOFFradioB = new System.Windows.Forms.RadioButton();
            this.SelfResetSetButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.MessageTextBox = new System.Windows.Forms.TextBox();
            this.emiSetBar = new System.Windows.Forms.ProgressBar();
            this.cameraNoGroupBox.SuspendLayout();
            this.SelfResetGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraNoGroupBox
            // 
            this.cameraNoGroupBox.Controls.Add(this.checkButton);
            this.cameraNoGroupBox.Controls.Add(this.sensorComboBox);
            this.cameraNoGroupBox.Location = new System.Drawing.Point(21, 12);
            this.cameraNoGroupBox.Name = "cameraNoGroupBox";
            this.cameraNoGroupBox.Size = new System.Drawing.Size(284, 44);
            this.cameraNoGroupBox.TabIndex = 1;
            this.cameraNoGroupBox.TabStop = false;
            this.cameraNoGroupBox.Text = "設定センサ";
            // 
            // checkButton
            // 
            this.checkButton.Location = new System.Drawing.Point(185, 16);
            this.checkButton.Name = "checkButton";
            this.checkButton.Size = new System.Drawing.Size(82, 24);
            this.checkButton.TabIndex = 11;
            this.checkButton.Text = "設定値確認";
            this.checkButton.UseVisualStyleBackColor = true;
            this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(44, 18);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(119, 20);
            this.sensorComboBox.TabIndex = 0;
            // 
            // SelfResetGroupBox
            // 
            this.SelfResetGroupBox.Controls.Add(this.SelfResetONradioB);
            this.SelfResetGroupBox.Controls.Add(this.SelfResetOFFradioB);
            this.SelfResetGroupBox.Location = new System.Drawing.Point(21, 70);
            this.SelfResetGroupBox.Name = "SelfResetGroupBox";
            this.SelfResetGroupBox.Size = new System.Drawing.Size(284, 125);
            this.SelfResetGroupBox.TabIndex = 4;
            this.SelfResetGroupBox.TabStop = false;
            this.SelfResetGroupBox.Text = "セルフリセット";
            // 
            // SelfResetONradioB
            // 
            this.SelfResetONradioB.AutoSize = true;
            this.SelfResetONradioB.Location = new System.Drawing.Point(40, 28);
            this.SelfResetONradioB.Name = "SelfResetONradioB";
            this.SelfResetONradioB.Size = new System.Drawing.Size(187, 16);
            this.SelfResetONradioB.TabIndex = 0;
            this.SelfResetONradioB.TabStop = true;
            this.SelfResetONradioB.Text = "定周期（約５分）セルフリセット有効";
            this.SelfResetONradioB.UseVisualStyleBackColor = true;
            this.SelfResetONradioB.CheckedChanged += new System.EventHandler(this.SelfResetONradioB_CheckedChanged);
            // 
            // SelfResetOFFradioB
            // 
            this.SelfResetOFFradioB.AutoSize = true;
            this.SelfResetOFFradioB.Location = new System.Drawing.Point(40, 80);
            this.SelfResetOFFradioB.Name = "SelfResetOFFradioB";
            this.SelfResetOFFradioB.Size = new System.Drawing.Size(187, 16);
            this.SelfResetOFFradioB.TabIndex = 1;
            this.SelfResetOFFradioB.TabStop = true;
            this.SelfResetOFFradioB.Text = "定周期（約５分）セルフリセット無効";
            this.SelfResetOFFradioB.UseVisualStyleBackColor = true;
            // 
            // SelfResetSetButton
            // 
            this.SelfResetSetButton.Location = new System.Drawing.Point(139, 210);
            this.SelfResetSetButton.Name = "SelfResetSetButton";
            this.SelfResetSetButton.Size = new System.Drawing.Size(82, 30);
            this.SelfResetSetButton.TabIndex = 6;
            this.SelfResetSetButton.Text = "適用";
            this.SelfResetSetButton.UseVisualStyleBackColor = true;
            this.SelfResetSetButton.Click += new System.EventHandler(this.SelfResetSetButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(227, 210);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(82, 30);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.Location = new System.Drawing.Point(12, 210);
            this.MessageTextBox.Name = "MessageTextBox";
            this.MessageTextBox.Size = new System.Drawing.Size(107, 19);
            this.MessageTextBox.TabIndex = 8;
            // 
            // emiSetBar
            // 
            this.emiSetBar.Location = new System.Drawing.Point(14, 235);
            this.emiSetBar.Name = "emiSetBar";
            this.emiSetBar.Size = new System.Drawing.Size(105, 10);
            this.emiSetBar.TabIndex = 9;
            // 
            // SelfResetControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 255);
            this.Controls.Add(this.emiSetBar);
            this.Controls.Add(this.MessageTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.SelfResetSetButton);
            this.Controls.Add(this.SelfResetGroupBox);
            this.Controls.Add(this.cameraNoGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SelfResetControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "セルフリセット設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelfResetControl_FormClosed);
            this.Load += new System.EventHandler(this.SelfResetControl_Load);
            this.Shown += new System.EventHandler(this.SelfResetControl_Shown);
            this.cameraNoGroupBox.ResumeLayout(false);
            this.SelfResetGroupBox.ResumeLayout(false);
            this.SelfResetGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox cameraNoGroupBox;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.GroupBox SelfResetGroupBox;
        private System.Windows.Forms.RadioButton SelfResetOFFradioB;
        private System.Windows.Forms.RadioButton SelfResetONradioB;
        private System.Windows.Forms.Button checkButton;
        private System.Windows.Forms.Button SelfResetSetButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox MessageTextBox;
        private System.Windows.Forms.ProgressBar emiSetBar;
    }

}
