using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LORDEVIA.Tests
{
    /// <summary>
    /// The Sensor setup dialogs, opened from the main menu and driven as a user would against
    /// the stand-in's sensor 0 (the first in each dialog's list).
    /// </summary>
    [Collection("LAN")]
    public class SensorDialogTests : IDisposable
    {
        private readonly LanFixture f;

        public SensorDialogTests(LanFixture inFixture)
        {
            f = inFixture;
        }

        public void Dispose()
        {
            f.CloseDialogs();
        }

        // Closes the dialog with its own button; it must leave no handler on CommandClass.
        private void close(Form form, string button)
        {
            f.CloseWith(form, button);
            // A handler left on CommandClass would go on handling replies for a closed form.
            Assert.Empty(Dialogs.EventsHolding(form));
        }

        private void waitIdle(Button button, Control message, string text)
        {
            string last = null;
            // The button must also be enabled again, which means the exchange has ended. last
            // keeps the final text for the failure message.
            Assert.True(LanFixture.WaitFor(() => f.OnUi(() => (last = message.Text) == text && button.Enabled)), "last '" + last + "'");
        }

        [Fact]
        public void AlarmSetIsReadBack()
        {
            AlarmSetForm form = f.Open<AlarmSetForm>("alarmSetMenu");
            NumericUpDown alarm1 = form.C<NumericUpDown>("alarm1UpDown"), startX = form.C<NumericUpDown>("alarmAreaStartXUpDown");
            RadioButton over = form.C<RadioButton>("alarm1OverButton");
            Control message = form.C<Control>("alarmMessageTextBox");
            // Each value is set, then changed before Read, so a match can only come from the
            // sensor.
            f.Ui(() => { over.Checked = true; alarm1.Value = 45; startX.Value = 5; });
            f.Press(form, "alarmSetButton");
            f.WaitText(message, "All Set OK!");

            f.Ui(() => { form.C<RadioButton>("alarm1NoOutButton").Checked = true; alarm1.Value = 30; });
            f.Press(form, "alarmReadButton");
            f.WaitText(message, "All Read OK!");
            // NumericUpDown.Value is decimal, and boxed comparison needs the expected values to be
            // decimals too.
            Assert.Equal(new object[] { 45m, true, 5m }, f.OnUi(() => new object[] { alarm1.Value, over.Checked, startX.Value }));
            close(form, "alarmCancelButton");
        }

        [Fact]
        public void ScreeningSetIsReadBack()
        {
            ScreeningSetForm form = f.Open<ScreeningSetForm>("screeningSetMenu");
            NumericUpDown warning = form.C<NumericUpDown>("AlarmValueUpDown"), standard = form.C<NumericUpDown>("ScreeningValueUpDown"), frames = form.C<NumericUpDown>("Ave_FrequencyUpDown");
            Control message = form.C<Control>("alarmMessageTextBox");
            f.Ui(() =>
            {
                form.C<ComboBox>("AlgorithmComboBox").SelectedIndex = 0;
                form.C<ComboBox>("alarmOutStyleBox").SelectedIndex = 0;
                form.C<ComboBox>("alarmImageSaveBox").SelectedIndex = 0;
                frames.Value = 7;
                warning.Value = 39.5m;
                standard.Value = 36.8m;
            });
            f.Press(form, "alarmSetButton");
            f.Answer();   // confirms switching the sensor to screening
            f.WaitText(message, "All Set OK!");

            f.Ui(() => { warning.Value = 41; standard.Value = 30; frames.Value = 3; });
            f.Press(form, "alarmReadButton");
            waitIdle(form.C<Button>("alarmCancelButton"), message, "Read OK!");
            Assert.Equal(new[] { 39.5m, 36.8m, 7m }, f.OnUi(() => new[] { warning.Value, standard.Value, frames.Value }));
            close(form, "alarmCancelButton");
        }

        [Fact]
        public void OffsetSetIsReadBackByCheck()
        {
            OffsetForm form = f.Open<OffsetForm>("offsetMenu");
            NumericUpDown offset = form.C<NumericUpDown>("offsetUpDown");
            Button set = form.C<Button>("offsetSetButton");
            Control message = form.C<Control>("messageTextBox");
            f.Ui(() => offset.Value = 2.5m);
            f.Press(form, "offsetSetButton");
            // The offset is stored in tenths: 2.5 becomes 25.
            waitIdle(set, message, "OK");
            Assert.Equal(25, f.Sensor.Stored(0, 0x91)[13]);

            // The box is zeroed first, so 2.5 can only come back from the sensor.
            f.Ui(() => offset.Value = 0);
            f.Press(form, "checkButton");
            Assert.True(LanFixture.WaitFor(() => f.OnUi(() => set.Enabled && offset.Value == 2.5m)));
            close(form, "cancelButton");
        }

        [Fact]
        public void EmissivitySetWritesTheWholeTableOfTheSensor()
        {
            EmissivitySetForm form = f.Open<EmissivitySetForm>("emissivitySetMenu");
            f.Ui(() => form.C<NumericUpDown>("emissivityUpDown").Value = 0.8m);
            f.Press(form, "emissivitySetButton");
            // The whole 2400-entry table is written, hence the 60 s wait.
            f.WaitText(form.C<Control>("emiMessageTextBox"), "All Set OK!", 60000);
            // 1 / 0.8 = 1.25 as a big-endian float for each of the 2400 entries
            Assert.Equal(Enumerable.Repeat(new byte[] { 0x3f, 0xa0, 0, 0 }, 2400).SelectMany(b => b), f.Sensor.Table(0, 6));
            close(form, "cancelButton");
        }

        [Fact]
        public void SelfResetSetIsReadBackAndTheMainWindowCancelsTheWatchdog()
        {
            SelfResetControl form = f.Open<SelfResetControl>("selfResetMenu");
            RadioButton on = form.C<RadioButton>("SelfResetONradioB"), off = form.C<RadioButton>("SelfResetOFFradioB");
            Button set = form.C<Button>("SelfResetSetButton");
            f.Ui(() => on.Checked = true);
            f.Press(form, "SelfResetSetButton");
            waitIdle(set, form.C<Control>("MessageTextBox"), "OK");
            Assert.Equal(2, f.Sensor.Stored(0, 0x69)[10]);

            f.Ui(() => off.Checked = true);
            f.Press(form, "checkButton");
            // Off is chosen first, so On being checked again proves the state was read from the
            // sensor.
            Assert.True(LanFixture.WaitFor(() => f.OnUi(() => set.Enabled && on.Checked)));

            // With self reset on, the main window sends the reset cancel to a sensor once its interval is up.
            StringWriter log = new StringWriter();
            f.Sensor.Log = TextWriter.Synchronized(log);
            try
            {
                // MinValue makes the interval count as already up, so there is no wait for the
                // real timer.
                Dialogs.Sensors[0].LastSendTime = DateTime.MinValue;
                Assert.True(LanFixture.WaitFor(() => log.ToString().Contains("0x6b sub 1 sensor 0"), 5000));
            }
            finally
            {
                f.Sensor.Log = null;
            }
            close(form, "cancelButton");
        }

        [Fact]
        public void NetworkSetWritesTheAddressesIntoTheSensor()
        {
            f.Menu("sensorLanSetMenu");
            f.Answer();   // the warning shown before the dialog
            SensorSetForm form = f.Open<SensorSetForm>();
            f.Ui(() =>
            {
                string[] boxes = { "ipATextBox", "ipBTextBox", "ipCTextBox", "ipDTextBox", "subATextBox", "subBTextBox", "subCTextBox", "subDTextBox", "gateATextBox", "gateBTextBox", "gateCTextBox", "gateDTextBox" };
                string[] values = { "127", "0", "0", "2", "255", "255", "0", "0", "127", "0", "0", "1" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    form.C<TextBox>(boxes[i]).Text = values[i];
                }
                form.C<RadioButton>("gatewaySetButton").Checked = true;
                form.C<Button>("sensorLANSetButton").PerformClick();
            });
            f.WaitText(form.C<Control>("LANSetMessageTextBox"), "ALL SET OK!", 60000);
            // Bytes 10..13 of codes 0xc1, 0xd1 and 0xe1, in that order, must hold the address,
            // subnet and gateway.
            Assert.Equal(new byte[] { 127, 0, 0, 2, 255, 255, 0, 0, 127, 0, 0, 1 },
                new[] { 0xc1, 0xd1, 0xe1 }.SelectMany(code => f.Sensor.Stored(0, code).Skip(10).Take(4)));
            f.CloseWith(form, "setCancelButton");
        }

        // Registering the sensors anew replaces every SensorDataClass; the new ones must be set
        // up as at start: display flags from the menus, tabs, and frames from the sensor.
        [Fact]
        public void IpRegistrationRebuildsTheSensorsWiredAsAtStart()
        {
            // A copy is taken because registration replaces the objects; the copy keeps the old
            // ones to compare against.
            List<SensorDataClass> before = Dialogs.Sensors.ToList();
            ToolStripMenuItem maxMenu = f.Form.C<ToolStripMenuItem>("maxMenu");
            // The max display is turned on beforehand, so the new sensors must take MaxFlag from
            // the menu. The finally block turns it off again.
            f.Ui(() => maxMenu.PerformClick());
            try
            {
                softLANSetForm form = f.Open<softLANSetForm>("ipSetMenu");
                f.Press(form, "setLanIPButton");
                f.Answer();   // the zone graphs are lost
                Assert.True(f.Closed(form), f.Others());
                // None of the old sensor objects may remain, and both new ones must carry MaxFlag.
                Assert.True(LanFixture.WaitFor(() => f.OnUi(() => Dialogs.Sensors.Count == 2 && !Dialogs.Sensors.Intersect(before).Any() && Dialogs.Sensors.All(s => s.MaxFlag))));
                TabControl tabs = f.Form.C<TabControl>("sensorTabControl");
                Assert.Equal(new[] { "0", "1", ConstClass.FOURTABPAGENAME }, f.OnUi(() => tabs.TabPages.Cast<TabPage>().Select(t => t.Name).ToArray()));

                SensorDataClass sdc = SensorListClass.Instance.getSensorData(1);
                f.Run(sdc, true);
                try
                {
                    // A reading above 15 shows that real frames reach the new sensor object.
                    Assert.True(LanFixture.WaitFor(() => sdc.SensorBmp != null && sdc.SensorTemp[0, 0] > 15));
                }
                finally
                {
                    f.Run(sdc, false);
                }
            }
            finally
            {
                f.Ui(() => maxMenu.PerformClick());
            }
        }
    }
}
