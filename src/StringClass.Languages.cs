/*
 * Fills the text fields of the partial StringClass with the literals of one language, chosen by
 * one of the nine Lang values handled here, together with a font request and the temperature unit
 * labels. setStringClass runs two switches on the same number. The first requests a font through
 * setFont and assigns every string of that language. The second writes RANGEUNIT, VALUE1LABEL and
 * VALUE2LABEL from selectedTemperatureScale. The China case also reads the tpuFlag application
 * setting. Nothing is returned, and every result stays in shared static state for later reads.
 */
using System;

namespace LORDEVIA
{
    /////////////////////////////////////////////////////////////////////////////////////////////////
    //																							   //
    //　説明	：文字列クラスです。															       //
    //																							   //
    /////////////////////////////////////////////////////////////////////////////////////////////////
    public partial class StringClass
    {
        /// <summary>
        /// Loads every interface string, the font and the temperature unit labels for one language
        /// into the static fields of this class. The result is global: each call overwrites what
        /// the previous call set, so every open form must reread the fields after a language
        /// change. An inLangNumber that matches no Lang case falls through both switches, and
        /// all fields keep their previous values.
        /// </summary>
        public static void setStringClass(int inLangNumber)
        {
            // 言語ファイル内容に合わせて、文字列設定
            switch (inLangNumber)
            {
                // Each language case assigns the whole set of strings again, so a field left out
                // of one case keeps the text of whichever language was loaded before. Add every
                // new field to all eight cases.
                case (int)StringClass.Lang.Japanese:
                    // If setFont throws, the catch repeats the same call with the same name and
                    // size. An exception from that second call leaves the method before any string
                    // below is assigned.
                    try
                    {
                        // langStr is assigned before setFont runs, so it holds the last font name
                        // tried even when the call throws.
                        langStr = "MS UI Gochic";
                        // setFont gets its name through langStr rather than a literal, so after
                        // the call langStr still names the font that was requested. The size
                        // argument is 10 in every case of this method, and only the China case
                        // gives setFont a different name on the first attempt.
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        // A catch with no exception type takes every exception the first call
                        // throws, whatever its kind. langStr is written again with the identical
                        // literal, so after this block it holds the same name whether or not the
                        // first call failed.
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    // SENSOR is the bare word for a sensor. In this case NORMALMESSAGE,
                    // LISTSENSORNAME, SAVESENSORNAME and SETLISTSENSORNAME get the same word センサ,
                    // each as its own literal. Changing the wording in one of them therefore
                    // leaves the others as they were, so all five must be edited together to stay
                    // alike.
                    SENSOR = "センサ";
                    // Only the Japanese case uses help files without the "_en" suffix. Every other
                    // language opens the English files, so a new localized PDF needs its name
                    // changed here in that language's case.
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile.pdf";
                    // LANHELPPDF and USBHELPPDF hold two different file names that differ in their
                    // _EN_ and _UN_ parts. Only the bare file name is stored, with no folder, so
                    // the help file itself must carry exactly this name, including letter case if
                    // the file system cares.
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile.pdf";
                    // The Japanese title writes its product word in half-width katakana, unlike
                    // the full-width text used for the rest of this case. Keep the half-width form
                    // if this title is compared or searched for anywhere, because full-width and
                    // half-width katakana are different characters.
                    FORMNAME = "TP-L02ｱﾌﾟﾘｹｰｼｮﾝｿﾌﾄ";
                    // SAVEFORM, SAVESETGROUP and the SAVESETMENU text before its access key all
                    // read 保存設定 in this case. They are separate fields, so rewording one leaves
                    // the other two unchanged.
                    SAVEFORM = "保存設定";
                    LANSETFORM = "センサＬＡＮ設定";
                    IPSETFORM = "IP登録";
                    ALARMFORM = "警報設定";
                    ALARMIMAGEFORM = "警報画像確認";
                    EMISSIVITYSETFORM = "放射率設定";
                    IMAGEPROCESSFORM = "画像処理";
                    GRAPHFORM = "グラフ";
                    GRAPHSETFORM = "グラフ設定";
                    OFFSETFORM = "オフセット設定";
                    DISPLAYSTRFORM = "表示文字設定";
                    ALLCAMERATAB = "全センサ表示";
                    // CAMERABUTTON_RUN and CAMERABUTTON_STOP are a run/stop pair. The Japanese run
                    // text 表示 is the same word CABLEERROR quotes in 「表示」. To keep pointing at the
                    // same button, the message and the caption must change together. The English,
                    // Korean, Chinese and Italian cases keep the same link with their own words.
                    CAMERABUTTON_RUN = "表示";
                    CAMERABUTTON_STOP = "停止";
                    // In Windows Forms menus, "&" marks the next letter as the Alt access key and
                    // is not drawn. A literal ampersand in any menu text here would have to be
                    // written as "&&".
                    MAINMENUFILE = "ファイル(&F)";
                    // The access letter in parentheses is the same Latin letter in every case of
                    // this method, such as R for start saving and P for stop saving, so a keyboard
                    // shortcut does not move when the language changes. The exceptions are the
                    // China SENSORALARMSETMENU branch for tpuFlag 2 and the MAINMENUITEM_SCSETTING
                    // and MAINMENUITEM_ALARMSETTING pair.
                    SAVESTARTMENU = "データ保存開始(&R)";
                    SAVESTOPMENU = "データ保存停止(&P)";
                    SAVESETMENU = "保存設定(&S)";
                    SENSORSETMENU = "センサ設定(&S)";
                    SENSORLANSETMENU = "センサLAN設定(&L)";
                    IPSETMENU = "IP登録(&I)";
                    SENSORALARMSETMENU = "センサ警報設定(&A)";
                    EMISSIVITYSETMENU = "放射率設定(&E)";
                    OFFSETMENU = "センサオフセット設定(&O)";
                    FUNCTIONMENU = "機能(&D)";
                    RANGEMENU = "温度スケール(&R)";
                    // MANUALMENU and AUTOMENU carry no & in any of the nine cases, so they have no
                    // access key in any language. SIZE_DEFAULT and SIZE_15 are the same. Adding a
                    // key to one of them means adding it in every case, or the shortcut exists in
                    // some languages only.
                    MANUALMENU = "手動";
                    AUTOMENU = "自動";
                    IMAGEPROCESSMENU = "画像処理(&P)";
                    MAXMENU = "最大値表示(&A)";
                    MINMENU = "最小値表示(&I)";
                    GRAPHMENU = "グラフ(&G)";
                    EASYMENU = "簡易補正(&C)";
                    PROPERTYMENU = "環境設定(&S)";
                    DISPLAYSTRSETMENU = "表示文字設定(&M)";
                    WINDOWSIZE = "表示サイズ(&V)";
                    // SIZE_DEFAULT and SIZE_15 name the two window sizes. SIZE_15 writes one
                    // factor, 1.5 times, either as 1.5倍 or as 150%. The French and Spanish cases
                    // keep the Japanese 1.5倍, and the China case writes the same characters.
                    SIZE_DEFAULT = "標準";
                    SIZE_15 = "1.5倍";
                    BEEP = "警報音の有無(&B)";
                    HELPMENU = "ヘルプ(&H)";
                    HELPSUBMENU = "ヘルプ(&H)";
                    VERSIONMENU = "バージョン(&V)";
                    // OMITTINGPROPERTYMENU and OMITTINGPROPERTYCHECKBOX both concern not showing
                    // the preferences screen. One reads as a menu item, the other asks not to show
                    // the screen next time. In this case PROPERTYFORM and INTERFACEFORM both hold
                    // 環境設定, the screen name the menu text PROPERTYMENU also carries before its
                    // key.
                    OMITTINGPROPERTYMENU = "環境設定画面の省略";
                    SAVESETGROUP = "保存設定";
                    SAVESENSORGROUP = "保存センサ";
                    SAVEINTERVAL = "保存間隔";
                    SAVEMODE = "保存モード設定";
                    // INFINITE and TIMERANGE are the two saving modes under SAVEMODE: without
                    // limit, 無制限, and within a given time, 時間指定. STARTTIME and STOPTIME label the
                    // two ends of that span, and TIMESET is the group that holds them.
                    INFINITE = "無制限";
                    TIMERANGE = "時間指定";
                    TIMESET = "保存時刻設定";
                    STARTTIME = "開始時間";
                    STOPTIME = "終了時間";
                    SAVESTYLE = "保存形式";
                    // Three save formats are labelled: CSV data, a thermal image saved as JPEG,
                    // and TXT data. In all nine cases the field SAVEBMP holds the JPEG text, so
                    // pair a label with its format by the text, not by the field name.
                    SAVECSV = "データ保存(CSV)";
                    SAVEBMP = "熱画像保存(JPEG)";
                    SAVEFOLDER = "保存場所";
                    FOLDERREFERENCE = "参照";
                    // Here SAVESET reads 適用, apply, and the Korean and Chinese cases also use an
                    // apply word. The English, Lang.USA, German, Italian, French and Spanish cases
                    // write Ok or OK instead. The button therefore changes its wording, not only
                    // its language, when the language changes.
                    SAVESET = "適用";
                    SAVECANCEL = "キャンセル";
                    SAVETXT = "データ保存(TXT)";
                    // Text with "\r\n" is shown across several lines in message boxes and labels.
                    // Keep the breaks when translating so the dialog layout stays the same.
                    MESSAGE_A = "フォルダ名が無効です!";
                    // IPADDRESS, SUBNETMASK and DEFAULTGATEWAY label the three address settings of
                    // a sensor. The German, Italian, French and Spanish cases write the English
                    // words Default Gateway for the last one, while the English cases use the
                    // shorter Gateway.
                    IPADDRESS = "IPアドレス";
                    SUBNETMASK = "サブネットマスク";
                    DEFAULTGATEWAY = "ゲートウェイ";
                    // DESTINATIONIP is set only in the Japanese, English and HV cases. After
                    // switching to any other language, it keeps the text from the last of those
                    // three that was loaded.
                    DESTINATIONIP = "あて先IPアドレス";
                    SENSORNO = "センサ番号";
                    SENSORLANSETGROUP = "センサLAN設定";
                    // SENSORLANSETBUTTON reads 設定更新, update settings, where the English case has
                    // Apply. DEFAULTBUTTON reads 'return to default'. SETTING and NOSETTING are an
                    // enable/disable pair whose English forms, Enable and Disable, are also used
                    // by the alarm on/off buttons of that case.
                    SENSORLANSETBUTTON = "設定更新";
                    DEFAULTBUTTON = "デフォルトに戻す";
                    SENSORLANCANCELBUTTON = "キャンセル";
                    SETTING = "設定する";
                    NOSETTING = "設定しない";
                    // The message tells the user to press the sensor's reset switch and to link
                    // the PC and sensor one to one before changing the network setup.
                    CAMERALANSETALARM = "センサ設定を変更するときは、\r\nセンサの初期化スイッチを押したうえで、\r\n必ずＰＣとセンサのＬＡＮ接続を１対１にしてください！";
                    // SENSORNAME and SENSORNOLABEL label a sensor's name and number. SENSORNOLABEL
                    // repeats the SENSORNO wording センサ番号 in this case, and GRAPHSENSORNO holds it
                    // as well, so the same word lives in three fields.
                    SENSORNAME = "センサ名称";
                    SENSORNOLABEL = "センサ番号";
                    // Every cancel caption in this case is キャンセル. The apply captions, such as
                    // IPSETBUTTON, ALARMSETBUTTON and EMISETBUTTON, are 適用. No right-hand side
                    // reads another field, so a wording change has to be repeated field by field
                    // across the whole case.
                    IPSETBUTTON = "適用";
                    IPCANCELBUTTON = "キャンセル";
                    // IPENTRYBUTTON and IPERASEBUTTON are the register and delete pair for one IP
                    // entry, shown under the LANIRGROUPBOX caption. The Korean and Chinese cases
                    // also use a register word here, while the European cases use Enter.
                    LANIRGROUPBOX = "センサIP登録";
                    IPENTRYBUTTON = "登録";
                    IPERASEBUTTON = "削除";
                    SENSORIMAGELABEL = "センサ熱画像";
                    SETGROUPBOX = "設定センサ";
                    // ALARMREADBUTTON reads 現状設定読み込み, read the current settings, and SC_READBUTTON
                    // holds exactly the same words in this case. ALARMRESETBUTTON is 警報解除,
                    // releasing an alarm, a separate action from reading the settings.
                    ALARMRESETBUTTON = "警報解除";
                    ALARMREADBUTTON = "現状設定読み込み";
                    // ALARMAREAGROUP, STARTLABEL and ENDLABEL label an area given by two corners.
                    // The English texts show that the start is the left/top corner and the end is
                    // the right/bottom one. STARTX, STARTY, ENDX and ENDY say the same thing for
                    // the graph areas.
                    ALARMAREAGROUP = "警報判定エリア";
                    STARTLABEL = "始点";
                    ENDLABEL = "終点";
                    ALARMVALUEGROUP = "警報値設定";
				
                    // There are two alarm set values, 1 and 2. Every caption for them comes as a
                    // pair with identical text, for example ALARM1OVERBUTTON and ALARM2OVERBUTTON.
                    // Each pair has to be changed together, or the two groups show different
                    // wording for the same choice.
                    ALARM1GROUP = "警報設定値１";
                    ALARM2GROUP = "警報設定値２";
				
                    // The no-output caption here has the same text as ALARMOUTSTYLE5, 接点出力なし. In
                    // the German, Italian, French and Spanish cases ALARMOUTSTYLE5 instead reuses
                    // the alarm-off wording of these two buttons.
                    ALARM1NOOUTBUTTON = "接点出力なし";
                    ALARM2NOOUTBUTTON = "接点出力なし";
                    // 上限 means upper limit and 下限 means lower limit. In this case OVER, BELOW,
                    // OVERBUTTON, BELOWBUTTON, the four ALARM1/ALARM2 buttons and the SC_ limit
                    // labels all repeat this one pair.
                    ALARM1OVERBUTTON = "上限";
                    ALARM2OVERBUTTON = "上限";
                    ALARM1BELOWBUTTON = "下限";
                    ALARM2BELOWBUTTON = "下限";
                    ALARMOUTGROUP = "発報設定";
                    // ALARMCONDITIONCOMBO1 is automatic return, 自動復帰, and ALARMCONDITIONCOMBO2 is
                    // self-holding, 自己保持. In the English case the same two entries read Auto AL/IM
                    // Reset and Manual AL/IM Reset, in the same order.
                    ALARMCONDITIONCOMBO1 = "自動復帰";
                    ALARMCONDITIONCOMBO2 = "自己保持";
                    // The four contact styles list the alarm 1 and alarm 2 contact types in the
                    // order A/A, B/A, A/B, B/B, with no contact output as the fifth. All nine
                    // cases keep this order, so one position means the same pairing in every
                    // language. A new translation must keep it too.
                    ALARMOUTSTYLE1 = "警報1 A接 警報2 A接";
                    ALARMOUTSTYLE2 = "警報1 B接 警報2 A接";
                    ALARMOUTSTYLE3 = "警報1 A接 警報2 B接";
                    ALARMOUTSTYLE4 = "警報1 B接 警報2 B接";
                    ALARMOUTSTYLE5 = "接点出力なし";
                    // The three image-save choices are: do not save, save when alarm 1 goes off,
                    // and save when alarm 2 goes off. SC_ALARMCOMBO1 and SC_ALARMCOMBO2 offer only
                    // save or do not save, and list them the other way round, with save first.
                    ALARMIMAGEGROUP = "警報出力時の画像保存";
                    ALARMIMAGESAVECOMBO1 = "保存しない";
                    ALARMIMAGESAVECOMBO2 = "警報１の発報時保存";
                    ALARMIMAGESAVECOMBO3 = "警報２の発報時保存";
                    // ALARMIMAGECHECKBUTTON holds the same text as the window title
                    // ALARMIMAGEFORM, 警報画像確認, and SC_ALARMCHECKBUTTON repeats it a third time.
                    // ALARMIMAGEERASEBUTTON and SC_ALARMIMAGEERASEBUTTON are likewise identical.
                    ALARMIMAGECHECKBUTTON = "警報画像確認";
                    ALARMIMAGEERASEBUTTON = "警報画像消去";
                    ALARMSETBUTTON = "適用";
                    ALARMCANCELBUTTON = "キャンセル";
				
                    // SELFDIAGNOSTICALARM reads 機器異常, equipment fault. The French and Spanish
                    // cases keep this Japanese text. The German and Italian cases translate it,
                    // the English cases use one run-together English word, and the Korean and
                    // Chinese cases use their own languages.
                    SELFDIAGNOSTICALARM = "機器異常";
                    // Only this case translates MASKSWITCH, ALARMAREABUTTON and MASKAREABUTTON.
                    // Every other case assigns the same English words: ExclusionArea ON/OFF,
                    // AlarmArea and ExclusionArea. 除外エリア means excluded area, which the English
                    // word ExclusionArea also carries.
                    MASKSWITCH = "除外エリア有無";
                    ALARMAREABUTTON = "警報エリア";
                    MASKAREABUTTON = "除外エリア";

                    // Six fields in this case hold the same words, 設定センサ: CAMERANOGROUP,
                    // SETGROUPBOX, SENSORNOGROUP, OFFSETSENSORNOGROUP, SC_SETGROUPBOX and
                    // SELFRESETSETTINGGRUOP. Each is a separate literal, so a consistent rewording
                    // touches all six.
                    CAMERANOGROUP = "設定センサ";
                    EMISETGROUP = "放射率";
                    // Two range labels exist because the decimal separator can be a period or a
                    // comma; see PERIODBUTTON and COMMABUTTON. The limits are the same, 0.10 to
                    // 1.00, written either way.
                    SETRANGELABEL = "設定範囲(0.10～1.00)";
                    // In this case both range labels join the limits with ～. SETRANGELABEL_B
                    // changes only the two decimal points into commas, so 0.10 becomes 0,10 and
                    // 1.00 becomes 1,00.
                    SETRANGELABEL_B = "設定範囲(0,10～1,00)";
                    EMISETBUTTON = "適用";
                    EMICANCELBUTTON = "キャンセル";
				
                    IMAGEPROCESSGROUP = "画像処理";
                    // Three image filters are named: screen averaging, spatial smoothing and a
                    // median filter. ROTGROUP then offers an up-down flip and a left-right flip,
                    // which the English case calls Upside Down and Mirror.
                    MOVINGAVERAGE = "画面平均化";
                    SMOOTH = "空間平滑化";
                    MEDIAN = "メディアンフィルタ";
                    ROTGROUP = "回転";
                    UPDOWN = "上下回転";
                    LEFTRIGHT = "左右回転";
                    IMAGEFORMSETBUTTON = "適用";
                    IMAGEFORMCANCELBUTTON = "キャンセル";
                    // GRAPHDATAMENUITEM, GRAPHSAVEMENUITEM and GRAPHAUTOSAVEMENUITEM cover graph
                    // data with the keys D, S and A. GRAPHMENUITEM and GRAPHSETMENUITEM share the
                    // text グラフ設定 here and differ only in their access keys, G and S.
                    GRAPHDATAMENUITEM = "グラフデータ(&D)";
                    GRAPHSAVEMENUITEM = "グラフデータ保存(&S)";
                    GRAPHMENUITEM = "グラフ設定(&G)";
                    GRAPHSETMENUITEM = "グラフ設定(&S)";
                    GRAPHAUTOSAVEMENUITEM = "データ自動保存(&A)";
                    LISTSENSORNAME = "センサ";
                    SETNO = "番号";
                    GRAPHSENSORNO = "センサ番号";
				
                    // STARTX and STARTY name the start corner of a graph area, and ENDX and ENDY
                    // name its end corner. AREADATA through AREADELTA, then TIMEDELTA and SPOT,
                    // label what is taken from that area: average, maximum, minimum, difference
                    // between areas, difference over time, and a spot.
                    STARTX = "始点X";
                    STARTY = "始点Y";
                    ENDX = "終点X";
                    ENDY = "終点Y";
				
                    AREADATA = "領域";
                    AREAAVE = "領域平均";
                    AREAMAX = "領域最大値";
                    AREAMIN = "領域最小値";
                    AREADELTA = "領域差分";
				
                    // TIMEDELTA pairs with TIMEDELTALABEL, and AREADELTA pairs with AREALABEL_A.
                    // ENTRYERRORMESSAGE says that an area using either kind of difference cannot
                    // be registered again, and ERASEMESSAGE warns that deleting an area also
                    // removes its area-difference information.
                    TIMEDELTA = "時間差分";
                    SPOT = "スポット";

                    // ALARMSET through BELOW label the alarm columns: whether the alarm is
                    // enabled, its set value and its high/low condition. ALARMOFF is the same
                    // three dashes in all nine cases, while ALARMON is translated, so only the
                    // enabled state changes with the language.
                    ALARMSET = "警報";
                    ALARMON = "警報有効";
                    ALARMOFF = "---";
                    // ALARMVALUE and ALARMVALUELABEL hold the same words, 警報設定値, in this case. The
                    // English case separates them as AL Set Value and Set Value, so the two fields
                    // do not always match.
                    ALARMVALUE = "警報設定値";
                    ALARMCONDITION = "判定条件";
                    OVER = "上限";
                    BELOW = "下限";
                    SAVESENSORNAME = "センサ";
                    // GRAPHNOWDATA reads 現在値, current value. ALARMNO keeps the Latin No after the
                    // alarm word, the same form NoLabel uses in this case.
                    GRAPHNOWDATA = "現在値";
                    ALARMNO = "警報 No";
                    // SETVALUE has text only in the Japanese, Korean and Chinese cases. The other
                    // six cases assign an empty string, so anything that shows this field displays
                    // nothing in those languages.
                    SETVALUE = "設定値";
                    SETLISTSENSORNAME = "センサ";
                    SENSORNOGROUP = "設定センサ";
				
                    // AREASETGROUP, GRAPHSETSTARTLABEL, GRAPHSETENDLABEL and AREAGROUP label the
                    // graph area setup. The start and end labels reuse 始点 and 終点, the same words
                    // as STARTLABEL, ENDLABEL and their SC_ twins.
                    AREASETGROUP = "グラフエリア設定";
				
                    GRAPHSETSTARTLABEL = "始点";
				
                    GRAPHSETENDLABEL = "終点";
                    AREAGROUP = "エリア内データ";
					
                    // ALARMONBUTTON and ALARMOFFBUTTON form an enable/disable pair. ALARMONBUTTON
                    // holds the same text as ALARMON, 警報有効, and ALARMOFFBUTTON is its negative,
                    // 警報無効.
                    ALARMSETGROUP = "警報設定";
                    ALARMONBUTTON = "警報有効";
				
                    ALARMOFFBUTTON = "警報無効";
                    ALARMVALUELABEL = "警報設定値";
                    OVERBUTTON = "上限";
                    BELOWBUTTON = "下限";
                    // INTERVALGROUP reads measurement interval, while SAVEINTERVAL is the saving
                    // interval. In this case INTERVALERROR names the saving interval. The English
                    // INTERVALERROR speaks of the Logging Interval, which is the English
                    // INTERVALGROUP wording.
                    INTERVALGROUP = "測定間隔";
                    AREASETBUTTON = "登録";
                    AREAERASEBUTTON = "削除";
                    GRAPHSETBUTTON = "適用";
                    GRAPHCANCELBUTTON = "キャンセル";
                    AREALABEL_A = "比較エリア";
                    TIMEDELTALABEL = "データ前との差";
                    // IMAGECHECKMENUITEM repeats MAINMENUFILE's ファイル(&F), and
                    // IMAGECHECKSAVEMENUITEM is data save with key S. Both are separate from the
                    // main menu fields, so changing the main File text leaves this pair as it was.
                    IMAGECHECKMENUITEM = "ファイル(&F)";
                    IMAGECHECKSAVEMENUITEM = "データ保存(&S)";
                    PROPERTYFORM = "環境設定";
                    // LANGGROUPBOX, JAPANESEBUTTON and ENGLISHBUTTON name only Japanese and
                    // English, although this method handles nine Lang values. In this case
                    // LANGUAGE and LANGUAGECHOICEGROUPBOX hold the same word as LANGGROUPBOX, 言語.
                    LANGGROUPBOX = "言語";
                    JAPANESEBUTTON = "日本語";
                    ENGLISHBUTTON = "英語";
                    TEMPSCALEGROUPBOX = "温度目盛り";
                    // CELSIUSBUTTON and FAHRENHEITBUTTON hold the same words as CELSIUS_C and
                    // FAHRENHEIT_F in this case, 摂氏 and 華氏. No button field for Kelvin is assigned
                    // anywhere in this method.
                    CELSIUSBUTTON = "摂氏";
                    FAHRENHEITBUTTON = "華氏";
                    POINTGROUPBOX = "小数点";
                    PERIODBUTTON = "ピリオド";
                    COMMABUTTON = "カンマ";
                    PROPERTYAPPLYBUTTON = "適用";
                    PROPERTYCANCELBUTTON = "キャンセル";
                    OMITTINGPROPERTYCHECKBOX = "次回から表示しない";
                    // PIXELEQFORM holds the same text as EASYMENU without its key, 簡易補正.
                    // EXPLANETORYNOTE says that a sensor is corrected when its box is checked.
                    // PIXELEQ_ON and PIXELEQ_OFF report that the correction is done or that there
                    // is no correction.
                    PIXELEQFORM = "簡易補正";
                    EXPLANETORYNOTE = "補正したいセンサにチェックをつけると補正を行います。";
                    PIXELEQ_ON = "補正完了！";
                    PIXELEQ_OFF = "補正なし";
				
                    INTERFACEFORM = "環境設定";
				
                    // INTERFACE heads three choices: LAN, USB chosen automatically, and USB set by
                    // hand. This case writes full-width ＬＡＮ and ＵＳＢ and mixes ASCII and full-width
                    // parentheses between the two USB texts. The other cases use ASCII letters,
                    // which matters if any of these texts are compared.
                    INTERFACE = "インターフェース";
                    LANBUTTON = "ＬＡＮ";
                    SERIAL_USB_BUTTON = "ＵＳＢ(自動)";
                    SERIAL_MANUAL_BUTTON = "ＵＳＢ（手動）";
                    LANGUAGE = "言語";
                    TEMPERATURE_UNIT = "温度単位";
				
				
                    // Kelvin has a label here, but the unit switch at the end of this method
                    // handles only Celsius and Fahrenheit.
                    CELSIUS_C = "摂氏";
                    FAHRENHEIT_F = "華氏";
                    KELVIN_K = "ケルビン";
				
				
                    INTERFACEAPPLY = "適用";
                    INTERFACECANCEL = "キャンセル";
				
                    OFFSETSENSORNOGROUP = "設定センサ";
				
                    // OFFSETCHECKBUTTON and SELFRESETCHECKBUTTON both read 設定値確認, check the set
                    // value, in this case. The English case calls both of them Read Setup, the
                    // same text it gives ALARMREADBUTTON.
                    OFFSETCHECKBUTTON = "設定値確認";
				
                    OFFSETSETGROUP = "オフセット調整";
                    // OFFSETUNITLABEL is an empty string in all nine cases, so whatever shows it
                    // carries no unit text in any language.
                    OFFSETUNITLABEL = "";
                    // Range shown to the user for the offset value: -128 to 128, both ends
                    // included.
                    OFFSETSETRANGELABEL = "設定範囲(-128～128)";
				
                    OFFSETSETBUTTON = "適用";
                    OFFSETCANCELBUTTON = "キャンセル";

                    // DISPLAYSTRINSTRLABEL and DISPLAYSTROUTSTRLABEL label the texts for inside
                    // and outside the set value. The English, German and Italian cases give them
                    // the English words Not exceeding and Exceeding a set value. The French and
                    // Spanish cases leave them empty.
                    DISPLAYSTRGROUP = "表示文字";
				
                    DISPLAYSTRINSTRLABEL = "設定値内";
				
                    DISPLAYSTROUTSTRLABEL = "設定値外";
				
                    DISPLAYSTRAPPLYBUTTON = "適用";
                    DISPLAYSTRCANCELBUTTON = "キャンセル";
				
                    // OKMESSAGE is empty in all nine cases, so only NGMESSAGE carries text.
                    // NGMESSAGE is the English fever sentence in the English, Lang.USA, German,
                    // Italian, French and Spanish cases, and the French and Spanish cases keep it
                    // even though they empty the labels around it.
                    OKMESSAGE = "";
				
                    NGMESSAGE = "発熱の可能性があります！";

                    // TPUFORMNAME puts a description before the model named after MODEL:, and that
                    // model is the same in every case. The German, Italian, French and Spanish
                    // cases put a short model prefix in place of the description.
                    TPUFORMNAME = "体表面温度チェッカ MODEL:TP-U0260EC";

                    // A saving interval of 0 seconds is rejected. The text asks for 1 second or
                    // more.
                    INTERVALERROR = "保存間隔が０秒になっています!\r\n１秒以上に変更してください。";
                    // SAVEMESSAGE reads 'data saving in progress'. SENDSETDATAMESSAGE is the
                    // parallel text for sending setting data, and both end in 中, meaning in
                    // progress.
                    SAVEMESSAGE = "データセーブ中";
                    // ALARMMESSAGE is a single black circle, ●, in all nine cases and needs no
                    // translation. NORMALMESSAGE holds exactly the SENSOR word in every case.
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "センサ";
                    // CONNECTERROR is one line here. Only the English, Lang.USA and Italian cases
                    // split it over two lines with \r\n, so its height differs between languages
                    // wherever it is shown.
                    CONNECTERROR = "接続エラー!";
                    // SETMAXOVER says nothing more can be registered. None of the nine texts
                    // contains a number, so changing the limit never requires a text change.
                    SETMAXOVER = "これ以上登録できません!";
                    NOGRAPHDATA = "グラフデータがありません!";
                    // GRAPHLOSTMESSAGE and GRAPHLOSTMESSAGE2 both warn that graph information will
                    // be lost and ask whether to go on. The first applies when the sensor IP
                    // address or similar settings change, the second when the preferences change.
                    // Both end with a question.
                    GRAPHLOSTMESSAGE = "センサのIPアドレス等を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                    // LANSETMESSAGE here reads 'confirm the setting change'. The English case
                    // words it as a caution that the network setup has changed, so the two texts
                    // are not literal translations of each other.
                    LANSETMESSAGE = "設定変更の確認";
                    // NOHELPFILEERROR gives two causes on separate lines: the help file is not in
                    // its expected place, or a PDF reader has to be installed. It relates to
                    // LANHELPPDF and USBHELPPDF, the file names set at the start of this case.
                    NOHELPFILEERROR = "ヘルプファイルが開けません!\r\nファイルが既定の場所に存在しないか,\r\nAcrobatReaderのインストールが必要です。";
					
                    SENDSETDATAMESSAGE = "設定情報送信中";
					
                    // SENDERROR is short and has no line break in any of the nine cases.
                    // SENDSETDATAMESSAGE is the progress text for the same sending step.
                    SENDERROR = "送信できませんでした";
					
                    GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                    // NOALARMIMAGE says that no image has been saved. NOGRAPHDATA is the same kind
                    // of text for missing graph data.
                    NOALARMIMAGE = "画像が保存されていません！";
				
                    FOLDERERRORMESSAGE = "保存先名が無効です!";
                    // SAVENOSETUPMESSAGE asks the user to make the save settings first. The
                    // English case also names the menu path to those settings, while this one does
                    // not.
                    SAVENOSETUPMESSAGE = "保存設定を行ってください!";
                    // ERASECONFIRMMESSAGE is a single word, 確認, confirmation. ERASEMESSAGE is the
                    // longer question that goes with it.
                    ERASECONFIRMMESSAGE = "確認";
				
                    ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
                    ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
				
                    // IPENTRYERRORMESSAGE quotes 「センサ設定」→「IP登録」, which are the SENSORSETMENU and
                    // IPSETMENU texts of this case without their (&S) and (&I) parts. Renaming
                    // either menu item means editing this message too.
                    IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
					
                    // Refers to the rule that each of the four parts of an IP address must be a
                    // number from 0 to 255.
                    IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
					
                    // Shown when a sensor number or IP address is registered twice. Both must be
                    // unique among the registered sensors.
                    IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
					
                    // NOIPENTRYMESSAGE is a short single line, 'sensor IP not registered', unlike
                    // the two-line IPENTRYERRORMESSAGE that tells the user where registration
                    // happens.
                    NOIPENTRYMESSAGE = "センサIP未登録";
					
                    CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";
                    // NoLabel is the Latin No here and in five other cases, six in all. The
                    // Italian, French and Spanish cases write N° instead.
                    NoLabel = "No";

                    // Only this case translates FIRMWAREVERSIONMISSINGMSG and its caption. The
                    // other eight cases assign the same English sentence and the lowercase caption
                    // error.
                    FIRMWAREVERSIONMISSINGMSG = "Ver非対応です。";
                    FIRMWAREVERSIONMISSINGCAPTION = "エラー";
					
                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "セルフリセット設定";
                    // Only this case translates the self-reset fields. The other eight cases
                    // assign identical English texts, including Reset : ON and Reset : OFF with
                    // runs of spaces around the colon. The Japanese ON and OFF texts also state a
                    // fixed cycle of about five minutes, which the English ones leave out.
                    SELFRESETGROUP = "セルフリセット";
                    SELFRESETON = "定周期(約５分)セルフリセット有効";
                    SELFRESETOFF = "定周期(約５分)セルフリセット無効";
                    SELFRESETCHECKBUTTON = "設定値確認";
                    SELFRESETSETBUTTON = "適用";
                    SELFRESETCANCELBUTTON = "キャンセル";
                    SELFRESETSETTINGGRUOP = "設定センサ";

                    //言語選択機能
                    LANGUAGECHOICEMENU = "言語選択";
                    // The LANGUAGECHOICE fields are assigned only in the Japanese case. Other
                    // languages keep whatever text was loaded before them.
                    LANGUAGECHOICECAPTION = "言語設定";
                    LANGUAGECHOICEGROUPBOX = "言語";
                    // LANGUAGECHOICEOKBUTTON is the Latin OK even in Japanese, as is SC_OKBUTTON.
                    // LANGUAGECHOICESETBUTTON is 適用 and the cancel button is キャンセル, as elsewhere
                    // in this case.
                    LANGUAGECHOICEOKBUTTON = "OK";
                    LANGUAGECHOICECANCELBUTTON = "キャンセル";
                    LANGUAGECHOICESETBUTTON = "適用";
                    // MAINMENUITEM_SCSETTING uses the access key A here and in the English cases,
                    // but S in the German, Italian, French, Spanish, Korean and Chinese cases.
                    // MAINMENUITEM_ALARMSETTING has no key here, in the English cases or in the
                    // Korean and Chinese cases, and has A in the German, Italian, French and
                    // Spanish cases.
                    MAINMENUITEM_SCSETTING = "自動補正(&A)";
                    MAINMENUITEM_ALARMSETTING = "手動補正";
                    // SC_CAPTION, MENU_AUTOCORRECT and MAINMENUITEM_SCSETTING without its key all
                    // read 自動補正 in this case. Each is a separate literal.
                    SC_CAPTION = "自動補正";
                    SC_SENSERIMAGELABEL = "センサ画像";
                    SC_OKBUTTON = "OK";
                    SC_CANCELBUTTON = "キャンセル";
                    SC_SETBUTTON = "適用";
                    SC_SETGROUPBOX = "設定センサ";
                    SC_READBUTTON = "現状設定読み込み";
                    // Three algorithms are named: moving average, median and moving median. The
                    // English, Lang.USA, German, Italian, French and Spanish cases keep these four
                    // Japanese texts unchanged. Only the Korean and Chinese cases translate them.
                    SC_ALGORITHMGROUP = "アルゴリズム設定";
                    SC_ALGORITHMAVERAGE = "移動平均";
                    SC_ALGORITHMMEDIAM = "メディアン";
                    SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                    SC_SCREENINGGROUP = "自動補正条件設定";
                    // SC_STANDARDVAL_LABEL and SC_ALARMVAL_LABEL name a reference value and an
                    // alarm value. SC_AVE_FREQUENCY_LABEL is the number of times averaged.
                    SC_STANDARDVAL_LABEL = "基準値";
                    SC_ALARMVAL_LABEL = "警報値";
                    SC_AVE_FREQUENCY_LABEL = "平均回数";
                    // The range 3 to 10 is text in all nine cases: (3～10回) here, 3 to 10 in the
                    // English cases, and (3～10회) or (3～10次) in the Korean and Chinese cases. A
                    // different limit needs every case edited. SC_AVE_MAXMIN_LABEL2, (5～10) in all
                    // nine, is a separate range for the number of data used.
                    SC_AVE_MAXMIN_LABEL = "(3～10回)";
                    // SC_TABELMEMORYSETGROUP asks whether measurement table values are kept, with
                    // SC_TABELMEMORY_ON for keep and SC_TABELMEMORY_OFF for do not keep. The
                    // English, Lang.USA, German, Italian, French and Spanish cases keep all three
                    // texts in Japanese.
                    SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                    SC_TABELMEMORY_ON = "保持する";
                    SC_TABELMEMORY_OFF = "保持しない";
                    // SC_ALARMOUT_A and SC_ALARMOUT_B are the A and B contact choices. The English
                    // and European cases write AL N.O. and AL N.C., which matches the A-to-N.O.
                    // and B-to-N.C. pairing used in ALARMOUTSTYLE1 to 4.
                    SC_ALARMOUTGROUP = "接点設定";
                    SC_ALARMOUT_A = "A接";
                    SC_ALARMOUT_B = "B接";
                    SC_ALARMIMAGEGROUP = "警報出力時の画像保存";
                    SC_ALARMCOMBO1 = "保存する";
                    SC_ALARMCOMBO2 = "保存しない";
                    SC_ALARMCHECKBUTTON = "警報画像確認";
                    SC_ALARMIMAGEERASEBUTTON = "警報画像消去";
                    SC_ALARMAREAGROUP = "警報判定エリア";
                    SC_STARTLABEL = "始点";
                    SC_ENDLABEL = "終点";
                    // SC_H_L_CUTGROUP is the valid measurement range, with the upper and lower
                    // labels SC_OVERLABEL and SC_BEROWBUTTON. Here both labels end in a full-width
                    // colon, ：, while no other case adds a colon to them.
                    SC_H_L_CUTGROUP = "測定有効値範囲";
                    SC_OVERLABEL = "上限：";
                    SC_BEROWBUTTON = "下限：";
                    // SC_FRAMEOUTGROUP is how many times data output is repeated, and
                    // SC_FREQUENCYLABEL is the unit word after that count. It is 回 here and in the
                    // German, Italian, French and Spanish cases, times in English, 회 in Korean and
                    // 次 in Chinese.
                    SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                    SC_FREQUENCYLABEL = "回";
                    SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    // SC_FILESVAECHECKBOX saves the data measured each time, and
                    // SC_RUISEKIFILESAVECHECKBOX saves the largest measured value. The German,
                    // Italian, French and Spanish cases add a short model prefix to the first one
                    // that this text does not have.
                    SC_FILESVAECHECKBOX = "測定時のデータを保存する";
                    SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";

                    // These confirmation texts separate lines with "\n\r", while most other
                    // messages use "\r\n".
                    SC_ALARMCHANGE_MSG = "手動補正設定を有効にすると自動補正設定が解除されます！！\n\r手動補正設定を有効にしますか？";
                    // SC_ALARMCHANGE_MSG asks before manual correction is turned on, because that
                    // clears auto correction. ALARM_SCCHANGE_MSG is its mirror for turning auto
                    // correction on. In the German, Italian, French and Spanish cases the same
                    // roles are worded as sensor alarm for manual and screening for auto.
                    ALARM_SCCHANGE_MSG = "自動補正設定を有効にすると手動補正設定が解除されます！！\n\r自動補正設定を有効にしますか？";
                    // SC_SETREAD_MSG reports that auto correction is set, and ALARM_SETREAD_MSG
                    // reports that manual correction is set. Every case keeps this split: the SC
                    // prefix stands for the auto side and ALARM for the manual side.
                    SC_SETREAD_MSG = "自動補正が設定されています。";
                    ALARM_SETREAD_MSG = "手動補正が設定されています。";
                    // SC_SET_MSG and SC_OFFSET_MSG give the same warning for two settings, auto
                    // correction and offset: measurement data so far is reset and a first
                    // measurement is needed again. In this case both put a space before the \n\r
                    // pair.
                    SC_SET_MSG = "自動補正設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                    // Go by the text, not the name: in every case ALAEM_SETREAD_MSG2 asks for OK
                    // or Apply to make the auto-correction setting take effect, and
                    // SC_SETREAD_MSG2 does the same for the manual one. The prefixes here run
                    // opposite to SC_SETREAD_MSG and ALARM_SETREAD_MSG.
                    ALAEM_SETREAD_MSG2 = "自動補正設定を有効にするには、OKまたは適用ボタンを押してください。";
                    SC_SETREAD_MSG2 = "手動補正設定を有効にするには、OKまたは適用ボタンを押してください。";
                    SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                    // The save-folder check shows OK and NG here and in the German, Italian,
                    // French and Spanish cases. It shows GOOD and FAILURE in the two English
                    // cases, and words for normal and abnormal in the Korean and Chinese cases.
                    SAVEFOLDER_OK = "OK";
                    SAVEFOLDER_NG = "NG";
				
                    // SENSOR_ALARMAREA reads 'sensor alarm' here. In every other case it holds
                    // only that case's SENSOR word: Sensor, Sensore, 센서 or 传感器.
                    SENSOR_ALARMAREA = "センサ警報";

				
                    // MAINMENUITEM_ALARMAREADRAW keeps the key S in all nine cases, and the two
                    // maximum and minimum items after it have no access key in any case. The
                    // German, Italian, French and Spanish cases assign the English texts for all
                    // three.
                    MAINMENUITEM_ALARMAREADRAW = "センサ警報エリア表示(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "警報領域内最大値表示";

                    MAINMENUITEM_MINVALUE_INAREA = "警報領域内最小値表示";

                    // SC_SYOKI_MSG and SC_SYOKISOKUTEI hold identical text, first measurement, in
                    // every case. They are assigned separately, so both must be changed together.
                    SC_SYOKI_MSG = "初回測定";

                    // SC_ZISSOKU_VALUE, SC_OFFSET_VALUE and SC_MOVINGAVERAGEVAL name the measured
                    // value, the offset value and the moving-average value. SC_MAXSTR and
                    // SC_MAXPOINTSTR below add the maximum and its coordinates.
                    SC_ZISSOKU_VALUE = "実測値";

                    SC_OFFSET_VALUE = "オフセット値";

                    SC_MOVINGAVERAGEVAL = "移動平均値";

                    SC_MAXSTR = "最大値";
                    SC_MAXPOINTSTR = "最大値座標";
                    SC_SYOKISOKUTEI = "初回測定";
                    // SC_TIME and SC_ALARM are date-time and alarm-raised. The German, Italian,
                    // French and Spanish cases keep these Japanese words, and the two English
                    // cases use the capitals TIME and ALARM.
                    SC_TIME = "日時";
                    SC_ALARM = "発報";
                    // SC_TP_U and SC_SEMICORON are the same two literals in all nine cases: a
                    // short model prefix and an ASCII colon.
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    // MENU_AUTOCORRECT and MENU_MANUALCORRECT carry no access key, while
                    // MENU_AUTOCORRECT1 and MENU_MANUALCORRECT1 add A and M. The German, Italian,
                    // French and Spanish cases give the first pair in Japanese and the second pair
                    // in English.
                    MENU_AUTOCORRECT = "自動補正";
                    MENU_MANUALCORRECT = "手動補正";
				
                    MENU_AUTOCORRECT1 = "自動補正(&A)";
                    MENU_MANUALCORRECT1 = "手動補正(&M)";
                    //　モデル：TP-U0260ES警報設定時にエラー
                    TPUALARMSETCHECKMESSEAGE = "型式：TP-U0260ESへの警報設定は出来ません。";
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "シリアルNoの読み込みに失敗しました。";
                    // The text ends with a colon because the serial number read from the device is
                    // appended after it.
                    SERIALNO_READ_ERROR_MESSAGE = "正常に機器のシリアルNoを読み込めませんでした。\r\nシリアルNo:";
                    // C# does not let a non-empty case section run into the next label. Without
                    // this break the code would not compile, so every language case in this switch
                    // ends with one.
                    break;
                // English case. The second switch treats English the same as HV, so both get
                // identical unit labels.
                case (int)StringClass.Lang.English:
				
                    // The English case passes the same name and size as the Japanese case.
                    // Switching between these two languages therefore leaves the font request
                    // unchanged, and only the strings differ.
                    try
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    // SENSOR, NORMALMESSAGE, LISTSENSORNAME, SAVESENSORNAME, SETLISTSENSORNAME and
                    // SENSOR_ALARMAREA all hold Sensor here. One word is spread over six separate
                    // fields.
                    SENSOR = "Sensor";
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 Application Software";
                    SAVEFORM = "Saving Setup";
                    LANSETFORM = "Network Setup";
                    IPSETFORM = "IP Registration";
                    ALARMFORM = "Alarm Setup";
                    ALARMIMAGEFORM = "Retrieved Image";
                    EMISSIVITYSETFORM = "Emissivity Setup";
                    IMAGEPROCESSFORM = "Image Filter";
                    GRAPHFORM = "Zone Trending";
                    // In the English case the graph screens are called zones. GRAPHFORM is Zone
                    // Trending, and GRAPHSETFORM, GRAPHMENUITEM, GRAPHSETMENUITEM and AREASETGROUP
                    // all read Zone Setup.
                    GRAPHSETFORM = "Zone Setup";
                    OFFSETFORM = "OFFSET Setup";
                    // Texts for the body-surface screening forms start here. They share the same
                    // fields as the sensor forms, so changing one wording affects every form that
                    // reads that field.
                    DISPLAYSTRFORM = "Message Setup";
                    ALLCAMERATAB = "All Sensors";
                    CAMERABUTTON_RUN = "Run";
                    CAMERABUTTON_STOP = "Stop";
                    // The & stands inside the parentheses, not before the F of File. The menu
                    // therefore shows Image/Data File(F) with the bracketed F underlined, the same
                    // form every language uses.
                    MAINMENUFILE = "Image/Data File(&F)";
                    SAVESTARTMENU = "Start Saving(&R)";
                    SAVESTOPMENU = "Stop Saving(&P)";
                    SAVESETMENU = "Image/Data Setup(&S)";
                    SENSORSETMENU = "Sensor Setup(&S)";
                    SENSORLANSETMENU = "Network(Sensor)(&L)";
                    IPSETMENU = "IP Address(&I)";
                    SENSORALARMSETMENU = "Alarm(Sensor)(&A)";
                    EMISSIVITYSETMENU = "Emissivity(&E)";
                    OFFSETMENU = "OFFSET Setup(&O)";
                    FUNCTIONMENU = "Function(&D)";
                    RANGEMENU = "Temp Range(&R)";
                    MANUALMENU = "Manual";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Image Filter(&P)";
                    MAXMENU = "Max Temp Pt.(&A)";
                    MINMENU = "Min Temp Pt.(&I)";
                    GRAPHMENU = "Zone Trending(&G)";
                    DISPLAYSTRSETMENU = "Message Setup(&M)";
                    // EASYMENU, PIXELEQFORM, EXPLANETORYNOTE and the PIXELEQ_ messages all name
                    // one feature. The menu writes Pixel EQ with a space, and the form title
                    // writes PixelEQ without one.
                    EASYMENU = "Pixel EQ(&C)";
                    PROPERTYMENU = "Preferences(&S)";
                    WINDOWSIZE = "Window Size(&V)";
                    SIZE_DEFAULT = "Default";
                    // 150% is the same factor as the Japanese 1.5倍. SIZE_DEFAULT holds Default,
                    // which is also the DEFAULTBUTTON text in this case, so the two share a word
                    // but not a field.
                    SIZE_15 = "150%";
                    // The brackets in Beep [On/Off] are plain text. Only the & before B marks the
                    // access key.
                    BEEP = "Beep [On/Off](&B)";
                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Version(&V)";
                    OMITTINGPROPERTYMENU = "Hide preferences screen";
                    SAVESETGROUP = "Saving Setup";
                    SAVESENSORGROUP = "Sensor Selection";
                    SAVEINTERVAL = "Saving Interval";
                    SAVEMODE = "Saving Mode Setup";
                    // INFINITE reads Continuous and TIMERANGE reads Duration here: the English
                    // words for saving without limit and saving within a set span.
                    INFINITE = "Continuous";
                    TIMERANGE = "Duration";
                    TIMESET = "Saving Schadule";
                    STARTTIME = "Start Time";
                    STOPTIME = "End Time";
                    SAVESTYLE = "Data Format";
                    SAVECSV = "Data(CSV)";
                    SAVEBMP = "Image(JPEG)";
                    SAVEFOLDER = "Directory";
                    FOLDERREFERENCE = "Browse";
                    SAVESET = "Ok";
                    SAVECANCEL = "Cancel";
                    SAVETXT = "Data(TXT)";
                    MESSAGE_A = "Invalid File Name!";
                    IPADDRESS = "IP Address";
                    SUBNETMASK = "Subnet Mask";
                    DEFAULTGATEWAY = "Gateway";
                    DESTINATIONIP = "Destination IP Address";
                    // SENSORNO is written out here as Sensor number, while SENSORNOLABEL and
                    // GRAPHSENSORNO use the short form Sensor#. The same idea therefore appears in
                    // two forms in English.
                    SENSORNO = "Sensor number";
                    SENSORLANSETGROUP = "Network Setup";
                    SENSORLANSETBUTTON = "Apply";
                    DEFAULTBUTTON = "Default";
                    SENSORLANCANCELBUTTON = "Cancel";
                    // SETTING and NOSETTING become Enable and Disable here, the same words as
                    // ALARMON, ALARMONBUTTON and ALARMOFFBUTTON. ALARMOFF stays as three dashes.
                    SETTING = "Enable";
                    NOSETTING = "Disable";
                    // The English text gives the same warning as the Japanese one: reset the
                    // sensor and connect it directly to the PC before the network setup.
                    CAMERALANSETALARM = "Attention!\r\nPerform Sensor Reset Function and connect it to PC\r\nwith a network cable prior to Network Setup";
                    SENSORNAME = "Sensor ID";
                    SENSORNOLABEL = "Sensor#";
                    IPSETBUTTON = "Apply";
                    IPCANCELBUTTON = "Cancel";
                    LANIRGROUPBOX = "IP Registration";
                    // IPENTRYBUTTON and AREASETBUTTON read Enter here and in the Lang.USA, German,
                    // Italian, French and Spanish cases. The Japanese, Korean and Chinese cases
                    // use a word for register or store instead.
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Delete";
                    SENSORIMAGELABEL = "Sensor Image";
                    SETGROUPBOX = "Sensor Selection";
                    ALARMRESETBUTTON = "Alarm Reset";
                    ALARMREADBUTTON = "Read Setup";
                    ALARMAREAGROUP = "Alarm Area Coordinates";
                    STARTLABEL = "Left/Top";
                    ENDLABEL = "Right/Bottom";
                    ALARMVALUEGROUP = "Parameter Setup";
				
                    ALARM1GROUP = "Alarm 1";
                    ALARM2GROUP = "Alarm 2";
				
                    ALARM1NOOUTBUTTON = "Alarm Off";
                    ALARM2NOOUTBUTTON = "Alarm Off";
                    ALARM1OVERBUTTON = "High";
                    ALARM2OVERBUTTON = "High";
                    ALARM1BELOWBUTTON = "Low";
                    ALARM2BELOWBUTTON = "Low";
                    ALARMOUTGROUP = "Config. Functions";
                    ALARMCONDITIONCOMBO1 = "Auto AL/IM Reset";
                    ALARMCONDITIONCOMBO2 = "Manual AL/IM Reset";
                    // Worked example: A is written N.O. and B is written N.C. So AL-1 N.C./AL-2
                    // N.O., alarm 1 on a B contact and alarm 2 on an A contact, is the second
                    // style, the same position it has in the Japanese case.
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                    ALARMOUTSTYLE5 = "No contact output";
                    ALARMIMAGEGROUP = "Image Save Setup";
                    ALARMIMAGESAVECOMBO1 = "None";
                    ALARMIMAGESAVECOMBO2 = "Alarm 1";
                    ALARMIMAGESAVECOMBO3 = "Alarm 2";
                    ALARMIMAGECHECKBUTTON = "Retrieve Image";
                    ALARMIMAGEERASEBUTTON = "Delete Image";
                    ALARMSETBUTTON = "Apply";
                    ALARMCANCELBUTTON = "Cancel";
				
                    SELFDIAGNOSTICALARM = "SelfDiagnosticAlarm";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";
				
                    CAMERANOGROUP = "Sensor Selection";
				
                    EMISETGROUP = "Emissivity";
                    // In this case SETRANGELABEL joins the limits with a hyphen while
                    // SETRANGELABEL_B keeps the wave dash ～. The two forms therefore differ in
                    // more than the decimal separator.
                    SETRANGELABEL = "Range(0.10-1.00)";
                    SETRANGELABEL_B = "Range(0,10～1,00)";
                    EMISETBUTTON = "Apply";
                    EMICANCELBUTTON = "Cancel";
                    IMAGEPROCESSGROUP = "Filter Selection";
				
                    MOVINGAVERAGE = "Frame Average";
                    SMOOTH = "9PixelAverage";
				
                    MEDIAN = "9PixelMedian";
                    ROTGROUP = "Image Rotation";
                    // ROTGROUP is Image Rotation, but its two choices read Upside Down and Mirror.
                    // These are the flips the Japanese case calls up-down and left-right rotation.
                    UPDOWN = "Upside Down";
                    LEFTRIGHT = "Mirror";
                    IMAGEFORMSETBUTTON = "Apply";
				
                    IMAGEFORMCANCELBUTTON = "Cancel";
                    GRAPHDATAMENUITEM = "Trend Data(&D)";
                    GRAPHSAVEMENUITEM = "Save(&S)";
                    GRAPHMENUITEM = "Zone Setup(&G)";
                    GRAPHSETMENUITEM = "Zone Setup(&S)";
                    GRAPHAUTOSAVEMENUITEM = "AutoSave(&A)";
                    LISTSENSORNAME = "Sensor";
                    // SETNO is Zone# here, the number of an area, while the Japanese SETNO is the
                    // plain word for number. GRAPHSENSORNO and SENSORNOLABEL share Sensor#.
                    SETNO = "Zone#";
                    GRAPHSENSORNO = "Sensor#";
                    STARTX = "Left X";
                    STARTY = "Top Y";
				
                    ENDX = "Right X";
				
                    ENDY = "Bottom Y";
				
                    // AREADATA heads the measured quantities as Zone Filter, and AREAGROUP reads
                    // Data Filter. The Japanese case calls them area and data within area.
                    AREADATA = "Zone Filter";
                    AREAAVE = "Average";
                    AREAMAX = "Max Temp";
                    AREAMIN = "Min Temp";
                    // Here AREADELTA and TIMEDELTA read Temp Value Comparison(Zone) and Temp Value
                    // Comparison(Time). The Lang.USA case writes Difference:Area and
                    // Difference:Time instead, so the two English-language cases show different
                    // captions for the same items.
                    AREADELTA = "Temp Value Comparison(Zone)";
				
                    TIMEDELTA = "Temp Value Comparison(Time)";
                    SPOT = "Spot";

                    // ALARMSET and ALARMCONDITION name both states of their column in parentheses,
                    // On/Off and High/Low. OVER and BELOW then supply those same words, High and
                    // Low.
                    ALARMSET = "AL(On/Off)";
                    ALARMON = "Enable";
                    ALARMOFF = "---";
                    ALARMVALUE = "AL Set Value";
                    ALARMCONDITION = "AL(High/Low)";
                    OVER = "High";
                    BELOW = "Low";
                    SAVESENSORNAME = "Sensor";
                    GRAPHNOWDATA = "CurrentValue";
                    ALARMNO = "Alarm No";
                    SETVALUE = "";
				
                    SETLISTSENSORNAME = "Sensor";
                    SENSORNOGROUP = "Sensor Selection";
				
                    AREASETGROUP = "Zone Setup";
				
                    // GRAPHSETSTARTLABEL and GRAPHSETENDLABEL join X and Y with underscores, as in
                    // Left_X/Top_Y. STARTX and the other three coordinate fields use spaces, as in
                    // Left X.
                    GRAPHSETSTARTLABEL = "Left_X/Top_Y";
				
                    GRAPHSETENDLABEL = "Right_X/Bottom_Y";
                    AREAGROUP = "Data Filter";
					
                    ALARMSETGROUP = "Alarm Setup";
                    ALARMONBUTTON = "Enable";
				
                    ALARMOFFBUTTON = "Disable";
				
                    ALARMVALUELABEL = "Set Value";
                    OVERBUTTON = "High";
                    BELOWBUTTON = "Low";
                    INTERVALGROUP = "Logging Interval";
                    AREASETBUTTON = "Enter";
                    AREAERASEBUTTON = "Delete";
                    GRAPHSETBUTTON = "Apply";
				
                    GRAPHCANCELBUTTON = "Cancel";
				
                    AREALABEL_A = "Comparing Zone";
				
                    // The leading colon is part of the label and appears right after a count field
                    // that sits in front of it.
                    TIMEDELTALABEL = ":Comparing with past N data";
                    IMAGECHECKMENUITEM = "File(&F)";
                    IMAGECHECKSAVEMENUITEM = "Save(&S)";
                    // PROPERTYFORM, INTERFACEFORM and PROPERTYMENU all read Preferences here, the
                    // menu with the key S. OMITTINGPROPERTYMENU refers to the same screen as the
                    // preferences screen.
                    PROPERTYFORM = "Preferences";
                    LANGGROUPBOX = "Language";
                    JAPANESEBUTTON = "Japanese";
				
                    ENGLISHBUTTON = "English";
                    TEMPSCALEGROUPBOX = "Temperature Unit";
				
                    CELSIUSBUTTON = "Celsius";
                    FAHRENHEITBUTTON = "Fahrenheit";
                    POINTGROUPBOX = "Decimal Separator";
				
                    PERIODBUTTON = "Period";
                    COMMABUTTON = "Comma";
                    PROPERTYAPPLYBUTTON = "Apply";
                    PROPERTYCANCELBUTTON = "Cancel";
                    OMITTINGPROPERTYCHECKBOX = "Do not show again.";
                    PIXELEQFORM = "PixelEQ";
				
                    EXPLANETORYNOTE = "Check the box for Pixel EQ";
				
                    // PIXELEQ_ON and PIXELEQ_OFF start with the feature name in parentheses,
                    // (Pixel EQ). The Lang.USA case writes the short PixelEQ ON! and PixelEQ OFF!
                    // instead.
                    PIXELEQ_ON = "(Pixel EQ) Completed!";
				
                    PIXELEQ_OFF = "(Pixel EQ) is not performed.";
				
                    INTERFACEFORM = "Preferences";
				
                    // INTERFACE, LANGUAGE and TEMPERATURE_UNIT are all capitals here,
                    // TEMPERATURE_UNIT even keeping its underscore, so these labels read the same
                    // as their field names. The Lang.USA case has the same capitals.
                    INTERFACE = "INTERFACE";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(AUTO)";
                    SERIAL_MANUAL_BUTTON = "USB(MANUAL)";
                    LANGUAGE = "LANGUAGE";
                    TEMPERATURE_UNIT = "TEMPERATURE_UNIT";
				
				
                    CELSIUS_C = "Celsius";
				
                    FAHRENHEIT_F = "Fahrenheit";
				
                    KELVIN_K = "Kelvin";
				
				
                    INTERFACEAPPLY = "Apply";
                    INTERFACECANCEL = "Cancel";
	
                    OFFSETSENSORNOGROUP = "Sensor Selection";
                    OFFSETCHECKBUTTON = "Read Setup";
				
                    OFFSETSETGROUP = "OFFSET Value";
                    OFFSETUNITLABEL = "";
                    // The English range label joins -128 and 128 with an underscore. The limits
                    // are the same in every case that fills OFFSETSETRANGELABEL. The French and
                    // Spanish cases leave it empty.
                    OFFSETSETRANGELABEL = "Range(-128_128)";
                    OFFSETSETBUTTON = "Apply";
                    OFFSETCANCELBUTTON = "Cancel";

                    DISPLAYSTRGROUP = "Message";
				
                    DISPLAYSTRINSTRLABEL = "Not exceeding a set value";
                    DISPLAYSTROUTSTRLABEL = "Exceeding a set value";
				
                    DISPLAYSTRAPPLYBUTTON = "Apply";
                    DISPLAYSTRCANCELBUTTON = "Cancel";
                    OKMESSAGE = "";
				
                    NGMESSAGE = "There is possibility of fever!";

                    TPUFORMNAME = "Body-surface temperature checker MODEL:TP-U0260EC";

                    // The English INTERVALERROR gives the minimum as 1sec, with no space, on its
                    // second line after \r\n.
                    INTERVALERROR = "Logging Interval set to 0.\r\nChange it to 1sec or longer.";
				
                    SAVEMESSAGE = "Saving";
				
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "Sensor";
                    CONNECTERROR = "Connection\r\nError!";
                    SETMAXOVER = "Maximum Entry Exceeded!";
                    NOGRAPHDATA = "No Graph Data Found!";
                    GRAPHLOSTMESSAGE = "Graph Data will be lost if you change IP Address.\r\nWould you like to proceed anyway?";
                    LANSETMESSAGE = "Caution:Network Setup has changed!";
                    // The typographic apostrophe is part of the text. The file has to be saved as
                    // Unicode for it to display correctly.
                    NOHELPFILEERROR = "Can’t open Help File!\r\nHelp File is not installed properly or,\r\nYou need to install AcrobatReader";
					
                    SENDSETDATAMESSAGE = "Sending Parameters";
					
                    SENDERROR = "Update Failed";
					
                    GRAPHLOSTMESSAGE2 = "Graph Data will be lost if you change the setting.\r\nWould you like to proceed anyway?";
                    NOALARMIMAGE = "No Image Data Found!";
				
                    FOLDERERRORMESSAGE = "Invalid File Name!";
				
                    // SAVENOSETUPMESSAGE quotes the menu as Image/Data Setup(S). That is exactly
                    // how SAVESETMENU, Image/Data Setup(&S), looks once the & is hidden, so
                    // renaming that menu means editing this message too.
                    SAVENOSETUPMESSAGE = "Image/Data Save is not set up.\r\nGo to Image/Data Setup(S)";
                    ERASECONFIRMMESSAGE = "Notice";
				
                    ERASEMESSAGE = "Comparison Information will be lost if you delete this zone information.\r\nWould you like to proceed anyway?";
                    ENTRYERRORMESSAGE = "Unable to resistor by Temp Value Comparison.";
				
                    // IPENTRYERRORMESSAGE quotes Sensor Setup[S] and IP Address[I], the
                    // SENSORSETMENU and IPSETMENU texts of this case. Here the keys are written in
                    // square brackets, while the menus show them in parentheses.
                    IPENTRYERRORMESSAGE = "IP Address is not set.\r\nGo to Sensor Setup[S] -> IP Address[I].";
					
                    IPADDRESSERRORMESSAGE = "Invalid IP Address.\r\nUse 0 to 255.";
					
                    // The English IPDATAOVERLAPMESSAGE is one line and only reports the clash.
                    // Unlike the Japanese text, it does not ask the user to choose other values.
                    IPDATAOVERLAPMESSAGE = "Overlapped IP Address or Sensor Number.";
					
                    NOIPENTRYMESSAGE = "No IPAddress found!";
					
                    // CABLEERROR refers to the button as [Run], the text CAMERABUTTON_RUN holds in
                    // this case. A space follows the line break, so the second line begins with a
                    // blank.
                    CABLEERROR = "Communication error.\r\n Click [Run] button again.";
                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";
					
                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    MAINMENUITEM_SCSETTING = "Auto correct(&A)";
                    MAINMENUITEM_ALARMSETTING = "Manual correct";
                    SC_CAPTION = "Auto correct";
                    SC_SENSERIMAGELABEL = "Sensor Image";
                    SC_OKBUTTON = "OK";
                    SC_CANCELBUTTON = "Cancel";
                    SC_SETBUTTON = "Apply";
                    SC_SETGROUPBOX = "Sensor Selection";
                    SC_READBUTTON = "Read Setup";
                    // Some auto-correction fields in this case hold Japanese text. They display as
                    // written whatever font the earlier setFont call picked.
                    SC_ALGORITHMGROUP = "アルゴリズム設定";
                    SC_ALGORITHMAVERAGE = "移動平均";
                    SC_ALGORITHMMEDIAM = "メディアン";
                    SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                    // SC_SCREENINGGROUP reads Auto correct Condition Setting here, although its
                    // name refers to screening. The German, Italian, French and Spanish cases put
                    // a screening text in Japanese into this same field.
                    SC_SCREENINGGROUP = "Auto correct Condition Setting";
                    SC_STANDARDVAL_LABEL = "Reference Value";
                    SC_ALARMVAL_LABEL = "Alarm Set Value";
                    SC_AVE_FREQUENCY_LABEL = "Average Frequency";
                    SC_AVE_MAXMIN_LABEL = "3 to 10";
                    // In this case SC_TABELMEMORYSETGROUP and its two choices stay in Japanese. So
                    // do SC_ALARMOUTGROUP, SC_H_L_CUTGROUP, SC_FRAMEOUTGROUP,
                    // SC_AVE_FREQUENCY_LABEL2 and the four SC_ALGORITHM fields.
                    SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                    SC_TABELMEMORY_ON = "保持する";
                    SC_TABELMEMORY_OFF = "保持しない";
                    SC_ALARMOUTGROUP = "接点設定";
                    SC_ALARMOUT_A = "AL N.O.";
                    SC_ALARMOUT_B = "AL N.C.";
                    SC_ALARMIMAGEGROUP = "Image Save Setup";
                    SC_ALARMCOMBO1 = "Save";
                    SC_ALARMCOMBO2 = "None";
                    SC_ALARMCHECKBUTTON = "Retrieve Image";
                    SC_ALARMIMAGEERASEBUTTON = "Delete Image";
                    SC_ALARMAREAGROUP = "Alarm Area Coordinates";
                    SC_STARTLABEL = "Left/Top";
                    SC_ENDLABEL = "Right/Bottom";
                    SC_H_L_CUTGROUP = "測定有効値範囲";
                    SC_OVERLABEL = "High";
                    SC_BEROWBUTTON = "Low";
                    SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                    SC_FREQUENCYLABEL = "times";
                    SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    SC_FILESVAECHECKBOX = "Save the measured data";
                    SC_RUISEKIFILESAVECHECKBOX = "Save the max value";

                    SC_ALARMCHANGE_MSG = "If the manual correct setting is activated then the auto correct setting will be deactivated.\n\rDo you want to activate the manual correct setting?";
                    ALARM_SCCHANGE_MSG = "If the auto correct setting is activated then the manual correct setting will be deactivated.\n\rDo you want to activate the auto correct setting?";
                    SC_SETREAD_MSG = "Auto correct  is set.";
                    ALARM_SETREAD_MSG = "Manual correct is set.";
                    SC_SET_MSG = "If you set the auto correct then all the measured data will be initialize.\n\rInitial measurement is required.";
                    ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the auto correct setting effectively.";
                    SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the manual correct setting effectively.";
                    SC_OFFSET_MSG = "If you set the offset then all the measured data will be initialize. \n\rInitial measurement is required.";

                    SAVEFOLDER_OK = "GOOD";
                    SAVEFOLDER_NG = "FAILURE";
				
                    SENSOR_ALARMAREA = "Sensor";

				
                    MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";

                    MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                    SC_SYOKI_MSG = "Frist measurement";

                    SC_ZISSOKU_VALUE = "Actual measurement value";

                    SC_OFFSET_VALUE = "OFFSET Value";

                    SC_MOVINGAVERAGEVAL = "Moving average value";


                    SC_MAXSTR = "Max Temp";
                    SC_MAXPOINTSTR = "Position of the max temp";
                    SC_SYOKISOKUTEI = "Frist measurement";
                    SC_TIME = "TIME";
                    SC_ALARM = "ALARM";
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    MENU_AUTOCORRECT = "Auto correct";
                    MENU_MANUALCORRECT = "Manual correct";
                    MENU_AUTOCORRECT1 = "Auto correct(&A)";
                    MENU_MANUALCORRECT1 = "Manual correct(&M)";
				
                    TPUALARMSETCHECKMESSEAGE = "Model: TP-U0260ES alarm settings cannot be changed.";
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "Serial number read failure";
                    // No space follows the final colon, so any text joined to this string starts
                    // directly after it. For example, joining 12345 gives Read No:12345.
                    SERIALNO_READ_ERROR_MESSAGE = "Serial number is invalid.\r\nRead No:";
                    // End of the English case. The HV case that follows assigns almost the same
                    // strings, so wording fixed in one usually has to be repeated in the other.
                    break;
/////////////////////////////////////////////////////////////////////////////////////////////////
//																							   //
//  解説　：英語ファイルの内容です。													       //
//																							   //
/////////////////////////////////////////////////////////////////////////////////////////////////
                case (int)StringClass.Lang.USA:
				
                    // HV case. It uses the English help files and English text, but differs in a
                    // few strings such as AREADELTA, TIMEDELTA and PIXELEQ_ON/OFF.
                    try
                    {
                        // Font name and size match the English case. With the same request,
                        // switching between these two languages changes only strings, never the
                        // font.
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    SENSOR = "Sensor";
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 Application Software";
                    SAVEFORM = "Saving Setup";
                    LANSETFORM = "Network Setup";
                    IPSETFORM = "IP Registration";
                    ALARMFORM = "Alarm Setup";
                    ALARMIMAGEFORM = "Retrieved Image";
                    EMISSIVITYSETFORM = "Emissivity Setup";
                    IMAGEPROCESSFORM = "Image Filter";
                    GRAPHFORM = "Zone Trending";
                    GRAPHSETFORM = "Zone Setup";
                    OFFSETFORM = "OFFSET Setup";
                    DISPLAYSTRFORM = "Message Setup";
                    ALLCAMERATAB = "All Sensors";
                    CAMERABUTTON_RUN = "Run";
                    CAMERABUTTON_STOP = "Stop";
                    MAINMENUFILE = "Image/Data File(&F)";
                    SAVESTARTMENU = "Start Saving(&R)";
                    SAVESTOPMENU = "Stop Saving(&P)";
                    SAVESETMENU = "Image/Data Setup(&S)";
                    SENSORSETMENU = "Sensor Setup(&S)";
                    SENSORLANSETMENU = "Network(Sensor)(&L)";
                    IPSETMENU = "IP Address(&I)";
                    SENSORALARMSETMENU = "Alarm(Sensor)(&A)";
                    EMISSIVITYSETMENU = "Emissivity(&E)";
                    OFFSETMENU = "OFFSET Setup(&O)";
                    FUNCTIONMENU = "Function(&D)";
                    RANGEMENU = "Temp Range(&R)";
                    MANUALMENU = "Manual";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Image Filter(&P)";
                    MAXMENU = "Max Temp Pt.(&A)";
                    MINMENU = "Min Temp Pt.(&I)";
                    GRAPHMENU = "Zone Trending(&G)";
                    DISPLAYSTRSETMENU = "Message Setup(&M)";
                    EASYMENU = "Pixel EQ(&C)";
                    PROPERTYMENU = "Preferences(&S)";
                    WINDOWSIZE = "Window Size(&V)";
                    SIZE_DEFAULT = "Default";
                    SIZE_15 = "150%";
                    BEEP = "Beep [On/Off](&B)";
                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Version(&V)";
                    OMITTINGPROPERTYMENU = "Hide preferences screen";
                    SAVESETGROUP = "Saving Setup";
                    SAVESENSORGROUP = "Sensor Selection";
                    SAVEINTERVAL = "Saving Interval";
                    SAVEMODE = "Saving Mode Setup";
                    INFINITE = "Continuous";
                    TIMERANGE = "Duration";
                    TIMESET = "Saving Schadule";
                    STARTTIME = "Start Time";
                    STOPTIME = "End Time";
                    SAVESTYLE = "Data Format";
                    SAVECSV = "Data(CSV)";
                    SAVEBMP = "Image(JPEG)";
                    SAVEFOLDER = "Directory";
                    FOLDERREFERENCE = "Browse";
                    SAVESET = "Ok";
                    SAVECANCEL = "Cancel";
                    SAVETXT = "Data(TXT)";
                    MESSAGE_A = "Invalid File Name!";
                    IPADDRESS = "IP Address";
                    SUBNETMASK = "Subnet Mask";
                    DEFAULTGATEWAY = "Gateway";
                    DESTINATIONIP = "Destination IP Address";
                    SENSORNO = "Sensor number";
                    SENSORLANSETGROUP = "Network Setup";
                    SENSORLANSETBUTTON = "Apply";
                    DEFAULTBUTTON = "Default";
                    SENSORLANCANCELBUTTON = "Cancel";
                    SETTING = "Enable";
                    NOSETTING = "Disable";
                    CAMERALANSETALARM = "Attention!\r\nPerform Sensor Reset Function and connect it to PC\r\nwith a network cable prior to Network Setup";
                    SENSORNAME = "Sensor ID";
                    SENSORNOLABEL = "Sensor#";
                    IPSETBUTTON = "Apply";
                    IPCANCELBUTTON = "Cancel";
                    LANIRGROUPBOX = "IP Registration";
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Delete";
                    SENSORIMAGELABEL = "Sensor Image";
                    SETGROUPBOX = "Sensor Selection";
                    ALARMRESETBUTTON = "Alarm Reset";
                    ALARMREADBUTTON = "Read Setup";
                    ALARMAREAGROUP = "Alarm Area Coordinates";
                    STARTLABEL = "Left/Top";
                    ENDLABEL = "Right/Bottom";
                    ALARMVALUEGROUP = "Parameter Setup";
				
                    ALARM1GROUP = "Alarm 1";
                    ALARM2GROUP = "Alarm 2";
				
                    ALARM1NOOUTBUTTON = "Alarm Off";
				
                    ALARM2NOOUTBUTTON = "Alarm Off";
				
                    ALARM1OVERBUTTON = "High";
				
                    ALARM2OVERBUTTON = "High";
				
                    ALARM1BELOWBUTTON = "Low";
				
                    ALARM2BELOWBUTTON = "Low";
				
                    ALARMOUTGROUP = "Config. Functions";
                    ALARMCONDITIONCOMBO1 = "Auto AL/IM Reset";
				
                    ALARMCONDITIONCOMBO2 = "Manual AL/IM Reset";
				
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
				
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
				
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
				
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
				
                    ALARMOUTSTYLE5 = "No contact output";
                    ALARMIMAGEGROUP = "Image Save Setup";
                    ALARMIMAGESAVECOMBO1 = "None";
                    ALARMIMAGESAVECOMBO2 = "Alarm 1";
                    ALARMIMAGESAVECOMBO3 = "Alarm 2";
                    ALARMIMAGECHECKBUTTON = "Retrieve Image";
                    ALARMIMAGEERASEBUTTON = "Delete Image";
                    ALARMSETBUTTON = "Apply";
                    ALARMCANCELBUTTON = "Cancel";
				
                    SELFDIAGNOSTICALARM = "SelfDiagnosticAlarm";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";
				
                    CAMERANOGROUP = "Sensor Selection";
				
                    EMISETGROUP = "Emissivity";
                    SETRANGELABEL = "Range(0.10-1.00)";
                    SETRANGELABEL_B = "Range(0,10～1,00)";
                    EMISETBUTTON = "Apply";
                    EMICANCELBUTTON = "Cancel";
                    IMAGEPROCESSGROUP = "Filter Selection";
				
                    MOVINGAVERAGE = "Frame Average";
                    SMOOTH = "9PixelAverage";
				
                    MEDIAN = "9PixelMedian";
                    ROTGROUP = "Image Rotation";
                    UPDOWN = "Upside Down";
                    LEFTRIGHT = "Mirror";
                    IMAGEFORMSETBUTTON = "Apply";
				
                    IMAGEFORMCANCELBUTTON = "Cancel";
                    GRAPHDATAMENUITEM = "Trend Data(&D)";
                    GRAPHSAVEMENUITEM = "Save(&S)";
                    GRAPHMENUITEM = "Zone Setup(&G)";
                    GRAPHSETMENUITEM = "Zone Setup(&S)";
                    GRAPHAUTOSAVEMENUITEM = "AutoSave(&A)";
                    LISTSENSORNAME = "Sensor";
                    SETNO = "Zone#";
                    GRAPHSENSORNO = "Sensor#";
                    STARTX = "Left X";
                    STARTY = "Top Y";
				
                    ENDX = "Right X";
				
                    ENDY = "Bottom Y";
				
                    AREADATA = "Zone Filter";
                    AREAAVE = "Average";
                    AREAMAX = "Max Temp";
                    AREAMIN = "Min Temp";
                    AREADELTA = "Difference:Area";
				
                    TIMEDELTA = "Difference:Time";
                    SPOT = "Spot";

                    ALARMSET = "AL(On/Off)";
                    ALARMON = "Enable";
                    ALARMOFF = "---";
                    ALARMVALUE = "AL Set Value";
                    ALARMCONDITION = "AL(High/Low)";
                    OVER = "High";
                    BELOW = "Low";
                    SAVESENSORNAME = "Sensor";
                    GRAPHNOWDATA = "CurrentValue";
                    ALARMNO = "Alarm No";
                    SETVALUE = "";
				
                    SETLISTSENSORNAME = "Sensor";
                    SENSORNOGROUP = "Sensor Selection";
				
                    AREASETGROUP = "Zone Setup";
				
                    GRAPHSETSTARTLABEL = "Left_X/Top_Y";
				
                    GRAPHSETENDLABEL = "Right_X/Bottom_Y";
                    AREAGROUP = "Data Filter";
					
                    ALARMSETGROUP = "Alarm Setup";
                    ALARMONBUTTON = "Enable";
				
                    ALARMOFFBUTTON = "Disable";
				
                    ALARMVALUELABEL = "Set Value";
                    OVERBUTTON = "High";
                    BELOWBUTTON = "Low";
                    INTERVALGROUP = "Logging Interval";
                    AREASETBUTTON = "Enter";
                    AREAERASEBUTTON = "Delete";
                    GRAPHSETBUTTON = "Apply";
				
                    GRAPHCANCELBUTTON = "Cancel";
				
                    AREALABEL_A = "Comparing Zone";
				
                    TIMEDELTALABEL = ":Comparing with past N data";
                    IMAGECHECKMENUITEM = "File(&F)";
                    IMAGECHECKSAVEMENUITEM = "Save(&S)";
                    PROPERTYFORM = "Preferences";
                    LANGGROUPBOX = "Language";
                    JAPANESEBUTTON = "Japanese";
				
                    ENGLISHBUTTON = "English";
                    TEMPSCALEGROUPBOX = "Temperature Unit";
				
                    CELSIUSBUTTON = "Celsius";
                    FAHRENHEITBUTTON = "Fahrenheit";
                    POINTGROUPBOX = "Decimal Separator";
				
                    PERIODBUTTON = "Period";
                    COMMABUTTON = "Comma";
                    PROPERTYAPPLYBUTTON = "Apply";
                    PROPERTYCANCELBUTTON = "Cancel";
                    OMITTINGPROPERTYCHECKBOX = "Do not show again.";
                    PIXELEQFORM = "PixelEQ";
                    EXPLANETORYNOTE = "Check the box for Pixel EQ";
                    // PIXELEQ_ON and PIXELEQ_OFF are short status exclamations here, PixelEQ ON!
                    // and PixelEQ OFF!. They are among the few texts in which this case differs
                    // from the English one.
                    PIXELEQ_ON = "PixelEQ ON!";
				
                    PIXELEQ_OFF = "PixelEQ OFF!";
				
                    INTERFACEFORM = "Preferences";
				
                    INTERFACE = "INTERFACE";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(AUTO)";
                    SERIAL_MANUAL_BUTTON = "USB(MANUAL)";
                    LANGUAGE = "LANGUAGE";
                    TEMPERATURE_UNIT = "TEMPERATURE_UNIT";
				
				
                    CELSIUS_C = "Celsius";
				
                    FAHRENHEIT_F = "Fahrenheit";
				
                    KELVIN_K = "Kelvin";
				
				
                    INTERFACEAPPLY = "Apply";
                    INTERFACECANCEL = "Cancel";
				
                    OFFSETSENSORNOGROUP = "Sensor Selection";
                    OFFSETCHECKBUTTON = "Read Setup";
				
                    OFFSETSETGROUP = "OFFSET Value";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "Range(-128_128)";
                    OFFSETSETBUTTON = "Apply";
                    OFFSETCANCELBUTTON = "Cancel";

                    DISPLAYSTRGROUP = "Message";
				
                    DISPLAYSTRINSTRLABEL = "Not exceeding a set value";
                    DISPLAYSTROUTSTRLABEL = "Exceeding a set value";
				
                    DISPLAYSTRAPPLYBUTTON = "Apply";
                    DISPLAYSTRCANCELBUTTON = "Cancel";
                    OKMESSAGE = "";
                    NGMESSAGE = "There is possibility of fever!";
				
                    TPUFORMNAME = "Body-surface temperature checker MODEL:TP-U0260EC";
				
                    INTERVALERROR = "Logging Interval set to 0.\r\nChange it to 1sec or longer.";
				
                    SAVEMESSAGE = "Saving";
				
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "Sensor";
                    CONNECTERROR = "Connection\r\nError!";
                    SETMAXOVER = "Maximum Entry Exceeded!";
                    NOGRAPHDATA = "No Graph Data Found!";
                    GRAPHLOSTMESSAGE = "Graph Data will be lost if you change IP Address.\r\nWould you like to proceed anyway?";
                    LANSETMESSAGE = "Caution:Network Setup has changed!";
                    NOHELPFILEERROR = "Can’t open Help File!\r\nHelp File is not installed properly or,\r\nYou need to install AcrobatReader";
					
                    SENDSETDATAMESSAGE = "Sending Parameters";
					
                    SENDERROR = "Update Failed";
					
                    GRAPHLOSTMESSAGE2 = "Graph Data will be lost if you change the setting.\r\nWould you like to proceed anyway?";
                    NOALARMIMAGE = "No Image Data Found!";
				
                    FOLDERERRORMESSAGE = "Invalid File Name!";
				
                    SAVENOSETUPMESSAGE = "Image/Data Save is not set up.\r\nGo to Image/Data Setup(S)";
                    ERASECONFIRMMESSAGE = "Notice";
				
                    ERASEMESSAGE = "Comparison Information will be lost if you delete this zone information.\r\nWould you like to proceed anyway?";
                    ENTRYERRORMESSAGE = "Unable to resistor by Temp Value Comparison.";
				
                    IPENTRYERRORMESSAGE = "IP Address is not set.\r\nGo to Sensor Setup[S] -> IP Address[I].";
					
                    IPADDRESSERRORMESSAGE = "Invalid IP Address.\r\nUse 0 to 255.";
					
                    IPDATAOVERLAPMESSAGE = "Overlapped IP Address or Sensor Number.";
					
                    NOIPENTRYMESSAGE = "No IPAddress found!";
					
                    CABLEERROR = "Communication error.\r\n Click [Run] button again.";
                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";
					
                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    MAINMENUITEM_SCSETTING = "Auto correct(&A)";
                    MAINMENUITEM_ALARMSETTING = "Manual correct";
                    SC_CAPTION = "Auto correct";
                    SC_SENSERIMAGELABEL = "Sensor Image";
                    SC_OKBUTTON = "OK";
                    SC_CANCELBUTTON = "Cancel";
                    SC_SETBUTTON = "Apply";
                    SC_SETGROUPBOX = "Sensor Selection";
                    SC_READBUTTON = "Read Setup";
                    SC_ALGORITHMGROUP = "アルゴリズム設定";
                    SC_ALGORITHMAVERAGE = "移動平均";
                    SC_ALGORITHMMEDIAM = "メディアン";
                    SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                    SC_SCREENINGGROUP = "Auto correct Condition Setting";
                    SC_STANDARDVAL_LABEL = "Reference Value";
                    SC_ALARMVAL_LABEL = "Alarm Set Value";
                    SC_AVE_FREQUENCY_LABEL = "Average Frequency";
                    SC_AVE_MAXMIN_LABEL = "3 to 10";
                    SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                    SC_TABELMEMORY_ON = "保持する";
                    SC_TABELMEMORY_OFF = "保持しない";
                    SC_ALARMOUTGROUP = "接点設定";
                    SC_ALARMOUT_A = "AL N.O.";
                    SC_ALARMOUT_B = "AL N.C.";
                    SC_ALARMIMAGEGROUP = "Image Save Setup";
                    SC_ALARMCOMBO1 = "Save";
                    SC_ALARMCOMBO2 = "None";
                    SC_ALARMCHECKBUTTON = "Retrieve Image";
                    SC_ALARMIMAGEERASEBUTTON = "Delete Image";
                    SC_ALARMAREAGROUP = "Alarm Area Coordinates";
                    SC_STARTLABEL = "Left/Top";
                    SC_ENDLABEL = "Right/Bottom";
                    SC_H_L_CUTGROUP = "測定有効値範囲";
                    SC_OVERLABEL = "High";
                    SC_BEROWBUTTON = "Low";
                    SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                    SC_FREQUENCYLABEL = "times";
                    SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    SC_FILESVAECHECKBOX = "Save the measured data";
                    SC_RUISEKIFILESAVECHECKBOX = "Save the max value";

                    SC_ALARMCHANGE_MSG = "If the manual correct setting is activated then the auto correct setting will be deactivated.\n\rDo you want to activate the manual correct setting?";
                    ALARM_SCCHANGE_MSG = "If the auto correct setting is activated then the manual correct setting will be deactivated.\n\rDo you want to activate the auto correct setting?";
                    SC_SETREAD_MSG = "Auto correct is set.";
                    ALARM_SETREAD_MSG = "Manual correct is set.";
                    SC_SET_MSG = "If you set the auto correct then all the measured data will be initialize.\n\rInitial measurement is required.";
                    ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the auto correct setting effectively.";
                    SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the manual correct setting effectively.";
                    SC_OFFSET_MSG = "If you set the offset then all the measured data will be initialize. \n\rInitial measurement is required.";

                    SAVEFOLDER_OK = "GOOD";
                    SAVEFOLDER_NG = "FAILURE";
				
                    SENSOR_ALARMAREA = "Sensor";

				
                    MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";

                    MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                    SC_SYOKI_MSG = "Frist measurement";

                    SC_ZISSOKU_VALUE = "Actual measurement value";

                    SC_OFFSET_VALUE = "OFFSET Value";

                    SC_MOVINGAVERAGEVAL = "Moving average value";

                    SC_MAXSTR = "Max Temp";
                    SC_MAXPOINTSTR = "Position of the max temp";
                    SC_SYOKISOKUTEI = "Frist measurement";
                    SC_TIME = "TIME";
                    SC_ALARM = "ALARM";
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    MENU_AUTOCORRECT = "Auto correct";
                    MENU_MANUALCORRECT = "Manual correct";
				
                    MENU_AUTOCORRECT1 = "Auto correct(&A)";
                    MENU_MANUALCORRECT1 = "Manual correct(&M)";
                    //　モデル：TP-U0260ES警報設定時にエラー
                    TPUALARMSETCHECKMESSEAGE = "Model: TP-U0260ES alarm settings cannot be changed.";
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "Serial number read failure";
                    SERIALNO_READ_ERROR_MESSAGE = "Serial number is invalid.\r\nRead No:";
                    // The Lang.USA strings are complete at this break. The second switch then sets
                    // its value-column labels from the shared English entry, giving Value[˚C] or
                    // Value[˚F].
                    break;
                // German case. DESTINATIONIP is not assigned here; see the note in the Japanese
                // case.
                case (int)StringClass.Lang.German:
                    // The German texts contain ä, ö, ü and ß. They get the same font request as
                    // every case except the China one, and setFont is not given a second name even
                    // after a failure.
                    try
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    SENSOR = "Sensor";
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile_en.pdf";
                    // The German case translates most window and menu names but keeps some English
                    // wording. Examples are Setup Message for DISPLAYSTRFORM and the two
                    // DISPLAYSTR labels Not exceeding and Exceeding a set value.
                    FORMNAME = "TP-L02 Anwendungssoftware";
                    SAVEFORM = "Setup speichern";
                    LANSETFORM = "Netzwerk Setup";
                    IPSETFORM = "IP Registrierung";
                    ALARMFORM = "Alarm Setup";
                    ALARMIMAGEFORM = "Bild laden";
                    EMISSIVITYSETFORM = "Emissivität Setup";
                    IMAGEPROCESSFORM = "Bildfilter";
                    GRAPHFORM = "Bereichstrend";
                    GRAPHSETFORM = "Bereichskonfiguration";
                    OFFSETFORM = "Setup OFFSET";
                    DISPLAYSTRFORM = "Setup Message";
                    ALLCAMERATAB = "Alle Sensoren";
                    CAMERABUTTON_RUN = "Start";
                    CAMERABUTTON_STOP = "Stop";
                    // Bild-/Daten-Datei(&F) keeps F as its key even though the German word for
                    // file starts with D. The key letter follows the common set used in every
                    // case, not the translated word.
                    MAINMENUFILE = "Bild-/Daten-Datei(&F)";
                    SAVESTARTMENU = "Start Speichern(&R)";
                    SAVESTOPMENU = "Stop Speichern(&P)";
                    SAVESETMENU = "Bild-/Daten-Setup(&S)";
                    SENSORSETMENU = "Sensor Setup(&S)";
                    SENSORLANSETMENU = "Netzwerk(Sensor)(&L)";
                    IPSETMENU = "IP-Addresse(&I)";
                    SENSORALARMSETMENU = "Alarm(Sensor)(&A)";
                    EMISSIVITYSETMENU = "Emissivität(&E)";
                    OFFSETMENU = "Setup OFFSET(&O)";
                    FUNCTIONMENU = "Funktion(&D)";
                    RANGEMENU = "Temp.-Bereich(&R)";
                    MANUALMENU = "Manuell";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Bildfilter(&P)";
                    MAXMENU = "Max Temp Pt.(&A)";
                    MINMENU = "Min Temp Pt.(&I)";
                    GRAPHMENU = "Bereichstrend(&G)";
                    DISPLAYSTRSETMENU = "Setup Message(&M)";
                    EASYMENU = "Pixelabgleich(&C)";
                    PROPERTYMENU = "Voreinstellungen(&S)";
                    WINDOWSIZE = "Fenstergröße(&V)";
                    SIZE_DEFAULT = "Vorgabe";
                    SIZE_15 = "150%";
                    BEEP = "Signalton[An/Aus](&B)";
                    HELPMENU = "Hilfe(&H)";
                    HELPSUBMENU = "Hilfe(&H)";
                    VERSIONMENU = "Version(&V)";
                    // The gap between the two words here is the full-width space U+3000, not an
                    // ASCII space. Trimming, splitting or comparing this text on ASCII spaces will
                    // not find it.
                    OMITTINGPROPERTYMENU = "Voreinstellungen　verstecken";
                    SAVESETGROUP = "Setup speichern";
                    SAVESENSORGROUP = "Sensorauswahl";
                    SAVEINTERVAL = "Speicherinterval";
                    SAVEMODE = "Setup Speichermodus";
                    INFINITE = "kontinuierlich";
                    TIMERANGE = "Dauer";
                    TIMESET = "Speicherplanung";
                    STARTTIME = "Startzeit";
                    STOPTIME = "Endzeit";
                    SAVESTYLE = "Datenformat";
                    SAVECSV = "Daten(CSV)";
                    SAVEBMP = "Bild(JPEG)";
                    SAVEFOLDER = "Verzeichnis";
                    FOLDERREFERENCE = "durchsuchen";
                    SAVESET = "OK";
                    // Every cancel caption in this case is Abbruch except two.
                    // SELFRESETCANCELBUTTON is the English Cancel, and SC_CANCELBUTTON holds a
                    // literal of its own.
                    SAVECANCEL = "Abbruch";
                    SAVETXT = "Daten(TXT)";
                    MESSAGE_A = "Ungültiger Dateiname!";
                    IPADDRESS = "IP-Addresse";
                    SUBNETMASK = "Subnetzmaske";
                    DEFAULTGATEWAY = "Default Gateway";
                    SENSORNO = "Sensor Nr.";
                    SENSORLANSETGROUP = "Netzwerk-Setup";
                    // The apply captions are written Anwenden with a capital A, with three
                    // exceptions: SENSORLANSETBUTTON is lower-case anwenden, SAVESET is OK, and
                    // SELFRESETSETBUTTON is the English Apply. Each is a separate literal.
                    SENSORLANSETBUTTON = "anwenden";
                    DEFAULTBUTTON = "Voreinstellung";
                    SENSORLANCANCELBUTTON = "Abbruch";
                    SETTING = "aktivieren";
                    NOSETTING = "deaktivieren";
                    // The German warning also has three lines. Its second line ends with a space
                    // before \r\n, so that space sits at the end of the line and not at the start
                    // of the next.
                    CAMERALANSETALARM = "Achtung!\r\nFühren Sie vor dem Netzwerk-Setup die Sensor-Reset-Funktion aus \r\nund verbinden Sie den Sensor mit dem PC";
                    SENSORNAME = "Sensor-ID";
                    SENSORNOLABEL = "Sensor#";
                    IPSETBUTTON = "Anwenden";
                    IPCANCELBUTTON = "Abbruch";
                    LANIRGROUPBOX = "IP-Registrierung";
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Löschen";
                    SENSORIMAGELABEL = "Sensorbild";
                    SETGROUPBOX = "Sensorauswahl";
                    ALARMRESETBUTTON = "Alarm Reset";
                    ALARMREADBUTTON = "Setup lesen";
                    ALARMAREAGROUP = "Alarm-Bereichskoordinaten";
                    STARTLABEL = "Links/Oben";
                    ENDLABEL = "Rechts/Unten";
                    ALARMVALUEGROUP = "Parameter Setup";
				
                    ALARM1GROUP = "Alarm 1";
                    ALARM2GROUP = "Alarm 2";
				
                    ALARM1NOOUTBUTTON = "Alarm AUS";
				
                    ALARM2NOOUTBUTTON = "Alarm AUS";
				
                    // High and low are capitalised, Hoch and Niedrig, on the four alarm buttons
                    // and on SC_OVERLABEL and SC_BEROWBUTTON. They are lower case, hoch and
                    // niedrig, in OVER, BELOW, AREAMAX, AREAMIN, OVERBUTTON, BELOWBUTTON and
                    // ALARMCONDITION.
                    ALARM1OVERBUTTON = "Hoch";
				
                    ALARM2OVERBUTTON = "Hoch";
				
                    ALARM1BELOWBUTTON = "Niedrig";
				
                    ALARM2BELOWBUTTON = "Niedrig";
				
                    ALARMOUTGROUP = "Konfig. Funktionen";
                    ALARMCONDITIONCOMBO1 = "Auto Alarm/Bild Reset";
				
                    ALARMCONDITIONCOMBO2 = "Manuell Alarm/Bild Reset";
				
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
				
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
				
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
				
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
				
                    ALARMOUTSTYLE5 = "Alarm AUS";
                    ALARMIMAGEGROUP = "Setup Bild speichern";
                    ALARMIMAGESAVECOMBO1 = "inaktiv";
                    ALARMIMAGESAVECOMBO2 = "Alarm 1";
                    ALARMIMAGESAVECOMBO3 = "Alarm 2";
                    ALARMIMAGECHECKBUTTON = "Bild laden";
                    ALARMIMAGEERASEBUTTON = "Bild löschen";
                    ALARMSETBUTTON = "Anwenden";
                    ALARMCANCELBUTTON = "Abbruch";
				
                    SELFDIAGNOSTICALARM = "Selbstdiagnosealarm";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";
				
                    CAMERANOGROUP = "Sensorauswahl";
				
                    EMISETGROUP = "Emissivität";
                    SETRANGELABEL = "Bereich(0.10-1.00)";
                    // Comma-separator form of the emissivity range, used with the comma setting.
                    SETRANGELABEL_B = "Bereich(0,10-1,00)";
                    EMISETBUTTON = "Anwenden";
                    EMICANCELBUTTON = "Abbruch";
                    IMAGEPROCESSGROUP = "Filterauswahl";
				
                    MOVINGAVERAGE = "Bilddurchschnitt";
                    SMOOTH = "8 Pixel Durchschnitt";
				
                    MEDIAN = "8 Pixel Median";
                    ROTGROUP = "Bild drehen";
                    UPDOWN = "Umkehrung";
                    LEFTRIGHT = "Spiegel";
                    IMAGEFORMSETBUTTON = "Anwenden";
				
                    IMAGEFORMCANCELBUTTON = "Abbruch";
                    GRAPHDATAMENUITEM = "Trend Daten(&D)";
                    GRAPHSAVEMENUITEM = "Speichern(&S)";
                    GRAPHMENUITEM = "Ausschnitt-Setup(&G)";
                    GRAPHSETMENUITEM = "Setup(&S)";
                    // GRAPHAUTOSAVEMENUITEM shows its states in brackets, [An/Aus], as BEEP does
                    // in this case with Signalton[An/Aus]. The key letter is still the & in the
                    // trailing parentheses.
                    GRAPHAUTOSAVEMENUITEM = "AutoTrend speichern[An/Aus](&A)";
                    LISTSENSORNAME = "Sensor";
                    // The graph area is called Ausschnitt in SETNO, AREADATA, GRAPHMENUITEM and
                    // AREASETGROUP, Bereich in GRAPHFORM and GRAPHMENU, and Zone in the comparison
                    // texts. Each is a separate literal.
                    SETNO = "Ausschnitt#";
                    GRAPHSENSORNO = "Sensor#";
                    STARTX = "links";
				
                    STARTY = "oben";
				
                    ENDX = "rechts";
				
                    ENDY = "unten";
				
                    AREADATA = "Ausschnittfilter";
                    AREAAVE = "Durchschnitt";
                    AREAMAX = "hoch";
                    AREAMIN = "niedrig";
				
                    AREADELTA = "Temperaturwertvergleich(Zone)";
				
                    TIMEDELTA = "Temperaturwertvergleich(Zeit)";
                    SPOT = "Punkt";

                    ALARMSET = "AL(AN/AUS)";
                    ALARMON = "aktivieren";
                    ALARMOFF = "---";
                    ALARMVALUE = "AL Sollwert";
                    ALARMCONDITION = "AL(hoch/niedrig)";
                    OVER = "hoch";
                    BELOW = "niedrig";
                    SAVESENSORNAME = "Sensor";
                    GRAPHNOWDATA = "Aktuelle Temp";
                    ALARMNO = "Alarm No";
                    SETVALUE = "";
				
                    SETLISTSENSORNAME = "Sensor";
                    SENSORNOGROUP = "Sensorauswahl";
				
                    AREASETGROUP = "Ausschnitt-Setup";
				
                    GRAPHSETSTARTLABEL = "Links/Oben";
				
                    GRAPHSETENDLABEL = "Rechts/Unten";
                    AREAGROUP = "Datenfilter";
					
                    ALARMSETGROUP = "Alarm Setup";
                    ALARMONBUTTON = "aktivieren";
				
                    ALARMOFFBUTTON = "deaktivieren";
				
                    ALARMVALUELABEL = "Sollwert";
                    OVERBUTTON = "hoch";
                    BELOWBUTTON = "niedrig";
                    INTERVALGROUP = "Logging-Intervall";
                    AREASETBUTTON = "Enter";
                    AREAERASEBUTTON = "Löschen";
                    GRAPHSETBUTTON = "Anwenden";
				
                    GRAPHCANCELBUTTON = "Abbruch";
				
                    AREALABEL_A = "Vergleichszone";
				
                    // The German, Italian and Korean cases give TIMEDELTALABEL the short notation
                    // ...n : T0-Tn, where the other cases use a sentence or phrase.
                    TIMEDELTALABEL = "...n : T0-Tn";
                    IMAGECHECKMENUITEM = "Datei(&F)";
                    IMAGECHECKSAVEMENUITEM = "Speichern(&S)";
                    PROPERTYFORM = "Voreinstellungen";
                    LANGGROUPBOX = "Sprache";
                    JAPANESEBUTTON = "japanisch";
				
                    ENGLISHBUTTON = "englisch";
                    TEMPSCALEGROUPBOX = "Temperatureinheit";
				
                    CELSIUSBUTTON = "Celsius";
                    FAHRENHEITBUTTON = "Fahrenheit";
                    POINTGROUPBOX = "Dezimaltrennung";
				
                    PERIODBUTTON = "Periode";
                    COMMABUTTON = "Komma";
                    PROPERTYAPPLYBUTTON = "Anwenden";
                    PROPERTYCANCELBUTTON = "Abbruch";
                    OMITTINGPROPERTYCHECKBOX = "Nicht mehr anzeigen.";
                    PIXELEQFORM = "Pixelabgleich";
				
                    EXPLANETORYNOTE = "Status Pixelabgleich prüfen";
				
                    PIXELEQ_ON = "Pixelabgleich abgeschlossen";
				
                    PIXELEQ_OFF = "Pixelabgleich nicht durchgeführt";
				
                    INTERFACEFORM = "Voreinstellungen";
				
                    INTERFACE = "Schnittstelle";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(Auto)";
                    SERIAL_MANUAL_BUTTON = "USB(Manuell)";
                    LANGUAGE = "Sprache";
                    TEMPERATURE_UNIT = "Temperatureinheit";
				
				
                    CELSIUS_C = "Celsius";
				
                    FAHRENHEIT_F = "Fahrenheit";
				
                    KELVIN_K = "Kelvin";
				
				
                    INTERFACEAPPLY = "Anwenden";
                    INTERFACECANCEL = "Abbruch";

                    OFFSETSENSORNOGROUP = "Sensorauswahl";
                    OFFSETCHECKBUTTON = "Setup lesen";
				
                    OFFSETSETGROUP = "OFFSET";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "Bereich(-128_128)";
                    OFFSETSETBUTTON = "Anwenden";
                    OFFSETCANCELBUTTON = "Abbruch";

                    DISPLAYSTRGROUP = "Message";
				
                    DISPLAYSTRINSTRLABEL = "Not exceeding a set value";
                    DISPLAYSTROUTSTRLABEL = "Exceeding a set value";
				
                    DISPLAYSTRAPPLYBUTTON = "Anwenden";
                    DISPLAYSTRCANCELBUTTON = "Abbruch";
                    OKMESSAGE = "";
				
                    NGMESSAGE = "There is possibility of fever!";

                    // Several fields in this case keep English or Japanese text, as the rest of
                    // the case shows. Translating them only means changing the literals.
                    TPUFORMNAME = "TP-U0260sr MODEL:TP-U0260EC";
				
                    // The German INTERVALERROR names the saving interval, Speicherintervall, as
                    // the Japanese text does, rather than the logging wording of the English case.
                    // Its second line asks for 1 s or longer.
                    INTERVALERROR = "Speicherintervall auf 0 gesetzt\r\nauf 1 s oder länger setzten";
				
                    SAVEMESSAGE = "speichern";
				
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "Sensor";
                    CONNECTERROR = "Verbindungsfehler";
                    SETMAXOVER = "Maximale Einträge überschritten!";
                    NOGRAPHDATA = "Keine Grafikdaten gefunden!";
                    GRAPHLOSTMESSAGE = "Grafikdaten gehen bei Änderung der IP-Adresse verloren!\r\nWollen Sie trotzdem fortfahren?";
                    LANSETMESSAGE = "Achtung! Netzwerkkonfiguration wurde geändert!";
                    NOHELPFILEERROR = "Hilfedatei kann nicht geöffnet werden!\r\nHilfedatei ist nicht ordnungsgemäß installiert oder\r\nAcrobatReader muß installiert sein!";
					
                    SENDSETDATAMESSAGE = "Sende Parameter";
					
                    SENDERROR = "Update fehlgeschlagen";
					
                    GRAPHLOSTMESSAGE2 = "Grafikdaten gehen verloren, wenn Sie die Einstellung ändern.\r\nWollen Sie trotzdem fortfahren?";
                    NOALARMIMAGE = "Keine Bilddaten gefunden";
				
                    FOLDERERRORMESSAGE = "ungültiger Verzeichnisname";
				
                    SAVENOSETUPMESSAGE = "Bild/Datenspeicherung nicht eingestellt.\r\nGehe zu Bild/Datenspeicherung[S]";
                    ERASECONFIRMMESSAGE = "Bemerkung";
				
                    ERASEMESSAGE = "Vergleichsinformation geht verloren, wenn Sie diese Zoneninformation löschen.\r\nWollen Sie trotzdem fortfahren?";
                    ENTRYERRORMESSAGE = "durch Temperaturwertvergleich nicht erfassbar";
				
                    IPENTRYERRORMESSAGE = "IP-Adresse ist nicht gesetzt.\r\nGehe zu SensorSetup [S] => IP-Adresse[I]";
					
                    IPADDRESSERRORMESSAGE = "Ungültige IP-Adresse.\r\nVerwenden Sie 0 bis 255.";
					
                    IPDATAOVERLAPMESSAGE = "Sich überschneidende IP-Adressen bzw. Sensornummern";
					
                    NOIPENTRYMESSAGE = "Keine IP-Adresse gefunden!";
					
                    // CABLEERROR asks for a click on [START] in capitals, while CAMERABUTTON_RUN
                    // holds Start. The quoted name and the caption differ only in letter case.
                    CABLEERROR = "Kommunikationsfehler.\r\nKlicken Sie erneut auf [START].";
                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";
					
                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // The MAINMENUITEM and SC_ fields here use the screening wording rather than
                    // the auto or manual correction wording of the English case.
                    MAINMENUITEM_SCSETTING = "スクリーニング設定(&S)";
                    MAINMENUITEM_ALARMSETTING = "Alarm Setup(&A)";
                    SC_CAPTION = "スクリーニング設定";
                    SC_SENSERIMAGELABEL = "Sensorbild";
                    SC_OKBUTTON = "OK";
                    SC_CANCELBUTTON = "Addruch";
                    SC_SETBUTTON = "Anwenden";
                    SC_SETGROUPBOX = "Sensorauswahl";
                    SC_READBUTTON = "Setup lesen";
                    SC_ALGORITHMGROUP = "アルゴリズム設定";
                    SC_ALGORITHMAVERAGE = "移動平均";
                    SC_ALGORITHMMEDIAM = "メディアン";
                    SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                    SC_SCREENINGGROUP = "スクリーニング条件設定";
                    SC_STANDARDVAL_LABEL = "基準値";
                    SC_ALARMVAL_LABEL = "警報値";
                    SC_AVE_FREQUENCY_LABEL = "平均回数";
                    SC_AVE_MAXMIN_LABEL = "(3～10回)";
                    SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                    SC_TABELMEMORY_ON = "保持する";
                    SC_TABELMEMORY_OFF = "保持しない";
                    SC_ALARMOUTGROUP = "接点設定";
                    SC_ALARMOUT_A = "AL N.O.";
                    SC_ALARMOUT_B = "AL N.C.";
                    SC_ALARMIMAGEGROUP = "Setup Bild speichern";
                    SC_ALARMCOMBO1 = "保存する";
                    SC_ALARMCOMBO2 = "inaktiv";
                    SC_ALARMCHECKBUTTON = "Bild laden";
                    SC_ALARMIMAGEERASEBUTTON = "Bild löschen";
                    SC_ALARMAREAGROUP = "Alarm-Bereichskoordinaten";
                    SC_STARTLABEL = "Links/Oben";
                    SC_ENDLABEL = "Rechts/Unten";
                    SC_H_L_CUTGROUP = "測定有効値範囲";
                    SC_OVERLABEL = "Hoch";
                    SC_BEROWBUTTON = "Niedrig";
                    SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                    SC_FREQUENCYLABEL = "回";
                    SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    SC_FILESVAECHECKBOX = "TP-U測定時のデータを保存する";
                    SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";

                    SC_ALARMCHANGE_MSG = "センサ警報設定を有効にするとスクリーニング設定が解除されます！！\n\rセンサ警報設定を有効にしますか？";
                    ALARM_SCCHANGE_MSG = "スクリーニング設定を有効にするとセンサ警報設定が解除されます！！\n\rスクリーニング設定を有効にしますか？";
                    SC_SETREAD_MSG = "スクリーニング機能が設定されています。";
                    ALARM_SETREAD_MSG = "センサ警報が設定されています。";
                    SC_SET_MSG = "スクリーニング設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                    // Here ALAEM_SETREAD_MSG2 and SC_SETREAD_MSG2 are in English while the
                    // messages around them are Japanese. They keep the same split as the Japanese
                    // case, with screening standing for the auto side and sensor alarm for the
                    // manual side.
                    ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the screening setting effectively.";
                    SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the sensor alarm setting effectively.";
                    SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                    SAVEFOLDER_OK = "OK";
                    SAVEFOLDER_NG = "NG";
				
                    SENSOR_ALARMAREA = "Sensor";

				
                    MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";

                    MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                    SC_SYOKI_MSG = "Frist measurement";

                    SC_ZISSOKU_VALUE = "Actual measurement value";

                    SC_OFFSET_VALUE = "OFFSET Value";

                    SC_MOVINGAVERAGEVAL = "Moving average value";


                    SC_MAXSTR = "Max Temp";
                    SC_MAXPOINTSTR = "Position of the max temp";
                    SC_SYOKISOKUTEI = "Frist measurement";
                    SC_TIME = "日時";
                    SC_ALARM = "発報";
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    MENU_AUTOCORRECT = "自動補正";
                    MENU_MANUALCORRECT = "手動補正";
				
                    MENU_AUTOCORRECT1 = "Auto correct(&A)";
                    MENU_MANUALCORRECT1 = "Manual correct(&M)";
                    //　モデル：TP-U0260ES警報設定時にエラー
                    TPUALARMSETCHECKMESSEAGE = "Modell: Die Alarmeinstellungen der TP-U0260ES können nicht geändert werden.";
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "Fehler beim Lesen der Seriennummer.";
                    SERIALNO_READ_ERROR_MESSAGE = "Die Seriennummer ist ungültig.\r\nNummer gelesen:";
                    // The German strings end here. The second switch then gives this language the
                    // value-column labels Wert[˚C] or Wert[˚F].
                    break;
                // Italian case. DESTINATIONIP is not assigned here either.
                case (int)StringClass.Lang.Italia:
                    // Like every case except the China one, the Italian case repeats the same font
                    // request after a failure. setFont is never given a second font name here.
                    try
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    SENSOR = "Sensore";
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 Software";
                    SAVEFORM = "Setup Memorizzazione";
                    LANSETFORM = "Setup LAN";
                    IPSETFORM = "Registrazione IP";
                    ALARMFORM = "Setup Allarmi";
                    ALARMIMAGEFORM = "Cerca immagine";
                    EMISSIVITYSETFORM = "Impostazione Emissività";
                    IMAGEPROCESSFORM = "Filtro";
                    GRAPHFORM = "Trend a zone";
                    GRAPHSETFORM = "Selezione Zone";
                    OFFSETFORM = "Setup OFFSET";
                    DISPLAYSTRFORM = "Setup Message";
                    ALLCAMERATAB = "Tutti";
                    CAMERABUTTON_RUN = "Run";
                    CAMERABUTTON_STOP = "Stop";
                    MAINMENUFILE = "File Dati/Immagine(&F)";
                    SAVESTARTMENU = "Inizio Registrazione(&R)";
                    SAVESTOPMENU = "Fine Registrazione(&P)";
                    SAVESETMENU = "Impostazione file(&S)";
                    SENSORSETMENU = "Setup Sensore(&S)";
                    SENSORLANSETMENU = "Network(Sensore)(&L)";
                    IPSETMENU = "Indirizzo IP(&I)";
                    SENSORALARMSETMENU = "Allarme(Sensore)(&A)";
                    EMISSIVITYSETMENU = "Emissività(&E)";
                    OFFSETMENU = "Setup OFFSET(&O)";
                    FUNCTIONMENU = "Funzioni(&D)";
                    RANGEMENU = "Range Temperatura(&R)";
                    MANUALMENU = "Manuale";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Filtro immagine(&P)";
                    MAXMENU = "Temp. Max.(&A)";
                    MINMENU = "Temp. Min.(&I)";
                    GRAPHMENU = "Trend a zone(&G)";
                    DISPLAYSTRSETMENU = "Setup Message(&M)";
                    EASYMENU = "Eq. Pixel(&C)";
                    PROPERTYMENU = "Preferenze(&S)";
                    WINDOWSIZE = "Dimensioni Finestra(&V)";
                    SIZE_DEFAULT = "Standard";
                    SIZE_15 = "150%";
                    BEEP = "Beep [On/Off](&B)";
                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Versione(&V)";
                    OMITTINGPROPERTYMENU = "Nascondi schermo di Preferenze";
                    SAVESETGROUP = "Setup Salvataggio";
                    SAVESENSORGROUP = "Selez. Sensore";
                    SAVEINTERVAL = "Intervallo salvataggio";
                    SAVEMODE = "Modalità salvataggio";
                    INFINITE = "Continuo";
                    TIMERANGE = "Durata";
                    TIMESET = "Programmazione salvataggio";
                    STARTTIME = "Ora inizio";
                    STOPTIME = "Ora fine";
                    SAVESTYLE = "Formato dati";
                    SAVECSV = "Dati(CSV)";
                    SAVEBMP = "Immagine(JPEG)";
                    SAVEFOLDER = "Directory";
                    FOLDERREFERENCE = "Cerca";
                    SAVESET = "Ok";
                    SAVECANCEL = "Annulla";
                    SAVETXT = "Dati(TXT)";
                    MESSAGE_A = "Nome file non valido";
                    IPADDRESS = "Indirizzo IP";
                    SUBNETMASK = "Subnet Mask";
                    DEFAULTGATEWAY = "Default Gateway";
                    // SENSORNO is the bare word Sensore here, the same as SENSOR, while
                    // SENSORNOLABEL carries the number sign as N°sensore.
                    SENSORNO = "Sensore";
                    SENSORLANSETGROUP = "Setup LAN";
                    SENSORLANSETBUTTON = "Applica";
                    DEFAULTBUTTON = "Default";
                    SENSORLANCANCELBUTTON = "Annulla";
                    SETTING = "Abilita";
                    NOSETTING = "Disabilita";
                    CAMERALANSETALARM = "Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup";
                    SENSORNAME = "ID sensore";
                    SENSORNOLABEL = "N°sensore";
                    IPSETBUTTON = "Applica";
                    IPCANCELBUTTON = "Annulla";
                    LANIRGROUPBOX = "Registrazione IP";
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Cancella";
                    SENSORIMAGELABEL = "Immagine sensore";
                    SETGROUPBOX = "Selezione Sensore";
                    ALARMRESETBUTTON = "Reset allarme";
                    ALARMREADBUTTON = "Leggi Setup";
                    ALARMAREAGROUP = "Coordinate Allarme";
                    STARTLABEL = "Sx./Alto";
                    ENDLABEL = "Dx./Basso";
                    ALARMVALUEGROUP = "Impostazione Parametri";
				
                    ALARM1GROUP = "Allarme 1";
                    ALARM2GROUP = "Allarme 2";
				
                    ALARM1NOOUTBUTTON = "Allarme Off";
				
                    ALARM2NOOUTBUTTON = "Allarme Off";
				
                    ALARM1OVERBUTTON = "Max.";
				
                    ALARM2OVERBUTTON = "Max.";
				
                    ALARM1BELOWBUTTON = "Min.";
				
                    ALARM2BELOWBUTTON = "Min.";
				
                    ALARMOUTGROUP = "Configurazione";
                    ALARMCONDITIONCOMBO1 = "Auto All./Reset immagine";
				
                    ALARMCONDITIONCOMBO2 = "Man. All./Reset immagine";
				
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
				
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
				
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
				
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
				
                    ALARMOUTSTYLE5 = "Allarme Off";
                    ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                    ALARMIMAGESAVECOMBO1 = "No";
                    ALARMIMAGESAVECOMBO2 = "Allarme 1";
                    ALARMIMAGESAVECOMBO3 = "Allarme 2";
                    ALARMIMAGECHECKBUTTON = "Apri Immagine";
                    ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                    ALARMSETBUTTON = "Applica";
                    ALARMCANCELBUTTON = "Annulla";
				
                    SELFDIAGNOSTICALARM = "AL auto diagnostica";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";
				
                    CAMERANOGROUP = "Selezione Sensore";
				
                    EMISETGROUP = "Emissività";
                    SETRANGELABEL = "Range(0.10-1.00)";
                    SETRANGELABEL_B = "Range(0,10-1,00)";
                    EMISETBUTTON = "Applica";
                    EMICANCELBUTTON = "Annulla";
                    IMAGEPROCESSGROUP = "Filtro immagine";
				
                    MOVINGAVERAGE = "Media riquadro";
                    SMOOTH = "Media 8 pixel";
				
                    MEDIAN = "Mediana 8 pixel";
                    ROTGROUP = "Rotazione Immagine";
                    UPDOWN = "Capovolta";
                    LEFTRIGHT = "Specchio";
                    IMAGEFORMSETBUTTON = "Applica";
				
                    IMAGEFORMCANCELBUTTON = "Annulla";
                    GRAPHDATAMENUITEM = "Dati Trend(&D)";
                    GRAPHSAVEMENUITEM = "Salva(&S)";
                    GRAPHMENUITEM = "Impostazione zone(&G)";
                    GRAPHSETMENUITEM = "Setup(&S)";
                    GRAPHAUTOSAVEMENUITEM = "Salvataggio automatico(&A)";
                    LISTSENSORNAME = "Sensore";
                    SETNO = "Zona n°";
                    GRAPHSENSORNO = "Sensore";
                    STARTX = "Sinistra";
                    STARTY = "Alto";
                    ENDX = "Destra";
                    ENDY = "Basso";
                    AREADATA = "Filtro Zone";
                    AREAAVE = "Media";
                    AREAMAX = "Max.";
                    AREAMIN = "Min.";
                    AREADELTA = "Comparazione temperature (zone)";
                    TIMEDELTA = "Comparazione temperature (tempo)";
                    SPOT = "Spot";

                    ALARMSET = "Al (On/Off)";
                    ALARMON = "Abilita";
                    ALARMOFF = "---";
                    ALARMVALUE = "Impostazione Allarmi";
                    ALARMCONDITION = "Al (Max/min)";
                    OVER = "Max.";
                    BELOW = "Min.";
                    SAVESENSORNAME = "Sensore";
                    GRAPHNOWDATA = "Temperatura attuale";
                    ALARMNO = "AL N°";
                    SETVALUE = "";
				
                    SETLISTSENSORNAME = "Sensore";
                    SENSORNOGROUP = "Selezione Sensore";
				
                    AREASETGROUP = "setup Zone";
				
                    GRAPHSETSTARTLABEL = "Sx./Alto";
				
                    GRAPHSETENDLABEL = "Dx./Basso";
                    AREAGROUP = "Filtro Dati";
					
                    ALARMSETGROUP = "Media";
                    ALARMONBUTTON = "Abilita";
				
                    ALARMOFFBUTTON = "Disabilita";
				
                    ALARMVALUELABEL = "Impostazioni";
                    OVERBUTTON = "Max.";
                    BELOWBUTTON = "Min.";
                    INTERVALGROUP = "Intervallo acquisizione";
                    AREASETBUTTON = "Enter";
                    AREAERASEBUTTON = "Cancella";
                    GRAPHSETBUTTON = "Applica";
				
                    GRAPHCANCELBUTTON = "Annulla";
				
                    AREALABEL_A = "Comparazione zone";
				
                    TIMEDELTALABEL = "...n : T0-Tn";
                    IMAGECHECKMENUITEM = "File(&F)";
                    IMAGECHECKSAVEMENUITEM = "Salva(&S)";
                    PROPERTYFORM = "Preferenze";
                    LANGGROUPBOX = "Lingua";
                    JAPANESEBUTTON = "Giapponese";
				
                    ENGLISHBUTTON = "Inglese";
                    TEMPSCALEGROUPBOX = "Unità di misura";
				
                    CELSIUSBUTTON = "Celsius";
                    FAHRENHEITBUTTON = "Fahrenheit";
                    POINTGROUPBOX = "Separatore decimale";
				
                    PERIODBUTTON = "Punto";
                    COMMABUTTON = "Virgola";
                    // PROPERTYAPPLYBUTTON ends with a trailing space, Applica followed by a blank,
                    // in the Italian, French and Spanish cases. The other apply captions of these
                    // cases have no such space.
                    PROPERTYAPPLYBUTTON = "Applica ";
                    PROPERTYCANCELBUTTON = "Annulla";
                    OMITTINGPROPERTYCHECKBOX = "Non visualizzare di nuovo.";
                    PIXELEQFORM = "Eq. Pixel";
				
                    EXPLANETORYNOTE = "Selezionare per equalizzazione pixel";
                    PIXELEQ_ON = "Eq pixel completata";
				
                    PIXELEQ_OFF = "Eq pixel non attuata";
				
                    INTERFACEFORM = "Preferenze";
				
                    INTERFACE = "Interfaccia";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(Auto)";
                    SERIAL_MANUAL_BUTTON = "USB(Manuale)";
                    LANGUAGE = "Lingua";
                    TEMPERATURE_UNIT = "Unità di misura";
				
				
                    CELSIUS_C = "Celsius";
				
                    FAHRENHEIT_F = "Fahrenheit";
				
                    KELVIN_K = "Kelvin";
				
				
                    INTERFACEAPPLY = "Applica";
                    INTERFACECANCEL = "Annulla";
				
                    OFFSETSENSORNOGROUP = "Selezione Sensore";
                    OFFSETCHECKBUTTON = "Leggi Setup";
				
                    OFFSETSETGROUP = "OFFSET";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "Range(-128_128)";
                    OFFSETSETBUTTON = "Applica";
                    OFFSETCANCELBUTTON = "Annulla";

                    DISPLAYSTRGROUP = "Message";
				
                    DISPLAYSTRINSTRLABEL = "Not exceeding a set value";
                    DISPLAYSTROUTSTRLABEL = "Exceeding a set value";
				
                    DISPLAYSTRAPPLYBUTTON = "Applica";
                    DISPLAYSTRCANCELBUTTON = "Annulla";
                    OKMESSAGE = "";
                    NGMESSAGE = "There is possibility of fever!";
				
                    TPUFORMNAME = "TP-U0260sr MODEL:TP-U0260EC";
				
                    // This text has no line break and does not give the minimum interval the other
                    // languages mention.
                    INTERVALERROR = "Intervallo salvataggio a 0";
				
                    SAVEMESSAGE = "Salva";
				
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "Sensore";
                    CONNECTERROR = "Errore\r\nConnessione";
                    SETMAXOVER = "Superato il valore massimo";
                    NOGRAPHDATA = "Dati non trovati";
                    GRAPHLOSTMESSAGE = "Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                    LANSETMESSAGE = "Attenzione:le impostazioni LAN sono cambiate";
                    NOHELPFILEERROR = "Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
					
                    SENDSETDATAMESSAGE = "Invio parametri";
					
                    SENDERROR = "Aggiornamento non riuscito";
					
                    GRAPHLOSTMESSAGE2 = "Modicficando le impostazioni si perderanno i dati.\r\nContinuare ?";
                    NOALARMIMAGE = "Nessuna immagine trovata";
				
                    FOLDERERRORMESSAGE = "Percorso nin valido";
				
                    SAVENOSETUPMESSAGE = "Criteri salvataggio non impostati: impostarli ?";
                    ERASECONFIRMMESSAGE = "Nota";
				
                    ERASEMESSAGE = "Cancellando le informazioni a zona si perderanno le informazioni di comparazione.\r\nContinuare ?";
                    ENTRYERRORMESSAGE = "Unable to resistor by Temp Value Comparison.";
				
                    IPENTRYERRORMESSAGE = "Indirizzo IP non impostato";
					
                    IPADDRESSERRORMESSAGE = "Indirizzo IP non valido: impostare da 0 a 255";
					
                    IPDATAOVERLAPMESSAGE = "Indirizzo IP già esistente";
					
                    NOIPENTRYMESSAGE = "Indirizzo IP non trovato";
					
                    CABLEERROR = "Errore di comunicazione: premere nuovamente RUN";
                    NoLabel = "N°";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";
					
                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    MAINMENUITEM_SCSETTING = "スクリーニング設定(&S)";
                    MAINMENUITEM_ALARMSETTING = "Setup Allarmi(&A)";
                    SC_CAPTION = "スクリーニング設定";
                    SC_SENSERIMAGELABEL = "Immagine sensore";
                    SC_OKBUTTON = "OK";
                    SC_CANCELBUTTON = "Annulla";
                    SC_SETBUTTON = "Applica";
                    SC_SETGROUPBOX = "Selezione Sensore";
                    SC_READBUTTON = "Leggi Setup";
                    SC_ALGORITHMGROUP = "アルゴリズム設定";
                    SC_ALGORITHMAVERAGE = "移動平均";
                    SC_ALGORITHMMEDIAM = "メディアン";
                    SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                    SC_SCREENINGGROUP = "スクリーニング条件設定";
                    SC_STANDARDVAL_LABEL = "基準値";
                    SC_ALARMVAL_LABEL = "警報値";
                    SC_AVE_FREQUENCY_LABEL = "平均回数";
                    SC_AVE_MAXMIN_LABEL = "(3～10回)";
                    SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                    SC_TABELMEMORY_ON = "保持する";
                    SC_TABELMEMORY_OFF = "保持しない";
                    SC_ALARMOUTGROUP = "接点設定";
                    SC_ALARMOUT_A = "AL N.O.";
                    SC_ALARMOUT_B = "AL N.C.";
                    SC_ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                    SC_ALARMCOMBO1 = "保存する";
                    SC_ALARMCOMBO2 = "No";
                    SC_ALARMCHECKBUTTON = "Apri Immagine";
                    SC_ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                    SC_ALARMAREAGROUP = "Coordinate Allarme";
                    SC_STARTLABEL = "Sx./Alto";
                    SC_ENDLABEL = "Dx./Basso";
                    SC_H_L_CUTGROUP = "測定有効値範囲";
                    SC_OVERLABEL = "Max.";
                    SC_BEROWBUTTON = "Min.";
                    SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                    SC_FREQUENCYLABEL = "回";
                    SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    SC_FILESVAECHECKBOX = "TP-U測定時のデータを保存する";
                    SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";

                    SC_ALARMCHANGE_MSG = "センサ警報設定を有効にするとスクリーニング設定が解除されます！！\n\rセンサ警報設定を有効にしますか？";
                    ALARM_SCCHANGE_MSG = "スクリーニング設定を有効にするとセンサ警報設定が解除されます！！\n\rスクリーニング設定を有効にしますか？";
                    SC_SETREAD_MSG = "スクリーニング機能が設定されています。";
                    ALARM_SETREAD_MSG = "センサ警報が設定されています。";
                    SC_SET_MSG = "スクリーニング設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                    ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the screening setting effectively.";
                    SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the sensor alarm setting effectively.";
                    SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                    SAVEFOLDER_OK = "OK";
                    SAVEFOLDER_NG = "NG";
				
                    SENSOR_ALARMAREA = "Sensore";

				
                    MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";

                    MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                    SC_SYOKI_MSG = "Frist measurement";

                    SC_ZISSOKU_VALUE = "Actual measurement value";

                    SC_OFFSET_VALUE = "OFFSET Value";

                    SC_MOVINGAVERAGEVAL = "Moving average value";


                    SC_MAXSTR = "Max Temp";
                    SC_MAXPOINTSTR = "Position of the max temp";
                    SC_SYOKISOKUTEI = "Frist measurement";
                    SC_TIME = "日時";
                    SC_ALARM = "発報";
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    MENU_AUTOCORRECT = "自動補正";
                    MENU_MANUALCORRECT = "手動補正";
				
                    MENU_AUTOCORRECT1 = "Auto correct(&A)";
                    MENU_MANUALCORRECT1 = "Manual correct(&M)";
                    //　モデル：TP-U0260ES警報設定時にエラー
                    TPUALARMSETCHECKMESSEAGE = "Modello: le impostazioni di allarme TP-U0260ES non possono essere modificate.";
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "Impossibile leggere il numero di serie.";
                    // The text ends with a colon so the serial number read from the device can be
                    // appended.
                    SERIALNO_READ_ERROR_MESSAGE = "Il numero di serie del dispositivo non è valido.\r\numero:";
                    // The Italian strings end here. The second switch then sets its value-column
                    // labels to Temp.[˚C] or Temp.[˚F].
                    break;
                // This case assigns mostly the same strings as the Italian case, with Japanese and
                // French text mixed in. Whatever is shown for this language comes only from these
                // literals.
                case (int)StringClass.Lang.France:
                    try
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    SENSOR = "Sensore";
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 Software";
                    SAVEFORM = "Setup Memorizzazione";
                    LANSETFORM = "Setup LAN";
                    IPSETFORM = "Registrazione IP";
                    ALARMFORM = "Setup Allarmi";
                    ALARMIMAGEFORM = "Cerca immagine";
                    EMISSIVITYSETFORM = "Impostazione Emissività";
                    IMAGEPROCESSFORM = "Filtro";
                    GRAPHFORM = "Trend a zone";
                    GRAPHSETFORM = "Selezione Zone";
                    OFFSETFORM = "Setup OFFSET";
                    DISPLAYSTRFORM = "Setup Message";
                    ALLCAMERATAB = "Tutti";
                    CAMERABUTTON_RUN = "Run";
                    CAMERABUTTON_STOP = "Stop";
                    MAINMENUFILE = "File Dati/Immagine(&F)";
                    SAVESTARTMENU = "Inizio Registrazione(&R)";
                    SAVESTOPMENU = "Fine Registrazione(&P)";
                    SAVESETMENU = "Impostazione file(&S)";
                    SENSORSETMENU = "Setup Sensore(&S)";
                    SENSORLANSETMENU = "Network(Sensore)(&L)";
                    IPSETMENU = "Indirizzo IP(&I)";
                    SENSORALARMSETMENU = "Allarme(Sensore)(&A)";
                    EMISSIVITYSETMENU = "Emissività(&E)";
                    OFFSETMENU = "Setup OFFSET(&O)";
                    FUNCTIONMENU = "Funzioni(&D)";
                    RANGEMENU = "Range Temperatura(&R)";
                    MANUALMENU = "Manuale";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Filtro immagine(&P)";
                    MAXMENU = "Temp. Max.(&A)";
                    MINMENU = "Temp. Min.(&I)";
                    GRAPHMENU = "Trend a zone(&G)";
                    DISPLAYSTRSETMENU = "表示文字設定(&M)";
                    EASYMENU = "Eq. Pixel(&C)";
                    PROPERTYMENU = "Preferenze(&S)";
                    WINDOWSIZE = "表示サイズ(&V)";
                    SIZE_DEFAULT = "標準";
                    SIZE_15 = "1.5倍";
                    BEEP = "警報音の有無(&B)";
                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Versione(&V)";
                    // OMITTINGPROPERTYMENU joins a French phrase to the Italian word Preferenze,
                    // and OMITTINGPROPERTYCHECKBOX is French. These are among the few French
                    // literals in this case.
                    OMITTINGPROPERTYMENU = "Masquer les Preferenze";
                    SAVESETGROUP = "Setup Salvataggio";
                    SAVESENSORGROUP = "Selez. Sensore";
                    SAVEINTERVAL = "Intervallo salvataggio";
                    SAVEMODE = "Modalità salvataggio";
                    INFINITE = "Continuo";
                    TIMERANGE = "Durata";
                    TIMESET = "Programmazione salvataggio";
                    // STARTTIME and STOPTIME read Data inizio and Data fine here and in the
                    // Spanish case. The Italian case has Ora inizio and Ora fine.
                    STARTTIME = "Data inizio";
                    STOPTIME = "Data fine";
                    SAVESTYLE = "Formato dati";
                    SAVECSV = "Dati(CSV)";
                    SAVEBMP = "Immagine(JPEG)";
                    SAVEFOLDER = "Directory";
                    FOLDERREFERENCE = "Cerca";
                    SAVESET = "Ok";
                    // The cancel captions in this case read Cancella, where the Italian case
                    // writes Annulla. IPERASEBUTTON is also Cancella here, so the IP screen's
                    // cancel and delete buttons share one text.
                    SAVECANCEL = "Cancella";
                    SAVETXT = "Dati(TXT)";
                    MESSAGE_A = "Nome file non valido";
                    IPADDRESS = "Indirizzo IP";
                    SUBNETMASK = "Subnet Mask";
                    DEFAULTGATEWAY = "Default Gateway";
                    SENSORNO = "Sensore";
                    SENSORLANSETGROUP = "Setup LAN";
                    SENSORLANSETBUTTON = "Applica";
                    DEFAULTBUTTON = "Default";
                    SENSORLANCANCELBUTTON = "Cancella";
                    SETTING = "Abilita";
                    NOSETTING = "Disabilita";
                    CAMERALANSETALARM = "Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup";
                    SENSORNAME = "ID sensore";
                    SENSORNOLABEL = "N°sensore";
                    IPSETBUTTON = "Applica";
                    IPCANCELBUTTON = "Cancella";
                    LANIRGROUPBOX = "Registrazione IP";
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Cancella";
                    SENSORIMAGELABEL = "Immagine sensore";
                    SETGROUPBOX = "Selezione Sensore";
                    ALARMRESETBUTTON = "Reset allarme";
                    ALARMREADBUTTON = "Leggi Setup";
                    ALARMAREAGROUP = "Coordinate Allarme";
                    STARTLABEL = "Sx./Alto";
                    ENDLABEL = "Dx./Basso";
                    ALARMVALUEGROUP = "Impostazione Parametri";
				
                    ALARM1GROUP = "Allarme 1";
                    ALARM2GROUP = "Allarme 2";
				
                    ALARM1NOOUTBUTTON = "Allarme Off";
				
                    ALARM2NOOUTBUTTON = "Allarme Off";
				
                    ALARM1OVERBUTTON = "Max.";
				
                    ALARM2OVERBUTTON = "Max.";
				
                    ALARM1BELOWBUTTON = "Min.";
				
                    ALARM2BELOWBUTTON = "Min.";
				
                    ALARMOUTGROUP = "Configurazione";
                    ALARMCONDITIONCOMBO1 = "Auto All./Reset immagine";
				
                    ALARMCONDITIONCOMBO2 = "Man. All./Reset immagine";
				
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
				
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
				
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
				
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
				
                    ALARMOUTSTYLE5 = "Allarme Off";
                    ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                    ALARMIMAGESAVECOMBO1 = "No";
                    ALARMIMAGESAVECOMBO2 = "Allarme 1";
                    ALARMIMAGESAVECOMBO3 = "Allarme 2";
                    ALARMIMAGECHECKBUTTON = "Apri Immagine";
                    ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                    ALARMSETBUTTON = "Applica";
                    ALARMCANCELBUTTON = "Cancella";
				
                    SELFDIAGNOSTICALARM = "機器異常";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";
				
                    CAMERANOGROUP = "Selezione Sensore";
				
                    EMISETGROUP = "Emissività";
                    SETRANGELABEL = "Range(0.10-1.00)";
                    SETRANGELABEL_B = "Range(0,10-1,00)";
                    EMISETBUTTON = "Applica";
                    EMICANCELBUTTON = "Cancella";
                    IMAGEPROCESSGROUP = "Filtro immagine";
				
                    MOVINGAVERAGE = "Media riquadro";
                    SMOOTH = "Media 8 pixel";
				
                    MEDIAN = "Mediana 8 pixel";
                    ROTGROUP = "Rotazione Immagine";
                    UPDOWN = "Capovolta";
                    LEFTRIGHT = "Specchio";
                    IMAGEFORMSETBUTTON = "Applica";
				
                    IMAGEFORMCANCELBUTTON = "Cancella";
                    GRAPHDATAMENUITEM = "Dati Trend(&D)";
                    GRAPHSAVEMENUITEM = "Salva(&S)";
                    GRAPHMENUITEM = "Impostazione zone(&G)";
                    GRAPHSETMENUITEM = "Setup(&S)";
                    GRAPHAUTOSAVEMENUITEM = "データ自動保存(&A)";
                    LISTSENSORNAME = "Sensore";
                    SETNO = "Zona n°";
                    GRAPHSENSORNO = "Sensore";
                    STARTX = "Sinistra";
                    STARTY = "Alto";
                    ENDX = "Destra";
                    ENDY = "Basso";
                    AREADATA = "Filtro Zone";
                    AREAAVE = "Media";
                    AREAMAX = "Max.";
                    AREAMIN = "Min.";
                    // AREADELTA, TIMEDELTA, AREALABEL_A, TIMEDELTALABEL, AREAERASEBUTTON and
                    // GRAPHAUTOSAVEMENUITEM take the Japanese case's literals in this case, while
                    // the neighbouring graph texts are Italian.
                    AREADELTA = "領域差分";
                    TIMEDELTA = "時間差分";
                    SPOT = "Spot";

                    ALARMSET = "Al (On/Off)";
                    ALARMON = "Abilita";
                    ALARMOFF = "---";
                    ALARMVALUE = "Impostazione Allarmi";
                    ALARMCONDITION = "Al (Max/min)";
                    OVER = "Max.";
                    BELOW = "Min.";
                    SAVESENSORNAME = "Sensore";
                    GRAPHNOWDATA = "Temperatura attuale";
                    ALARMNO = "AL N°";
                    SETVALUE = "";
				
                    SETLISTSENSORNAME = "Sensore";
                    SENSORNOGROUP = "Selezione Sensore";
				
                    AREASETGROUP = "setup Zone";
				
                    GRAPHSETSTARTLABEL = "Sx./Alto";
				
                    GRAPHSETENDLABEL = "Dx./Basso";
                    AREAGROUP = "Filtro Dati";
					
                    ALARMSETGROUP = "Media";
                    ALARMONBUTTON = "Abilita";
				
                    ALARMOFFBUTTON = "Disabilita";
				
                    ALARMVALUELABEL = "Impostazioni";
                    OVERBUTTON = "Max.";
                    BELOWBUTTON = "Min.";
                    INTERVALGROUP = "Intervallo acquisizione";
                    AREASETBUTTON = "Enter";
                    AREAERASEBUTTON = "削除";
                    GRAPHSETBUTTON = "Applica";
				
                    GRAPHCANCELBUTTON = "Cancella";
				
                    AREALABEL_A = "比較エリア";
				
                    TIMEDELTALABEL = "データ前との差";
                    IMAGECHECKMENUITEM = "File(&F)";
                    IMAGECHECKSAVEMENUITEM = "Salva(&S)";
                    PROPERTYFORM = "Preferenze";
                    LANGGROUPBOX = "Lingua";
                    // The language buttons are in Japanese here, 日本語 and 英語, exactly as in the
                    // Japanese case, while LANGGROUPBOX above them is the Italian Lingua.
                    JAPANESEBUTTON = "日本語";
				
                    ENGLISHBUTTON = "英語";
                    TEMPSCALEGROUPBOX = "Unità di misura";
				
                    CELSIUSBUTTON = "Celsius";
                    FAHRENHEITBUTTON = "Fahrenheit";
                    POINTGROUPBOX = "Separatore decimale";
				
                    PERIODBUTTON = "Punto";
                    COMMABUTTON = "Virgola";
                    PROPERTYAPPLYBUTTON = "Applica ";
                    PROPERTYCANCELBUTTON = "Cancella";
                    OMITTINGPROPERTYCHECKBOX = "Ne montrez pas à nouveau.";
                    PIXELEQFORM = "Eq. Pixel";
				
                    // EXPLANETORYNOTE and both PIXELEQ_ messages reuse the Japanese literals word
                    // for word, while PIXELEQFORM keeps the Italian Eq. Pixel.
                    EXPLANETORYNOTE = "補正したいセンサにチェックをつけると補正を行います。";
                    PIXELEQ_ON = "補正完了！";
				
                    PIXELEQ_OFF = "補正なし";
				
                    INTERFACEFORM = "Preferenze";
				
                    // INTERFACE and KELVIN_K are Japanese in this case, while LANGUAGE,
                    // TEMPERATURE_UNIT and the USB choices are Italian.
                    INTERFACE = "インターフェース";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(Auto)";
                    SERIAL_MANUAL_BUTTON = "USB(Manuale)";
                    LANGUAGE = "Lingua";
                    TEMPERATURE_UNIT = "Unità di misura";
				
				
                    CELSIUS_C = "Celsius";
				
                    FAHRENHEIT_F = "Fahrenheit";
				
                    KELVIN_K = "ケルビン";
				
				
                    INTERFACEAPPLY = "Applica";
                    INTERFACECANCEL = "Cancella";
				
                    // Offset and display-text labels are empty strings in this case, so those
                    // controls show no caption.
                    OFFSETSENSORNOGROUP = "";
                    OFFSETCHECKBUTTON = "";
				
                    OFFSETSETGROUP = "";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "";
                    OFFSETSETBUTTON = "";
                    OFFSETCANCELBUTTON = "";

                    DISPLAYSTRGROUP = "";
				
                    DISPLAYSTRINSTRLABEL = "";
                    DISPLAYSTROUTSTRLABEL = "";
				
                    DISPLAYSTRAPPLYBUTTON = "";
                    DISPLAYSTRCANCELBUTTON = "";
                    OKMESSAGE = "";
                    // NGMESSAGE stays filled even though every display-text label around it is
                    // empty, so the warning itself still has text in this language.
                    NGMESSAGE = "There is possibility of fever!";
				
                    TPUFORMNAME = "TP-U0260sr MODEL:TP-U0260EC";
				
                    INTERVALERROR = "Intervallo salvataggio a 0";
				
                    SAVEMESSAGE = "Salva";
				
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "Sensore";
                    CONNECTERROR = "Errore Connessione";
                    SETMAXOVER = "Superato il valore massimo";
                    NOGRAPHDATA = "Dati non trovati";
                    GRAPHLOSTMESSAGE = "Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                    LANSETMESSAGE = "Attenzione:le impostazioni LAN sono cambiate";
                    NOHELPFILEERROR = "Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
					
                    SENDSETDATAMESSAGE = "Invio parametri";
					
                    SENDERROR = "Aggiornamento non riuscito";
					
                    // From GRAPHLOSTMESSAGE2 through CABLEERROR this case assigns the Japanese
                    // case's messages exactly. GRAPHLOSTMESSAGE just before them is Italian.
                    // CABLEERROR therefore quotes 表示 while CAMERABUTTON_RUN here is Run.
                    GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                    NOALARMIMAGE = "画像が保存されていません！";
				
                    FOLDERERRORMESSAGE = "保存先名が無効です!";
                    SAVENOSETUPMESSAGE = "保存設定を行ってください!";
                    ERASECONFIRMMESSAGE = "確認";
				
                    ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
                    ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
				
                    IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
					
                    IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
					
                    IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
					
                    NOIPENTRYMESSAGE = "センサIP未登録";
					
                    CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";
                    NoLabel = "N°";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";
					
                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    MAINMENUITEM_SCSETTING = "スクリーニング設定(&S)";
                    MAINMENUITEM_ALARMSETTING = "Setup Allarmi(&A)";
                    SC_CAPTION = "スクリーニング設定";
                    SC_SENSERIMAGELABEL = "Immagine sensore";
                    SC_OKBUTTON = "OK";
                    SC_CANCELBUTTON = "Cancella";
                    SC_SETBUTTON = "Applica";
                    SC_SETGROUPBOX = "Selezione Sensore";
                    SC_READBUTTON = "Leggi Setup";
                    SC_ALGORITHMGROUP = "アルゴリズム設定";
                    SC_ALGORITHMAVERAGE = "移動平均";
                    SC_ALGORITHMMEDIAM = "メディアン";
                    SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                    SC_SCREENINGGROUP = "スクリーニング条件設定";
                    SC_STANDARDVAL_LABEL = "基準値";
                    SC_ALARMVAL_LABEL = "警報値";
                    SC_AVE_FREQUENCY_LABEL = "平均回数";
                    SC_AVE_MAXMIN_LABEL = "(3～10回)";
                    SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                    SC_TABELMEMORY_ON = "保持する";
                    SC_TABELMEMORY_OFF = "保持しない";
                    SC_ALARMOUTGROUP = "接点設定";
                    SC_ALARMOUT_A = "AL N.O.";
                    SC_ALARMOUT_B = "AL N.C.";
                    SC_ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                    SC_ALARMCOMBO1 = "保存する";
                    SC_ALARMCOMBO2 = "No";
                    SC_ALARMCHECKBUTTON = "Apri Immagine";
                    SC_ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                    SC_ALARMAREAGROUP = "Coordinate Allarme";
                    SC_STARTLABEL = "Sx./Alto";
                    SC_ENDLABEL = "Dx./Basso";
                    SC_H_L_CUTGROUP = "測定有効値範囲";
                    SC_OVERLABEL = "Max.";
                    SC_BEROWBUTTON = "Min.";
                    SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                    SC_FREQUENCYLABEL = "回";
                    SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    SC_FILESVAECHECKBOX = "TP-U測定時のデータを保存する";
                    SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";

                    SC_ALARMCHANGE_MSG = "センサ警報設定を有効にするとスクリーニング設定が解除されます！！\n\rセンサ警報設定を有効にしますか？";
                    ALARM_SCCHANGE_MSG = "スクリーニング設定を有効にするとセンサ警報設定が解除されます！！\n\rスクリーニング設定を有効にしますか？";
                    SC_SETREAD_MSG = "スクリーニング機能が設定されています。";
                    ALARM_SETREAD_MSG = "センサ警報が設定されています。";
                    SC_SET_MSG = "スクリーニング設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                    ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the screening setting effectively.";
                    SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the sensor alarm setting effectively.";
                    SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                    SAVEFOLDER_OK = "OK";
                    SAVEFOLDER_NG = "NG";
				
                    SENSOR_ALARMAREA = "Sensore";

				
                    MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";

                    MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                    SC_SYOKI_MSG = "Frist measurement";

                    SC_ZISSOKU_VALUE = "Actual measurement value";

                    SC_OFFSET_VALUE = "OFFSET Value";

                    SC_MOVINGAVERAGEVAL = "Moving average value";


                    SC_MAXSTR = "Max Temp";
                    SC_MAXPOINTSTR = "Position of the max temp";
                    SC_SYOKISOKUTEI = "Frist measurement";
                    SC_TIME = "日時";
                    SC_ALARM = "発報";
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    MENU_AUTOCORRECT = "自動補正";
                    MENU_MANUALCORRECT = "手動補正";
				
                    MENU_AUTOCORRECT1 = "Auto correct(&A)";
                    MENU_MANUALCORRECT1 = "Manual correct(&M)";
                    //　モデル：TP-U0260ES警報設定時にエラー
                    TPUALARMSETCHECKMESSEAGE = "Modèle: les paramètres d'alarme TP-U0260ES ne peuvent pas être modifiés.";
			
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "Le numéro de série n'a pas pu être lu.";
                    // The colon at the end leaves room for the serial number to be appended.
                    SERIALNO_READ_ERROR_MESSAGE = "Le numéro de série est une valeur anormale.\r\nNuméro:";
                    // The French strings end here. Its value-column labels come from the second
                    // switch.
                    break;
                // This case also assigns mostly Italian and Japanese literals, plus a few Spanish
                // ones. Changing its strings does not affect the Italian case.
                case (int)StringClass.Lang.Spain:
                    try
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    SENSOR = "Sensore";
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 Software";
                    SAVEFORM = "Setup Memorizzazione";
                    LANSETFORM = "Setup LAN";
                    IPSETFORM = "Registrazione IP";
                    ALARMFORM = "Setup Allarmi";
                    ALARMIMAGEFORM = "Cerca immagine";
                    EMISSIVITYSETFORM = "Impostazione Emissività";
                    IMAGEPROCESSFORM = "Filtro";
                    GRAPHFORM = "Trend a zone";
                    GRAPHSETFORM = "Selezione Zone";
                    OFFSETFORM = "Setup OFFSET";
                    DISPLAYSTRFORM = "Setup Message";
                    ALLCAMERATAB = "Tutti";
                    CAMERABUTTON_RUN = "Run";
                    CAMERABUTTON_STOP = "Stop";
                    MAINMENUFILE = "File Dati/Immagine(&F)";
                    SAVESTARTMENU = "Inizio Registrazione(&R)";
                    SAVESTOPMENU = "Fine Registrazione(&P)";
                    SAVESETMENU = "Impostazione file(&S)";
                    SENSORSETMENU = "Setup Sensore(&S)";
                    SENSORLANSETMENU = "Network(Sensore)(&L)";
                    IPSETMENU = "Indirizzo IP(&I)";
                    SENSORALARMSETMENU = "Allarme(Sensore)(&A)";
                    EMISSIVITYSETMENU = "Emissività(&E)";
                    OFFSETMENU = "Setup OFFSET(&O)";
                    FUNCTIONMENU = "Funzioni(&D)";
                    RANGEMENU = "Range Temperatura(&R)";
                    MANUALMENU = "Manuale";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Filtro immagine(&P)";
                    MAXMENU = "Temp. Max.(&A)";
                    MINMENU = "Temp. Min.(&I)";
                    GRAPHMENU = "Trend a zone(&G)";
                    DISPLAYSTRSETMENU = "表示文字設定(&M)";
                    EASYMENU = "Eq. Pixel(&C)";
                    PROPERTYMENU = "Preferenze(&S)";
                    WINDOWSIZE = "表示サイズ(&V)";
                    SIZE_DEFAULT = "標準";
                    SIZE_15 = "1.5倍";
                    BEEP = "警報音の有無(&B)";
                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Versione(&V)";
                    // OMITTINGPROPERTYMENU and OMITTINGPROPERTYCHECKBOX are in Spanish here, while
                    // the menu texts around them repeat the Italian literals of the French case.
                    OMITTINGPROPERTYMENU = "Ocultar la pantalla de preferencias";
                    SAVESETGROUP = "Setup Salvataggio";
                    SAVESENSORGROUP = "Selez. Sensore";
                    SAVEINTERVAL = "Intervallo salvataggio";
                    SAVEMODE = "Modalità salvataggio";
                    INFINITE = "Continuo";
                    TIMERANGE = "Durata";
                    TIMESET = "Programmazione salvataggio";
                    STARTTIME = "Data inizio";
                    STOPTIME = "Data fine";
                    SAVESTYLE = "Formato dati";
                    SAVECSV = "Dati(CSV)";
                    SAVEBMP = "Immagine(JPEG)";
                    SAVEFOLDER = "Directory";
                    FOLDERREFERENCE = "Cerca";
                    SAVESET = "Ok";
                    SAVECANCEL = "Cancella";
                    SAVETXT = "Dati(TXT)";
                    MESSAGE_A = "Nome file non valido";
                    IPADDRESS = "Indirizzo IP";
                    SUBNETMASK = "Subnet Mask";
                    DEFAULTGATEWAY = "Default Gateway";
                    SENSORNO = "Sensore";
                    SENSORLANSETGROUP = "Setup LAN";
                    SENSORLANSETBUTTON = "Applica";
                    DEFAULTBUTTON = "Default";
                    SENSORLANCANCELBUTTON = "Cancella";
                    SETTING = "Abilita";
                    NOSETTING = "Disabilita";
                    CAMERALANSETALARM = "Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup";
                    SENSORNAME = "ID sensore";
                    SENSORNOLABEL = "N°sensore";
                    IPSETBUTTON = "Applica";
                    IPCANCELBUTTON = "Cancella";
                    LANIRGROUPBOX = "Registrazione IP";
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Cancella";
                    SENSORIMAGELABEL = "Immagine sensore";
                    SETGROUPBOX = "Selezione Sensore";
                    ALARMRESETBUTTON = "Reset allarme";
                    ALARMREADBUTTON = "Leggi Setup";
                    ALARMAREAGROUP = "Coordinate Allarme";
                    STARTLABEL = "Sx./Alto";
                    ENDLABEL = "Dx./Basso";
                    ALARMVALUEGROUP = "Impostazione Parametri";
				
                    ALARM1GROUP = "Allarme 1";
                    ALARM2GROUP = "Allarme 2";
				
                    ALARM1NOOUTBUTTON = "Allarme Off";
				
                    ALARM2NOOUTBUTTON = "Allarme Off";
				
                    ALARM1OVERBUTTON = "Max.";
				
                    ALARM2OVERBUTTON = "Max.";
				
                    ALARM1BELOWBUTTON = "Min.";
				
                    ALARM2BELOWBUTTON = "Min.";
				
                    ALARMOUTGROUP = "Configurazione";
                    ALARMCONDITIONCOMBO1 = "Auto All./Reset immagine";
				
                    ALARMCONDITIONCOMBO2 = "Man. All./Reset immagine";
				
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
				
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
				
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
				
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
				
                    ALARMOUTSTYLE5 = "Allarme Off";
                    ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                    ALARMIMAGESAVECOMBO1 = "No";
                    ALARMIMAGESAVECOMBO2 = "Allarme 1";
                    ALARMIMAGESAVECOMBO3 = "Allarme 2";
                    ALARMIMAGECHECKBUTTON = "Apri Immagine";
                    ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                    ALARMSETBUTTON = "Applica";
                    ALARMCANCELBUTTON = "Cancella";
				
                    SELFDIAGNOSTICALARM = "機器異常";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";
				
                    CAMERANOGROUP = "Selezione Sensore";
				
                    EMISETGROUP = "Emissività";
                    SETRANGELABEL = "Range(0.10-1.00)";
                    SETRANGELABEL_B = "Range(0,10-1,00)";
                    EMISETBUTTON = "Applica";
                    EMICANCELBUTTON = "Cancella";
                    IMAGEPROCESSGROUP = "Filtro immagine";
				
                    MOVINGAVERAGE = "Media riquadro";
                    SMOOTH = "Media 8 pixel";
				
                    MEDIAN = "Mediana 8 pixel";
                    ROTGROUP = "Rotazione Immagine";
                    UPDOWN = "Capovolta";
                    LEFTRIGHT = "Specchio";
                    IMAGEFORMSETBUTTON = "Applica";
				
                    IMAGEFORMCANCELBUTTON = "Cancella";
                    GRAPHDATAMENUITEM = "Dati Trend(&D)";
                    GRAPHSAVEMENUITEM = "Salva(&S)";
                    GRAPHMENUITEM = "Impostazione zone(&G)";
                    GRAPHSETMENUITEM = "Setup(&S)";
                    GRAPHAUTOSAVEMENUITEM = "データ自動保存(&A)";
                    LISTSENSORNAME = "Sensore";
                    SETNO = "Zona n°";
                    GRAPHSENSORNO = "Sensore";
                    STARTX = "Sinistra";
                    STARTY = "Alto";
                    ENDX = "Destra";
                    ENDY = "Basso";
                    AREADATA = "Filtro Zone";
                    AREAAVE = "Media";
                    AREAMAX = "Max.";
                    AREAMIN = "Min.";
                    AREADELTA = "領域差分";
                    TIMEDELTA = "時間差分";
                    SPOT = "Spot";

                    ALARMSET = "Al (On/Off)";
                    ALARMON = "Abilita";
                    ALARMOFF = "---";
                    ALARMVALUE = "Impostazione Allarmi";
                    ALARMCONDITION = "Al (Max/min)";
                    OVER = "Max.";
                    BELOW = "Min.";
                    SAVESENSORNAME = "Sensore";
                    GRAPHNOWDATA = "Temperatura attuale";
                    ALARMNO = "AL N°";
                    SETVALUE = "";
				
                    SETLISTSENSORNAME = "Sensore";
                    SENSORNOGROUP = "Selezione Sensore";
				
                    AREASETGROUP = "setup Zone";
				
                    GRAPHSETSTARTLABEL = "Sx./Alto";
				
                    GRAPHSETENDLABEL = "Dx./Basso";
                    AREAGROUP = "Filtro Dati";
					
                    ALARMSETGROUP = "Media";
                    ALARMONBUTTON = "Abilita";
				
                    ALARMOFFBUTTON = "Disabilita";
				
                    ALARMVALUELABEL = "Impostazioni";
                    OVERBUTTON = "Max.";
                    BELOWBUTTON = "Min.";
                    INTERVALGROUP = "Intervallo acquisizione";
                    AREASETBUTTON = "Enter";
                    AREAERASEBUTTON = "削除";
                    GRAPHSETBUTTON = "Applica";
				
                    GRAPHCANCELBUTTON = "Cancella";
				
                    AREALABEL_A = "比較エリア";
				
                    TIMEDELTALABEL = "データ前との差";
                    IMAGECHECKMENUITEM = "File(&F)";
                    IMAGECHECKSAVEMENUITEM = "Salva(&S)";
                    PROPERTYFORM = "Preferenze";
                    LANGGROUPBOX = "Lingua";
                    JAPANESEBUTTON = "日本語";
				
                    ENGLISHBUTTON = "英語";
                    TEMPSCALEGROUPBOX = "Unità di misura";
				
                    CELSIUSBUTTON = "Celsius";
                    FAHRENHEITBUTTON = "Fahrenheit";
                    POINTGROUPBOX = "Separatore decimale";
				
                    PERIODBUTTON = "Punto";
                    COMMABUTTON = "Virgola";
                    PROPERTYAPPLYBUTTON = "Applica ";
                    PROPERTYCANCELBUTTON = "Cancella";
                    OMITTINGPROPERTYCHECKBOX = "No volver a mostrar.";
                    PIXELEQFORM = "Eq. Pixel";
				
                    EXPLANETORYNOTE = "補正したいセンサにチェックをつけると補正を行います。";
                    PIXELEQ_ON = "補正完了！";
				
                    PIXELEQ_OFF = "補正なし";
				
                    INTERFACEFORM = "Preferenze";
				
                    INTERFACE = "インターフェース";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(Auto)";
                    SERIAL_MANUAL_BUTTON = "USB(Manuale)";
                    LANGUAGE = "Lingua";
                    TEMPERATURE_UNIT = "Unità di misura";
				
				
                    CELSIUS_C = "Celsius";
				
                    FAHRENHEIT_F = "Fahrenheit";
				
                    KELVIN_K = "ケルビン";
				
				
                    INTERFACEAPPLY = "Applica";
                    INTERFACECANCEL = "Cancella";
				
                    // Like the French case, the Spanish case empties every offset and display-text
                    // label, OFFSETSETRANGELABEL included, so no offset range text is set for this
                    // language.
                    OFFSETSENSORNOGROUP = "";
                    OFFSETCHECKBUTTON = "";
				
                    OFFSETSETGROUP = "";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "";
                    OFFSETSETBUTTON = "";
                    OFFSETCANCELBUTTON = "";

                    DISPLAYSTRGROUP = "";
				
                    DISPLAYSTRINSTRLABEL = "";
                    DISPLAYSTROUTSTRLABEL = "";
				
                    DISPLAYSTRAPPLYBUTTON = "";
                    DISPLAYSTRCANCELBUTTON = "";
                    OKMESSAGE = "";
                    NGMESSAGE = "There is possibility of fever!";
				
                    TPUFORMNAME = "TP-U0260sr MODEL:TP-U0260EC";
				
                    INTERVALERROR = "Intervallo salvataggio a 0";
				
                    SAVEMESSAGE = "Salva";
				
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "Sensore";
                    CONNECTERROR = "Errore Connessione";
                    SETMAXOVER = "Superato il valore massimo";
                    NOGRAPHDATA = "Dati non trovati";
                    GRAPHLOSTMESSAGE = "Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                    LANSETMESSAGE = "Attenzione:le impostazioni LAN sono cambiate";
                    NOHELPFILEERROR = "Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
					
                    SENDSETDATAMESSAGE = "Invio parametri";
					
                    SENDERROR = "Aggiornamento non riuscito";
					
                    GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                    NOALARMIMAGE = "画像が保存されていません！";
				
                    FOLDERERRORMESSAGE = "保存先名が無効です!";
                    SAVENOSETUPMESSAGE = "保存設定を行ってください!";
                    ERASECONFIRMMESSAGE = "確認";
				
                    ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
                    ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
				
                    IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
					
                    IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
					
                    IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
					
                    NOIPENTRYMESSAGE = "センサIP未登録";
					
                    CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";
                    NoLabel = "N°";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";
					
                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    MAINMENUITEM_SCSETTING = "スクリーニング設定(&S)";
                    MAINMENUITEM_ALARMSETTING = "Setup Allarmi(&A)";
                    SC_CAPTION = "スクリーニング設定";
                    SC_SENSERIMAGELABEL = "Immagine sensore";
                    SC_OKBUTTON = "OK";
                    SC_CANCELBUTTON = "Cancella";
                    SC_SETBUTTON = "Applica";
                    SC_SETGROUPBOX = "Selezione Sensore";
                    SC_READBUTTON = "Leggi Setup";
                    SC_ALGORITHMGROUP = "アルゴリズム設定";
                    SC_ALGORITHMAVERAGE = "移動平均";
                    SC_ALGORITHMMEDIAM = "メディアン";
                    SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                    SC_SCREENINGGROUP = "スクリーニング条件設定";
                    SC_STANDARDVAL_LABEL = "基準値";
                    SC_ALARMVAL_LABEL = "警報値";
                    SC_AVE_FREQUENCY_LABEL = "平均回数";
                    SC_AVE_MAXMIN_LABEL = "(3～10回)";
                    SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                    SC_TABELMEMORY_ON = "保持する";
                    SC_TABELMEMORY_OFF = "保持しない";
                    SC_ALARMOUTGROUP = "接点設定";
                    SC_ALARMOUT_A = "AL N.O.";
                    SC_ALARMOUT_B = "AL N.C.";
                    SC_ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                    SC_ALARMCOMBO1 = "保存する";
                    SC_ALARMCOMBO2 = "No";
                    SC_ALARMCHECKBUTTON = "Apri Immagine";
                    SC_ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                    SC_ALARMAREAGROUP = "Coordinate Allarme";
                    SC_STARTLABEL = "Sx./Alto";
                    SC_ENDLABEL = "Dx./Basso";
                    SC_H_L_CUTGROUP = "測定有効値範囲";
                    SC_OVERLABEL = "Max.";
                    SC_BEROWBUTTON = "Min.";
                    SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                    SC_FREQUENCYLABEL = "回";
                    SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    SC_FILESVAECHECKBOX = "TP-U測定時のデータを保存する";
                    SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";

                    SC_ALARMCHANGE_MSG = "センサ警報設定を有効にするとスクリーニング設定が解除されます！！\n\rセンサ警報設定を有効にしますか？";
                    ALARM_SCCHANGE_MSG = "スクリーニング設定を有効にするとセンサ警報設定が解除されます！！\n\rスクリーニング設定を有効にしますか？";
                    SC_SETREAD_MSG = "スクリーニング機能が設定されています。";
                    ALARM_SETREAD_MSG = "センサ警報が設定されています。";
                    SC_SET_MSG = "スクリーニング設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                    ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the screening setting effectively.";
                    SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the sensor alarm setting effectively.";
                    SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                    SAVEFOLDER_OK = "OK";
                    SAVEFOLDER_NG = "NG";
				
                    SENSOR_ALARMAREA = "Sensore";

				
                    MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";

                    MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                    SC_SYOKI_MSG = "Frist measurement";

                    SC_ZISSOKU_VALUE = "Actual measurement value";

                    SC_OFFSET_VALUE = "OFFSET Value";

                    SC_MOVINGAVERAGEVAL = "Moving average value";


                    SC_MAXSTR = "Max Temp";
                    SC_MAXPOINTSTR = "Position of the max temp";
                    SC_SYOKISOKUTEI = "Frist measurement";
                    SC_TIME = "日時";
                    SC_ALARM = "発報";
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    MENU_AUTOCORRECT = "自動補正";
                    MENU_MANUALCORRECT = "手動補正";
				
                    MENU_AUTOCORRECT1 = "Auto correct(&A)";
                    MENU_MANUALCORRECT1 = "Manual correct(&M)";
                    //　モデル：TP-U0260ES警報設定時にエラー
                    TPUALARMSETCHECKMESSEAGE = "Modelo: La configuración de la alarma TP-U0260ES no se puede cambiar.";
			
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "El número de serie no se pudo leer.";
                    // The colon at the end leaves room for the serial number to be appended.
                    SERIALNO_READ_ERROR_MESSAGE = "El número de serie es anormal.\r\nNumero:";
                    // The Spanish strings end here. In the second switch this language has its own
                    // entry, with the same labels as the French one.
                    break;
                // Korean case. It sets the same font as the other cases, so the Korean text
                // depends on the system substituting glyphs from another font.
                case (int)StringClass.Lang.ROK:
                    // setFont gets the same name as in the Japanese case. The Korean case never
                    // tries another name, not even in the catch.
                    try
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    SENSOR = "센서";
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 실용 소프트웨어";
                    SAVEFORM = "저장 설정";
                    LANSETFORM = "센서 네트워크(LAN)설정";
                    IPSETFORM = "IP 등록";
                    ALARMFORM = "경보 설정";
                    ALARMIMAGEFORM = "경보 화상 확인";
                    EMISSIVITYSETFORM = "방사율 설정";
                    IMAGEPROCESSFORM = "화상 처리";
                    GRAPHFORM = "그래프";
                    GRAPHSETFORM = "그래프 설정";
                    OFFSETFORM = "옵셋 설정";
                    DISPLAYSTRFORM = "표시 문자 설정";
                    ALLCAMERATAB = "센서 전체 표시";
                    CAMERABUTTON_RUN = "표시";
                    CAMERABUTTON_STOP = "정지";
                    MAINMENUFILE = "파일(&F)";
                    SAVESTARTMENU = "데이터 저장 시작(&R)";
                    SAVESTOPMENU = "데이터 저장 정지(&P)";
                    SAVESETMENU = "저장 설정(&S)";
                    SENSORSETMENU = "센서설정(&S)";
                    SENSORLANSETMENU = "센서 네트워크(LAN)설정(&L)";
                    IPSETMENU = "IP 등록(&I)";
                    SENSORALARMSETMENU = "센서 경보 설정(&A)";
                    EMISSIVITYSETMENU = "방사율 설정(&E)";
                    OFFSETMENU = "옵셋 설정(&O)";
                    FUNCTIONMENU = "기능(&D)";
                    RANGEMENU = "온도스케일(&R)";
                    MANUALMENU = "수동";
                    AUTOMENU = "자동";
                    IMAGEPROCESSMENU = "화상 처리(&P)";
                    MAXMENU = "최대값 표시(&A)";
                    MINMENU = "최소값 표시(&I)";
                    GRAPHMENU = "그래프(&G)";
                    EASYMENU = "간이 보정(&C)";
                    PROPERTYMENU = "환경설정(&S)";
                    DISPLAYSTRSETMENU = "표시 문자 설정(&M)";
                    WINDOWSIZE = "표시 사이즈(&V)";
                    SIZE_DEFAULT = "표준";
                    SIZE_15 = "1.5배";
                    BEEP = "경보음 유·무(&B)";
                    HELPMENU = "도움말(&H)";
                    HELPSUBMENU = "도움말(&H)";
                    VERSIONMENU = "버전 정보(&V)";
                    OMITTINGPROPERTYMENU = "환경설정 화면 숨기기";
                    SAVESETGROUP = "저장 설정";
                    SAVESENSORGROUP = "저장 센서 선택";
                    SAVEINTERVAL = "저장 간격";
                    SAVEMODE = "저장 모드 설정";
                    INFINITE = "무제한";
                    TIMERANGE = "시간 지정";
                    TIMESET = "저장 시각 설정";
                    STARTTIME = "시작 시간";
                    STOPTIME = "종료 시간";
                    SAVESTYLE = "저장 형식";
                    SAVECSV = "데이터 저장(CSV)";
                    SAVEBMP = "열화상 저장(JPEG)";
                    SAVEFOLDER = "저장 장소";
                    FOLDERREFERENCE = "참조";
                    SAVESET = "적용";
                    SAVECANCEL = "취소";
                    SAVETXT = "데이터 저장(TXT)";
                    MESSAGE_A = "폴더파일명이 잘못되었습니다!";
                    IPADDRESS = "IP 주소";
                    SUBNETMASK = "서브넷 마스크";
                    DEFAULTGATEWAY = "게이트웨이";
                    SENSORNO = "센서 번호";
                    SENSORLANSETGROUP = "센서 네트워크(LAN)설정";
                    SENSORLANSETBUTTON = "설정 변경";
                    DEFAULTBUTTON = "설정 초기화";
                    SENSORLANCANCELBUTTON = "취소";
                    SETTING = "설정함";
                    NOSETTING = "설정하지 않음";
                    // The three-line message keeps the same order of steps as the Japanese
                    // warning: reset, then connect one to one.
                    CAMERALANSETALARM = "센서 설정 시에는\r\n센서 초기화 단추를 누른 후,\r\nPC와 센서의 LAN 접속을 반드시 1:1로 실행하여 주십시오.";
                    SENSORNAME = "센서 명칭";
                    SENSORNOLABEL = "센서 번호";
                    IPSETBUTTON = "적용";
                    IPCANCELBUTTON = "취소";
                    LANIRGROUPBOX = "센서 IP 등록";
                    IPENTRYBUTTON = "등록";
                    IPERASEBUTTON = "삭제";
                    SENSORIMAGELABEL = "센서 열화상";
                    SETGROUPBOX = "설정 센서";
                    ALARMRESETBUTTON = "경보 해제";
                    ALARMREADBUTTON = "현재 설정 읽기";
                    ALARMAREAGROUP = "경보 판정 영역";
                    STARTLABEL = "시작점";
                    ENDLABEL = "종료점";
                    ALARMVALUEGROUP = "경보값 설정";
                    ALARM1GROUP = "경보 설정값1";
                    ALARM2GROUP = "경보 설정값2";
                    ALARM1NOOUTBUTTON = "접점 출력 없음";
                    ALARM2NOOUTBUTTON = "접점 출력 없음";
                    ALARM1OVERBUTTON = "상한";
                    ALARM2OVERBUTTON = "상한";
                    ALARM1BELOWBUTTON = "하한";
                    ALARM2BELOWBUTTON = "하한";
                    ALARMOUTGROUP = "경보 발생 설정";
                    ALARMCONDITIONCOMBO1 = "자동 복귀";
                    ALARMCONDITIONCOMBO2 = "자기 보관 유지";
                    ALARMOUTSTYLE1 = "경보1 A접점 경보2 A접점";
                    ALARMOUTSTYLE2 = "경보1 B접점 경보2 A접점";
                    ALARMOUTSTYLE3 = "경보1 A접점 경보2 B접점";
                    ALARMOUTSTYLE4 = "경보1 B접점 경보2 B접점";
                    ALARMOUTSTYLE5 = "접점 출력 없음";
                    ALARMIMAGEGROUP = "경보 출력시의 화상 저장";
                    ALARMIMAGESAVECOMBO1 = "저장 안함";
                    ALARMIMAGESAVECOMBO2 = "경보1 발생시 저장";
                    ALARMIMAGESAVECOMBO3 = "경보2 발생시 저장";
                    ALARMIMAGECHECKBUTTON = "경보 화상 확인";
                    ALARMIMAGEERASEBUTTON = "경보 화상 삭제";
                    ALARMSETBUTTON = "적용";
                    ALARMCANCELBUTTON = "취소";
                    SELFDIAGNOSTICALARM = "기기이상";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";
                    CAMERANOGROUP = "설정 센서";
                    EMISETGROUP = "방사율";
                    SETRANGELABEL = "설정 범위(0.10～1.00)";
                    SETRANGELABEL_B = "설정 범위(0,10-1,00)";
                    EMISETBUTTON = "적용";
                    EMICANCELBUTTON = "취소";
                    IMAGEPROCESSGROUP = "화상 처리 선택";
                    MOVINGAVERAGE = "화면 평균화";
                    SMOOTH = "공간 평괄화";
                    MEDIAN = "중앙값 필터";
                    ROTGROUP = "회전";
                    UPDOWN = "상하 회전";
                    LEFTRIGHT = "좌우 회전";
                    IMAGEFORMSETBUTTON = "적용";
                    IMAGEFORMCANCELBUTTON = "취소";
                    GRAPHDATAMENUITEM = "그래프 데이터(&D)";
                    GRAPHSAVEMENUITEM = "그래프 데이터 저장(&S)";
                    GRAPHMENUITEM = "그래프 구역 설정(&G)";
                    GRAPHSETMENUITEM = "그래프 설정(&S)";
                    GRAPHAUTOSAVEMENUITEM = "데이터 자동저장(&A)";
                    LISTSENSORNAME = "센서";
                    SETNO = "구역 번호";
                    GRAPHSENSORNO = "센서 번호";
                    STARTX = "시작점X(좌)";
                    STARTY = "시작점Y(상)";
                    ENDX = "종료점X(우)";
                    ENDY = "종료점Y(하)";
                    AREADATA = "영역";
                    AREAAVE = "영역 평균";
                    AREAMAX = "영역 최대값";
                    AREAMIN = "영역 최소값";
                    AREADELTA = "영역차이분";
                    TIMEDELTA = "시간차이분";
                    SPOT = "최고점";
                    ALARMSET = "경보";
                    ALARMON = "유효 경보";
                    ALARMOFF = "---";
                    ALARMVALUE = "경보 설정값";
                    ALARMCONDITION = "판정 조건";
                    OVER = "상한";
                    BELOW = "하한";
                    SAVESENSORNAME = "센서";
                    GRAPHNOWDATA = "현재값";
                    ALARMNO = "경보 No";
                    SETVALUE = "설정값";
                    SETLISTSENSORNAME = "센서";
                    SENSORNOGROUP = "설정 센서";
                    AREASETGROUP = "그래프 영역 설정";
                    GRAPHSETSTARTLABEL = "시작점";
                    GRAPHSETENDLABEL = "종료점";
                    AREAGROUP = "영역내 데이터";
                    ALARMSETGROUP = "경보 설정";
                    ALARMONBUTTON = "유효 경보";
                    ALARMOFFBUTTON = "무효 경보";
                    ALARMVALUELABEL = "경보 설정값";
                    OVERBUTTON = "상한";
                    BELOWBUTTON = "하한";
                    INTERVALGROUP = "측정 간격";
                    AREASETBUTTON = "등록";
                    AREAERASEBUTTON = "삭제";
                    GRAPHSETBUTTON = "적용";
                    GRAPHCANCELBUTTON = "취소";
                    AREALABEL_A = "비교영역";
                    TIMEDELTALABEL = "...n : T0-Tn";
                    IMAGECHECKMENUITEM = "파일(&F)";
                    IMAGECHECKSAVEMENUITEM = "데이터 저장(&S)";
                    PROPERTYFORM = "환경설정";
                    LANGGROUPBOX = "언어";
                    JAPANESEBUTTON = "일본어";
                    ENGLISHBUTTON = "영어";
                    TEMPSCALEGROUPBOX = "온도단위";
                    CELSIUSBUTTON = "섭씨";
                    FAHRENHEITBUTTON = "화씨";
                    POINTGROUPBOX = "소수점";
                    PERIODBUTTON = "주기";
                    COMMABUTTON = "콤마";
                    PROPERTYAPPLYBUTTON = "적용";
                    PROPERTYCANCELBUTTON = "취소";
                    OMITTINGPROPERTYCHECKBOX = "다시 표시하지 않습니다.";
                    PIXELEQFORM = "간이 보정";
                    // The Korean EXPLANETORYNOTE is split over two lines with \r\n. In every other
                    // case this note is a single line.
                    EXPLANETORYNOTE = "보정하고자 하는 센서를 체크 표시하면,\r\n보정을 실행합니다.";
                    PIXELEQ_ON = "보정완료";
                    PIXELEQ_OFF = "보정안함";
                    INTERFACEFORM = "환경설정";
                    INTERFACE = "인터페이스";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(자동)";
                    SERIAL_MANUAL_BUTTON = "USB(수동)";
                    LANGUAGE = "언어";
                    TEMPERATURE_UNIT = "온도단위";
                    CELSIUS_C = "섭씨";
                    FAHRENHEIT_F = "화씨";
                    KELVIN_K = "켈빈";
                    INTERFACEAPPLY = "적용";
                    INTERFACECANCEL = "취소";
                    OFFSETSENSORNOGROUP = "설정 센서";
                    OFFSETCHECKBUTTON = "현재 설정 읽기";
                    OFFSETSETGROUP = "옵셋 조정";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "설정 범위(-128_128)";
                    OFFSETSETBUTTON = "적용";
                    OFFSETCANCELBUTTON = "취소";
                    DISPLAYSTRGROUP = "표시 문자";
                    DISPLAYSTRINSTRLABEL = "설정값 범위일 경우";
                    DISPLAYSTROUTSTRLABEL = "설정값을 벗어난 경우";
                    DISPLAYSTRAPPLYBUTTON = "적용";
                    DISPLAYSTRCANCELBUTTON = "취소";
                    OKMESSAGE = "";
                    NGMESSAGE = "발열 가능성이 있습니다！";
                    TPUFORMNAME = "고속판별 얼굴온도 감지기 MODEL:TP-U0260EC";
                    INTERVALERROR = "저장 간격이 0초로 설정되어 있습니다.\r\n1초 이상으로 변경하여 주십시오.";
                    SAVEMESSAGE = "데이터 저장중";
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "센서";
                    CONNECTERROR = "접속불량";
                    SETMAXOVER = "더 이상 등록할 수 없습니다.";
                    NOGRAPHDATA = "그래프 데이터가 없습니다.";
                    GRAPHLOSTMESSAGE = "센서 IP 주소 등을 변경하면, 그래프 정보가 사라집니다.\r\n계속하시겠습니까?";
                    LANSETMESSAGE = "설정 변경 확인";
                    NOHELPFILEERROR = "도움말 파일을 열 수 없습니다.\r\n파일이 지정 장소에 존재하지 않거나,\r\nAcrobat Reader를 설치하여 주십시오.";
                    SENDSETDATAMESSAGE = "설정정보 송신중";
                    SENDERROR = "송신할 수 없습니다.";
                    GRAPHLOSTMESSAGE2 = "환경설정을 변경하면, 그래프정보가 사라집니다.\r\n계속하시겠습니까?";
                    NOALARMIMAGE = "화상데이터가 저장되어 있지 않습니다.";
                    FOLDERERRORMESSAGE = "저장 장소를 잘못 지정하였습니다.";
                    SAVENOSETUPMESSAGE = "저장 설정을 실행하여 주십시오.";
                    ERASECONFIRMMESSAGE = "확인";
                    ERASEMESSAGE = "삭제를 실행하면, 등록한 영역차이분의 정보도 같이 지워집니다.\r\n계속하시겠습니까?";
                    ENTRYERRORMESSAGE = "영역 부분이「영역차이분」,「시간차이분」인 경우, 재등록이 불가능합니다.";
                    IPENTRYERRORMESSAGE = "우선 IP를 등록하여 주십시오!\r\nIP등록은「센서설정」→「IP등록」에서 설정하여 주십시오.";
                    IPADDRESSERRORMESSAGE = "입력한 IP어드레스를 설정할 수 없습니다.\r\n0~255까지의 숫자 중에서 설정하여 주십시오.";
                    IPDATAOVERLAPMESSAGE = "등록한 센서번호 또는, IP어드레스가 사용중입니다.\r\n중복되지 않는 센서번호·IP어드레스로 변경하여 주십시오.";
                    NOIPENTRYMESSAGE = "센서IP 미등록";
                    CABLEERROR = "통신 이상이 발생하였습니다.\r\n다시 한번「표시」단추를 눌러주십시오.";
                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    MAINMENUITEM_SCSETTING = "자동보정 설정(&S)";
                    MAINMENUITEM_ALARMSETTING = "수동보정 설정";
                    SC_CAPTION = "자동보정 설정";
                    SC_SENSERIMAGELABEL = "센서 열화상";
                    SC_OKBUTTON = "확인";
                    SC_CANCELBUTTON = "취소";
                    SC_SETBUTTON = "적용";
                    SC_SETGROUPBOX = "설정 센서";
                    SC_READBUTTON = "현재 설정 읽기";
                    SC_ALGORITHMGROUP = "알고리즘 설정";
                    SC_ALGORITHMAVERAGE = "이동평균";
                    SC_ALGORITHMMEDIAM = "중앙값";
                    SC_ALGORITHMAVE_MEDIAM = "이동 중앙값";
                    SC_SCREENINGGROUP = "자동보정 조건 설정";
                    SC_STANDARDVAL_LABEL = "기준값";
                    SC_ALARMVAL_LABEL = "경보값";
                    SC_AVE_FREQUENCY_LABEL = "평균횟수";
                    SC_AVE_MAXMIN_LABEL = "(3～10회)";
                    SC_TABELMEMORYSETGROUP = "측정테이블값 유지 설정";
                    SC_TABELMEMORY_ON = "유지한다.";
                    SC_TABELMEMORY_OFF = "유지하지 않는다.";
                    SC_ALARMOUTGROUP = "접점설정";
                    SC_ALARMOUT_A = "경보 A접점";
                    SC_ALARMOUT_B = "경보 B접점";
                    SC_ALARMIMAGEGROUP = "경보 출력시의 화상 저장";
                    // SC_ALARMCOMBO1 reuses the 'keep' text of SC_TABELMEMORY_ON, 유지한다., and
                    // SC_ALARMCOMBO2 has the same text as ALARMIMAGESAVECOMBO1, 저장 안함.
                    SC_ALARMCOMBO1 = "유지한다.";
                    SC_ALARMCOMBO2 = "저장 안함";
                    SC_ALARMCHECKBUTTON = "경보 화상 확인";
                    SC_ALARMIMAGEERASEBUTTON = "경보 화상 삭제";
                    SC_ALARMAREAGROUP = "경보 판정 영역";
                    SC_STARTLABEL = "시작점";
                    SC_ENDLABEL = "종료점";
                    SC_H_L_CUTGROUP = "측정 유효값 범위";
                    SC_OVERLABEL = "상한";
                    SC_BEROWBUTTON = "하한";
                    SC_FRAMEOUTGROUP = "데이터 출력 반복 횟수";
                    SC_FREQUENCYLABEL = "회";
                    SC_AVE_FREQUENCY_LABEL2 = "사용데이터수";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    SC_FILESVAECHECKBOX = "TP-U측정 시에 데이터를 저장한다.";
                    SC_RUISEKIFILESAVECHECKBOX = "측정 최대값을 저장한다";

                    // The first line of this message ends with a space after the two exclamation
                    // marks, before \n\r. ALARM_SCCHANGE_MSG just after it has no such space.
                    SC_ALARMCHANGE_MSG = "수동보정 설정을 유효하게 하면 자동보정 설정이 해제됩니다!! \n\r수동보정 설정을 유효하도록 하시겠습니까?";
                    ALARM_SCCHANGE_MSG = "자동보정 설정을 유효하게 하면 수동보정 설정이 해제됩니다!!\n\r자동보정 설정을 유효하도록 하시겠습니까?";
                    SC_SETREAD_MSG = "자동보정 기능이 설정되어 있습니다.";
                    ALARM_SETREAD_MSG = "수동보정 설정되어 있습니다.";
                    SC_SET_MSG = "자동보정 설정하면 지금까지의 측정데이터가 초기화됩니다!  \n\r재차, 초기측정이 필요합니다. ";
                    ALAEM_SETREAD_MSG2 = "자동보정 설정을 유효하게 하려면, OK , 또는 적용버튼을 눌러 주십시오.";
                    SC_SETREAD_MSG2 = "수동보정 설정을 유효하게 하려면, OK, 또는 적용버튼을 눌러 주십시오.";
                    SC_OFFSET_MSG = "옵셋을 설정하면 지금까지의 측정데이터가 초기화됩니다! \n\r초기 측정을 다시해야만 합니다. ";

                    SAVEFOLDER_OK = "정상";
                    SAVEFOLDER_NG = "이상";

                    SENSOR_ALARMAREA = "센서";

                    MAINMENUITEM_ALARMAREADRAW = "센서경보 영역표시(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "경보 영역내 최대값 표시";

                    MAINMENUITEM_MINVALUE_INAREA = "경보 영역내 최소값 표시";

                    SC_SYOKI_MSG = "초기측정";

                    SC_ZISSOKU_VALUE = "실측값";

                    SC_OFFSET_VALUE = "옵셋값";

                    SC_MOVINGAVERAGEVAL = "이동평균값";

                    SC_MAXSTR = "최대값";
                    SC_MAXPOINTSTR = "최대값좌표";
                    SC_SYOKISOKUTEI = "초기측정";
                    // SC_TIME ends with a space here, 시간 followed by a blank. In this language
                    // only, anything joined after it is separated by that space.
                    SC_TIME = "시간 ";
                    SC_ALARM = "경보";
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    MENU_AUTOCORRECT = "자동보정";
                    MENU_MANUALCORRECT = "수동보정";

                    MENU_AUTOCORRECT1 = "자동보정(&A)";
                    MENU_MANUALCORRECT1 = "수동보정(&M)";
                    //　モデル：TP-U0260ES警報設定時にエラー
                    TPUALARMSETCHECKMESSEAGE = "모델 : TP-U0260ES의 경보 설정을 변경할 수 없습니다.";
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "시리얼 No를 읽을 수 없습니다.";
                    SERIALNO_READ_ERROR_MESSAGE = "시리얼 No가 비정상입니다.\r\n번호:";
                    // The Korean strings end here. The second switch then gives this language
                    // 온도[˚C] or 온도[˚F] as value-column labels.
                    break;
                // Chinese is the only case that tries a different font first. If setting "SimSun"
                // throws, the catch falls back to the font name used by every other case.
                case (int)StringClass.Lang.China:
                    try
                    {
                        langStr = "SimSun";
                        // Worked example: if this call throws, the catch overwrites langStr. After
                        // the block langStr names SimSun only when no exception occurred, and
                        // otherwise it names the fallback font.
                        setFont(langStr, 10f);
                    }
                    catch
                    {
                        langStr = "MS UI Gochic";
                        setFont(langStr, 10f);
                    }
                    SENSOR = "传感器";
                    LANHELPPDF = "LORDEVIA02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "LORDEVIA02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 应用软件";
                    SAVEFORM = "保存设定";
                    LANSETFORM = "传感器网络设定";
                    IPSETFORM = "IP登录";
                    ALARMFORM = "报警设定";
                    ALARMIMAGEFORM = "报警图像设定";
                    EMISSIVITYSETFORM = "放射率设定";
                    IMAGEPROCESSFORM = "图像处理";
                    GRAPHFORM = "图表";
                    GRAPHSETFORM = "图表区域设定";
                    OFFSETFORM = "偏差设定";
                    DISPLAYSTRFORM = "表示文字设定";
                    ALLCAMERATAB = "显示全部传感器";
                    CAMERABUTTON_RUN = "显示";
                    CAMERABUTTON_STOP = "停止";
                    MAINMENUFILE = "文件(&F)";
                    SAVESTARTMENU = "开始数据保存(&R)";
                    SAVESTOPMENU = "停止数据保存(&P)";
                    SAVESETMENU = "保存设定(&S)";
                    SENSORSETMENU = "传感器设定(&S)";
                    SENSORLANSETMENU = "传感器网络设定(&L)";
                    IPSETMENU = "IP登录(&I)";
                    // The Chinese menu caption depends on the application setting tpuFlag when
                    // this method runs. With a value of 2 it shows the manual correction text and
                    // no access key. If the setting changes later, this method must run again for
                    // the caption to change.
                    if (LORDEVIA.Properties.Settings.Default.tpuFlag == 2)
                    {
                        SENSORALARMSETMENU = "手动补正设定";
                    }
                    else
                    {
                        // Any tpuFlag value other than 2, including 0, takes this branch. It gives
                        // the usual sensor-alarm setting text with the access key A, the same
                        // letter every other case uses.
                        SENSORALARMSETMENU = "传感器报警设定(&A)";
                    }
                    EMISSIVITYSETMENU = "放射率设定(&E)";
                    OFFSETMENU = "偏差设定(&O)";
                    FUNCTIONMENU = "功能(&D)";
                    RANGEMENU = "温度刻度(&R)";
                    MANUALMENU = "手动";
                    AUTOMENU = "自动";
                    IMAGEPROCESSMENU = "图像处理(&P)";
                    MAXMENU = "最大值显示(&A)";
                    MINMENU = "最小值显示(&I)";
                    GRAPHMENU = "图表(&G)";
                    EASYMENU = "简易修正(&C)";
                    PROPERTYMENU = "环境设定(&S)";
                    DISPLAYSTRSETMENU = "表示文字设定(&M)";
                    WINDOWSIZE = "显示尺寸(&V)";
                    SIZE_DEFAULT = "标准";
                    SIZE_15 = "1.5倍";
                    BEEP = "报警声的有/无(&B)";
                    HELPMENU = "帮助(&H)";
                    HELPSUBMENU = "帮助(&H)";
                    VERSIONMENU = "版本(&V)";
                    OMITTINGPROPERTYMENU = "环境设定不显示";
                    SAVESETGROUP = "保存设定";
                    SAVESENSORGROUP = "保存传感器";
                    SAVEINTERVAL = "保存间隔";
                    SAVEMODE = "保存模式设定";
                    INFINITE = "无限制";
                    TIMERANGE = "时间指定";
                    TIMESET = "保存时刻设定";
                    STARTTIME = "开始时间";
                    STOPTIME = "结束时间";
                    SAVESTYLE = "保存形式";
                    SAVECSV = "数据保存(CSV)";
                    SAVEBMP = "热成像保存(JPEG)";
                    SAVEFOLDER = "保存场所";
                    FOLDERREFERENCE = "参照";
                    SAVESET = "应用";
                    SAVECANCEL = "取消";
                    SAVETXT = "数据保存(TXT)";
                    MESSAGE_A = "文件名无效";
                    IPADDRESS = "IP地址";
                    SUBNETMASK = "子网掩码";
                    DEFAULTGATEWAY = "默认网关";
                    SENSORNO = "传感器编号";
                    SENSORLANSETGROUP = "传感器网络设定";
                    SENSORLANSETBUTTON = "设置变更";
                    DEFAULTBUTTON = "复归";
                    SENSORLANCANCELBUTTON = "取消";
                    SETTING = "设置";
                    NOSETTING = "不设置";
                    CAMERALANSETALARM = "传感器设定时\r\n在按下传感器初始化按钮后\r\n请务必将PC机和传感器1对1进行网络连接！";
                    SENSORNAME = "传感器名称";
                    SENSORNOLABEL = "传感器编号";
                    IPSETBUTTON = "应用";
                    IPCANCELBUTTON = "取消";
                    LANIRGROUPBOX = "传感器IP登录";
                    IPENTRYBUTTON = "存储";
                    IPERASEBUTTON = "削除";
                    SENSORIMAGELABEL = "传感器热成像";
                    SETGROUPBOX = "设定传感器";
                    ALARMRESETBUTTON = "报警解除";
                    ALARMREADBUTTON = "现状设定读入";
                    ALARMAREAGROUP = "报警设定区域";
                    STARTLABEL = "起始点";
                    ENDLABEL = "终止点";
                    ALARMVALUEGROUP = "报警值设定";
                    ALARM1GROUP = "报警设定值1";
                    ALARM2GROUP = "报警设定值2";
                    ALARM1NOOUTBUTTON = "无接点输出";
                    ALARM2NOOUTBUTTON = "无接点输出";
                    ALARM1OVERBUTTON = "上限";
                    ALARM2OVERBUTTON = "上限";
                    ALARM1BELOWBUTTON = "下限";
                    ALARM2BELOWBUTTON = "下限";
                    ALARMOUTGROUP = "通报设定";
                    ALARMCONDITIONCOMBO1 = "自动复位";
                    ALARMCONDITIONCOMBO2 = "自己保持";
                    ALARMOUTSTYLE1 = "报警1 A接点/报警2 A接点";
                    ALARMOUTSTYLE2 = "报警1 B接点/报警2 A接点";
                    ALARMOUTSTYLE3 = "报警1 A接点/报警2 B接点";
                    ALARMOUTSTYLE4 = "报警1 B接点/报警2 B接点";
                    ALARMOUTSTYLE5 = "无接点输出";
                    ALARMIMAGEGROUP = "报警输出时的图像保存";
                    ALARMIMAGESAVECOMBO1 = "不保存";
                    ALARMIMAGESAVECOMBO2 = "报警1通报图像保存";
                    ALARMIMAGESAVECOMBO3 = "报警2通报图像保存";
                    ALARMIMAGECHECKBUTTON = "报警图像确认";
                    ALARMIMAGEERASEBUTTON = "报警图像消除";
                    ALARMSETBUTTON = "应用";
                    ALARMCANCELBUTTON = "取消";
                    SELFDIAGNOSTICALARM = "仪器异常";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";
                    CAMERANOGROUP = "设定传感器";
                    EMISETGROUP = "放射率";
                    SETRANGELABEL = "设定范围(0.10～1.00)";
                    SETRANGELABEL_B = "设定范围(0,10～1,00)";
                    EMISETBUTTON = "应用";
                    EMICANCELBUTTON = "取消";
                    IMAGEPROCESSGROUP = "图像处理";
                    MOVINGAVERAGE = "平面平均化";
                    SMOOTH = "空间平滑化";
                    MEDIAN = "中值筛选";
                    ROTGROUP = "回转";
                    UPDOWN = "上下回转";
                    LEFTRIGHT = "左右回转";
                    IMAGEFORMSETBUTTON = "应用";
                    IMAGEFORMCANCELBUTTON = "取消";
                    GRAPHDATAMENUITEM = "图表数据(&D)";
                    GRAPHSAVEMENUITEM = "图表数据保存(&S)";
                    GRAPHMENUITEM = "图表区域设定(&G)";
                    GRAPHSETMENUITEM = "图表区域设定(&S)";
                    GRAPHAUTOSAVEMENUITEM = "数据自动保存(&A)";
                    LISTSENSORNAME = "传感器";
                    SETNO = "编号";
                    GRAPHSENSORNO = "传感器编号";
                    STARTX = "起点X";
                    STARTY = "起点Y";
                    ENDX = "终点X";
                    ENDY = "终点Y";
                    AREADATA = "区域";
                    AREAAVE = "区域平均";
                    AREAMAX = "区域最大值";
                    AREAMIN = "区域最小值";
                    AREADELTA = "区域差分";
                    TIMEDELTA = "时间差分";
                    SPOT = "斑点";
                    ALARMSET = "报警";
                    ALARMON = "报警有效";
                    ALARMOFF = "---";
                    ALARMVALUE = "报警设定值";
                    ALARMCONDITION = "判定條件";
                    OVER = "上限";
                    BELOW = "下限";
                    SAVESENSORNAME = "传感器";
                    GRAPHNOWDATA = "现在值";
                    ALARMNO = "报警 No";
                    SETVALUE = "设定值";
                    SETLISTSENSORNAME = "传感器";
                    SENSORNOGROUP = "设定传感器";
                    AREASETGROUP = "图像区域设定";
                    GRAPHSETSTARTLABEL = "起点";
                    GRAPHSETENDLABEL = "终点";
                    AREAGROUP = "区域内数据";
                    ALARMSETGROUP = "报警设定";
                    ALARMONBUTTON = "报警有效";
                    ALARMOFFBUTTON = "报警无效";
                    ALARMVALUELABEL = "报警设定值";
                    OVERBUTTON = "上限";
                    BELOWBUTTON = "下限";
                    INTERVALGROUP = "测量间隔";
                    AREASETBUTTON = "存储";
                    AREAERASEBUTTON = "删除";
                    GRAPHSETBUTTON = "应用";
                    GRAPHCANCELBUTTON = "取消";
                    AREALABEL_A = "比较区域";
                    TIMEDELTALABEL = "和N数据前的差";
                    IMAGECHECKMENUITEM = "文件(&F)";
                    IMAGECHECKSAVEMENUITEM = "数据保存(&S)";
                    PROPERTYFORM = "环境设定";
                    LANGGROUPBOX = "语言";
                    JAPANESEBUTTON = "日语";
                    ENGLISHBUTTON = "英语";
                    TEMPSCALEGROUPBOX = "温度刻度";
                    CELSIUSBUTTON = "摄氏度";
                    FAHRENHEITBUTTON = "华氏度";
                    POINTGROUPBOX = "小数点";
                    PERIODBUTTON = "间隔号";
                    COMMABUTTON = "逗号";
                    PROPERTYAPPLYBUTTON = "应用";
                    PROPERTYCANCELBUTTON = "取消";
                    OMITTINGPROPERTYCHECKBOX = "今后不表示这个画面";
                    PIXELEQFORM = "简易修正";
                    EXPLANETORYNOTE = "对需修正的传感器进行检查和修正";
                    PIXELEQ_ON = "修正结束";
                    PIXELEQ_OFF = "没有修正";
                    INTERFACEFORM = "环境设定";
                    INTERFACE = "通信接口";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(自动)";
                    SERIAL_MANUAL_BUTTON = "USB(手动)";
                    LANGUAGE = "语言";
                    TEMPERATURE_UNIT = "温度刻度";
                    CELSIUS_C = "摄氏度";
                    FAHRENHEIT_F = "华氏度";
                    KELVIN_K = "K温度";
                    INTERFACEAPPLY = "应用";
                    INTERFACECANCEL = "取消";
                    OFFSETSENSORNOGROUP = "设定传感器";
                    OFFSETCHECKBUTTON = "现状设定读入";
                    OFFSETSETGROUP = "偏差调整";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "设定范围(-128_128)";
                    OFFSETSETBUTTON = "应用";
                    OFFSETCANCELBUTTON = "取消";
                    DISPLAYSTRGROUP = "表示文字";
                    DISPLAYSTRINSTRLABEL = "设定值以内";
                    DISPLAYSTROUTSTRLABEL = "设定值以外";
                    DISPLAYSTRAPPLYBUTTON = "应用";
                    DISPLAYSTRCANCELBUTTON = "取消";
                    OKMESSAGE = "";
                    NGMESSAGE = "有发热的可能性";
                    TPUFORMNAME = "体表面温度测试器 MODEL:TP-U0260EC";
                    INTERVALERROR = "保存间隔现在为0！\r\n请设定为1秒以上";
                    SAVEMESSAGE = "数据保存中";
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "传感器";
                    CONNECTERROR = "接续出错";
                    SETMAXOVER = "无法登录！";
                    NOGRAPHDATA = "无区域数据！";
                    GRAPHLOSTMESSAGE = "改变传感器的IP地址等会造成区域情报丢失\r\n还要进行吗？";
                    LANSETMESSAGE = "设定变更的确认";
                    NOHELPFILEERROR = "帮助文件无法打开\r\n文件在不在既定的场所\r\n必须安装AcrobatReader";
                    SENDSETDATAMESSAGE = "设定情报送信中";
                    SENDERROR = "送信失败";
                    GRAPHLOSTMESSAGE2 = "变更设定值后图像情报将会丢失，\r\n要继续吗？";
                    NOALARMIMAGE = "图像未保存！";
                    FOLDERERRORMESSAGE = "需保存的文件名无效！";
                    SAVENOSETUPMESSAGE = "请进行保存设定。";
                    ERASECONFIRMMESSAGE = "确认";
                    ERASEMESSAGE = "消除后已登录的区域差分情报也将消除，\r\n要继续吗？";
                    ENTRYERRORMESSAGE = "区域差分、时间差分不能再次登录";
                    IPENTRYERRORMESSAGE = "请先登录IP!\r\nIP登录：“传感器设定”→“IP登录”";
                    IPADDRESSERRORMESSAGE = "IP地址无效。\r\n请设定成0～255之间的数字";
                    IPDATAOVERLAPMESSAGE = "传感器编号或IP地址重复，\r\n请变更成不重复的编号或地址";
                    NOIPENTRYMESSAGE = "传感器IP未登录";
                    // CABLEERROR here is one line and quotes the run caption 显示 in Chinese
                    // quotation marks, matching CAMERABUTTON_RUN.
                    CABLEERROR = "通信异常请再次按“显示”键";
                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    //自己診断リセット機能設定
                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    MAINMENUITEM_SCSETTING = "自动补正设定(&S)";
                    MAINMENUITEM_ALARMSETTING = "手动补正设定";
                    SC_CAPTION = "自动补正设定";
                    SC_SENSERIMAGELABEL = "传感器热成像";
                    SC_OKBUTTON = "确定";
                    SC_CANCELBUTTON = "取消";
                    SC_SETBUTTON = "应用";
                    SC_SETGROUPBOX = "设定传感器";
                    SC_READBUTTON = "现状设定读入";
                    SC_ALGORITHMGROUP = "算法设定";
                    SC_ALGORITHMAVERAGE = "移动平均";
                    SC_ALGORITHMMEDIAM = "中值";
                    SC_ALGORITHMAVE_MEDIAM = "移动中值";
                    SC_SCREENINGGROUP = "自动补正条件设定";
                    SC_STANDARDVAL_LABEL = "基准值";
                    SC_ALARMVAL_LABEL = "报警值";
                    SC_AVE_FREQUENCY_LABEL = "平均次数";
                    SC_AVE_MAXMIN_LABEL = "(3～10次)";
                    SC_TABELMEMORYSETGROUP = "设定保持测定表值";
                    SC_TABELMEMORY_ON = "保持";
                    SC_TABELMEMORY_OFF = "无保持";
                    SC_ALARMOUTGROUP = "接点设定";
                    SC_ALARMOUT_A = "报警 A接点";
                    SC_ALARMOUT_B = "报警 B接点";
                    SC_ALARMIMAGEGROUP = "报警输出时的图像保存";
                    SC_ALARMCOMBO1 = "保存";
                    SC_ALARMCOMBO2 = "不保存";
                    SC_ALARMCHECKBUTTON = "报警图像确认";
                    SC_ALARMIMAGEERASEBUTTON = "报警图像消除";
                    SC_ALARMAREAGROUP = "报警设定区域";
                    SC_STARTLABEL = "起始点";
                    SC_ENDLABEL = "终止点";
                    // SC_H_L_CUTGROUP holds exactly the same Japanese literal as the Japanese
                    // case, while the limit labels next to it are Chinese.
                    SC_H_L_CUTGROUP = "測定有効値範囲";
                    SC_OVERLABEL = "上限";
                    SC_BEROWBUTTON = "下限";
                    SC_FRAMEOUTGROUP = "数据输出反复次数";
                    SC_FREQUENCYLABEL = "次";
                    SC_AVE_FREQUENCY_LABEL2 = "使用数据数";
                    SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                    SC_FILESVAECHECKBOX = "保存TP-U测定时的数据";
                    SC_RUISEKIFILESAVECHECKBOX = "保存测定最大值";

                    SC_ALARMCHANGE_MSG = "将手动补正设定为有效并解除自动补正设定！！\n\r是否将手动补正设定为有效？";
                    ALARM_SCCHANGE_MSG = "将自动补正设定为有效并解除手动补正设定！！\n\r是否将自动补正设定为有效？";
                    SC_SETREAD_MSG = "被设定为自动补正功能";
                    ALARM_SETREAD_MSG = "被设定为手动补正功能";
                    SC_SET_MSG = "进行自动补正设定和现在为止的测定数据被初始化！ \n\r再次，需要初始测定";
                    ALAEM_SETREAD_MSG2 = "请按确定或适用键将自动补正设定为有效";
                    SC_SETREAD_MSG2 = "请按确定或适用键将手动补正设定为有效";
                    SC_OFFSET_MSG = "进行偏移量设定和现在为止的测定数据被初始化！ \n\r再次，需要初始测定";

                    SAVEFOLDER_OK = "正常";
                    SAVEFOLDER_NG = "异常";

                    SENSOR_ALARMAREA = "传感器";

                    MAINMENUITEM_ALARMAREADRAW = "传感器报警区域表示(&S)";

                    MAINMENUITEM_MAXVALUE_INAREA = "表示报警区域最大值";

                    MAINMENUITEM_MINVALUE_INAREA = "表示报警区域最小值";

                    SC_SYOKI_MSG = "初次测定";

                    SC_ZISSOKU_VALUE = "实测值";

                    SC_OFFSET_VALUE = "偏移量值";

                    SC_MOVINGAVERAGEVAL = "移动平均值";

                    SC_MAXSTR = "最大值";
                    SC_MAXPOINTSTR = "最大值坐标";
                    SC_SYOKISOKUTEI = "初次测定";
                    SC_TIME = "时间";
                    SC_ALARM = "报警";
                    SC_TP_U = "TP-U";
                    SC_SEMICORON = ":";
                    MENU_AUTOCORRECT = "自动补正";
                    MENU_MANUALCORRECT = "手动补正";

                    MENU_AUTOCORRECT1 = "自动补正(&A)";
                    MENU_MANUALCORRECT1 = "手动补正(&M)";
                    //　モデル：TP-U0260ES警報設定時にエラー
                    TPUALARMSETCHECKMESSEAGE = "型号：TP-U0260ES警报设置无法更改。";
                    // シリアル番号取得に失敗
                    SERIALNO_READ_FAILE_MESSAGE = "无法读取序列号。";
                    SERIALNO_READ_ERROR_MESSAGE = "序列号异常。\r\n序列号:";
                    // After this break control goes to the second switch. That switch runs for
                    // every language number, matched or not, and sets only three fields.
                    break;
////////////////////////////////////////////////////////////////////////////////////
////文字列はここまで
////////////////////////////////////////////////////////////////////////////////////
            }
            // Second pass: unit suffixes and value-column labels. It reads
            // selectedTemperatureScale, so the scale must be set before this method is called.
            // Setting it afterwards leaves the labels in the old unit until the next call.
            switch (inLangNumber)
            {
                // The second switch repeats the nine language cases of the first. It sets
                // RANGEUNIT, VALUE1LABEL and VALUE2LABEL, and VALUE1LABEL and VALUE2LABEL get
                // identical text in every language and scale.
                case (int)StringClass.Lang.Japanese:
                    // Only Celsius and Fahrenheit are handled. Any other scale value, Kelvin
                    // included, leaves RANGEUNIT, VALUE1LABEL and VALUE2LABEL unchanged from the
                    // previous call.
                    switch (StringClass.selectedTemperatureScale)
                    {
                        // Worked example: Japanese with Celsius gives RANGEUNIT ˚C and both value
                        // labels 値[˚C], the word for value followed by the unit in square
                        // brackets.
                        case (int)EnumClass.TempScaleType.Celsius:
                            // "˚" here is the ring-above character, not the degree sign. Code that
                            // compares or builds unit text must use the same character.
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "値[˚C]";
                            VALUE2LABEL = "値[˚C]";
                            break;
                        // The Fahrenheit branch only changes C to F in all three strings. No
                        // temperature value is converted here.
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "値[˚F]";
                            VALUE2LABEL = "値[˚F]";
                            break;
                    }
                    break;
                // English and HV share these labels through the stacked case labels.
                case (int)StringClass.Lang.English:
                // Worked example: Lang.USA with Fahrenheit enters through this label, sets
                // RANGEUNIT to ˚F and sets both value labels to Value[˚F].
                case (int)StringClass.Lang.USA:
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Value[˚C]";
                            VALUE2LABEL = "Value[˚C]";
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Value[˚F]";
                            VALUE2LABEL = "Value[˚F]";
                            break;
                    }
                    break;
                // German labels put Wert, value, before the unit. RANGEUNIT is the same ˚C or ˚F
                // string in every language.
                case (int)StringClass.Lang.German:
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Wert[˚C]";
                            VALUE2LABEL = "Wert[˚C]";
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Wert[˚F]";
                            VALUE2LABEL = "Wert[˚F]";
                            break;
                    }
                    break;
                // The Italian labels use Temp. with a full stop, giving Temp.[˚C] or Temp.[˚F].
                case (int)StringClass.Lang.Italia:
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Temp.[˚C]";
                            VALUE2LABEL = "Temp.[˚C]";
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Temp.[˚F]";
                            VALUE2LABEL = "Temp.[˚F]";
                            break;
                    }
                    break;
                // The French and Spanish entries here are identical but separate, so a change to
                // one does not reach the other.
                case (int)StringClass.Lang.France:
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:
                            RANGEUNIT = "˚C";
                            // For these two languages the label is four asterisks followed by the
                            // unit, for example "****[˚C]".
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";
                            break;
                    }
                    break;
                // Same labels as the case just before it.
                case (int)StringClass.Lang.Spain:
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";
                            break;
                    }
                    break;
                // Korean labels put 온도, temperature, before the unit.
                case (int)StringClass.Lang.ROK:
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "온도[˚C]";
                            VALUE2LABEL = "온도[˚C]";
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "온도[˚F]";
                            VALUE2LABEL = "온도[˚F]";
                            break;
                    }
                    break;
                // For Chinese the value column reads, for example, "温度[˚F]" when Fahrenheit is
                // selected.
                case (int)StringClass.Lang.China:
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "温度[˚C]";
                            VALUE2LABEL = "温度[˚C]";
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "温度[˚F]";
                            VALUE2LABEL = "温度[˚F]";
                            break;
                    }
                    // The method ends after this switch without checking whether any field was
                    // set, so a call cannot report that its language number or scale was not
                    // recognised.
                    break;
            }
        }
    }

}
