/*
 * Converts an amount of money into Chinese uppercase financial wording. ChMoney rounds the amount
 * to whole cents and writes the yuan part through IntegerText. It then appends the jiao and fen
 * digits, using the 零 and 整 rules. IntegerText splits the yuan into four-digit groups, and
 * GroupText spells each group with 拾, 佰 and 仟.
 */
using System;
using System.Text;

namespace Obneza.Generic
{
    /// <summary>
    /// 金额转中文大写（壹贰叁……元角分）
    /// </summary>
    public static class GetUpperMoney
    {
        private const string m_Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] m_Units = { "", "拾", "佰", "仟" };
        /// <summary>
        /// These units are indexed by group position from the lowest; the fourth entry makes the
        /// group above 亿 read as 万亿.
        /// </summary>
        private static readonly string[] m_GroupUnits = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 把金额转成中文大写，如 1005.5 → 壹仟零伍元伍角整，负数前加“负”
        /// </summary>
        public static string ChMoney(double money)
        {
            // The amount is rounded to cents first, with halves going away from zero, so 0.125
            // becomes 13 cents.
            long cents = (long)Math.Round(money * 100, MidpointRounding.AwayFromZero);
            if (cents < 0)
            {
                // A negative amount recurses on its absolute value with 负 in front; for example,
                // -12.3 gives 负壹拾贰元叁角整.
                return "负" + ChMoney(-cents / 100.0);
            }
            long yuan = cents / 100;
            // Example: 1005.5 gives 100550 cents, which is yuan 1005, jiao 5 and fen 0.
            int jiao = (int)(cents / 10 % 10);
            int fen = (int)(cents % 10);

            StringBuilder sb = new StringBuilder();
            if (yuan > 0)
            {
                sb.Append(IntegerText(yuan)).Append("元");
            }
            // A whole amount ends in 整, and zero alone reads 零元整.
            if (jiao == 0 && fen == 0)
            {
                if (yuan == 0)
                {
                    sb.Append("零元");
                }
                sb.Append("整");
                return sb.ToString();
            }
            if (jiao > 0)
            {
                sb.Append(m_Digits[jiao]).Append("角");
            }
            else if (yuan > 0)
            {
                // A missing jiao between yuan and fen reads as a single 零, so 3.05 becomes 叁元零伍分.
                sb.Append("零");
            }
            if (fen > 0)
            {
                sb.Append(m_Digits[fen]).Append("分");
            }
            else
            {
                // Jiao with no fen closes with 整, as in 伍角整.
                sb.Append("整");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 正整数的大写：每四位一节（万、亿），节内与节间的空位读作一个“零”
        /// </summary>
        private static string IntegerText(long number)
        {
            int[] groups = new int[4];
            int count = 0;
            while (number > 0)
            {
                // Groups are collected lowest first, four decimal digits each: 100020005 gives
                // groups 5, 2 and 1, which are then read as 壹亿零贰万零伍.
                groups[count++] = (int)(number % 10000);
                number /= 10000;
            }
            StringBuilder sb = new StringBuilder();
            bool zeroBefore = false;
            for (int i = count - 1; i >= 0; i--)
            {
                int g = groups[i];
                if (g == 0)
                {
                    // An all-zero group only marks a pending 零 if something has already been
                    // written, so trailing zero groups add nothing: 20000 reads 贰万.
                    zeroBefore = sb.Length > 0;
                    continue;
                }
                // A group below 1000 after a higher group also needs a 零, because its leading
                // digits are zero, as with 零贰万 above.
                if (sb.Length > 0 && (zeroBefore || g < 1000))
                {
                    sb.Append("零");
                }
                sb.Append(GroupText(g)).Append(m_GroupUnits[i]);
                zeroBefore = false;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 一节（0～9999）的大写，不含前导零
        /// </summary>
        private static string GroupText(int g)
        {
            StringBuilder sb = new StringBuilder();
            bool zeroPending = false;
            for (int k = 3; k >= 0; k--)
            {
                int d = g / (int)Math.Pow(10, k) % 10;
                if (d == 0)
                {
                    // Inner zeros are remembered and written as one 零 before the next nonzero
                    // digit, and trailing zeros are dropped: 1005 reads 壹仟零伍, and 1200 reads 壹仟贰佰.
                    zeroPending = sb.Length > 0;
                    continue;
                }
                if (zeroPending)
                {
                    sb.Append("零");
                    zeroPending = false;
                }
                sb.Append(m_Digits[d]).Append(m_Units[k]);
            }
            return sb.ToString();
        }
    }
}
