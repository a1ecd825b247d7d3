using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;

namespace LORDEVIA {
    public partial class StringClass {
        /// <summary>
        /// These numbers are stored in selectedLang and compared as ints in setTempRange, so
        /// renumbering a member changes which labels an existing setting selects.
        /// </summary>
        public enum Lang {
            Japanese = 0,
            English = 1,
            USA = 2,
            ROK = 3,
            China = 4,
            German = 5,
            Italia = 6,
            France = 7,
            Spain = 8
        }
        public static Font langFont = new Font("MS UI Gochic", 10F, System.Drawing.FontStyle.Regular);
        public static string langStr = "MS UI Gochic";
        public enum TempScale {
            Celsius = 0,
            Fahrenheit = 1
        }
        public enum Culture {
            PO = 9      // ポルトガル語（Langにない言語）
        }
        public const int ON = 1;                    // sc_ONOFFflg ON
        public const byte NODATA_SET = 0;           // ユーザー/工場フラグなし
        public const string NULLSTR = "";
        public const int COMMAND_RESULT = 0;        // "OK,<値>" の結果
        public const int COMMAND_INFORMATIONDATA = 1; // "OK,<値>" の値
        public enum PointNumber {
            Period = 0,
            Comma = 1
        }
        /// <summary>
        /// These hold enum values as plain ints; a value outside its enum is not rejected here.
        /// </summary>
        public static int selectedTemperatureScale = (int)TempScale.Celsius;
        public static int selectedLang = (int)Lang.Japanese;
        public static int selectedPoint = (int)PointNumber.Period;
        public static string VERSIONNO = "TP-U0260EC_Ver1.20";     // ソフトウエア バージョン
        public static string VERSION = VERSIONNO + " : 2008-2020 Example Instruments Inc.";

        /// <summary>
        /// Rebuilds the unit text and the two value labels from selectedTemperatureScale and
        /// selectedLang, so it must run again after either of them changes. The two scale branches
        /// differ only in the unit; the label words depend on the language. An unknown scale leaves
        /// every field unchanged.
        /// </summary>
        public static void setTempRange() {
            switch (selectedTemperatureScale) {
                case (int)TempScale.Celsius:
                    // An unknown language leaves RANGEUNIT and both value labels at their previous
                    // text, while the two unit fields below are still set.
                    switch (selectedLang) {
                        case (int)Lang.Japanese:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "値[˚C]";
                            VALUE2LABEL = "値[˚C]";
                            break;
                        case (int)Lang.English:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Value[˚C]";
                            VALUE2LABEL = "Value[˚C]";
                            break;
                        case (int)Lang.USA:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Value[˚C]";
                            VALUE2LABEL = "Value[˚C]";
                            break;
                        case (int)Lang.ROK:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "온도[˚C]";
                            VALUE2LABEL = "온도[˚C]";
                            break;
                        case (int)Lang.China:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "温度[˚C]";
                            VALUE2LABEL = "温度[˚C]";
                            break;
                        case (int)Lang.German:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Wert[˚C]";
                            VALUE2LABEL = "Wert[˚C]";
                            break;
                        case (int)Lang.Italia:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Temp.[˚C]";
                            VALUE2LABEL = "Temp.[˚C]";
                            break;
                        case (int)Lang.France:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";
                            break;
                        case (int)Lang.Spain:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";
                            break;
                    }
                    // Set for every language, so the warning and standard units follow the scale
                    // even when the language is unknown.
                    SC_WANING_VALUEL_UNIT = "˚C";
                    SC_STAN_VALUEL_UNIT = "˚C";
                    break;
                case (int)TempScale.Fahrenheit:
                    switch (selectedLang) {
                        case (int)Lang.Japanese:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "値[˚F]";
                            VALUE2LABEL = "値[˚F]";
                            break;
                        case (int)Lang.English:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Value[˚F]";
                            VALUE2LABEL = "Value[˚F]";
                            break;
                        case (int)Lang.USA:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Value[˚F]";
                            VALUE2LABEL = "Value[˚F]";
                            break;
                        case (int)Lang.ROK:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "온도[˚F]";
                            VALUE2LABEL = "온도[˚F]";
                            break;
                        case (int)Lang.China:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "温度[˚F]";
                            VALUE2LABEL = "温度[˚F]";
                            break;
                        case (int)Lang.German:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Wert[˚F]";
                            VALUE2LABEL = "Wert[˚F]";
                            break;
                        case (int)Lang.Italia:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Temp.[˚F]";
                            VALUE2LABEL = "Temp.[˚F]";
                            break;
                        case (int)Lang.France:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";
                            break;
                        case (int)Lang.Spain:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";
                            break;
                    }
                    SC_WANING_VALUEL_UNIT = "˚F";
                    SC_STAN_VALUEL_UNIT = "˚F";
                    break;
            }
        }
        /// <summary>
        /// Chooses the culture used for number formatting by its decimal separator: ja-JP writes
        /// 12.5, fr-FR writes 12,5. Any other value falls back to the culture the operating system
        /// was installed with.
        /// </summary>
        public static void setPoint(int inPoint) {
            switch (inPoint) {
                case (int)PointNumber.Period:
                    ci = new System.Globalization.CultureInfo("ja-JP");
                    break;
                case (int)PointNumber.Comma:
                    ci = new System.Globalization.CultureInfo("fr-FR");
                    break;
                default:
                    ci = CultureInfo.InstalledUICulture;
                    break;
            }
        }
        /// <summary>
        /// The new font is always bold, whereas the initial langFont is regular; the style is not
        /// taken from the caller.
        /// </summary>
        public static void setFont(string inFontName, float inFontSize) {
            langFont = new System.Drawing.Font(inFontName, inFontSize, System.Drawing.FontStyle.Bold);
        }
    }
}
