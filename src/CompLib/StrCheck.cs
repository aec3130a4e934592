/*
 * Static validators that check whether a string is an amount or a real yyyymmdd date.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CompLib
{
    /// <summary>
    /// 文字列チェック
    /// </summary>
    public class StrCheck
    {
        /// <summary>
        /// 金額か（半角数字の整数、先頭の'-'と3桁ごとのカンマを許す）
        /// </summary>
        public static bool isMoney(string str)
        {
            // Accepts "1234", "-1,234" and "1,234,567"; rejects "12,34", "+5", "1.5" and the empty
            // string.
            return Regex.IsMatch(str, "^-?([0-9]+|[0-9]{1,3}(,[0-9]{3})+)$");
        }

        /// <summary>
        /// yyyymmdd形式の実在する日付か
        /// </summary>
        public static bool isDate(string str)
        {
            DateTime date;

            // The format must match exactly under the invariant culture, so month 13 or a day past
            // the end of its month fails.
            return DateTime.TryParseExact(str, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }
    }
}
