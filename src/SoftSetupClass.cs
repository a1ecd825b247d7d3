using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Drawing;

namespace LORDEVIA
{
    /// <summary>
    /// Single process-wide instance. setClass must be called before setup or entrySensor, which use
    /// the stored tab control, sensor list and graph control.
    /// </summary>
    class SoftSetupClass
    {
        TabControl sensorTabControl = null;
        SensorListClass sensorListC = null;
        GraphControlClass graphControlC = null;

        private SoftSetupClass()
        {
        }

        private static readonly Object instanceLockobj = new Object();
        private static SoftSetupClass instance = null;
        public static SoftSetupClass Instance
        {
            get
            {
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new SoftSetupClass();
                    }
                    return instance;
                }
            }
        }

        private eventDelegate messageDel = null;

        public delegate void eventDelegate(object sender, EventArgs e);

        public void setClass(TabControl inTabControl, SensorListClass inSensorListC, GraphControlClass inGraphControlC, eventDelegate inDel)
        {
            this.sensorTabControl = inTabControl;
            this.sensorListC = inSensorListC;
            this.graphControlC = inGraphControlC;
            this.messageDel = inDel;
        }


        /// <summary>
        /// interfaceFlag true means USB and false means LAN. The saved sensor file is reused only
        /// when the saved interface type matches. Otherwise, or when loading throws, defaults for
        /// that interface are built.
        /// </summary>
        public void setup(bool interfaceFlag)
        {
            try
            {
                if (interfaceFlag && Properties.Settings.Default.interfaceFlag == (int)EnumClass.interfaceList.USB)
                {
                    SetupFileClass.readSensor(sensorListC, graphControlC.GraphList);
                    entrySensor();
                    entryGraph();
                }
                else if (!interfaceFlag && Properties.Settings.Default.interfaceFlag == (int)EnumClass.interfaceList.LAN)
                {
                    SetupFileClass.readSensor(sensorListC, graphControlC.GraphList);
                    entrySensor();
                    entryGraph();
                }
                else
                {
                    graphControlC.GraphList.Clear();
                    if (interfaceFlag)
                    {
                        usbInitialSetting();
                        entrySensor();
                    }
                    else
                    {
                        lanInitialSetting();
                        entrySensor();
                    }
                }
            }
            catch
            {
                if (interfaceFlag)
                {
                    usbInitialSetting();
                    entrySensor();
                }
                else
                {
                    lanInitialSetting();
                    entrySensor();
                }
            }
        }

        private void usbInitialSetting()
        {
            // Clears the saved sensor settings and registers one sensor numbered 0, named "USB",
            // with IPAddress.Broadcast as its address.
            Properties.Settings.Default.SensorSettings = new List<SettingSensorClass>();
            SensorDataClass tmpSensorDataClass = new SensorDataClass(48, 47, graphControlC.GraphList);
            tmpSensorDataClass.SensorNo = 0;
            tmpSensorDataClass.SensorIP = IPAddress.Broadcast;
            tmpSensorDataClass.SensorName = "USB";
            tmpSensorDataClass.AutoRangeFlag = false;
            tmpSensorDataClass.RangeMax = 40;
            tmpSensorDataClass.RangeMin = 0;
            tmpSensorDataClass.ColorNo = 1;
            tmpSensorDataClass.SaveFlag = false;
            tmpSensorDataClass.RotNo = 0;
            tmpSensorDataClass.FrameAveFlag = false;
            tmpSensorDataClass.AverageCount = 2;
            tmpSensorDataClass.SmoothFlag = false;
            tmpSensorDataClass.MedianFlag = false;
            sensorListC.setSensorData(tmpSensorDataClass);
        }

        /// <summary>
        /// Builds one tab per sensor in list order, with TabNo set to the list index. A combined
        /// tab is added when two or more sensors are entered.
        /// </summary>
        public void entrySensor()
        {
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                SensorDataClass tmpSensorDataClass = sensorListC.SensorDataList[i];
                tmpSensorDataClass.thermistorTextEvent += new EventHandler(messageDel);
                tmpSensorDataClass.TabNo = i;

                setSensorTab(tmpSensorDataClass);

                if (Properties.Settings.Default.softUnit == (int)EnumClass.TempScaleType.Celsius)
                {
                    // Range limits per unit: 300 °C is 572 °F, −20 °C is −4 °F, and 253 K is −20
                    // °C. An unknown unit falls back to Celsius.
                    tmpSensorDataClass.SensorControl.setMaxRangeStatus(300, -20);
                    tmpSensorDataClass.SensorControl.setMinRangeStatus(300, -20);
                }
                else if (Properties.Settings.Default.softUnit == (int)EnumClass.TempScaleType.Fahrenheit)
                {
                    tmpSensorDataClass.SensorControl.setMaxRangeStatus(572, -4);
                    tmpSensorDataClass.SensorControl.setMinRangeStatus(572, -4);
                }
                else if (Properties.Settings.Default.softUnit == (int)EnumClass.TempScaleType.Kelvin)
                {
                    tmpSensorDataClass.SensorControl.setMaxRangeStatus(574, 253);
                    tmpSensorDataClass.SensorControl.setMinRangeStatus(574, 253);
                }
                else
                {
                    tmpSensorDataClass.SensorControl.setMaxRangeStatus(300, -20);
                    tmpSensorDataClass.SensorControl.setMinRangeStatus(300, -20);
                }

                tmpSensorDataClass.SensorControl.firstSetMaxMin(tmpSensorDataClass.RangeMax, tmpSensorDataClass.RangeMin);
                // The net value is unchanged; only the RangeMax setter runs twice. Check what the
                // setter does before dropping these lines.
                tmpSensorDataClass.RangeMax = tmpSensorDataClass.RangeMax + 1;
                tmpSensorDataClass.RangeMax = tmpSensorDataClass.RangeMax - 1;

                tmpSensorDataClass.RunButtonFlag = false;
            }

            if (sensorListC.getEntrySensorCount() >= 2)
            {
                // Every sensor references this one shared control.
                FourSensorControl fourCont = new FourSensorControl(sensorListC);
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    sensorListC.SensorDataList[i].FourTabFlag = false;
                    sensorListC.SensorDataList[i].FourSensorC = fourCont;
                }
                TabPage tab = new TabPage();
                Point[] location = new Point[4];
                // Uses the same inset as single-sensor tabs. With an 800×600 tab control, w = 784
                // and h = 572, and cells sit at x 18 and 409 and y 0 and 286, each 357 wide and
                // 286 high.
                int w = sensorTabControl.Width - 16;
                int h = sensorTabControl.Height - 28;
                fourCont.Width = w;
                fourCont.Height = h;
                location[0] = new Point(18, 0);
                location[1] = new Point(w / 2 + 17, 0);
                location[2] = new Point(18, h / 2);
                location[3] = new Point(w / 2 + 17, h / 2);
                // With two sensors the single row is moved down by h / 4 (143 in the example) to
                // sit mid-tab.
                if (fourCont.Controls.Count <= 2)
                {
                    location[0].Y = h / 4;
                    location[1].Y = h / 4;
                }
                // location has four slots, so this relies on there being at most four sensor
                // controls.
                for (int i = 0; i < fourCont.Controls.Count; i++)
                {
                    fourCont.Controls[i].Location = location[i];
                    fourCont.Controls[i].Width = w / 2 - 35;
                    fourCont.Controls[i].Height = h / 2;
                }
                tab.Controls.Add(fourCont);
                tab.Name = "fourTabpage";
                tab.Text = StringClass.ALLCAMERATAB;
                tab.UseVisualStyleBackColor = true;
                // Added after the sensor tabs, so the combined tab is last and index 0 stays the
                // first sensor.
                sensorTabControl.Controls.Add(tab);
            }
            else
            {
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    sensorListC.SensorDataList[i].FourTabFlag = false;
                    sensorListC.SensorDataList[i].FourSensorC = null;
                }
            }
            if (sensorTabControl.TabCount != 0)
            {
                sensorTabControl.SelectedIndex = 0;
            }
        }

        private void entryGraph()
        {
            double maxRange = 0.0;
            double minRange = 0.0;
            int intervalNo = 1;
            // The starting values are what the graph control gets if readGraphData leaves them
            // unassigned.
            SetupFileClass.readGraphData(graphControlC.GraphList, ref maxRange, ref minRange, ref intervalNo);
            graphControlC.MaxRangeData = maxRange;
            graphControlC.MinRangeData = minRange;
            graphControlC.GraphTimerInterval = intervalNo;
        }

        private void lanInitialSetting()
        {
            // Adds no sensor. The LAN sensor list stays as it is until sensors are registered in
            // the setup dialog.
            MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void setSensorTab(SensorDataClass inSensorDataClass)
        {
            if (sensorTabControl == null)
            {
                throw new Exception("tabControlがnullです.");
            }

            // Visibility is forced on while the page is added and then restored to what it was.
            Boolean revValue = sensorTabControl.Visible;

            // New TabPage
            System.Windows.Forms.TabPage tabPage1;
            tabPage1 = new TabPage();
            inSensorDataClass.CurrentTempScaleType = Properties.Settings.Default.softUnit;
            Control tmpControl = (Control)inSensorDataClass.SensorControl.getForm();
            tmpControl.Width = sensorTabControl.Width - 16;
            tmpControl.Height = sensorTabControl.Height - 28;
            tabPage1.Controls.Add(tmpControl);
            // Name holds the zero-based number and Text the one-based one, so SensorNo 0 gives "0"
            // and SENSOR + "1".
            tabPage1.Name = inSensorDataClass.SensorNo.ToString();
            tabPage1.Text = StringClass.SENSOR + (inSensorDataClass.SensorNo + 1).ToString();
            tabPage1.UseVisualStyleBackColor = true;
            tabPage1.ImageIndex = 0;
            inSensorDataClass.SensorTabPage = tabPage1;

            sensorTabControl.Visible = true;
            sensorTabControl.Controls.Add(tabPage1);
            sensorTabControl.Visible = revValue;
        }

    }
}
