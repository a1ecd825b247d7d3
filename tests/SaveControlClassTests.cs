using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace LORDEVIA.Tests
{
    [Collection("LAN")]
    public class SaveControlClassTests
    {
        /// <summary>
        /// Number 90 keeps clear of the fixture's sensors 0 and 1.
        /// </summary>
        private const int SENSORNO = 90;

        /// <summary>
        /// Registers a sensor and feeds one frame of 25.3 °C with 36.6 °C at x=5, y=7 through
        /// SensorListClass.setTempData, as CommandClass delivers it: lines 0..47, then the trailer.
        /// </summary>
        private static SensorDataClass feedSensor(int inAlarmInfo)
        {
            // With a period as the decimal point, the CSV holds "36.6" as the assertions expect.
            StringClass.setPoint((int)StringClass.PointNumber.Period);
            SensorDataClass sensor = SensorListClass.Instance.getSensorData(SENSORNO);
            // The sensor is registered only once per run; the tests remove it at the end so the
            // next call registers it afresh.
            if (sensor == null)
            {
                sensor = new SensorDataClass(48, 47, new List<GraphDataClass>()) { SensorNo = SENSORNO, SensorIP = System.Net.IPAddress.Parse("127.0.0.2"), ColorNo = 1, SaveFlag = true };
                SensorListClass.Instance.setSensorData(sensor);
                SaveControlClass.Instance.SetSaveDelegates(sensor);
            }
            for (int line = 0; line < 48; line++)
            {
                int[] data = Enumerable.Repeat(253, 50).ToArray();
                if (line == 8)
                {
                    data[6] = 366;
                }
                SensorListClass.Instance.setTempData(null, new DataOutputEventArgs(SENSORNO, line, data, false, true));
            }
            // Each line is handled asynchronously, so the trailer waits until every row is stored.
            waitFor(() => sensor.SensorTempData[5, 7, 0] == 36.6 && Enumerable.Range(0, 47).All(y => sensor.SensorTempData[0, y, 0] == 25.3));
            SensorListClass.Instance.setTempData(null, new DataOutputEventArgs(SENSORNO, 48, 250, 250, 250, inAlarmInfo, false));
            waitFor(() => sensor.SensorBmp != null && sensor.SensorTemp[5, 7] == 36.6);
            return sensor;
        }

        private static void waitFor(Func<bool> inCondition)
        {
            // This allows up to 100 × 50 ms = 5 s, then asserts once more.
            for (int i = 0; i < 100 && !inCondition(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(inCondition());
        }

        private static string newFolder()
        {
            // Each mode gets a new random folder, so file counts from different modes cannot mix.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void SavesReceivedFrameAsCsvAndJpegInTheDefaultFolder()
        {
            SensorDataClass sensor = feedSensor(0);
            // The folder SetupFileClass gives when none is set (test.sh points HOME at a new folder).
            Properties.Settings.Default.saveFolderData = null;
            int interval = 0, mode = 0, time = 0;
            bool csvFlag = false, bmpFlag = false, txtFlag = false;
            string folder = null;
            SetupFileClass.readSaveFormData(ref interval, ref mode, ref time, ref csvFlag, ref bmpFlag, ref txtFlag, ref folder);
            SaveControlClass.Instance.SaveDataSet(1, true, true, false, 0, 0, folder, DateTime.Now, DateTime.Now);

            // Saved names number sensors from 1, so sensor 90 appears as SAVESENSORNAME followed
            // by 91.
            string files = "*_" + StringClass.SAVESENSORNAME + (SENSORNO + 1);
            SaveControlClass.Instance.StartSave();
            waitFor(() => Directory.GetFiles(folder, files + ".jpg").Length > 0);
            SaveControlClass.Instance.StopSave();

            string[] csv = File.ReadAllLines(Directory.GetFiles(folder, files + ".csv").Single());
            Assert.Equal("xy," + string.Join(",", Enumerable.Range(0, 48)), csv[3]);
            string[] row7 = csv[4 + 7].Split(',');
            Assert.Equal("7", row7[0]);
            Assert.Equal("36.6", row7[1 + 5]);
            Assert.Equal("25.3", row7[1 + 6]);
            // This is 4 leading lines plus 47 rows (y 0..46).
            Assert.Equal(4 + 47, csv.Length);
            SensorListClass.Instance.SensorDataList.Remove(sensor);
        }

        [Fact]
        public void ModeRules()
        {
            SensorDataClass sensor = feedSensor(0);

            // Mode 1: 2 s at a 1 s interval saves twice, then stops by itself.
            string folder = newFolder();
            SaveControlClass.Instance.SaveDataSet(1, true, false, false, 1, 2, folder, DateTime.Now, DateTime.Now);
            SaveControlClass.Instance.StartSave();
            waitFor(() => !SaveControlClass.Instance.IsSaving);
            // The extra wait gives any late save time to appear, so "twice" also means "not three
            // times".
            Thread.Sleep(1500);
            Assert.Equal(2, Directory.GetFiles(folder, "*.csv").Length);

            // Mode 3: no timer; the rising edge of a sensor alarm saves the frame with its suffix.
            folder = newFolder();
            SaveControlClass.Instance.SaveDataSet(1, true, false, false, 3, 0, folder, DateTime.Now, DateTime.Now);
            SaveControlClass.Instance.StartSave();
            // Starting mode 3 sets the alarm flag, and stopping clears it (as checked below).
            Assert.True(sensor.AlarmSaveStartFlag);
            // The previous frame had alarm info 0, so this frame gives the rising edge.
            feedSensor(1);
            waitFor(() => Directory.GetFiles(folder, "*.csv").Length > 0);
            string saved = Directory.GetFiles(folder, "*.csv").Single();
            Assert.EndsWith("_LORDEVIA_AL.csv", saved);
            SaveControlClass.Instance.StopSave();
            Assert.False(sensor.AlarmSaveStartFlag);
            SensorListClass.Instance.SensorDataList.Remove(sensor);
        }
    }
}
