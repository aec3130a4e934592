/*
 * String helpers used for the file format and for displaying amounts.
 */
using System.Globalization;

namespace CompLib
{
    /// <summary>
    /// 文字列変換
    /// </summary>
    public class StrConv
    {
        /// <summary>
        /// 保存用の文字列変換。各文字を TabCST.ENCODE_STR_CHAR とXORするので、
        /// 2回通すと元の文字列に戻る（ファイル形式の符号化）
        /// </summary>
        public static string encryptionXor(string str)
        {
            // Works on each UTF-16 char, so the output always has the same length as the input.
            char[] work = str.ToCharArray();

            for (int i = 0; i < work.Length; i++)
            {
                work[i] = (char)(work[i] ^ ElnoZo.TabCST.ENCODE_STR_CHAR);
            }

            return new string(work);
        }

        /// <summary>
        /// 金額を3桁ごとのカンマ区切りにする。金額でない文字列（""や"-"）はそのまま返す
        /// </summary>
        public static string toCommaMoney(string str)
        {
            decimal money;

            // Only a leading sign and thousands separators are allowed, so "12.5" is returned
            // unchanged while "-1,000" parses.
            if (decimal.TryParse(str, NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out money) == false)
            {
                return str;
            }

            // Groups digits by thousands and falls back to a single zero, so 1234567 becomes
            // "1,234,567" and 0 becomes "0".
            return money.ToString("#,0", CultureInfo.InvariantCulture);
        }
    }
}
