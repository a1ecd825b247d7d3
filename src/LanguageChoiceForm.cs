using System;
using System.Windows.Forms;
using System.Globalization;

namespace LORDEVIA
{
    /// <summary>
    /// 言語選択クラス
    /// </summary>
    public partial class LanguageChoiceForm : Form
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LanguageChoiceForm()
        {
            //コンポーネントの初期化
            InitializeComponent();
            //言語選択GUIの初期化
            InitializeLanguageChoiceForm();
        }
        #endregion

        #region ファンクション
        /// <summary>
        /// 言語選択GUIの初期化
        /// <remarks>
        /// コンストラクタで実行
        /// </remarks>
        /// </summary>
        private void InitializeLanguageChoiceForm()
        {
            // Captions are set before the list is filled. Both happen in the constructor, so Apply
            // does not refresh this dialog's own captions.
            StringSetMethod();
            setComboBoxAdd();
        }

        /// <summary>
        /// コンボボックスの初期化メソッド
        /// </summary>
        public void setComboBoxAdd()
        {
            // The list is cleared first, so repeated calls do not duplicate entries.
            langComboBox.Items.Clear();
            // Item order is the language number saved to langSelect and passed to setStringClass.
            // Reordering changes what stored settings mean. Shown assigns langSelect as
            // SelectedIndex, so it must be 0..6 or that assignment throws. DisplayName follows the
            // .NET UI culture.
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(0x0411).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(0x0809).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(0x0409).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(0x0412).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(0x0804).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(0x0407).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(0x0410).DisplayName);
        }

        /// <summary>
        /// 文字列(大文字・小文字用)処理
        /// </summary>
        private void StringSetMethod()
        {
            //キャプションの設定
            this.Text = StringClass.LANGUAGECHOICECAPTION;
            this.langGroupBox.Text = StringClass.LANGUAGECHOICEGROUPBOX;

            this.OKbutton.Text = StringClass.LANGUAGECHOICEOKBUTTON;
            this.applyButton.Text = StringClass.LANGUAGECHOICESETBUTTON;
            this.cancelButton.Text = StringClass.LANGUAGECHOICECANCELBUTTON;
        }
        #endregion

        #region イベント処理メソッド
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
        /// 適用ボタンのクリックイベント
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄの発取</param>
        /// <param name="e">ｲﾍﾞﾝﾄの引数</param>
        private void applyButton_Click(object sender, System.EventArgs e)
        {
            //言語番号の取得
            Properties.Settings.Default.langSelect = langComboBox.SelectedIndex;
            // The index is saved before strings are switched, and the dialog stays open.
            Properties.Settings.Default.Save();
            //言語選択による文字設定処理を行う
            StringClass.setStringClass(langComboBox.SelectedIndex);
        }

        /// <summary>
        /// 決定ボタンのクリックイベント
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄの発取</param>
        /// <param name="e">ｲﾍﾞﾝﾄの引数</param>
        private void OKbutton_Click(object sender, System.EventArgs e)
        {
            //言語番号の取得
            Properties.Settings.Default.langSelect = langComboBox.SelectedIndex;
            // Same as Apply, but the dialog then closes.
            Properties.Settings.Default.Save();
            //言語選択による文字設定処理を行う
            StringClass.setStringClass(langComboBox.SelectedIndex);
            //GUIを終了する
            Close();
        }
        
        /// <summary>
        /// 言語選択画面：表示イベント
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄの発取</param>
        /// <param name="e">ｲﾍﾞﾝﾄの引数</param>
        private void LanguageChoiceForm_Shown(object sender, System.EventArgs e)
        {
            //コンボボックスの初期表示
            langComboBox.SelectedIndex = Properties.Settings.Default.langSelect;
            //フォーカスをあてる
            langComboBox.Focus();
        }
        #endregion
    }
}
