/*
 * Holds the program's user-facing text as public static string fields: form captions, menu items,
 * group boxes, buttons, labels and messages, grouped by the screen that shows them. Each field
 * starts with the Japanese text in its initializer. None is const or readonly, so any code can
 * overwrite a field at run time, and later readers get the new value. Two CultureInfo fields sit
 * beside the text and start out null. There are no methods, so the only order that matters is that
 * the initializers run, top to bottom, no later than the first read of any field.
 */
using System.Globalization;

namespace LORDEVIA
{
    // 定数定義
    public partial class StringClass
    {
        /// <summary>
        /// Has no initializer, so it stays null until some code assigns it; reading it earlier
        /// gives null rather than a culture.
        /// </summary>
        public static CultureInfo ci;
        /// <summary>
        /// A separate field from ci, so the two can hold different cultures; it is likewise null
        /// until assigned.
        /// </summary>
        public static CultureInfo timeCi;
        //フォーム
        public static string SENSOR = "TP-U0260";
        public static string FORMNAME = "TP-U0260";
        public static string SAVEFORM = "保存設定";
        public static string LANSETFORM = "LAN通信";
        public static string IPSETFORM = "親機IP設定";
        /// <summary>
        /// A lone dash is the starting value here and in EMISSIVITYSETFORM, SENSORALARMSETMENU,
        /// EMISSIVITYSETMENU and OMITTINGPROPERTYMENU, so comparing captions against "-" cannot
        /// tell these fields apart.
        /// </summary>
        public static string ALARMFORM = "-";
        public static string ALARMIMAGEFORM = "警報時画像保存";
        public static string EMISSIVITYSETFORM = "-";
        public static string IMAGEPROCESSFORM = "画像処理";
        public static string GRAPHFORM = "モニタリング";
        public static string GRAPHSETFORM = "モニタリング設定";
        public static string RANGEUNIT = "TP-U0260";
        public static string ALLCAMERATAB = "TP-U0260";
        /// <summary>
        /// The measuring button has separate texts for start and stop, so either can be reworded
        /// without touching the other.
        /// </summary>
        public static string CAMERABUTTON_RUN = "測定開始";
        public static string CAMERABUTTON_STOP = "測定停止";

        //メニューストリップ
        public static string MAINMENUFILE = "ファイル";
        /// <summary>
        /// SAVESETMENU holds the generic word for settings, the same text as SAVESET, IPSETBUTTON,
        /// ALARMSETBUTTON and several other buttons, so a search by value finds many fields.
        /// </summary>
        public static string SAVESTARTMENU = "記録開始";
        public static string SAVESTOPMENU = "記録停止";
        public static string SAVESETMENU = "設定";
        public static string SENSORSETMENU = "センサ設定";
        public static string SENSORLANSETMENU = "LAN通信";
        public static string IPSETMENU = "親機IP設定";
        public static string SENSORALARMSETMENU = "-";
        public static string EMISSIVITYSETMENU = "-";
        public static string FUNCTIONMENU = "機能";
        public static string RANGEMENU = "温度レンジ";
        public static string MANUALMENU = "手動";
        public static string AUTOMENU = "自動";
        public static string IMAGEPROCESSMENU = "画像処理";
        /// <summary>
        /// These two captions mix Japanese with the English word limit: upper limit and lower
        /// limit.
        /// </summary>
        public static string MAXMENU = "上limit";
        public static string MINMENU = "下limit";
        public static string GRAPHMENU = "モニタリング";
        public static string EASYMENU = "簡易";
        public static string PROPERTYMENU = "プロパティ";
        public static string HELPMENU = "ヘルプ";
        public static string HELPSUBMENU = "ヘルプ参照";
        public static string VERSIONMENU = "バージョン情報";
        /// <summary>
        /// The dash here stands beside OMITTINGPROPERTYCHECKBOX, which holds the full wording of
        /// the omitted measuring-pointer option.
        /// </summary>
        public static string OMITTINGPROPERTYMENU="-";

        //保存設定フォーム
        public static string SAVESETGROUP = "保存設定";
        public static string SAVESENSORGROUP = "センサ";
        /// <summary>
        /// SAVEINTERVAL starts with the same text as SAVESETGROUP and SAVEFORM rather than interval
        /// wording, so labels bound to any of the three read alike.
        /// </summary>
        public static string SAVEINTERVAL = "保存設定";
        public static string SAVEMODE = "保存モード";
        /// <summary>
        /// INFINITE and TIMERANGE name the two save modes, endless saving and saving within a time
        /// span; STARTTIME and STOPTIME label that span's two ends.
        /// </summary>
        public static string INFINITE = "無限保存";
        public static string TIMERANGE = "時間範囲指定";
        public static string TIMESET = "時間設定";
        public static string STARTTIME = "開始時刻";
        public static string STOPTIME = "終了時刻";
        public static string SAVESTYLE = "保存形式";
        /// <summary>
        /// Save formats are offered as CSV and BMP here and TXT in SAVETXT below; the format names
        /// themselves stay in ASCII.
        /// </summary>
        public static string SAVECSV = "CSVデータ";
        public static string SAVEBMP = "BMPデータ";
        public static string SAVEFOLDER = "保存先フォルダ";
        public static string FOLDERREFERENCE = "参照";
        public static string SAVESET = "設定";
        public static string SAVECANCEL = "キャンセル";
        public static string SAVETXT = "TXTデータ";
        public static string MESSAGE_A = "現在記録中です。";

        //LAN通信IP設定フォーム
        public static string IPADDRESS = "IPアドレス";
        public static string SUBNETMASK = "サブネットマスク";
        public static string DEFAULTGATEWAY = "デフォルトゲートウェイ";
        public static string DESTINATIONIP = "送信先IP";
        //制御コンピュータ設定
        public static string SENSORNO = "センサ上格納No.";

        //LAN通信センサ設定フォーム
        public static string SENSORLANSETGROUP = "IPアドレス・通信環境設定";
        public static string SENSORLANSETBUTTON = "IP設定";
        public static string DEFAULTBUTTON = "デフォルト設定";
        public static string SENSORLANCANCELBUTTON = "キャンセル";

        //LAN通信IP設定フォーム
        public static string SETTING = "設定中";
        public static string NOSETTING = "未設定";
        /// <summary>
        /// The \n escape splits this message into two lines: a communication error, then a request
        /// to check the address.
        /// </summary>
        public static string CAMERALANSETALARM = "通信エラー。\nアドレスに問題がないか確認してください。";
        public static string SENSORNAME = "センサ名称";
        public static string SENSORNOLABEL = "格納No.";
        public static string IPSETBUTTON = "設定";
        public static string IPCANCELBUTTON = "キャンセル";

        //LAN通信IR温度設定フォーム
        public static string LANIRGROUPBOX = "IR温度";
        public static string IPENTRYBUTTON = "エントリー";
        public static string IPERASEBUTTON = "消去";

        public static string SENSORIMAGELABEL = "センサ画像";
        public static string SETGROUPBOX = "保存設定";
        public static string ALARMRESETBUTTON = "リセット";
        public static string ALARMREADBUTTON = "読込";
        //警報設定フォーム
        public static string ALARMAREAGROUP = "警報判定エリア";
        public static string STARTLABEL = "起点";
        public static string ENDLABEL = "終点";
        public static string ALARMVALUEGROUP = "警報値";
        public static string ALARM1GROUP = "警報1";
        public static string ALARM2GROUP = "警報2";
        public static string VALUE1LABEL = "値1";
        public static string VALUE2LABEL = "値2";
        public static string ALARM1NOOUTBUTTON = "出力なし";
        public static string ALARM2NOOUTBUTTON = "出力なし";
        /// <summary>
        /// The four threshold options put a marker character before the rule: value 1 or more,
        /// value 2 or more, value 1 or less, value 2 or less. Both no-output captions share one
        /// text.
        /// </summary>
        public static string ALARM1OVERBUTTON = "○(値1以上)";
        public static string ALARM2OVERBUTTON = "@(値2以上)";
        public static string ALARM1BELOWBUTTON = "●(値1以下)";
        public static string ALARM2BELOWBUTTON = "A(値2以下)";
        public static string ALARMOUTGROUP = "警報出力";
        public static string ALARMCONDITIONCOMBO1 = "警報条件";
        public static string ALARMCONDITIONCOMBO2 = "警報条件(1かﾂ2)";
        public static string ALARMOUTSTYLE1 = "警報保持";
        /// <summary>
        /// The five output-style texts are hold alarm, alarm condition, alarm release condition,
        /// hold and non-hold; ALARMOUTSTYLE2 has the same text as ALARMCONDITIONCOMBO1.
        /// </summary>
        public static string ALARMOUTSTYLE2 = "警報条件";
        public static string ALARMOUTSTYLE3 = "警報解除条件";
        public static string ALARMOUTSTYLE4 = "保持";
        public static string ALARMOUTSTYLE5 = "非保持";
        public static string ALARMIMAGEGROUP = "警報時画像保存";
        public static string ALARMIMAGESAVECOMBO1 = "保存条件";
        public static string ALARMIMAGESAVECOMBO2 = "保存条件(1かﾂ2)";
        public static string ALARMIMAGESAVECOMBO3 = "保存状態";
        public static string ALARMIMAGECHECKBUTTON = "過去データ検索";
        public static string ALARMIMAGEERASEBUTTON = "画像消去";
        public static string ALARMSETBUTTON = "設定";
        public static string ALARMCANCELBUTTON = "キャンセル";
        //放射率設定フォーム
        public static string CAMERANOGROUP = "格納No.(カメラ上)";
        public static string EMISETGROUP = "放射率設定";
        /// <summary>
        /// The emissivity ranges exist only as text, 0.010 to 1.000 and 0.100 to 1.000 for the _B
        /// variant; nothing in this class checks a value against them.
        /// </summary>
        public static string SETRANGELABEL = "0.010〜1.000で設定してください。";
        public static string SETRANGELABEL_B = "0.100〜1.000で設定してください。";
        public static string EMISETBUTTON = "放射率設定";
        public static string EMICANCELBUTTON = "キャンセル";
        //画像処理センサ設定フォーム
        public static string IMAGEPROCESSGROUP = "画像処理";
        /// <summary>
        /// The image-processing choices are moving average, smoothing and median filtering, plus
        /// flipping the image up-down or left-right.
        /// </summary>
        public static string MOVINGAVERAGE = "移動平均";
        public static string SMOOTH = "スムージング";
        public static string MEDIAN = "メディアン";
        public static string ROTGROUP = "画像回転";
        public static string UPDOWN = "上下回転";
        public static string LEFTRIGHT = "左右回転";
        public static string IMAGEFORMSETBUTTON = "設定";
        public static string IMAGEFORMCANCELBUTTON = "キャンセル";

        //モニタリング設定フォーム
        public static string GRAPHDATAMENUITEM = "グラフ保存";
        public static string GRAPHSAVEMENUITEM = "グラフ画像保存";

        public static string GRAPHMENUITEM = "モニタリング";
        public static string GRAPHSETMENUITEM = "モニタリング設定";
        public static string LISTSENSORNAME = "カメラ名称";
        public static string SETNO = "格納No.";
        public static string GRAPHSENSORNO = "格納No.";
        /// <summary>
        /// An area is labeled by start X/Y and end X/Y. The readouts below end in a full-width
        /// colon, so text appended directly follows it: AREAAVE + "25.0" shows average temperature,
        /// colon, 25.0.
        /// </summary>
        public static string STARTX = "起点X";
        public static string STARTY = "起点Y";
        public static string ENDX = "終点X";
        public static string ENDY = "終点Y";
        public static string AREADATA = "エリア情報：";
        public static string AREAAVE = "平均温度：";
        public static string AREAMAX = "最大温度：";
        public static string AREAMIN = "最小温度：";
        public static string AREADELTA = "温度差：";
        public static string TIMEDELTA = "時間差：";
        public static string SPOT = "SPOT温度：";
        public static string ALARMSET = "警報定義";
        /// <summary>
        /// ALARMON and ALARMOFF hold plain ASCII ON and OFF, the same text as ALARMONBUTTON and
        /// ALARMOFFBUTTON further down.
        /// </summary>
        public static string ALARMON = "ON";
        public static string ALARMOFF = "OFF";
        public static string ALARMVALUE = "警報値";
        public static string ALARMCONDITION = "警報条件";
        public static string OVER = "温度超過";
        public static string BELOW = "温度不足";
        public static string SAVESENSORNAME = "保存センサ名"; 
        public static string GRAPHNOWDATA = "読込グラフデータ：";
        public static string ALARMNO = "警報番号";

        public static string GRAPHAUTOSAVEMENUITEM = "グラフ自動保存";
        public static string SETLISTSENSORNAME = "カメラ名称";
        //グラフ設定フォーム
        public static string SENSORNOGROUP = "カメラNo.";
        public static string AREASETGROUP = "エリア設定";
        public static string GRAPHSETSTARTLABEL = "起点座標";
        public static string GRAPHSETENDLABEL = "終点座標";
        public static string AREAGROUP = "警報設定";
        public static string ALARMSETGROUP = "警報値";
        public static string ALARMONBUTTON = "ON";
        public static string ALARMOFFBUTTON = "OFF";
        public static string ALARMVALUELABEL = "警報値";
        public static string OVERBUTTON = "温度超過";
        public static string BELOWBUTTON = "温度不足";
        /// <summary>
        /// INTERVALGROUP labels sampling settings, not save intervals.
        /// </summary>
        public static string INTERVALGROUP = "サンプリング設定";
        public static string AREASETBUTTON = "設定";
        public static string AREAERASEBUTTON = "解除";
        public static string GRAPHSETBUTTON = "設定";
        public static string GRAPHCANCELBUTTON = "キャンセル";
        public static string AREALABEL_A = "範囲指定";
        public static string TIMEDELTALABEL = "時間差";
        public static string IMAGECHECKMENUITEM = "データ検索";
        public static string IMAGECHECKSAVEMENUITEM = "データ保存";


        //プロパティフォーム
        public static string PROPERTYFORM = "プロパティ";
        /// <summary>
        /// The property form offers language (Japanese or English), temperature unit (Celsius or
        /// Fahrenheit) and decimal symbol (period or comma). ENGLISHBUTTON already holds English,
        /// so it reads the same next to Japanese captions.
        /// </summary>
        public static string LANGGROUPBOX = "言語";
        public static string JAPANESEBUTTON = "日本語";
        public static string ENGLISHBUTTON = "English";
        public static string TEMPSCALEGROUPBOX = "温度単位";
        public static string CELSIUSBUTTON = "摂氏";
        public static string FAHRENHEITBUTTON = "華氏";
        public static string POINTGROUPBOX = "小数点記号";
        public static string PERIODBUTTON = "ピリオド";
        public static string COMMABUTTON = "カンマ";

        public static string PROPERTYAPPLYBUTTON = "適用";
        public static string PROPERTYCANCELBUTTON = "キャンセル";

        public static string OMITTINGPROPERTYCHECKBOX = "計測用ポインタ省略表示";

        // 放射率補正設備記録
        public static string PIXELEQFORM = "放射率補正設備記録";
        /// <summary>
        /// The \n splits this note into two lines, saying that emissivity correction and similar
        /// steps run at irregular times depending on the number of mixed-in frames.
        /// </summary>
        public static string EXPLANETORYNOTE = "混入フレーム数により、\n放射率補正等が不定期に実行されます。";
        public static string PIXELEQ_ON = "放射率補正設備記録中";
        public static string PIXELEQ_OFF = "";
        // IR/USBインタフェースフォーム
        public static string INTERFACEFORM = "IR/USBインタフェース";
        public static string INTERFACE = "インタフェース";
        public static string LANBUTTON = "LAN通信";
        /// <summary>
        /// The interface choices are LAN, USB serial, and USB with the driver set up by hand.
        /// </summary>
        public static string SERIAL_USB_BUTTON = "USBシリアル通信";                                    //Ver_1.0.3
        public static string SERIAL_MANUAL_BUTTON = "USB通信（ドライバ手動セットアップ）";            //Ver_1.0.3
        public static string LANGUAGE = "言語";
        public static string TEMPERATURE_UNIT = "温度単位";
        public static string CELSIUS_C = "摂氏";
        public static string FAHRENHEIT_F = "華氏";
        /// <summary>
        /// Kelvin is the single letter K, while Celsius and Fahrenheit use Japanese words, so the
        /// three unit captions differ in length.
        /// </summary>
        public static string KELVIN_K = "K";
        public static string INTERFACEAPPLY = "適用";
        public static string INTERFACECANCEL = "キャンセル";
        //処理確認ウインドウメッセージ
        public static string INTERVALERROR = "1回に取得するデータ数を越えています。1-599の数値を入力してください。";
        public static string SAVEMESSAGE = "保存中です。";
        public static string ALARMMESSAGE = "値が転送されました。";  //2013-05-13 警報確認
        public static string NORMALMESSAGE = "保存が完了しました。";
        public static string CONNECTERROR = "カメラへの接続に失敗しました。";
        /// <summary>
        /// Message saying the value falls outside 0-20000; as with the other ranges, the numbers
        /// are text only.
        /// </summary>
        public static string SETMAXOVER = "値が0-20000の範囲を超えています。";
        public static string NOGRAPHDATA = "データ転送に失敗しました。範囲・インターバルの設定を再度確認してください。";
        public static string GRAPHLOSTMESSAGE = "接続が切断されました。";
        public static string LANSETMESSAGE = "保存先フォルダ上にすでに同名のフォルダが存在します。";
        public static string NOHELPFILEERROR = "ヘルプファイルが見つかりません。";
        public static string SENDSETDATAMESSAGE = "通信エラー。再度設定をしてください。";
        /// <summary>
        /// Two lines via \n: the USB driver is not installed, then a request to check that the
        /// device's USB cable is connected.
        /// </summary>
        public static string SENDERROR = "IRC-USBドライバがインストールされていません。\nそして、本体のUSBケーブルが接続されているか確認ください。";
        public static string GRAPHLOSTMESSAGE2 = "データ転送が途中で異常終了しました。範囲・インターバルの設定を再度確認してください。";
        public static string NOALARMIMAGE = "内部に別の記録中のデータがあるか、指定された日付のデータがありません。";
        public static string FOLDERERRORMESSAGE = "データ再生用の記録されたフォルダがありません。";
        public static string SAVENOSETUPMESSAGE = "センサ保存設定の記録フォルダかセンサを設定してください。";
        public static string ERASEMESSAGE = "すべての警報設定を解除します。よろしいでしょうか？";
        public static string ERASECONFIRMMESSAGE = "消去して良いか確認してください。";
        public static string ENTRYERRORMESSAGE = "エントリー最大数を超えています。カメラでエントリーを消去してエントリーしてください。";
        public static string IPENTRYERRORMESSAGE = "エントリー最大数を超えています。デバイスでエントリーを消去してエントリーしてください。";
        public static string IPADDRESSERRORMESSAGE = "デバイス登録用IPアドレス指定オプション機能以外のデバイスが見つかりました。";
        public static string IPDATAOVERLAPMESSAGE = "IPドレスが重複しています。カメラの設定を見直してください。";
        public static string NOIPENTRYMESSAGE = "エントリー先のIPの設定がありません。";
        public static string CABLEERROR = "LANケーブルが接続されていません。LANケーブルの接続を確認し、ソフトウェアを再起動してください。";
        /// <summary>
        /// These two hold PDF file names rather than display text, so changing them changes a name,
        /// not a caption.
        /// </summary>
        public static string LANHELPPDF = "LAN04_11338_AJ.pdf";
        public static string USBHELPPDF = "USB04_11334_AI.pdf";

        //モニタリング画面
        public static string NoLabel = "No.";

        // コンフィグ
        public static string WINDOWSIZE = "ウインドウサイズ";
        /// <summary>
        /// Config labels for window size and sound, with SIZE_DEFAULT and SIZE_15 naming the two
        /// sizes, standard and 1.5 times.
        /// </summary>
        public static string BEEP = "音";
        public static string SIZE_DEFAULT = "標準";
        public static string SIZE_15 = "1.5倍";

        // TP-U0260-SC警報設定
        public static string SELFDIAGNOSTICALARM = "自己診断・警報受信";
        /// <summary>
        /// The spaces before the equals signs only align the source; they do not change the values.
        /// </summary>
        public static string MASKSWITCH         = "マスク切替";
        public static string ALARMAREABUTTON    = "警報エリア設定";
        public static string MASKAREABUTTON     = "マスクエリア設定";

        //オフセット設定
        public static string OFFSETFORM = "オフセット";
        public static string OFFSETSENSORNOGROUP = "カメラNo.";
        public static string OFFSETCHECKBUTTON = "オフセットチェック";
        public static string OFFSETSETGROUP = "オフセット";
        public static string OFFSETUNITLABEL = "℃";
        /// <summary>
        /// The offset range -1.0 to 1.0 is text only; OFFSETUNITLABEL gives its unit as the degree
        /// Celsius sign.
        /// </summary>
        public static string OFFSETSETRANGELABEL = "-1.0〜1.0で設定してください。";
        public static string OFFSETSETBUTTON = "設定";
        public static string OFFSETCANCELBUTTON = "キャンセル";
        public static string OFFSETMENU = "オフセット";

        //計測強表示方法設定
        public static string DISPLAYSTRSETMENU = "計測温度表示設定";
        public static string DISPLAYSTRFORM = "計測温度表示設定";
        public static string DISPLAYSTRGROUP = "表示方法";
        /// <summary>
        /// The label's own wording marks $ as where the measured temperature goes inside the added
        /// text.
        /// </summary>
        public static string DISPLAYSTRINSTRLABEL = "*付加文字 ($は計測温度値)";           //Ver_1.3.0
        public static string DISPLAYSTROUTSTRLABEL = "表示文字";
        public static string DISPLAYSTRAPPLYBUTTON = "適用";
        public static string DISPLAYSTRCANCELBUTTON = "キャンセル";

        //上下限検出閾値設定
        public static string SETVALUE    = "値を設定してください。";
        /// <summary>
        /// Together the two texts cover every input: OK for a value strictly below the maximum, NG
        /// for one equal to or above it.
        /// </summary>
        public static string OKMESSAGE   = "入力値が最大値未満です。";
        public static string NGMESSAGE   = "入力値が最大値以上です。";

        //TPU形式で記録
        public static string TPUFORMNAME = "計測データ保存";

        //ファーム(バージョン）確認メッセージ
        public static string FIRMWAREVERSIONMISSINGMSG ="本体とソフトのバージョンが違います\n切断します\n本体ファームバージョンを確認してください\nその後もう一度接続してください";
        public static string FIRMWAREVERSIONMISSINGCAPTION = "ソフトと本体のバージョンが違います";

        //自己診断機能設定
        public static string SELFRESETCAPTION = "自己診断・警報受信";
        public static string SELFRESETGROUP = "自己診断";
        /// <summary>
        /// The + joins three literals into one string with a line break, so the function word sits
        /// above with (SELFRESETON) or without (SELFRESETOFF).
        /// </summary>
        public static string SELFRESETON = "機能" + "\n" + "あり";
        public static string SELFRESETOFF = "機能" + "\n" + "なし";

        public static string SELFRESETCHECKBUTTON = "最終CD読み込み";
        public static string SELFRESETSETBUTTON = "設定";
        public static string SELFRESETCANCELBUTTON = "キャンセル";

        //言語選択機能
        public static string LANGUAGECHOICEMENU = "言語";
        public static string LANGUAGECHOICECAPTION = "言語選択";
        public static string LANGUAGECHOICEOKBUTTON = "適用";
        public static string LANGUAGECHOICESETBUTTON = "設定";
        public static string LANGUAGECHOICECANCELBUTTON = "キャンセル";
        public static string LANGUAGECHOICEGROUPBOX = "言語";

        //自己診断機能・警報出力機能変更に伴う追加文言。
        public static string MAINMENUITEM_SCSETTING    = "設定";
        public static string MAINMENUITEM_ALARMSETTING = "警報・マスク設定";

        /// <summary>
        /// The SC_ fields label the combined self-diagnosis and alarm-receive settings screen.
        /// </summary>
        public static string SC_CAPTION = "自己診断・警報受信設定";
        public static string SC_SENSERIMAGELABEL = "センサ画像";
        public static string SC_OKBUTTON = "OK";
        public static string SC_CANCELBUTTON = "キャンセル";
        public static string SC_SETBUTTON = "設定";
        public static string SELFRESETSETTINGGRUOP = "自己診断機能設定";
        public static string SC_SETGROUPBOX = "自己診断機能設定";
        public static string SC_READBUTTON = "本体読込";
        public static string SC_ALGORITHMGROUP = "演算方式";
        public static string SC_ALGORITHMAVERAGE = "平均法";
        public static string SC_ALGORITHMMEDIAM = "中間値法";
        public static string SC_ALGORITHMAVE_MEDIAM = "平均中間法";
        public static string SC_SCREENINGGROUP = "選別条件";
        public static string SC_STANDARDVAL_LABEL = "規定値";
        public static string SC_ALARMVAL_LABEL = "警報値";
        /// <summary>
        /// The frequency and count labels come in pairs; the ...LABEL2 texts carry the ranges 1-30
        /// for frequency and 1-5 for measurement count.
        /// </summary>
        public static string SC_AVE_FREQUENCY_LABEL = "平均・頻度設定(回数設定)";
        public static string SC_AVE_MAXMIN_LABEL = "平均・最大最小設定";
        public static string SC_TABELMEMORYSETGROUP = "点検データメモリ設定";
        public static string SC_TABELMEMORY_ON = "記録あり";
        public static string SC_TABELMEMORY_OFF = "記録なし";
        public static string SC_ALARMOUTGROUP = "警報出力設定";
        public static string SC_ALARMOUT_A = "出力あり(動作時復電)";
        public static string SC_ALARMOUT_B = "出力あり(動作時非復電)";

        public static string SC_ALARMIMAGEGROUP = "警報画像保存設定";
        public static string SC_ALARMCOMBO1 = "保存判定1";
        public static string SC_ALARMCOMBO2 = "保存条件1or2";
        public static string SC_ALARMCHECKBUTTON = "過去データ検索";
        public static string SC_ALARMIMAGEERASEBUTTON = "画像消去";

        public static string SC_ALARMAREAGROUP = "警報エリア設定";
        public static string SC_STARTLABEL = "開始座標";
        public static string SC_ENDLABEL = "終了座標";

        public static string SC_H_L_CUTGROUP = "High/Low値カット";
        public static string SC_OVERLABEL = "上限";
        public static string SC_BEROWBUTTON = "下限";

        public static string SC_FRAMEOUTGROUP = "週期設定";
        public static string SC_FREQUENCYLABEL = "点検周期";
        public static string SC_AVE_FREQUENCY_LABEL2 = "頻度(1-30)";
        public static string SC_AVE_MAXMIN_LABEL2 = "計測回数(1-5)";
        public static string SC_FILESVAECHECKBOX = "計測可否状態保存";
        public static string SC_RUISEKIFILESAVECHECKBOX = "自己診断累積記録";
        public static string SC_ALARMCHANGE_MSG = "設定した警報が解除される可能性があります。\nよろしいでしょうか。";
        public static string ALARM_SCCHANGE_MSG = "自己診断機能が解除される可能性があります。\nよろしいでしょうか。";
        /// <summary>
        /// These messages say the self-diagnosis read and the alarm/mask image read exclude each
        /// other; each asks the user to end the read and press the read button again.
        /// </summary>
        public static string SC_SETREAD_MSG = "センサの警報・マスク設画像取得機能と排他to\nなるため、読込処理を終了し\nもう一度読み込みボタンを再度押して画像を取得してください";
        public static string ALARM_SETREAD_MSG = "センサの自己診断機能設定と排他となるため、読込処理を終了し\nもう一度読み込みボタンを押して、警報・マスク設定画像を取得してください";
        public static string SC_SET_MSG = "センサの自己診断機能設定か警報・マスク設定の\n画像取得機能処理中なのでかけません。";
        public static string ALAEM_SETREAD_MSG2 = "センサの警報・マスク設定の画像取得機能と排他となため\n読込処理を終了し\nもう一度読み込みボタンを再度押して画像を取得してください";
        public static string SC_SETREAD_MSG2 = "センサの自己診断機能設定画像取得機能と排他となるため、読込処理を終了し\nもう一度読み込みボタンを押して、自己診断機能設定画像を取得してください";
        public static string SC_OFFSET_MSG = "0：加算しません。";
        public static string SAVEFOLDER_OK = "保存できます。";
        public static string SAVEFOLDER_NG = "保存できません。";
        /// <summary>
        /// Spaces inside these two labels are part of the text and pad them out; each ends in the
        /// degree Celsius sign.
        /// </summary>
        public static string SC_WANING_VALUEL_UNIT = "警報検出閾値 ℃";
        public static string SC_STAN_VALUEL_UNIT = "比較値設定   ℃";
        public static string SENSOR_ALARMAREA = "警報判定エリア";
        public static string MAINMENUITEM_ALARMAREADRAW = "閾値判定エリア";
        public static string MAINMENUITEM_MAXVALUE_INAREA = "閾値判定エリア内 最大値";
        public static string MAINMENUITEM_MINVALUE_INAREA = "閾値判定エリア内 最小値";
        public static string SC_SYOKI_MSG = "初期測定表示中・・・";
        public static string SC_ZISSOKU_VALUE = "自守値";
        public static string SC_OFFSET_VALUE = "オフセット";
        public static string SC_MOVINGAVERAGEVAL = "移動平均";
        public static string SC_MAXSTR = "最大";
        public static string SC_MAXPOINTSTR = "最小";
        public static string SC_SYOKISOKUTEI = "初期測定";
        public static string SC_TIME = "時刻";
        public static string SC_ALARM = "警報";
        public static string SC_TP_U = "TP-U0260";
        /// <summary>
        /// Holds a single full-width semicolon, not the ASCII ';', so splitting text on ';' will
        /// not match it.
        /// </summary>
        public static string SC_SEMICORON = "；";
        // オート補正記録
        public static string MENU_AUTOCORRECT = "補正記録";
        /// <summary>
        /// Short menu captions: correction record and save.
        /// </summary>
        public static string MENU_MANUALCORRECT = "保存";

        //測定値固定値
        public static string MENU_AUTOCORRECT1 = "自主保存、自己診断機能、警報値書き込み";
        public static string MENU_MANUALCORRECT1 = "自主保存、保存実行中の警報受信";

        // 警報設定確認メッセージ
        public static string TPUALARMSETCHECKMESSEAGE = "警報・マスク値設定を読み込んでよければ読込するを押してください。";

        // シリアルナンバー読み込み
        public static string SERIALNO_READ_FAILE_MESSAGE = "シリアルナンバー読込数値が異常です。";
        public static string SERIALNO_READ_ERROR_MESSAGE = "シリアルナンバー読込数値が０になっています。";
    }

}
