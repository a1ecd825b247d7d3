using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using LORDEVIA.Properties;
using LORDEVIA.Stubs;
using Xunit;

namespace LORDEVIA.Tests
{
    /// <summary>
    /// The sensor stand-in on 127.0.0.2:50828 playing sensors 0 and 1, and the main window started
    /// as Program.Main starts it (on its own UI thread), with both sensors registered and the
    /// preferences dialog omitted.
    /// </summary>
    public class LanFixture : IDisposable
    {
        public readonly SensorStandIn Sensor = new SensorStandIn(new IPEndPoint(IPAddress.Parse("127.0.0.2"), SensorStandIn.Port), 0, 1);
        public mainForm Form;
        private readonly Thread uiThread;

        public LanFixture()
        {
            // These settings are written before mainForm is created, so the window starts with
            // them.
            Settings.Default.isOmittingPreferences = true;
            Settings.Default.langSelect = (int)StringClass.Lang.English;
            Settings.Default.interfaceFlag = (int)EnumClass.interfaceList.LAN;
            Settings.Default.broadcastAddress = "127.0.0.2";
            Settings.Default.SensorSettings = new List<SettingSensorClass> { sensor(0), sensor(1) };
            Sensor.Start();
            ManualResetEvent shown = new ManualResetEvent(false);
            // The window is created on the thread that runs its message loop, because controls
            // belong to their creating thread. Ui and Invoke rely on this.
            uiThread = new Thread(() =>
            {
                Form = new mainForm();
                Form.Shown += delegate { shown.Set(); };
                Application.Run(Form);
            });
            // As a background thread, a hung UI cannot keep the test process alive.
            uiThread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment.
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            // Invoke needs the window handle to exist, so nothing may call Ui before Shown.
            Assert.True(shown.WaitOne(30000));
        }

        private static SettingSensorClass sensor(int no)
        {
            // AverageCount 2 and SelfResetTimerInterval 1 are the values the other tests restore
            // and check against.
            return new SettingSensorClass { SensorNo = no, SensorIP = "127.0.0.2", SensorName = "", RangeMax = 40, ColorNo = 1, AverageCount = 2, SelfResetTimerInterval = 1 };
        }

        /// <summary>Runs on the main window's UI thread.</summary>
        public void Ui(Action action)
        {
            // Invoke blocks until the action finishes and rethrows its exception on the calling
            // thread.
            Form.Invoke(action);
        }

        public static bool WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            // This checks every 50 ms, about 300 times at the default 15000 ms. A final check
            // after the loop counts a condition met during the last sleep.
            for (int waited = 0; waited < timeoutMs; waited += 50)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return condition();
        }

        public void Dispose()
        {
            // Closing on the UI thread ends Application.Run. The join is limited so a stuck window
            // cannot hang teardown.
            Ui(Form.Close);
            uiThread.Join(10000);
            Sensor.Stop();
        }
    }

    /// <summary>
    /// xUnit makes one LanFixture for the whole "LAN" collection.
    /// </summary>
    [CollectionDefinition("LAN")]
    public class LanCollection : ICollectionFixture<LanFixture>
    {
    }
}
