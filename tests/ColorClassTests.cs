using System.Drawing;
using Xunit;

namespace LORDEVIA.Tests
{
    public class ColorClassTests
    {
        private static Color rgb(EnumClass.colorNoList colorNo, int index)
        {
            return Color.FromArgb(ColorClass.readColorR((int)colorNo, index), ColorClass.readColorG((int)colorNo, index), ColorClass.readColorB((int)colorNo, index));
        }

        [Fact]
        public void PalettesHaveExpectedEndsAndMiddle()
        {
            Assert.Equal(Color.FromArgb(0, 0, 0), rgb(EnumClass.colorNoList.Gray, 0));
            Assert.Equal(Color.FromArgb(128, 128, 128), rgb(EnumClass.colorNoList.Gray, 128));
            Assert.Equal(Color.FromArgb(255, 255, 255), rgb(EnumClass.colorNoList.Gray, 255));

            Assert.Equal(Color.FromArgb(0, 0, 0), rgb(EnumClass.colorNoList.Iron, 0));
            Assert.Equal(Color.FromArgb(255, 64, 0), rgb(EnumClass.colorNoList.Iron, 128));
            Assert.Equal(Color.FromArgb(255, 255, 255), rgb(EnumClass.colorNoList.Iron, 255));

            Assert.Equal(Color.FromArgb(0, 0, 255), rgb(EnumClass.colorNoList.Rainbow, 0));
            Assert.Equal(Color.FromArgb(0, 255, 0), rgb(EnumClass.colorNoList.Rainbow, 128));
            Assert.Equal(Color.FromArgb(255, 0, 0), rgb(EnumClass.colorNoList.Rainbow, 255));

            Assert.Equal(Color.FromArgb(0, 0, 255), rgb(EnumClass.colorNoList.Gradation, 0));
            Assert.Equal(Color.FromArgb(128, 0, 127), rgb(EnumClass.colorNoList.Gradation, 128));
            Assert.Equal(Color.FromArgb(255, 0, 0), rgb(EnumClass.colorNoList.Gradation, 255));

            // An unknown colour number falls back to Iron.
            Assert.Equal(rgb(EnumClass.colorNoList.Iron, 128), rgb((EnumClass.colorNoList)9, 128));
        }

        [Fact]
        public void ColorBarHasHotEndOnTop()
        {
            Bitmap bar = ColorClass.IronBitmap;
            Assert.Equal(256, bar.Height);
            Assert.Equal(Color.FromArgb(255, 255, 255), bar.GetPixel(0, 0));
            Assert.Equal(Color.FromArgb(0, 0, 0), bar.GetPixel(bar.Width - 1, 255));
        }
    }
}
