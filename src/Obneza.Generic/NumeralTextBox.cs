/*
 * Restricts text boxes to numeric entry by attaching a KeyPress handler that rejects characters
 * through IsAllowed. IsAllowed judges the text as it would look once the key replaces the current
 * selection. It applies the digit, decimal point and minus-sign rules chosen when the handler was
 * attached.
 */
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 数字文本框：让文本框只接受数字（以及允许的小数点、负号）
    /// </summary>
    public static class NumeralTextBox
    {
        /// <summary>
        /// 设置文本框只能录入数字
        /// </summary>
        /// <param name="textBox">文本框</param>
        /// <param name="positiveOnly">true：不能录入负号；false：可录入负号（数值在首位，号码串任意位置作连字符）</param>
        /// <param name="digitString">true：号码串（电话等），不能录入小数点</param>
        /// <param name="decimals">小数位数，0 表示只能录入整数</param>
        public static void Numeralization(TextBox textBox, bool positiveOnly = true, bool digitString = false, int decimals = 0)
        {
            // Each call adds another handler, and a handler only ever sets Handled, so if a box is
            // set up twice the stricter rules win.
            textBox.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                TextBox box = (TextBox)sender;
                if (!IsAllowed(box.Text, box.SelectionStart, box.SelectionLength, e.KeyChar, positiveOnly, digitString, decimals))
                {
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// 设置带标题文本框中的文本框只能录入数字（参数同上）
        /// </summary>
        public static void Numeralization(UserlabeltextboxEx box, bool positiveOnly = true, bool digitString = false, int decimals = 0)
        {
            Numeralization(box.textBox1, positiveOnly, digitString, decimals);
        }

        /// <summary>
        /// 在 text 的 selStart 处（替换选中的 selLength 个字符）键入 c 是否允许
        /// </summary>
        private static bool IsAllowed(string text, int selStart, int selLength, char c, bool positiveOnly, bool digitString, int decimals)
        {
            // Control characters such as backspace pass through, so editing keys keep working;
            // pasted text does not arrive through KeyPress and is not checked.
            if (char.IsControl(c))
            {
                return true;
            }
            // 选中部分将被替换，按剩下的文字判断
            string rest = text.Remove(selStart, selLength);
            if (c >= '0' && c <= '9')
            {
                int point = rest.IndexOf('.');
                if (decimals > 0 && point >= 0 && selStart > point)
                {
                    // Digits after the point are limited to decimals. With decimals 2 and rest
                    // "3.1", point is 1 and one decimal is present, so a digit after the point is
                    // allowed; with "3.14" it is refused. Digits before the point are never
                    // limited.
                    return rest.Length - point - 1 < decimals;
                }
                return true;
            }
            if (c == '.')
            {
                // A point is allowed only once, only for numbers with decimals, and only where at
                // most decimals characters would follow it. For example, with decimals 2, typing
                // '.' into "1234" at position 2 leaves "34" after it and passes, while at position
                // 1 it is refused.
                return !digitString && decimals > 0 && rest.IndexOf('.') < 0
                    && rest.Length - selStart <= decimals;
            }
            if (c == '-')
            {
                if (positiveOnly)
                {
                    return false;
                }
                // A number may have one minus sign, and only at the start; in a digit string the
                // minus works as a hyphen, anywhere and any number of times.
                return digitString || (selStart == 0 && rest.IndexOf('-') < 0);
            }
            return false;
        }
    }
}
