using System;
using System.Collections.Generic;

namespace LORDEVIA
{
    /// <summary>
    /// 画像処理の設定画面クラス
    /// </summary>
    public partial class ImageProcessSetForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 画面表示要求リスト(プロパティ)
        /// </summary>
        public List<SensorDataClass> SensorList { get; set; }

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageProcessSetForm()
        {
            //コンポーネントの初期化
            InitializeComponent();
            //画面の文字列処理
            stringSetMethod();
        }
        #endregion     

        #region ファンクション
        /// <summary>
        /// 画像処理設定画面：文字列(大文字・小文字用)処理
        /// </summary>
        private void stringSetMethod()
        {
            // Captions are read from StringClass only here, in the constructor, so an open dialog
            // keeps the language it was built with.
            Icon = LORDEVIA.Properties.Resources.IRIcon;
            //キャプションの設定
            this.Text = StringClass.IMAGEPROCESSFORM;
            this.imageProcessGroupBox.Text = StringClass.IMAGEPROCESSGROUP;
            this.aveCheckBox.Text = StringClass.MOVINGAVERAGE;
            this.smoothCheckBox.Text = StringClass.SMOOTH;
            this.medianCheckBox.Text = StringClass.MEDIAN;
            this.rotGroupBox.Text = StringClass.ROTGROUP;
            this.rotUpDownCheckBox.Text = StringClass.UPDOWN;
            this.rotRightLeftCheckBox.Text = StringClass.LEFTRIGHT;
            this.setButton.Text = StringClass.IMAGEFORMSETBUTTON;
            this.cancelButton.Text = StringClass.IMAGEFORMCANCELBUTTON;
        }

        /// <summary>
        /// センサーデータの設定に連動した画面表示の初期化
        /// <remarks>
        /// ロード時に実行
        /// </remarks>
        /// </summary>
        private void imageProcessSetFormInitialize()
        {
            // Only the first sensor is read. Its settings stand for every sensor, so SensorList
            // must be assigned and non-empty before the form loads. AverageCount must lie in
            // 2..10, the range set on aveUpDown, or assigning Value throws
            // ArgumentOutOfRangeException.
            aveCheckBox.Checked = SensorList[0].FrameAveFlag;
            aveUpDown.Value = SensorList[0].AverageCount;
            smoothCheckBox.Checked = SensorList[0].SmoothFlag;
            medianCheckBox.Checked = SensorList[0].MedianFlag;
            // RotNo holds the two flips as bits: 0 none, 1 up-down, 2 left-right, 3 both. Any
            // other value leaves both boxes at their unchecked default.
            switch (SensorList[0].RotNo)
            {
                case 0:
                    rotUpDownCheckBox.Checked = false;
                    rotRightLeftCheckBox.Checked = false;
                    break;
                case 1:
                    rotUpDownCheckBox.Checked = true;
                    rotRightLeftCheckBox.Checked = false;
                    break;
                case 2:
                    rotUpDownCheckBox.Checked = false;
                    rotRightLeftCheckBox.Checked = true;
                    break;
                case 3:
                    rotUpDownCheckBox.Checked = true;
                    rotRightLeftCheckBox.Checked = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region イベント処理メソッド
        /// <summary>
        /// 画像平均回数チェックボックスのチェックチェンジイベント
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄの発取</param>
        /// <param name="e">ｲﾍﾞﾝﾄの引数</param>
        private void aveCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // This also runs when Load sets Checked to true, so the up-down control's enabled
            // state follows the stored flag.
            if(aveCheckBox.Checked)
            {//画像平均回数チェックボックスのチェック時
                //GUIを操作可にする
                aveUpDown.Enabled = true;
            }
            else
            {//画像平均回数チェックボックスのチェックオフ時
                //GUIを操作不可にする
                aveUpDown.Enabled = false;
            }
        }
           
        /// <summary>
        /// キャンセルボタンのクリックイベント
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄの発取</param>
        /// <param name="e">ｲﾍﾞﾝﾄの引数</param>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            //GUIを終了する
            Close();
        }

        /// <summary>
        /// 設定ボタンのクリックイベント
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄの発取</param>
        /// <param name="e">ｲﾍﾞﾝﾄの引数</param>
        private void setButton_Click(object sender, System.EventArgs e)
        {
            // Every frame slot of each sensor is overwritten with slot 0 before averaging starts.
            // An average over any count then equals slot 0 and mixes in no frames left from an
            // earlier count. Example: slots 20.0, 21.0, 22.0 all become 20.0, and so does their
            // mean.
            if (aveCheckBox.Checked)
            {//画像平均回数変更チェックボックスのチェック時
                //方針：未加工温度データの平均を予め算出している
                //      画像平均回数変更後に同じ画像に閉塞して
                //      再度平均処理をするには元の画像を表示しておく必要を考慮して
                //      移動平均値を画像にセットし画像平均回数を可変できるようにする
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    // The array is indexed [x, y, frame]: dimension 0 is X, 1 is Y and 2 holds the
                    // frames.
                    for (int numAve = 0; numAve < SensorList[count].SensorTempData.GetLength(2); numAve++)
                    {//未加工温度データ配列の平均フレーム次元の分だけ繰り返す
                        for (int py = 0; py < SensorList[count].SensorTempData.GetLength(1); py++)
                        {//表示画像「Y」変数の要素値分：行表示座標値
                            for (int px = 0; px < SensorList[count].SensorTempData.GetLength(0); px++)
                            {//表示画像「X」変数の要素値分：列表示座標値
                                SensorList[count].SensorTempData[px, py, numAve]
                                    = SensorList[count].SensorTempData[px, py, 0];
                            }
                        }
                    }

                    SensorList[count].FrameAveFlag = true;                    
                    // aveUpDown allows only whole values from 2 to 10, so the cast loses nothing.
                    SensorList[count].AverageCount = (int)aveUpDown.Value;
                }
            }
            else
            {//画像平均回数変更チェックボックスのチェックオフ時
                //フラグを初期化する
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].FrameAveFlag = false;
                    // 2 is aveUpDown's Minimum, so the next load can assign it to the control
                    // without a range error.
                    SensorList[count].AverageCount = 2;
                }                
            }

            //空間平滑化フィルターチェックボックスのチェック状態でフラグのセット
            if (smoothCheckBox.Checked)
            {//空間平滑化フィルターチェックボックスのチェック時
                //フラグをセットする
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].SmoothFlag = true;
                }                
            }
            else
            {//空間平滑化フィルターチェックボックスのチェックオフ時
                //フラグを初期化する
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].SmoothFlag = false;
                }                
            }

            if (medianCheckBox.Checked)
            {
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].MedianFlag = true;
                }                
            }
            else
            {
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].MedianFlag = false;
                }                
            }

            // These three checks must stay in this order. A later one overwrites an earlier one,
            // so both boxes checked ends at 3, not 1 or 2.
            if (rotUpDownCheckBox.Checked)
            {//上下反転チェックボックスのチェック状態時
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].RotNo = 1;
                }                
            }
            if (rotRightLeftCheckBox.Checked)
            {//左右反転チェックボックスのチェック状態時
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].RotNo = 2;
                }                
            }
            if (rotUpDownCheckBox.Checked & rotRightLeftCheckBox.Checked)
            {//上下・左右反転チェックボックスのチェック状態時
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].RotNo = 3;
                }
            }

            // Only when neither box is checked is RotNo reset to 0. Otherwise one of the blocks
            // above has already set it.
            if (!((rotUpDownCheckBox.Checked)
                || (rotRightLeftCheckBox.Checked)))
            {//上下・左右反転のチェックオフ時
                for (int count = 0; count < SensorList.Count; count++)
                {//センサーデータリストの分だけ繰り返す
                    SensorList[count].RotNo = 0;
                }                
            }
            //GUIを終了する
            Close();
        }

        /// <summary>
        /// 画像処理設定画面：ロードイベント
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄの発取</param>
        /// <param name="e">ｲﾍﾞﾝﾄの引数</param>
        private void ImageProcessSetForm_Load(object sender, System.EventArgs e)
        {
            // Load fires on Show or ShowDialog, so the caller must set SensorList before showing
            // the form.
            imageProcessSetFormInitialize();
        }
        #endregion

    }
}
