/*
 * Builds a search key by mapping each ASCII letter or digit to its uppercase form and each
 * two-byte GB2312 character to a pinyin initial, found by locating its code among the range starts
 * in mCodes.
 */
using System.Text;

namespace Obneza.Common
{
    /// <summary>
    /// 拼音简码：汉字取其拼音的首字母（大写），用作选择列表的检索列
    /// </summary>
    public static class Spell
    {
        /// <summary>
        /// GB2312 一级汉字（按拼音排序）中各声母首字的区位码（高字节 × 256 + 低字节）：
        /// A B C D E F G H J K L M N O P Q R S T W X Y Z；一级汉字止于 0xD7F9
        /// </summary>
        private static readonly int[] mCodes =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1
        };

        /// <summary>
        /// Holds one letter per entry of mCodes, in the same order, so both must keep the same
        /// length.
        /// </summary>
        private const string mInitials = "ABCDEFGHJKLMNOPQRSTWXYZ";

        private const int mLastCode = 0xD7F9;

        /// <summary>
        /// 文字的拼音简码：一级汉字换成拼音首字母，字母换成大写，数字照留，其他字符（标点、空格、二级汉字）略去
        /// </summary>
        public static string GetSpell(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            StringBuilder spell = new StringBuilder();
            Encoding gb2312 = Encoding.GetEncoding(936);
            foreach (char c in text)
            {
                if (c < 0x80)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        spell.Append(char.ToUpperInvariant(c));
                    }
                    continue;
                }
                // Code page 936 is used; a character that does not encode to exactly two bytes is
                // skipped.
                byte[] bytes = gb2312.GetBytes(c.ToString());
                if (bytes.Length != 2)
                {
                    continue;
                }
                int code = bytes[0] * 256 + bytes[1];
                // Codes below the first range start or above mLastCode are outside the table and
                // are dropped.
                if (code < mCodes[0] || code > mLastCode)
                {
                    continue;
                }
                // Scans down from the last range start to the first one not above the code. For
                // example, 0xB1A0 stops at 0xB0C5, index 1, giving 'B'. The range check above
                // means the loop stops at index 0 at worst.
                int i = mCodes.Length - 1;
                while (code < mCodes[i])
                {
                    i--;
                }
                spell.Append(mInitials[i]);
            }
            return spell.ToString();
        }
    }
}
