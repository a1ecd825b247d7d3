using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

/***********************************************************************
 * BitmapDrowClass:熱画像の拡大とアラーム枠・文字の描画を行うクラス
 ***********************************************************************/

namespace LORDEVIA
{
    /// <summary>
    /// Enlarges the sensor image and draws alarm frames and texts on it. The drawing methods
    /// draw straight onto inBmp and return the same object, so callers can keep reassigning it.
    /// </summary>
    public static class BitmapDrowClass
    {
        /// <summary>
        /// Returns a new bitmap inScale times larger, each source pixel becoming an inScale x
        /// inScale block with the same ARGB value (alpha kept). inBmp is not changed or disposed.
        /// </summary>
        public static Bitmap expandBmp(Bitmap inBmp, int inScale)
        {
            int width = inBmp.Width;
            int height = inBmp.Height;
            Bitmap returnBmp = new Bitmap(width * inScale, height * inScale, PixelFormat.Format32bppArgb);
            // 32bpp rows have no padding, so one int per pixel and Stride = Width * 4.
            int[] src = new int[width * height];
            int[] dst = new int[returnBmp.Width * returnBmp.Height];

            BitmapData srcData = inBmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(srcData.Scan0, src, 0, src.Length);
            inBmp.UnlockBits(srcData);

            for (int y = 0; y < returnBmp.Height; y++)
            {
                for (int x = 0; x < returnBmp.Width; x++)
                {
                    dst[x + y * returnBmp.Width] = src[x / inScale + (y / inScale) * width];
                }
            }

            BitmapData dstData = returnBmp.LockBits(new Rectangle(0, 0, returnBmp.Width, returnBmp.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(dst, 0, dstData.Scan0, dst.Length);
            returnBmp.UnlockBits(dstData);
            return returnBmp;
        }

        /// <summary>
        /// エリア枠と文字を書く。The label is drawn inStrPos px inside the frame's top-left corner.
        /// </summary>
        public static Bitmap areaRectBmp(Bitmap inBmp, Color inColor, Rectangle inRect, string inStr, int inFontSize, int inStrPos)
        {
            using (Graphics gc = Graphics.FromImage(inBmp))
            using (Pen pen = new Pen(inColor, 2))
            using (Font drawFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold))
            using (SolidBrush drawBrush = new SolidBrush(inColor))
            {
                gc.DrawRectangle(pen, inRect);
                gc.DrawString(inStr, drawFont, drawBrush, inRect.X + inStrPos, inRect.Y + inStrPos);
            }
            return inBmp;
        }

        /// <summary>
        /// 文字を書く。
        /// </summary>
        public static Bitmap addStringBmp(Bitmap inBmp, Color inColor, int inX, int inY, string inStr, int inFontSize)
        {
            using (Graphics gc = Graphics.FromImage(inBmp))
            using (Font drawFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold))
            using (SolidBrush drawBrush = new SolidBrush(inColor))
            {
                gc.DrawString(inStr, drawFont, drawBrush, inX, inY);
            }
            return inBmp;
        }

        /// <summary>
        /// 影付きで文字を書く。Used for the white and yellow texts, which a black shadow 2 px
        /// down-right keeps readable on hot (light) parts of the image.
        /// </summary>
        public static Bitmap addStringBmp2(Bitmap inBmp, Color inColor, int inX, int inY, string inStr, int inFontSize)
        {
            addStringBmp(inBmp, Color.Black, inX + 2, inY + 2, inStr, inFontSize);
            return addStringBmp(inBmp, inColor, inX, inY, inStr, inFontSize);
        }
    }
}
