/*
 * Declares the game constants and separator characters shared by the entity classes, plus static
 * string helpers. There are five separators: ',' for codes, '#' for domains, '/' for groups, '$'
 * for fields and '|' for records. TrimTail, NoSplit, StringToArray and ArrayToString read or write
 * that layout, and the other helpers pad integers, format dates and escape text.
 */
using System;
using System.Web;
using System.Text;
using System.Text.RegularExpressions;

namespace PELLATRA.Software.Entity
{
    /// <summary>
    /// Values 0 to 5. Features and Analyst mark a drawn number with CD_NEW.
    /// </summary>
    public enum CodeStyle : int                  // code style
    {
        CD_UNUSED = 0,
        CD_SELECT = 1,
        CD_KEY = 2,
        CD_REMOVE = 3,
        CD_NEW = 4,
        CD_EXT = 5,
    };

    public enum GameConfig : int                 // general
    {
        CP_MAX_NUMBER = 100,
        CP_MAX_RESULT = 10,
        CP_MAX_POOL = 20000,

        MAX_ISSUES = 100,
        MAX_ISSUES_HALF = 50,
        MAX_ISSUES_VALID = 30,
        MAX_ISSUES_RECENT = 10,

        CP_MAX_FREQ = 60,
        CP_MAX_FREQ_BUF = 500,
    };

    public enum GameSpecial : int
    {
        SG_SSQ = 1167,
        SG_CJDLT = 1331,
        SG_ZC = 1338,

        SG_SSL = 3001,
        SG_SSC = 3002,
        SG_D11 = 3003,
    };

    public enum GameDepart : int
    {
        LD_SPORT = 1,
        LD_WELFARE = 2,
        LD_FOOTBALL = 3,
    };

    public enum GameStyle
    {
        LT_LOTTERY = 0,
        LT_DIGITAL = 1,
    };

    public static class Common
    {
        /// <summary>
        /// Each TrimEnd runs once, in this order, so "01,02#" loses its '#' while "01,/" keeps its
        /// comma and becomes "01,".
        /// </summary>
        public static string TrimTail(string v)
        {
            v = v.TrimEnd(CodeSpliterChar);
            v = v.TrimEnd(DomainSpliterChar);
            v = v.TrimEnd(GroupSpliterChar);
            return v;
        }

        /// <summary>
        /// Swaps ';', ''' and '=' for HTML numeric character references and lowercase "exec" for
        /// full-width letters. The exec match is case-sensitive, so "EXEC" is left as it is.
        /// </summary>
        public static string KTrim(string v)
        {
            if (v == String.Empty)
            {
                return "";
            }
            string result = v.Replace(";", "&#59;");				/* 分隔号 */
            result = result.Replace("'", "&#39;");          /* 单引号 */
            result = result.Replace("=", "&#61;");				/* 等号   */
            result = result.Replace("exec", "ＥＸＥＣ");		/* 转义 */
            return result;
        }

        public static string PureNumber(string v)
        {
            // In .NET, \d matches any Unicode decimal digit, not only ASCII 0 to 9.
            return Regex.Replace(v, @"[^\d]", string.Empty);
        }

        /// <summary>
        /// Pads to at least two digits: 7 gives "07", while 123 stays "123".
        /// </summary>
        public static string I2(int v)
        {
            return string.Format("{0:D2}", v);
        }

        public static string I6(int v)
        {
            return string.Format("{0:D6}", v);
        }

        public static string I8(int v)
        {
            return string.Format("{0:D8}", v);
        }

        public static string ToHex(string inputData)
        {
            // UrlEncodeUnicode writes each non-ASCII character as a %uXXXX escape.
            return HttpUtility.UrlEncodeUnicode(inputData);
        }

        public static string ShortTime(DateTime d)
        {
            // In a custom format ':' is the current culture's time separator, while '-' is copied
            // as it is.
            return d.ToString("yyyy-MM-dd HH:mm");
        }

        public static string ShortDate(DateTime d)
        {
            return d.ToString("yyyy-MM-dd");
        }

        public static string TinyTime(DateTime d)
        {
            return d.ToString("MM-dd HH:mm");
        }

        public static string TinyDate(DateTime d)
        {
            return d.ToString("MM-dd");
        }

        public static string TinyDateChinese(DateTime d)
        {
            return d.ToString("MM月dd日");
        }

        /********************************/
        /**   自定义类型的关键字符串   **/
        /********************************/

        public static char CodeSpliterChar
        {
            get { return ','; }
        }

        public static string CodeSpliter
        {
            get { return ","; }
        }

        public static char DomainSpliterChar
        {
            get { return '#'; }
        }

        public static string DomainSpliter
        {
            get { return "#"; }
        }

        public static char GroupSpliterChar
        {
            get { return '/'; }
        }

        public static string GroupSpliter
        {
            get { return "/"; }
        }

        public static char FieldSpliterChar
        {
            get { return '$'; }
        }

        public static string FieldSpliter
        {
            get { return "$"; }
        }

        public static char RecordSpliterChar
        {
            get { return '|'; }
        }

        public static string RecordSpliter
        {
            get { return "|"; }
        }

        /// <summary>
        /// Encodes '|' and '$' as character references, so a value can sit inside a record or field
        /// without being split there.
        /// </summary>
        public static string NoSplit(string v)
        {
            string result = v.Replace(RecordSpliter, "&#124;");
            result = result.Replace(FieldSpliter, "&#36;");
            return result;
        }

        /// <summary>
        /// Always returns 50 slots. Entries that are empty after PureNumber stay 0, so "01,x,12"
        /// gives 1, 0, 12 and then zeros. More than 50 entries, or a value beyond int range,
        /// throws.
        /// </summary>
        public static int[] StringToArray(string v)
        {
            string[] array = v.Split(CodeSpliterChar);
            int[] result = new int[50];
            for (int k = 0; k < array.Length; k++)
            {
                array[k] = Common.PureNumber(array[k]);
                if (array[k] != "")
                {
                    result[k] = int.Parse(array[k]);
                }
            }
            return result;
        }

        /// <summary>
        /// Every value, the last one included, is followed by ',' with no padding, so {1, 12} gives
        /// "1,12,".
        /// </summary>
        public static string ArrayToString(int[] v)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < v.Length; i++)
            {
                sb.Append(v[i] + Common.CodeSpliter);
            }

            return sb.ToString();
        }

    }

}
