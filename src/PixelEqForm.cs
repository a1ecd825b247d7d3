using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORDEVIA
{
    public partial class PixelEqForm : Form
    {
        List<SensorDataClass> sensorList;

        //コンストラクタ
        //inSensorListをsensorListに格納
        //stringSetMethod　フォームで設定された文字を導出する
        //inSensorListの数だけsensorListBoxの項目を作る、設定
        public PixelEqForm(List<SensorDataClass> inSensorList)
        {
            InitializeComponent();
            initializePixelEqForm(inSensorList);
        }


        //各種初期化メソッド
        private void initializePixelEqForm(List<SensorDataClass> inSensorList)
        {
            stringSetMethod();//表示する文字列の設定
            // The list is shared with the caller, so flag changes land on the caller's
            // SensorDataClass objects.
            sensorList = inSensorList;
            for (int i = 0; i < sensorList.Count; i++)
            {
                sensorListBox.Items.Add(StringClass.SENSOR + (sensorList[i].SensorNo + 1).ToString());
                // Checks are set here, before the handler is attached in Load, so showing the
                // saved state never calls setPixelEq or opens a message box.
                sensorListBox.Items[i].Checked = sensorList[i].PixelEqFlag; //登録されているPixelEqFlagを読みだして現在の設定をCheckBoxに反映しておく
            }
        }

        private void stringSetMethod()
        {
            this.Text = StringClass.PIXELEQFORM;
            explanatoryLabel.Text = StringClass.EXPLANETORYNOTE;
        }

        //リストにチェックが入った(出た)時の挙動
        private void sensorListBox_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                // setPixelEq runs before the flag is set. Unchecking only clears the flag.
                // Item.Index matches sensorList because items were added in list order.
                sensorList[e.Item.Index].setPixelEq();
                sensorList[e.Item.Index].PixelEqFlag = true;
                MessageBox.Show(StringClass.PIXELEQ_ON, StringClass.PIXELEQFORM, MessageBoxButtons.OK);
            }
            else
            {
                sensorList[e.Item.Index].PixelEqFlag = false;
                MessageBox.Show(StringClass.PIXELEQ_OFF, StringClass.PIXELEQFORM, MessageBoxButtons.OK);
            }
        }

        private void PixelEqForm_Load(object sender, EventArgs e)
        {
            sensorListBox.ItemChecked += new ItemCheckedEventHandler(this.sensorListBox_ItemChecked);
        }
    }
}
