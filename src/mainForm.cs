using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LORDEVIA
{
    /// <summary>
    /// メイン画面：通信の接続、センサタブ、メニューから各設定画面を開く
    /// </summary>
    public class mainForm : Form
    {
        /// <summary>
        /// 機能制限解除フラグ：設定する手段はなく、制限付きの画面構成を保つ
        /// </summary>
        public static bool limitRelease_flg = false;
        /// <summary>
        /// スクリーニング・警報の累積保存ファイル（null で次の保存時に新規作成）
        /// </summary>
        public static string Sc_Al_ruisekiSavePath = null;
        /// <summary>
        /// 累積保存ファイルの開始時刻
        /// </summary>
        public static DateTime Sc_AlruisekiSaveTime = DateTime.Now;

        //言語番号（StringClass.Lang）ごとの日付表示カルチャ（SetInterfaceFormと同じ）
        private static readonly int[] timeLcid = { 1041, 2057, 1033, 1042, 2052, 1031, 1040 };

        private CommandClass cc = CommandClass.Instance;
        private CommunicationInterfaceClass communicationInterfaceC;
        private SensorListClass sensorListC = SensorListClass.Instance;
        private GraphControlClass graphControlC = GraphControlClass.Instance;
        private SaveControlClass saveControlC = SaveControlClass.Instance;
        private DebugFormControlClass debugFormC = new DebugFormControlClass();
        //警報時画像の受信中データ
        private SetTempClass alarmImageSetTempC;
        private bool alarmImageAck;
        //セルフリセット中のWDTリセット解除送信タイマー
        private Timer wdtTimer = new Timer();

        private MenuStrip mainMenuStrip = new MenuStrip();
        private TabControl sensorTabControl = new TabControl();
        private ImageList tabImageList = new ImageList();
        private ToolStripMenuItem fileMenu, saveStartMenu, saveStopMenu, saveSetMenu;
        private ToolStripMenuItem sensorSetMenu, sensorLanSetMenu, ipSetMenu, alarmSetMenu, screeningSetMenu, emissivitySetMenu, offsetMenu, selfResetMenu;
        private ToolStripMenuItem functionMenu, rangeMenu, manualMenu, autoMenu, imageProcessMenu, maxMenu, minMenu, alarmAreaDrawMenu, exMaxMenu, exMinMenu;
        private ToolStripMenuItem graphMenu, displayStrSetMenu, easyMenu, propertyMenu, omittingPropertyMenu, languageChoiceMenu, windowSizeMenu, sizeDefaultMenu, size15Menu, beepMenu;
        private ToolStripMenuItem helpMenu, versionMenu, debugMenu;

        public mainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds menus and tabs in code. Their texts stay empty until stringSetMethod runs, except
        /// debugMenu, whose fixed text is never localized. The default size starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            fileMenu = addMenu(mainMenuStrip.Items, null);
            fileMenu.DropDownOpening += new EventHandler(fileMenu_DropDownOpening);
            saveStartMenu = addMenu(fileMenu.DropDownItems, saveStartMenu_Click);
            saveStopMenu = addMenu(fileMenu.DropDownItems, saveStopMenu_Click);
            saveSetMenu = addMenu(fileMenu.DropDownItems, saveSetMenu_Click);
            sensorSetMenu = addMenu(mainMenuStrip.Items, null);
            sensorLanSetMenu = addMenu(sensorSetMenu.DropDownItems, sensorLanSetMenu_Click);
            ipSetMenu = addMenu(sensorSetMenu.DropDownItems, ipSetMenu_Click);
            alarmSetMenu = addMenu(sensorSetMenu.DropDownItems, alarmSetMenu_Click);
            screeningSetMenu = addMenu(sensorSetMenu.DropDownItems, screeningSetMenu_Click);
            emissivitySetMenu = addMenu(sensorSetMenu.DropDownItems, emissivitySetMenu_Click);
            offsetMenu = addMenu(sensorSetMenu.DropDownItems, offsetMenu_Click);
            selfResetMenu = addMenu(sensorSetMenu.DropDownItems, selfResetMenu_Click);
            functionMenu = addMenu(mainMenuStrip.Items, null);
            rangeMenu = addMenu(functionMenu.DropDownItems, null);
            manualMenu = addMenu(rangeMenu.DropDownItems, rangeMenu_Click);
            autoMenu = addMenu(rangeMenu.DropDownItems, rangeMenu_Click);
            imageProcessMenu = addMenu(functionMenu.DropDownItems, imageProcessMenu_Click);
            maxMenu = addMenu(functionMenu.DropDownItems, displayMenu_Click);
            minMenu = addMenu(functionMenu.DropDownItems, displayMenu_Click);
            alarmAreaDrawMenu = addMenu(functionMenu.DropDownItems, displayMenu_Click);
            exMaxMenu = addMenu(functionMenu.DropDownItems, displayMenu_Click);
            exMinMenu = addMenu(functionMenu.DropDownItems, displayMenu_Click);
            graphMenu = addMenu(functionMenu.DropDownItems, graphMenu_Click);
            displayStrSetMenu = addMenu(functionMenu.DropDownItems, displayStrSetMenu_Click);
            easyMenu = addMenu(functionMenu.DropDownItems, easyMenu_Click);
            propertyMenu = addMenu(functionMenu.DropDownItems, propertyMenu_Click);
            omittingPropertyMenu = addMenu(functionMenu.DropDownItems, omittingPropertyMenu_Click);
            languageChoiceMenu = addMenu(functionMenu.DropDownItems, languageChoiceMenu_Click);
            windowSizeMenu = addMenu(functionMenu.DropDownItems, null);
            sizeDefaultMenu = addMenu(windowSizeMenu.DropDownItems, windowSizeMenu_Click);
            size15Menu = addMenu(windowSizeMenu.DropDownItems, windowSizeMenu_Click);
            beepMenu = addMenu(functionMenu.DropDownItems, displayMenu_Click);
            helpMenu = addMenu(mainMenuStrip.Items, null);
            versionMenu = addMenu(helpMenu.DropDownItems, versionMenu_Click);
            debugMenu = addMenu(helpMenu.DropDownItems, debugMenu_Click);
            debugMenu.Text = "debugForm";
            sizeDefaultMenu.Checked = true;
            //警報エリアとエリア内の最大・最小はtpuFlag 2の画像にだけ描かれる
            alarmAreaDrawMenu.Visible = exMaxMenu.Visible = exMinMenu.Visible = Properties.Settings.Default.tpuFlag == 2;

            //タブのアイコン（0 正常, 1 警報1, 2 警報2, 3 警報1・2, 4 エラー, 5 なし）
            for (int i = 0; i < 6; i++)
            {
                tabImageList.Images.Add(new Bitmap(16, 16));
            }
            sensorTabControl.ImageList = tabImageList;
            sensorTabControl.Location = new Point(0, 24);
            sensorTabControl.Size = new Size(800, 600);
            sensorTabControl.SelectedIndexChanged += new EventHandler(sensorTabControl_SelectedIndexChanged);
            this.Controls.Add(sensorTabControl);
            this.Controls.Add(mainMenuStrip);
            this.MainMenuStrip = mainMenuStrip;
            this.ClientSize = new Size(800, 624);
            this.Icon = Properties.Resources.IRIcon;
            this.Load += new EventHandler(mainForm_Load);
            this.FormClosing += new FormClosingEventHandler(mainForm_FormClosing);
            wdtTimer.Interval = 1000;
            wdtTimer.Tick += new EventHandler(wdtTimer_Tick);
        }

        /// <summary>
        /// A null handler gives a parent item that only opens its drop-down.
        /// </summary>
        private ToolStripMenuItem addMenu(ToolStripItemCollection inItems, EventHandler inClick)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            if (inClick != null)
            {
                item.Click += inClick;
            }
            inItems.Add(item);
            return item;
        }

        //フォームに表示する文字列を設定
        public void stringSetMethod()
        {
            this.Text = StringClass.FORMNAME;
            fileMenu.Text = StringClass.MAINMENUFILE;
            saveStartMenu.Text = StringClass.SAVESTARTMENU;
            saveStopMenu.Text = StringClass.SAVESTOPMENU;
            saveSetMenu.Text = StringClass.SAVESETMENU;
            sensorSetMenu.Text = StringClass.SENSORSETMENU;
            sensorLanSetMenu.Text = StringClass.SENSORLANSETMENU;
            ipSetMenu.Text = StringClass.IPSETMENU;
            alarmSetMenu.Text = StringClass.SENSORALARMSETMENU;
            screeningSetMenu.Text = StringClass.MAINMENUITEM_SCSETTING;
            emissivitySetMenu.Text = StringClass.EMISSIVITYSETMENU;
            offsetMenu.Text = StringClass.OFFSETMENU;
            selfResetMenu.Text = StringClass.SELFRESETCAPTION;
            functionMenu.Text = StringClass.FUNCTIONMENU;
            rangeMenu.Text = StringClass.RANGEMENU;
            manualMenu.Text = StringClass.MANUALMENU;
            autoMenu.Text = StringClass.AUTOMENU;
            imageProcessMenu.Text = StringClass.IMAGEPROCESSMENU;
            maxMenu.Text = StringClass.MAXMENU;
            minMenu.Text = StringClass.MINMENU;
            alarmAreaDrawMenu.Text = StringClass.MAINMENUITEM_ALARMAREADRAW;
            exMaxMenu.Text = StringClass.MAINMENUITEM_MAXVALUE_INAREA;
            exMinMenu.Text = StringClass.MAINMENUITEM_MINVALUE_INAREA;
            graphMenu.Text = StringClass.GRAPHMENU;
            displayStrSetMenu.Text = StringClass.DISPLAYSTRSETMENU;
            easyMenu.Text = StringClass.EASYMENU;
            propertyMenu.Text = StringClass.PROPERTYMENU;
            omittingPropertyMenu.Text = StringClass.OMITTINGPROPERTYMENU;
            languageChoiceMenu.Text = StringClass.LANGUAGECHOICEMENU;
            windowSizeMenu.Text = StringClass.WINDOWSIZE;
            sizeDefaultMenu.Text = StringClass.SIZE_DEFAULT;
            size15Menu.Text = StringClass.SIZE_15;
            beepMenu.Text = StringClass.BEEP;
            helpMenu.Text = StringClass.HELPMENU;
            versionMenu.Text = StringClass.VERSIONMENU;
            // The all-camera tab is found by Name because its Text is the localized string being
            // replaced.
            for (int i = 0; i < sensorTabControl.TabCount; i++)
            {
                if (sensorTabControl.TabPages[i].Name == ConstClass.FOURTABPAGENAME)
                {
                    sensorTabControl.TabPages[i].Text = StringClass.ALLCAMERATAB;
                }
            }
        }

        /// <summary>
        /// 設定の言語・温度単位・小数点をStringClassへ読み込む
        /// </summary>
        private void loadStringSetting()
        {
            int lang = Properties.Settings.Default.langSelect;
            StringClass.selectedTemperatureScale = Properties.Settings.Default.softUnit;
            StringClass.selectedLang = lang;
            StringClass.setStringClass(lang);
            StringClass.setTempRange();
            // softDecimal 0 takes the 1041 culture and any other value takes 1040. StringClass.ci
            // carries the decimal point.
            StringClass.ci = CultureInfo.GetCultureInfo(Properties.Settings.Default.softDecimal == 0 ? 1041 : 1040);
            // A language number beyond the table falls back to 1033. For example, lang 7 with
            // seven entries gives 1033.
            StringClass.timeCi = CultureInfo.GetCultureInfo(lang < timeLcid.Length ? timeLcid[lang] : 1033);
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            // Loaded before the dialog so it shows the saved language, and loaded again after it,
            // since the dialog can change the settings.
            loadStringSetting();
            if (!Properties.Settings.Default.isOmittingPreferences)
            {
                SetInterfaceForm setInterfaceF = new SetInterfaceForm(false);
                setInterfaceF.setComboBoxAdd();
                setInterfaceF.stringSetMethod();
                setInterfaceF.ShowDialog(this);
                communicationInterfaceC = setInterfaceF.CommunicationInterfaceC;
                loadStringSetting();
            }
            else
            {
                // Skipping the dialog always means LAN on port 50828. Serial is never chosen on
                // this path.
                LanClass lanC = LanClass.Instance;
                lanC.PortNo = 50828;
                cc.SerialFlag = false;
                lanC.SerialFlag = false;
                lanC.open();
                communicationInterfaceC = lanC;
            }
            //接続方法が選ばれなかったら終了
            if (communicationInterfaceC == null)
            {
                // Closing here still raises FormClosing, which finds no interface and writes
                // nothing.
                Close();
                return;
            }
            // Received bytes pass from the interface to cc.dataReflesh, then through cc's events
            // to the sensor list, the alarm image handler and the debug form.
            cc.CommunicationInterfaceC = communicationInterfaceC;
            communicationInterfaceC.receiveEvent += new CommunicationInterfaceClass.ReceiveEventHandler(cc.dataReflesh);
            cc.dataReceiveEvent += new CommandClass.DataReceiveEventHundler(sensorListC.setTempData);
            cc.alarmImageDataReceiveEvent += new CommandClass.DataReceiveEventHundler(alarmImageDataReceive);
            cc.receiveCommandEvent += new CommandClass.CommandReceiveEventHandler(debugFormC.cc_receiveCommandEvent);
            debugFormC.CommunicationInterfaceC = communicationInterfaceC;

            SoftSetupClass.Instance.setClass(sensorTabControl, sensorListC, graphControlC, new SoftSetupClass.eventDelegate(thermistorText));
            SoftSetupClass.Instance.setup(cc.SerialFlag);
            SetupFileClass.writeSoftData((int)(cc.SerialFlag ? EnumClass.interfaceList.USB : EnumClass.interfaceList.LAN), Properties.Settings.Default.softUnit);
            // Set first so the graph class holds the sensor list when its timer starts.
            graphControlC.SensorList = sensorListC.SensorDataList;
            //グラフ画面を開く前からタイマーで記録する（グラフがなければタイマーは止まる）
            graphControlC.setGraphControlClass();
            graphControlC.GraphTimer.Enabled = true;
            graphControlC.SaveFolder = saveControlC.Folder;
            // Creates the save folder if absent. An existing folder is left as is.
            System.IO.Directory.CreateDirectory(saveControlC.Folder);
            omittingPropertyMenu.Checked = Properties.Settings.Default.isOmittingPreferences;
            // With no registered sensor this is false, so manual range is checked. Otherwise
            // sensor 0's flag decides the range for all sensors.
            autoMenu.Checked = sensorListC.getEntrySensorCount() > 0 && sensorListC.SensorDataList[0].AutoRangeFlag;
            manualMenu.Checked = !autoMenu.Checked;
            // Runs after the menus hold their states, because setDisplayFlag copies them onto
            // every sensor.
            setSensors();
            stringSetMethod();
            // Started last so the first tick sees the full sensor list.
            wdtTimer.Start();
        }

        /// <summary>
        /// 登録センサへの表示設定・保存処理の割当とグラフ一覧の更新（起動時とIP登録後）
        /// </summary>
        private void setSensors()
        {
            setDisplayFlag();
            foreach (SensorDataClass sdc in sensorListC.SensorDataList)
            {
                // Each sensor gets its save handlers. This runs again after IP registration, so
                // added sensors get them too.
                saveControlC.SetSaveDelegates(sdc);
            }
            setFourTabFlag();
            graphControlC.setList();
        }

        //表示メニューの状態を全センサへ
        private void setDisplayFlag()
        {
            foreach (SensorDataClass sdc in sensorListC.SensorDataList)
            {
                // Every sensor gets the same menu state, overwriting its own value.
                sdc.AutoRangeFlag = autoMenu.Checked;
                sdc.MaxFlag = maxMenu.Checked;
                sdc.MinFlag = minMenu.Checked;
                // Hidden items (tpuFlag not 2) cannot be clicked and stay unchecked, so these
                // flags stay false.
                sdc.SensorAlarmAreaDrawFlag = alarmAreaDrawMenu.Checked;
                sdc.ExMaxFlag = exMaxMenu.Checked;
                sdc.ExMinFlag = exMinMenu.Checked;
                sdc.BeepFlag = beepMenu.Checked;
            }
        }

        //サーミスタ温度表示（ThermistorFlagを立てる画面はない）
        private void thermistorText(object sender, EventArgs e)
        {
        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopped first so no WDT command is sent while the interface closes.
            wdtTimer.Stop();
            // Null only when Load closed the form without a connection. In that case nothing is
            // written.
            if (communicationInterfaceC != null)
            {
                SetupFileClass.writeSensor(sensorListC);
                SetupFileClass.writeGraphData(graphControlC.GraphList, graphControlC.MaxRangeData, graphControlC.MinRangeData, graphControlC.GraphTimerInterval);
                communicationInterfaceC.close();
            }
        }

        //全センサタブ表示中のみ4画面へ描画
        private void sensorTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            setFourTabFlag();
        }

        private void setFourTabFlag()
        {
            // With no tab selected, as in an empty tab control, this counts as not the all-camera
            // tab.
            bool fourTab = sensorTabControl.SelectedTab != null && sensorTabControl.SelectedTab.Name == ConstClass.FOURTABPAGENAME;
            foreach (SensorDataClass sdc in sensorListC.SensorDataList)
            {
                sdc.FourTabFlag = fourTab;
            }
        }

        #region 表示メニュー
        private void rangeMenu_Click(object sender, EventArgs e)
        {
            // Acts as a radio pair: clicking the already checked item leaves it checked.
            autoMenu.Checked = sender == autoMenu;
            manualMenu.Checked = !autoMenu.Checked;
            setDisplayFlag();
        }

        /// <summary>
        /// Items are toggled here by hand, since addMenu leaves CheckOnClick at its default of
        /// false.
        /// </summary>
        private void displayMenu_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
            setDisplayFlag();
        }

        private void windowSizeMenu_Click(object sender, EventArgs e)
        {
            // Returning for the already checked size keeps the scale from applying twice.
            if (((ToolStripMenuItem)sender).Checked)
            {
                return;
            }
            // Scaling by 1.5 and then by 1/1.5 restores the size. For example, 800 wide becomes
            // 1200, then 800 again.
            float scale = sender == size15Menu ? 1.5f : 1 / 1.5f;
            sizeDefaultMenu.Checked = sender == sizeDefaultMenu;
            size15Menu.Checked = sender == size15Menu;
            sensorTabControl.Scale(new SizeF(scale, scale));
            // The window follows the scaled tab control's right and bottom edges.
            this.ClientSize = new Size(sensorTabControl.Right, sensorTabControl.Bottom);
        }
        #endregion

        #region 保存
        //保存中は開始できず、停止のみできる（時間指定の保存は自動で停止する）
        private void fileMenu_DropDownOpening(object sender, EventArgs e)
        {
            saveStartMenu.Enabled = !saveControlC.IsSaving;
            saveStopMenu.Enabled = saveControlC.IsSaving;
        }

        private void saveStartMenu_Click(object sender, EventArgs e)
        {
            // Saving cannot start before saveForm has set it up.
            if (!saveControlC.IsSetUp)
            {
                MessageBox.Show(this, StringClass.SAVENOSETUPMESSAGE);
                return;
            }
            saveControlC.StartSave();
        }

        private void saveStopMenu_Click(object sender, EventArgs e)
        {
            saveControlC.StopSave();
        }

        private void saveSetMenu_Click(object sender, EventArgs e)
        {
            // Save settings cannot change while saving is running.
            if (saveControlC.IsSaving)
            {
                MessageBox.Show(this, StringClass.MESSAGE_A);
                return;
            }
            saveForm saveF = new saveForm();
            saveF.SensorList = sensorListC.SensorDataList;
            saveF.Interval = saveControlC.Interval;
            saveF.Mode = saveControlC.Mode;
            saveF.SetTime = saveControlC.SetTime;
            saveF.CsvFlag = saveControlC.CsvFlag;
            saveF.BmpFlag = saveControlC.BmpFlag;
            saveF.TxtFlag = saveControlC.TxtFlag;
            saveF.Folder = saveControlC.Folder;
            saveF.StartTime = saveControlC.StartTime;
            saveF.StopTime = saveControlC.StopTime;
            // The dialog passes its chosen values back through this delegate.
            saveF.SaveDataSetD = new saveForm.saveDataSetDel(saveControlC.SaveDataSet);
            saveF.ShowDialog(this);
            // Copied after the dialog, since the dialog may have changed the folder the graph
            // saves to.
            graphControlC.SaveFolder = saveControlC.Folder;
        }
        #endregion

        #region 設定画面
        /// <summary>
        /// 設定画面を開き、閉じたら受信イベントの登録を外す
        /// </summary>
        private void showForm(Form inForm, EventHandler inClosed)
        {
            if (inClosed != null)
            {
                inForm.FormClosed += delegate { inClosed(inForm, EventArgs.Empty); };
            }
            // Modeless: the form stays open beside this one. Handlers added to the shared cc must
            // be removed on close, or they stay attached.
            inForm.Show(this);
        }

        private void sensorLanSetMenu_Click(object sender, EventArgs e)
        {
            new SensorSetForm().ShowDialog(this);
        }

        private void ipSetMenu_Click(object sender, EventArgs e)
        {
            // Only OK re-runs setSensors, which gives added sensors display flags, save handlers
            // and graph entries.
            if (new softLANSetForm(sensorListC, graphControlC, sensorTabControl).ShowDialog(this) == DialogResult.OK)
            {
                setSensors();
            }
        }

        private void alarmSetMenu_Click(object sender, EventArgs e)
        {
            AlarmSetForm alarmSetF = new AlarmSetForm();
            alarmSetF.SensorList = sensorListC.SensorDataList;
            alarmSetF.AlarmImageList = tabImageList;
            // Each open replaces cc's reference with the newest alarm form.
            cc.WorkAlarmSetF = alarmSetF;
            cc.alarmReceiveCommandEvent += alarmSetF.alarmMessage;
            cc.alarmGetDataReceiveEvent += alarmSetF.alarmGetData;
            cc.setGetAlarmExtensionCommandReceiveEvent += alarmSetF.maskDataSet;
            showForm(alarmSetF, delegate
            {
                cc.alarmReceiveCommandEvent -= alarmSetF.alarmMessage;
                cc.alarmGetDataReceiveEvent -= alarmSetF.alarmGetData;
                cc.setGetAlarmExtensionCommandReceiveEvent -= alarmSetF.maskDataSet;
            });
        }

        private void screeningSetMenu_Click(object sender, EventArgs e)
        {
            ScreeningSetForm screeningSetF = new ScreeningSetForm();
            screeningSetF.SensorList = sensorListC.SensorDataList;
            cc.WorkScreeningsetF = screeningSetF;
            //警報設定の送信完了時にも画面のボタン制御を呼ぶため
            if (cc.WorkAlarmSetF == null)
            {
                cc.WorkAlarmSetF = new AlarmSetForm();
            }
            cc.alarmReceiveCommandEvent += screeningSetF.alarmMessage;
            cc.ScreeningParameterReceiveCommandEvent += screeningSetF.exyMessage;
            showForm(screeningSetF, delegate
            {
                cc.alarmReceiveCommandEvent -= screeningSetF.alarmMessage;
                cc.ScreeningParameterReceiveCommandEvent -= screeningSetF.exyMessage;
            });
        }

        private void emissivitySetMenu_Click(object sender, EventArgs e)
        {
            EmissivitySetForm emissivitySetF = new EmissivitySetForm();
            emissivitySetF.SensorList = sensorListC.SensorDataList;
            cc.WorkEmiSetF = emissivitySetF;
            cc.exyReceiveCommandEvent += emissivitySetF.exyMessage;
            showForm(emissivitySetF, delegate { cc.exyReceiveCommandEvent -= emissivitySetF.exyMessage; });
        }

        private void offsetMenu_Click(object sender, EventArgs e)
        {
            OffsetForm offsetF = new OffsetForm();
            offsetF.SensorList = sensorListC.SensorDataList;
            cc.WorkOffsetF = offsetF;
            cc.offsetReceiveCommandEvent += offsetF.exyMessage;
            showForm(offsetF, delegate { cc.offsetReceiveCommandEvent -= offsetF.exyMessage; });
        }

        private void selfResetMenu_Click(object sender, EventArgs e)
        {
            SelfResetControl selfResetF = new SelfResetControl();
            selfResetF.SensorList = sensorListC.SensorDataList;
            cc.WorkSelfResetF = selfResetF;
            cc.SelfResetParameterReceiveCommandEvent += selfResetF.exyMessage;
            showForm(selfResetF, delegate { cc.SelfResetParameterReceiveCommandEvent -= selfResetF.exyMessage; });
        }

        private void imageProcessMenu_Click(object sender, EventArgs e)
        {
            ImageProcessSetForm imageProcessSetF = new ImageProcessSetForm();
            imageProcessSetF.SensorList = sensorListC.SensorDataList;
            imageProcessSetF.ShowDialog(this);
        }

        private void easyMenu_Click(object sender, EventArgs e)
        {
            new PixelEqForm(sensorListC.SensorDataList).ShowDialog(this);
        }

        private void displayStrSetMenu_Click(object sender, EventArgs e)
        {
            new displayStrSetForm().ShowDialog(this);
        }

        private void graphMenu_Click(object sender, EventArgs e)
        {
            graphControlC.Show();
        }

        private void propertyMenu_Click(object sender, EventArgs e)
        {
            SetInterfaceForm setInterfaceF = new SetInterfaceForm(cc.SerialFlag);
            setInterfaceF.setComboBoxAdd();
            setInterfaceF.stringSetMethod();
            setInterfaceF.ShowDialog(this);
            omittingPropertyMenu.Checked = Properties.Settings.Default.isOmittingPreferences;
            //温度単位が変わったらセンサタブを作り直す
            if (setInterfaceF.TempUnitFlag)
            {
                // Written before the list is cleared, since after the clear it would be empty.
                SetupFileClass.writeSensor(sensorListC);
                graphControlC.graphClear();
                sensorListC.SensorDataList.Clear();
                sensorTabControl.TabPages.Clear();
                SoftSetupClass.Instance.setup(cc.SerialFlag);
                // The interface number comes from settings here, not from cc.SerialFlag as in
                // Load.
                SetupFileClass.writeSoftData(Properties.Settings.Default.interfaceFlag, Properties.Settings.Default.softUnit);
                setSensors();
            }
            // Runs even when nothing changed, since the dialog may have switched language.
            languageChanged();
        }

        private void omittingPropertyMenu_Click(object sender, EventArgs e)
        {
            omittingPropertyMenu.Checked = !omittingPropertyMenu.Checked;
            // Saved at once. Load reads it at the next start to decide whether the interface
            // dialog appears.
            Properties.Settings.Default.isOmittingPreferences = omittingPropertyMenu.Checked;
            Properties.Settings.Default.Save();
        }

        private void languageChoiceMenu_Click(object sender, EventArgs e)
        {
            new LanguageChoiceForm().ShowDialog(this);
            languageChanged();
        }

        /// <summary>
        /// 言語・単位の変更を開いている全画面の文字列へ反映
        /// </summary>
        private void languageChanged()
        {
            loadStringSetting();
            foreach (Form form in Application.OpenForms)
            {
                // GetMethod finds only a public method of that name and throws if it is
                // overloaded. Invoke with null arguments needs the method to be parameterless.
                System.Reflection.MethodInfo method = form.GetType().GetMethod("stringSetMethod");
                // This form is skipped in the loop and updated after it.
                if (method != null && form != this)
                {
                    method.Invoke(form, null);
                }
            }
            stringSetMethod();
            foreach (SensorDataClass sdc in sensorListC.SensorDataList)
            {
                // The value is unchanged, so only a setter's side effects can matter here.
                sdc.RunButtonFlag = sdc.RunButtonFlag;
                // SensorNo is zero-based: sensor 0 shows as SENSOR followed by 1.
                sdc.SensorTabPage.Text = StringClass.SENSOR + (sdc.SensorNo + 1).ToString();
            }
        }

        private void versionMenu_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, StringClass.VERSION, StringClass.VERSIONMENU);
        }

        private void debugMenu_Click(object sender, EventArgs e)
        {
            debugFormC.Show();
        }
        #endregion

        /// <summary>
        /// セルフリセット有効時、センサごとの間隔（分）でWDTリセット解除コマンドを送る
        /// </summary>
        private void wdtTimer_Tick(object sender, EventArgs e)
        {
            // Sends only over LAN, and only while self-reset is on.
            if (!cc.selfresetonoff || cc.SerialFlag)
            {
                return;
            }
            //設定画面の送信先を変えないよう戻す
            System.Net.IPAddress sendIPAddress = cc.SendIPAddress;
            foreach (SensorDataClass sdc in sensorListC.SensorDataList)
            {
                // Ticks every second but sends for each sensor only after its interval. With 5
                // minutes, the send happens on the first tick at least 5 minutes after the last
                // one.
                if ((DateTime.Now - sdc.LastSendTime).TotalMinutes >= sdc.SelfResetTimer_interval)
                {
                    cc.SendIPAddress = sdc.SensorIP;
                    cc.WDTResetCancelCommand((byte)SetReadEnum.Set, (byte)sdc.SensorNo);
                    cc.WDTResetCancelCommandSendMethod();
                    sdc.LastSendTime = DateTime.Now;
                }
            }
            cc.SendIPAddress = sendIPAddress;
        }

        /// <summary>
        /// 警報時画像（0x60 × 49）を受け取り、揃ったら画像確認画面を開いてライブ表示を再開する
        /// </summary>
        private void alarmImageDataReceive(object sender, DataOutputEventArgs e)
        {
            // An unknown sensor gives null. That means default color 1 and no restart of the live
            // display.
            SensorDataClass sdc = sensorListC.getSensorData(e.ReceiveSensorNo);
            if (e.ReceiveLineNo == 0 || alarmImageSetTempC == null)
            {
                alarmImageSetTempC = new SetTempClass(48, 47);
                alarmImageSetTempC.CurrentTempScaleType = Properties.Settings.Default.softUnit;
                alarmImageSetTempC.ColorNo = sdc == null ? 1 : sdc.ColorNo;
                alarmImageAck = true;
            }
            if (e.ReceiveLineNo < 48)
            {
                alarmImageSetTempC.setSensorTempData(e.ReceiveLineNo, e.ReceiveDataOutputCommand, e.AdFlag);
                // A single NAK on any row makes the whole image count as missing.
                alarmImageAck &= e.AckNakFlag;
                return;
            }
            // Copied to locals and the field cleared, so the next image starts fresh while the
            // delegate keeps this one.
            SetTempClass setTempC = alarmImageSetTempC;
            bool ack = alarmImageAck;
            alarmImageSetTempC = null;
            MethodInvoker workerC = delegate
            {
                if (ack)
                {
                    new ImageCheckForm(setTempC, graphControlC.SaveFolder).Show(this);
                }
                else
                {
                    MessageBox.Show(this, StringClass.NOALARMIMAGE);
                }
                if (cc.WorkAlarmSetF != null)
                {
                    cc.WorkAlarmSetF.setButtunBool(true);
                }
                if (cc.WorkScreeningsetF != null)
                {
                    cc.WorkScreeningsetF.setButtunBool(true);
                }
            };
            // Work on forms and message boxes is handed to SafelyOperated with this form rather
            // than run directly in the handler.
            ControlUtilClass.SafelyOperated(this, workerC);
            //ライブ表示の再開（AlarmSetForm.alarmMessage と同じ）
            if (sdc != null)
            {
                // Over serial, polling resumes through the sensor's timer. Over LAN, the
                // data-request enable command goes to the sensor's address.
                if (cc.SerialFlag)
                {
                    sdc.FrameDataRequestTimer.Enabled = sdc.FrameDataRequestTimerStatus;
                }
                else
                {
                    cc.SendIPAddress = sdc.SensorIP;
                    cc.dataRequestEnableDisableCommand(true, (byte)sdc.SensorNo);
                    cc.dataRequestSendMethod();
                    cc.dataRequestSendMethod();
                    cc.dataRequestSendMethod();
                }
            }
        }
    }
}
