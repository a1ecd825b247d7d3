/*
 * Builds a Bitmap from raw pixel bytes by copying a caller-supplied buffer straight into the
 * bitmap's locked memory; the result is then read back through Bmp.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace LORDEVIA
{
    class SetGetBmpClass
    {
        public Bitmap Bmp
        {
            get { return bmp; }
            set { bmp = value; }
        }

        private Bitmap bmp;

        public void setBitmap(
            byte[] inRgb,
            int width,
            int height)
        {
            // The two-argument Bitmap constructor creates a 32bpp ARGB image, so each pixel takes
            // four bytes in memory.
            this.bmp = new Bitmap(width, height);

            BitmapData data
              = bmp.LockBits(
                  new Rectangle(0, 0, width, height),
                  ImageLockMode.ReadWrite,
                  bmp.PixelFormat);

            IntPtr ptr = data.Scan0;
            // For example, with width 10 and height 2 the stride is 40, so 80 bytes are copied;
            // inRgb must hold at least stride times height bytes.
            int len = data.Stride * height;
            Marshal.Copy(inRgb, 0, ptr, len);

            bmp.UnlockBits(data);
        }
    }
}
