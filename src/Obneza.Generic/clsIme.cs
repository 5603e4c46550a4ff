/*
 * Walks a control tree recursively and adds a KeyPress handler to every text box and combo box,
 * which turns typed full-width characters into their ASCII forms.
 */
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 输入法设置：窗体上的文本录入一律为半角（全角字母、数字、符号和全角空格录入时转成半角）
    /// </summary>
    public static class clsIme
    {
        /// <summary>
        /// 为控件（一般是窗体）及其所有子控件中的文本框、下拉框设置半角录入
        /// </summary>
        public static void SetIme(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is TextBoxBase || child is ComboBox)
                {
                    child.KeyPress += ToHalfWidth;
                }
                SetIme(child);
            }
        }

        private static void ToHalfWidth(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (c == '\u3000')
            {
                // The ideographic space U+3000 becomes an ordinary space.
                e.KeyChar = ' ';
            }
            else if (c >= '\uFF01' && c <= '\uFF5E')
            {
                // Example: full-width 'Ａ' U+FF21 minus 0xFEE0 gives U+0041 'A'.
                e.KeyChar = (char)(c - 0xFEE0);
            }
        }
    }
}
