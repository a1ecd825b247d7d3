namespace LORDEVIA
{
    public class UseConstant
    {
        /// <summary>
        /// 計測データ保存の種類（Settings.screeningSaveKind = BMP 1 + CSV 2）
        /// </summary>
        public enum SaveKindChoice
        {
            None = 0,
            BMPFileOnly = 1,
            CSVFileOnly = 2,
            /// <summary>
            /// 3 = BMP 1 + CSV 2: both files are saved.
            /// </summary>
            CSVBMPFile = 3,
        }
    }
}
