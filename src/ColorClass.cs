using System.Drawing;

/***********************************************************************
 * ColorClass:温度インデックス(0～255)を表示色に変換するクラス
 ***********************************************************************/

namespace LORDEVIA
{
    /// <summary>
    /// Palettes for EnumClass.colorNoList (Gray 0, Iron 1, Rainbow 2, Gradation 3) and their
    /// colour bars. Index 0 is the cold end (RangeMin) and 255 the hot end (RangeMax). Any other
    /// colour number uses Iron, as the ColorNo setter does.
    /// </summary>
    public static class ColorClass
    {
        #region カラーバー
        // Built once and shared: callers hand the same instance to buttons and never dispose it.
        public static Bitmap GrayBitmap { get; } = createBar((int)EnumClass.colorNoList.Gray);
        public static Bitmap IronBitmap { get; } = createBar((int)EnumClass.colorNoList.Iron);
        public static Bitmap RainbowBitmap { get; } = createBar((int)EnumClass.colorNoList.Rainbow);
        public static Bitmap GradationBitmap { get; } = createBar((int)EnumClass.colorNoList.Gradation);
        #endregion

        #region 色取得
        public static int readColorR(int colorNo, int index)
        {
            return readColor(colorNo, index).R;
        }

        public static int readColorG(int colorNo, int index)
        {
            return readColor(colorNo, index).G;
        }

        public static int readColorB(int colorNo, int index)
        {
            return readColor(colorNo, index).B;
        }
        #endregion

        /// <summary>
        /// Piecewise-linear palettes. index must already be clamped to 0..255.
        /// </summary>
        private static Color readColor(int colorNo, int index)
        {
            switch (colorNo)
            {
                case (int)EnumClass.colorNoList.Gray:
                    //黒→白
                    return Color.FromArgb(index, index, index);

                case (int)EnumClass.colorNoList.Rainbow:
                    //青→水色→緑→黄→赤
                    return Color.FromArgb(
                        ramp(index, 128, 191),
                        index < 128 ? ramp(index, 0, 63) : 255 - ramp(index, 192, 255),
                        255 - ramp(index, 64, 127));

                case (int)EnumClass.colorNoList.Gradation:
                    //青→赤
                    return Color.FromArgb(index, 0, 255 - index);

                default:
                    //Iron：黒→紫→赤→橙→黄→白
                    int blue;
                    if (index < 64)
                    {
                        blue = ramp(index, 0, 63) * 5 / 8;
                    }
                    else if (index < 128)
                    {
                        blue = (255 - ramp(index, 64, 127)) * 5 / 8;
                    }
                    else
                    {
                        blue = ramp(index, 192, 255);
                    }
                    return Color.FromArgb(ramp(index, 0, 127), ramp(index, 96, 223), blue);
            }
        }

        /// <summary>
        /// 0 up to start, rising linearly to 255 at end, 255 after it.
        /// </summary>
        private static int ramp(int index, int start, int end)
        {
            if (index <= start)
            {
                return 0;
            }
            if (index >= end)
            {
                return 255;
            }
            return (index - start) * 255 / (end - start);
        }

        /// <summary>
        /// 20 x 256 vertical bar, one row per index, hot end (255) in the top row.
        /// </summary>
        private static Bitmap createBar(int colorNo)
        {
            Bitmap bar = new Bitmap(20, 256);
            for (int y = 0; y < bar.Height; y++)
            {
                Color color = readColor(colorNo, 255 - y);
                for (int x = 0; x < bar.Width; x++)
                {
                    bar.SetPixel(x, y, color);
                }
            }
            return bar;
        }
    }
}
