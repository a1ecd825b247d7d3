/*
 * Drives the menu windows through the shared fixture f. Each test opens a window by its menu name,
 * sets controls on the UI thread, closes it with a named button, and asserts on settings,
 * StringClass or sensor state. State a test changes is put back in a finally block, so a failed
 * assert does not leak into later tests. Dispose runs after every test and closes any dialogs
 * still open.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LORDEVIA.Properties;
using Xunit;

namespace LORDEVIA.Tests
{
    /// <summary>
    /// The Function and Help menu windows and the engineering window, opened from the main
    /// menu and driven as a user would; live data comes from the stand-in's sensor 1.
    /// </summary>
    [Collection("LAN")]
    public class FunctionDialogTests : IDisposable
    {
        private readonly LanFixture f;

        public FunctionDialogTests(LanFixture inFixture)
        {
            f = inFixture;
        }

        /// <summary>
        /// xUnit builds a new instance per test and calls Dispose after it, so leftover dialogs are
        /// closed even when a test fails midway.
        /// </summary>
        public void Dispose()
        {
            f.CloseDialogs();
        }

        private static double spread(SensorDataClass sdc)
        {
            // Spread is the absolute difference between the top-left and bottom-right pixels. With
            // the 2.3 C top-to-bottom gradient it is about 2.3, above the 1.5 threshold; after
            // equalising it must fall under 0.5.
            return Math.Abs(sdc.SensorTemp[0, 0] - sdc.SensorTemp[47, 46]);
        }

        [Fact]
        public void ImageFilterSetsEverySensor()
        {
            ImageProcessSetForm form = f.Open<ImageProcessSetForm>("imageProcessMenu");
            f.Ui(() =>
            {
                form.C<CheckBox>("aveCheckBox").Checked = true;
                form.C<NumericUpDown>("aveUpDown").Value = 5;
                form.C<CheckBox>("smoothCheckBox").Checked = true;
                form.C<CheckBox>("rotRightLeftCheckBox").Checked = true;
            });
            f.CloseWith(form, "setButton");
            try
            {
                // Every sensor must now hold averaging on, count 5, smoothing on and RotNo 2, the
                // value the test expects from the right-left rotation box.
                Assert.All(Dialogs.Sensors, s => Assert.Equal(new object[] { true, 5, true, 2 }, new object[] { s.FrameAveFlag, s.AverageCount, s.SmoothFlag, s.RotNo }));
            }
            finally
            {
                // These values are written back whatever the assert did, so later tests start from
                // averaging and smoothing off, count 2 and RotNo 0.
                Dialogs.Sensors.ForEach(s => { s.FrameAveFlag = false; s.AverageCount = 2; s.SmoothFlag = false; s.RotNo = 0; });
            }
        }

        // The room the stand-in shows is 2.3 C warmer at the bottom than at the top; equalised
        // against one frame, the corners read alike.
        [Fact]
        public void PixelEqFlattensTheRunningSensorsImage()
        {
            SensorDataClass sdc = SensorListClass.Instance.getSensorData(1);
            f.Run(sdc, true);
            try
            {
                // A first frame must exist and show the gradient before equalising, or the later
                // drop below 0.5 would prove nothing.
                Assert.True(LanFixture.WaitFor(() => sdc.SensorBmp != null && spread(sdc) > 1.5));
                PixelEqForm form = f.Open<PixelEqForm>("easyMenu");
                ListViewItem item = form.C<ListView>("sensorListBox").Items[1];
                // The check is set through Later and the dialog text read through Answer, since
                // checking the item is expected to raise a message that must be answered.
                f.Later(() => item.Checked = true);
                Assert.Equal(StringClass.PIXELEQ_ON, f.Answer());
                Assert.True(LanFixture.WaitFor(() => spread(sdc) < 0.5), "spread " + spread(sdc));
                f.Later(() => item.Checked = false);
                Assert.Equal(StringClass.PIXELEQ_OFF, f.Answer());
                // Unchecking must bring the gradient back above 1.5, showing the flattening came
                // from equalisation alone.
                Assert.True(LanFixture.WaitFor(() => spread(sdc) > 1.5));
            }
            finally
            {
                f.Run(sdc, false);
            }
        }

        [Fact]
        public void MessageSetupIsSavedAndShownAgain()
        {
            displayStrSetForm form = f.Open<displayStrSetForm>("displayStrSetMenu");
            f.Ui(() => { form.C<TextBox>("inTextBox").Text = "IN ZONE"; form.C<TextBox>("outTextBox").Text = "OUT"; });
            f.CloseWith(form, "okButton");
            Assert.Equal(new[] { "IN ZONE", "OUT" }, new[] { Settings.Default.okStr, Settings.Default.noStr });
            form = f.Open<displayStrSetForm>("displayStrSetMenu");
            Assert.Equal(new[] { "IN ZONE", "OUT" }, f.OnUi(() => new[] { form.C<TextBox>("inTextBox").Text, form.C<TextBox>("outTextBox").Text }));
            f.CloseWith(form, "cancelButton");
        }

        [Fact]
        public void ZoneTrendingRecordsTheZonesOfARunningSensor()
        {
            GraphControlClass graphs = GraphControlClass.Instance;
            ListView rows = graphs.C<ListView>("graphListView");
            ToolStripMenuItem maxMenu = f.Form.C<ToolStripMenuItem>("maxMenu");
            GraphDataClass corner = new GraphDataClass(1, 0, 0, 0, 0, false, 0, true, 0, Color.Red);   // spot at 0,0 of sensor 1
            // a zone listed and recorded as after the zone setup dialog; then a display setting
            // is switched on and off again
            f.Ui(() => { graphs.GraphList.Clear(); rows.Items.Clear(); graphs.GraphList.Add(corner); graphs.setList(); graphs.GraphTimer.Enabled = true; });
            f.Ui(() => { maxMenu.PerformClick(); maxMenu.PerformClick(); });
            SensorDataClass sdc = SensorListClass.Instance.getSensorData(1);
            f.Run(sdc, true);
            try
            {
                GraphImageForm form = f.Open<GraphImageForm>("graphMenu");
                // 20 to 27 brackets the room temperature of the corner pixel. The failure message
                // reports the last recorded value.
                Assert.True(LanFixture.WaitFor(() => corner.GraphData[0] > 20 && corner.GraphData[0] < 27), "last " + corner.GraphData[0]);
                Assert.Equal(new[] { "2" }, f.OnUi(() => form.GraphListView.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray()));
                f.Ui(form.Close);
            }
            finally
            {
                f.Run(sdc, false);
                // The lists are cleared again so the corner spot does not keep recording in later
                // tests.
                f.Ui(() => { graphs.GraphList.Clear(); rows.Items.Clear(); });
            }
        }

        // Opens Preferences, picks a language (by its culture, as listed), a unit and hiding, and applies.
        private void preferences(int lcid, int unit, bool hide)
        {
            SetInterfaceForm form = f.Open<SetInterfaceForm>("propertyMenu");
            f.Ui(() =>
            {
                ComboBox lang = form.C<ComboBox>("langComboBox");
                // FindStringExact matches the culture's DisplayName as .NET renders it. If no
                // entry matches, it returns -1, which clears the selection.
                lang.SelectedIndex = lang.FindStringExact(CultureInfo.GetCultureInfo(lcid).DisplayName);
                form.C<ComboBox>("tempUnitComboBox").SelectedIndex = unit;
                form.C<CheckBox>("chkbOmittingPreferences").Checked = hide;
            });
            f.CloseWith(form, "applyButton");
        }

        [Fact]
        public void PreferencesChangeLanguageAndUnitInEveryOpenWindow()
        {
            ToolStripMenuItem hideMenu = f.Form.C<ToolStripMenuItem>("omittingPropertyMenu"), offsetMenu = f.Form.C<ToolStripMenuItem>("offsetMenu");
            // The click is expected to leave hiding off, so the later apply with hide = true is a
            // visible change.
            f.Ui(() => hideMenu.PerformClick());
            Assert.False(Settings.Default.isOmittingPreferences);
            OffsetForm offset = f.Open<OffsetForm>("offsetMenu");
            string english = f.OnUi(() => offset.Text);
            try
            {
                // 1031 is the German culture, unit 1 and hiding on. The asserts below check all
                // three.
                preferences(1031, 1, true);
                // The title change of the already open OffsetForm shows that open windows relabel
                // themselves. f.Others() is the failure message.
                Assert.True(LanFixture.WaitFor(() => f.OnUi(() => offset.Text) != english), f.Others());
                Assert.Equal(new object[] { (int)StringClass.Lang.German, 1, true }, new object[] { StringClass.selectedLang, StringClass.selectedTemperatureScale, Settings.Default.isOmittingPreferences });
                Assert.Equal(new object[] { StringClass.OFFSETFORM, StringClass.RANGEUNIT, StringClass.OFFSETMENU, true },
                    f.OnUi(() => new object[] { offset.Text, offset.C<Label>("unitLabel").Text, offsetMenu.Text, hideMenu.Checked }));
                // the unit change rebuilds the sensors from the saved settings; nothing may be lost
                Assert.All(Dialogs.Sensors, s => Assert.Equal(new[] { 1, 2, 1 }, new[] { s.CurrentTempScaleType, s.AverageCount, s.SelfResetTimer_interval }));
            }
            finally
            {
                f.Ui(offset.Close);
                // The reset sets culture 2057 with unit 0 and hiding on, not the hiding state the
                // test started with.
                preferences(2057, 0, true);
            }
        }

        // Picks a language in Language as listed (by its culture) and presses OK.
        private void language(int lcid)
        {
            LanguageChoiceForm form = f.Open<LanguageChoiceForm>("languageChoiceMenu");
            f.Ui(() =>
            {
                ComboBox lang = form.C<ComboBox>("langComboBox");
                lang.SelectedIndex = lang.FindStringExact(CultureInfo.GetCultureInfo(lcid).DisplayName);
            });
            f.CloseWith(form, "OKbutton");
        }

        [Fact]
        public void LanguageSwitchesTheMenusToTheChosenLanguage()
        {
            ToolStripMenuItem offsetMenu = f.Form.C<ToolStripMenuItem>("offsetMenu");
            string english = f.OnUi(() => offsetMenu.Text);
            try
            {
                // 0x0407 is the same German culture as 1031 above, and 0x0809 in the finally block
                // is 2057.
                language(0x0407);
                Assert.True(LanFixture.WaitFor(() => f.OnUi(() => offsetMenu.Text) != english));
                Assert.Equal((int)StringClass.Lang.German, StringClass.selectedLang);
                Assert.Equal(StringClass.OFFSETMENU, f.OnUi(() => offsetMenu.Text));
                // the contact styles keep the order of AlarmOutputEnum, as in English
                Assert.Equal(new[] { "AL-1 N.O./AL-2 N.O.", "AL-1 N.C./AL-2 N.O.", "AL-1 N.O./AL-2 N.C.", "AL-1 N.C./AL-2 N.C." },
                    new[] { StringClass.ALARMOUTSTYLE1, StringClass.ALARMOUTSTYLE2, StringClass.ALARMOUTSTYLE3, StringClass.ALARMOUTSTYLE4 });
            }
            finally
            {
                language(0x0809);
            }
        }

        [Fact]
        public void VersionShowsTheVersion()
        {
            f.Menu("versionMenu");
            // The version menu is expected to raise a message whose text equals
            // StringClass.VERSION.
            Assert.Equal(StringClass.VERSION, f.Answer());
        }

        // The engineering window's LAN setting command dialog writes to the sensor number chosen
        // in the engineering window, and the reply shows in the window's receive log.
        [Fact]
        public void EngineeringLanSettingCommandWritesAndReadsTheSubnet()
        {
            EngineeringForm engineering = f.Open<EngineeringForm>("debugMenu");
            Control log = engineering.C<Control>("messageTextBox");
            // The command dialog takes its sensor number from this control, so it is set before
            // the dialog opens.
            f.Ui(() => engineering.C<NumericUpDown>("sensorNoUpDown").Value = 1);
            f.Press(engineering, "LANCommandDialogButton");
            lanSetForm form = f.Open<lanSetForm>();
            f.Ui(() =>
            {
                form.C<TextBox>("subCTextBox").Text = "255";
                form.C<TextBox>("subDTextBox").Text = "128";
                form.C<Button>("subnetSetButton").PerformClick();
            });
            // The test expects byte 13 of what sensor 1 has stored under 0xd1 to hold the last
            // octet written, 128.
            Assert.True(LanFixture.WaitFor(() => f.Sensor.Stored(1, 0xd1)[13] == 128));

            // The log is cleared first, so the Contains check below can only match the reply to
            // this read. The set button sends a read once the read radio button is checked.
            f.Ui(() => { log.Text = ""; form.C<RadioButton>("subnetReadButton").Checked = true; form.C<Button>("subnetSetButton").PerformClick(); });
            // The first three octets are expected to read back as 255 alongside the 128 written
            // above.
            Assert.True(LanFixture.WaitFor(() => f.OnUi(() => log.Text).Contains("SubnetMASK : 255.255.255.128")));
            f.CloseWith(form, "cancelButton");
            f.Ui(engineering.Close);
        }
    }
}
