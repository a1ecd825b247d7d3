using System;
using System.Windows.Forms;
using Xunit;

namespace LORDEVIA.Tests
{
    /// <summary>
    /// Tests in this collection share one form and the sensor list singleton, and xUnit runs them
    /// one after another, so each test must undo the state it changes.
    /// </summary>
    [Collection("LAN")]
    public class mainFormTests
    {
        private readonly LanFixture fixture;

        public mainFormTests(LanFixture inFixture)
        {
            fixture = inFixture;
        }

        [Fact]
        public void StartupBuildsTheSensorTabsAndRunDrawsTheSensorsFrames()
        {
            TabControl tabs = fixture.Form.C<TabControl>("sensorTabControl");
            Assert.Equal(new[] { "0", "1", ConstClass.FOURTABPAGENAME }, new[] { tabs.TabPages[0].Name, tabs.TabPages[1].Name, tabs.TabPages[2].Name });
            Assert.Equal(StringClass.FORMNAME, fixture.Form.Text);
            SensorDataClass sdc = SensorListClass.Instance.getSensorData(1);
            fixture.Ui(() => sdc.controlButtonClickMethod(null, EventArgs.Empty));
            try
            {
                // Keeps waiting until a bitmap exists and the sample at [20, 20] lies strictly
                // between 15 and 45.
                Assert.True(LanFixture.WaitFor(() => sdc.SensorBmp != null && sdc.SensorTemp[20, 20] > 15 && sdc.SensorTemp[20, 20] < 45));
            }
            finally
            {
                // Clicking the same button again in finally undoes the run even when the wait
                // fails.
                fixture.Ui(() => sdc.controlButtonClickMethod(null, EventArgs.Empty));
            }
        }

        [Fact]
        public void TheCombinedTabAndTheDisplayMenusSetTheFlagsOfEverySensor()
        {
            // The alarm area items show only where the image draws them (tpuFlag 2).
            Assert.False(fixture.Form.C<ToolStripMenuItem>("alarmAreaDrawMenu").Available);
            TabControl tabs = fixture.Form.C<TabControl>("sensorTabControl");
            fixture.Ui(() => tabs.SelectedIndex = 2);
            Assert.All(SensorListClass.Instance.SensorDataList, sdc => Assert.True(sdc.FourTabFlag));
            // Going back to tab 0 must clear the flag on every sensor.
            fixture.Ui(() => tabs.SelectedIndex = 0);
            Assert.All(SensorListClass.Instance.SensorDataList, sdc => Assert.False(sdc.FourTabFlag));

            fixture.Ui(() => fixture.Form.C<ToolStripMenuItem>("autoMenu").PerformClick());
            fixture.Ui(() => fixture.Form.C<ToolStripMenuItem>("maxMenu").PerformClick());
            Assert.All(SensorListClass.Instance.SensorDataList, sdc => Assert.True(sdc.AutoRangeFlag && sdc.MaxFlag && !sdc.MinFlag));
            fixture.Ui(() => fixture.Form.C<ToolStripMenuItem>("manualMenu").PerformClick());
            // Once manual is chosen, max must leave MaxFlag off.
            fixture.Ui(() => fixture.Form.C<ToolStripMenuItem>("maxMenu").PerformClick());
            Assert.All(SensorListClass.Instance.SensorDataList, sdc => Assert.False(sdc.AutoRangeFlag || sdc.MaxFlag));
        }
    }
}
