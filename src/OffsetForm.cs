using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORDEVIA
{
    public partial class OffsetForm : Form
    {
        /// <summary>
        /// This list must be assigned through SensorList before the form loads. Combo box indexes
        /// map one to one onto this list.
        /// </summary>
        List<SensorDataClass> sensorList;

        public List<SensorDataClass> SensorList
        {
            set { sensorList = value; }
        }


        //コンストラクタ
        public OffsetForm()
        {
            InitializeComponent();
            stringSetMethod();//表示する文字列の設定
        }

        //フォームに表示する文字列を設定
        public void stringSetMethod()
        {
            this.Text = StringClass.OFFSETFORM;
            offsetSetButton.Text = StringClass.OFFSETSETBUTTON;
            cancelButton.Text = StringClass.OFFSETCANCELBUTTON;
            unitLabel.Text = StringClass.RANGEUNIT;
            setRangeLabel.Text = StringClass.OFFSETSETRANGELABEL;
            sensorNoGroupBox.Text = StringClass.OFFSETSENSORNOGROUP;
            offsetSetGroupBox.Text = StringClass.OFFSETSETGROUP;
            checkButton.Text = StringClass.OFFSETCHECKBUTTON;

        }

        //オフセット値設定ボタンが押されたら
        //情報のパケット生成＋パケット送信
        private void offsetSetButton_Click(object sender, EventArgs e)
        {
            if (sensorComboBox.SelectedIndex < 0)
                return;

            // The confirmation is asked only when sc_ONOFFflg is ON. Cancel returns before
            // anything is disabled or sent.
            if (sensorList[sensorComboBox.SelectedIndex].sc_ONOFFflg == (int)StringClass.ON)
            {
                if (MessageBox.Show(null, StringClass.SC_OFFSET_MSG, this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }

            double temp = 0;

            // Cast to byte, so sensor numbers above 255 wrap.
            byte sensorNo = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;
            byte wflag = (byte)SetReadEnum.Set;
            byte zoneNo = StringClass.NODATA_SET;

            switch (StringClass.selectedTemperatureScale)
            {
                case (int)EnumClass.TempScaleType.Celsius:
                    temp = (double)offsetUpDown.Value;
                    break;
                case (int)EnumClass.TempScaleType.Fahrenheit:
                    temp = (double)offsetUpDown.Value;
                    break;
                case (int)EnumClass.TempScaleType.Kelvin:
                    temp = (double)offsetUpDown.Value;
                    break;
                default:
                    temp = (double)offsetUpDown.Value;
                    break;
            }


            // Disables the set button and the title-bar close box while the command is
            // outstanding.
            setButtonBool(false);

            //相補チェックの初期化
            mainForm.Sc_Al_ruisekiSavePath = null;
            mainForm.Sc_AlruisekiSaveTime = DateTime.Now;


            // CommandClass is a shared instance. The address must be assigned before the command
            // is built and sent.
            CommandClass cc = CommandClass.Instance;
            cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;
            cc.setGetMeasureTemperatureOffsetCommand(wflag, sensorNo, temp, zoneNo);
            cc.offsetSendMethod();
        }

        //閉じる
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //ボタンの使用/未使用を定義
        public void setButtonBool(Boolean inBool)
        {
            // ControlBox false hides the close box, so the dialog cannot be closed from the title
            // bar.
            MethodInvoker mi = delegate()
            {
                offsetSetButton.Enabled = inBool;
                ControlBox = inBool;
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }

        // OFFSETsetフォームが開かれたときのイベント
        private void OffsetForm_Load(object sender, EventArgs e)
        {
            messageTextBox.Text = StringClass.NULLSTR;
            // Cleared so that loading again does not append duplicate entries. With an empty list
            // nothing is selected and SelectedIndex stays -1.
            sensorComboBox.Items.Clear();  ///センサ番号のコンポボックスに表示するリストをクリアしておく
            for (int i = 0; i < sensorList.Count; i++)
            {
                sensorComboBox.Items.Add(StringClass.SENSOR + (sensorList[i].SensorNo + 1).ToString());   ////センサ番号をコンポボックスに並べる
            }
            if (sensorList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;  ///コンポボックスの最初のインデックスを選択した状態にする
            }
        }

        //サーバからの返信メッセージイベント
        public void exyMessage(object sender, ReceiveEventArgs e)
        {
            if (this.Disposing) return;
            
            MethodInvoker mi_form = delegate()
            {
                string[] data_temp;
                double offsettemp = 0.0;

                //データを解析
                data_temp = e.eventData.Split(',');

                //返信メッセージの表示
                messageTextBox.Text = data_temp[(int)StringClass.COMMAND_RESULT];

                //送信エラーだったらプログレス解除
                if (data_temp[(int)StringClass.COMMAND_RESULT] == StringClass.SENDERROR)
                {
                    offsetSetBar.Value = (int)Util.PROGRESSVALUE0;
                }

                // Only a two-field reply carries an offset value, in Celsius.
                if (data_temp.Length == 2) //情報要求だったら
                {
                    offsettemp = Convert.ToDouble(data_temp[(int)StringClass.COMMAND_INFORMATIONDATA]);

                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:
                            offsetUpDown.Value = (decimal)offsettemp;
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            // An offset is a difference, so Fahrenheit scales it by 1.8 with no
                            // +32: 5.0 gives 9.0. A result outside offsetUpDown's -128.0..128.0
                            // throws; for example, 80.0 gives 144.0.
                            offsetUpDown.Value = (decimal)Math.Round((1.8 * offsettemp), 1); //小数第1位で四捨五入
                            break;
                        case (int)EnumClass.TempScaleType.Kelvin:
                            offsetUpDown.Value = (decimal)Math.Round(offsettemp, 1);
                            break;
                        default:
                            offsetUpDown.Value = (decimal)offsettemp;
                            break;
                    }
                }
            };
            ControlUtilClass.SafelyOperated(this, mi_form);
        }

        //設定値確認ボタンが押されたら
        private void checkButton_Click(object sender, EventArgs e)
        {
            double temp = 0;

            if (sensorComboBox.SelectedIndex < 0)
                return;

            byte sensorNo = (byte)sensorList[sensorComboBox.SelectedIndex].SensorNo;
            byte rflag = (byte)SetReadEnum.Read;
            byte zoneNo = StringClass.NODATA_SET;

            switch (StringClass.selectedTemperatureScale)
            {
                case (int)EnumClass.TempScaleType.Celsius:
                    temp = (double)offsetUpDown.Value;
                    break;
                case (int)EnumClass.TempScaleType.Fahrenheit:
                    // Converted back from Fahrenheit to Celsius: 9.0 gives 5.0.
                    temp = Math.Round(((double)offsetUpDown.Value) / 1.8, 1); //小数第1位で四捨五入
                    break;
                case (int)EnumClass.TempScaleType.Kelvin:
                    temp = (double)offsetUpDown.Value;
                    break;
                default:
                    temp = (double)offsetUpDown.Value;
                    break;
            }
            setButtonBool(false);

            CommandClass cc = CommandClass.Instance;
            cc.SendIPAddress = sensorList[sensorComboBox.SelectedIndex].SensorIP;
            cc.setGetMeasureTemperatureOffsetCommand(rflag, sensorNo, temp, zoneNo);
            cc.offsetSendMethod();
        }
    }
}
