/*
 * Feeds sensor 1's alarm image into CommandClass as raw packets, one per image line, then checks
 * the ImageCheckForm that appears. It checks the hot pixel, a room pixel, the range maximum, and
 * saving to CSV and JPEG, then stops the sensor's live stream. The Collection attribute groups it
 * with the other LAN tests, so xUnit runs them one at a time and gives them one shared LanFixture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LORDEVIA.Tests
{
    [Collection("LAN")]
    public class AlarmImageTests
    {
        private readonly LanFixture fixture;

        public AlarmImageTests(LanFixture inFixture)
        {
            fixture = inFixture;
        }

        // One 0x60 packet of sensor 1 as the sensor sends its stored alarm image ([7] = 'A').
        private static byte[] packet(int inLine, int[] inValues)
        {
            // n counts the bytes from index 4 up to the trailer: 8 header bytes plus two per
            // value. For 50 values n = 108, so the packet is 114 bytes long.
            int n = 8 + 2 * inValues.Length;
            byte[] p = new byte[n + 6];
            p[0] = 0x7f; p[1] = 0x63; p[2] = (byte)(n >> 8); p[3] = (byte)n;
            p[4] = 0x60; p[5] = 0x03; p[6] = 1; p[7] = (byte)'A'; p[10] = (byte)(inLine >> 8); p[11] = (byte)inLine;
            for (int i = 0; i < inValues.Length; i++)
            {
                p[12 + 2 * i] = (byte)(inValues[i] >> 8);
                p[13 + 2 * i] = (byte)inValues[i];
            }
            // The byte after the values is 0x80. The last byte is the XOR of every byte before it,
            // and it starts from zero because new arrays are zeroed.
            p[4 + n] = 0x80;
            for (int i = 0; i <= 4 + n; i++)
            {
                p[5 + n] ^= p[i];
            }
            return p;
        }

        // The range shows the image's maximum in the unit of the preferences; 160.0 C is 320 F,
        // above the limit of the Celsius range.
        [Theory]
        [InlineData(0, 366, 36.6, 25.0)]
        [InlineData(1, 1600, 320.0, 77.0)]
        public void TheReceivedAlarmImageOpensInImageCheckForm(int inUnit, int inHot, double inMax, double inRoom)
        {
            int unit = Properties.Settings.Default.softUnit;
            Properties.Settings.Default.softUnit = inUnit;
            for (int line = 0; line < 48; line++)
            {
                int[] values = Enumerable.Repeat(250, 50).ToArray();
                values[6] = line == 8 ? inHot : 250;
                CommandClass.Instance.dataReflesh(packet(line, values));
            }
            CommandClass.Instance.dataReflesh(packet(48, new[] { 250, 250, 250 }));
            // The unit is restored before the form is awaited, yet the asserts expect inUnit. So
            // the unit that counts is the one in force while the packets arrive.
            Properties.Settings.Default.softUnit = unit;

            Form imageCheckForm = null;
            // The lambda stores the found form as a side effect, so once WaitFor succeeds,
            // imageCheckForm is not null.
            Assert.True(LanFixture.WaitFor(() => (imageCheckForm = Application.OpenForms.OfType<ImageCheckForm>().FirstOrDefault()) != null));
            SetTempClass setTempC = imageCheckForm.C<SetTempClass>("alarmImageSetTempC");
            Assert.Equal(inMax, setTempC.SensorTemp[5, 7], 3);
            Assert.Equal(inRoom, setTempC.SensorTemp[47, 46], 3);
            Assert.Equal(inMax, setTempC.RangeMax, 3);
            Assert.Equal((decimal)inMax, fixture.OnUi(() => imageCheckForm.C<NumericUpDown>("imageCheckMaxRange").Value));
            // File > Save writes the JPEG beside the CSV, in the folder the window offers.
            string folder = imageCheckForm.C<string>("saveFolder");
            // A clone is passed, so the form's own SensorBmp is unaffected by whatever saveMethod
            // does with the bitmap.
            fixture.Ui(() => ((ImageCheckForm)imageCheckForm).saveMethod(setTempC.SensorTemp, (Bitmap)setTempC.SensorBmp.Clone(), true, false, folder));
            Assert.True(File.Exists(Path.Combine(folder, "AlarmImageData.csv")));
            using (Image jpeg = Image.FromFile(Path.Combine(folder, "AlarmImageData.jpg")))
            {
                Assert.Equal(Properties.Resources.white.Size, jpeg.Size);
            }
            fixture.Ui(imageCheckForm.Close);
            // The live stream the image request stopped is restarted; stop it again.
            SensorDataClass sdc = SensorListClass.Instance.getSensorData(1);
            fixture.Ui(() => { sdc.RunButtonFlag = true; sdc.controlButtonClickMethod(null, EventArgs.Empty); });
        }
    }
}
