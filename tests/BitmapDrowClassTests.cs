using System.Drawing;
using Xunit;

namespace LORDEVIA.Tests
{
    public class BitmapDrowClassTests
    {
        [Fact]
        public void ExpandBmpMakesScaleSizedBlocks()
        {
            Color color = Color.FromArgb(128, 10, 20, 30);
            Bitmap src = new Bitmap(48, 47);
            src.SetPixel(5, 7, color);

            Bitmap big = BitmapDrowClass.expandBmp(src, 8);

            Assert.Equal(new Size(384, 376), big.Size);
            for (int y = 0; y < 8; y++)
            {
                for (int x = 0; x < 8; x++)
                {
                    Assert.Equal(color, big.GetPixel(5 * 8 + x, 7 * 8 + y));
                }
            }
            Assert.Equal(src.GetPixel(6, 7), big.GetPixel(6 * 8, 7 * 8));
        }
    }
}
