/*
 * An on-screen keypad control that types into whichever text box on its form last received focus.
 * When loaded, it walks the form's control tree, hooks each TextBoxBase's Enter event, and takes
 * the first box found as the initial target. Key_Click then acts on that target. The keys are
 * buttons that cannot take focus, so clicking one leaves the caret and selection in the text box.
 * Changing DisplayMode or UpDownVisible rebuilds the whole key grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 屏幕小键盘（触摸屏收银用）：按键输入到窗体上最近获得焦点的文本框
    /// </summary>
    public class MiniKeyBord : UserControl
    {
        /// <summary>
        /// 按键排列方式
        /// </summary>
        public enum enumDisPlayMode
        {
            /// <summary>
            /// 标准：数字键盘排列（7 8 9 在上）
            /// </summary>
            Standard,

            /// <summary>
            /// 数字：电话排列（1 2 3 在上）
            /// </summary>
            Number,

            /// <summary>
            /// 竖排：两列
            /// </summary>
            Vertical,

            /// <summary>
            /// 中威：同标准排列
            /// </summary>
            中威
        }

        /// <summary>
        /// 不取得焦点的按键，按下时焦点仍留在文本框
        /// </summary>
        private class KeyButton : Button
        {
            public KeyButton()
            {
                // With Selectable off, clicking the button does not move focus, so the text box
                // being typed into keeps its caret and selection.
                SetStyle(ControlStyles.Selectable, false);
            }
        }

        /// <summary>
        /// This is the Windows message code for a typed character, used to feed digits through the
        /// text box's own key handling.
        /// </summary>
        private const int WM_CHAR = 0x0102;

        private enumDisPlayMode m_DisplayMode = enumDisPlayMode.Standard;
        private bool m_UpDownVisible = true;
        private TableLayoutPanel m_Table;

        /// <summary>
        /// 最近获得焦点的文本框（按键的输入目标）
        /// </summary>
        private TextBoxBase m_Target;

        public MiniKeyBord()
        {
            m_Table = new TableLayoutPanel();
            m_Table.Dock = DockStyle.Fill;
            Controls.Add(m_Table);
            // This is the starting size only; the docked table stretches the keys to whatever size
            // the host gives the control.
            Size = new Size(228, 402);
            BuildKeys();
        }

        /// <summary>
        /// 按键排列方式
        /// </summary>
        public enumDisPlayMode DisplayMode
        {
            get { return m_DisplayMode; }
            set
            {
                m_DisplayMode = value;
                // Setting the property rebuilds the grid at once, even when the value is
                // unchanged.
                BuildKeys();
            }
        }

        /// <summary>
        /// 是否显示“上一项”“下一项”键（在文本框间移动焦点）
        /// </summary>
        public bool UpDownVisible
        {
            get { return m_UpDownVisible; }
            set
            {
                m_UpDownVisible = value;
                BuildKeys();
            }
        }

        /// <summary>
        /// 按排列方式摆放按键
        /// </summary>
        private void BuildKeys()
        {
            string[][] rows;
            switch (m_DisplayMode)
            {
                case enumDisPlayMode.Number:
                    rows = new string[][] { new[] { "1", "2", "3" }, new[] { "4", "5", "6" }, new[] { "7", "8", "9" }, new[] { "0", ".", "←" } };
                    break;
                case enumDisPlayMode.Vertical:
                    rows = new string[][] { new[] { "1", "2" }, new[] { "3", "4" }, new[] { "5", "6" }, new[] { "7", "8" }, new[] { "9", "0" }, new[] { ".", "←" } };
                    break;
                default:
                    rows = new string[][] { new[] { "7", "8", "9" }, new[] { "4", "5", "6" }, new[] { "1", "2", "3" }, new[] { "0", ".", "←" } };
                    break;
            }
            // Every layout has the same number of keys per row, so the first row gives the column
            // count. One extra row holds 清除, and one more holds the arrows when they are shown.
            // Example: Standard with arrows has 3 columns and 4 + 1 + 1 = 6 rows.
            int columns = rows[0].Length;
            int rowCount = rows.Length + 1 + (m_UpDownVisible ? 1 : 0);

            m_Table.SuspendLayout();
            // Old keys, styles and counts are cleared first, so a rebuild never mixes the old and
            // new layouts.
            m_Table.Controls.Clear();
            m_Table.ColumnStyles.Clear();
            m_Table.RowStyles.Clear();
            m_Table.ColumnCount = columns;
            m_Table.RowCount = rowCount;
            for (int c = 0; c < columns; c++)
            {
                m_Table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            }
            for (int r = 0; r < rowCount; r++)
            {
                m_Table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rowCount));
            }
            for (int r = 0; r < rows.Length; r++)
            {
                for (int c = 0; c < columns; c++)
                {
                    m_Table.Controls.Add(NewKey(rows[r][c]), c, r);
                }
            }
            Button clear = NewKey("清除");
            m_Table.Controls.Add(clear, 0, rows.Length);
            // 清除 spans the full width of its row.
            m_Table.SetColumnSpan(clear, columns);
            if (m_UpDownVisible)
            {
                Button up = NewKey("↑");
                Button down = NewKey("↓");
                m_Table.Controls.Add(up, 0, rows.Length + 1);
                // ↓ sits in the last column. In three-column layouts ↑ spans the other two
                // columns; in Vertical's two columns, each arrow takes one.
                m_Table.Controls.Add(down, columns - 1, rows.Length + 1);
                if (columns > 2)
                {
                    m_Table.SetColumnSpan(up, columns - 1);
                }
            }
            m_Table.ResumeLayout();
        }

        private Button NewKey(string text)
        {
            // Every key, including 清除 and the arrows, shares one Click handler that tells keys
            // apart by their text, so these captions must match the cases in Key_Click.
            KeyButton key = new KeyButton();
            key.Text = text;
            key.Dock = DockStyle.Fill;
            key.Font = new Font("宋体", 18F);
            key.Click += Key_Click;
            return key;
        }

        /// <summary>
        /// 显示时记住窗体上各文本框的焦点（最近获得焦点的为输入目标）
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Text boxes are collected once, at load; boxes added to the form afterwards are not
            // hooked.
            Form form = FindForm();
            if (form != null)
            {
                WatchTextBoxes(form);
            }
        }

        private void WatchTextBoxes(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                TextBoxBase box = child as TextBoxBase;
                if (box != null)
                {
                    // Unsubscribing first keeps a box from getting the handler twice if the walk
                    // runs again.
                    box.Enter -= TextBox_Enter;
                    box.Enter += TextBox_Enter;
                    // Until the user enters a box, the first text box met in the control tree is
                    // the target.
                    if (m_Target == null)
                    {
                        m_Target = box;
                    }
                }
                // The recursion reaches text boxes nested inside panels and other containers.
                WatchTextBoxes(child);
            }
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            m_Target = (TextBoxBase)sender;
        }

        /// <summary>
        /// 按键：数字和小数点作为键盘字符送给文本框（经过文本框自己的录入限制），
        /// “←”退格，“清除”清空，“↑”“↓”移到上一个、下一个录入项
        /// </summary>
        private void Key_Click(object sender, EventArgs e)
        {
            if (m_Target == null || !m_Target.Enabled)
            {
                return;
            }
            string key = ((Button)sender).Text;
            // Focus goes back to the target before the key acts, so the inserted character and
            // SelectNextControl both start from it.
            m_Target.Focus();
            switch (key)
            {
                case "←":
                    // With no selection, backspace selects the character left of the caret and
                    // then deletes it. With a selection, it deletes the selection. At position 0
                    // with nothing selected, clearing the empty selection changes nothing.
                    if (m_Target.SelectionLength == 0 && m_Target.SelectionStart > 0)
                    {
                        m_Target.SelectionStart--;
                        m_Target.SelectionLength = 1;
                    }
                    m_Target.SelectedText = "";
                    break;
                case "清除":
                    m_Target.Clear();
                    break;
                case "↑":
                case "↓":
                    Form form = FindForm();
                    if (form != null)
                    {
                        // ↓ moves forward and ↑ moves backward through the tab order; only
                        // tab-stop controls are visited, nested ones included, and the move wraps
                        // at the ends.
                        form.SelectNextControl(m_Target, key == "↓", true, true, true);
                    }
                    break;
                default:
                    // 以字符消息送入，文本框按键入处理（KeyPress 限制照样生效）
                    Message m = Message.Create(m_Target.Handle, WM_CHAR, (IntPtr)key[0], IntPtr.Zero);
                    // Only the caption's first character is sent, so each caption that reaches the
                    // default branch must be a single character.
                    m_Target.WindowTarget.OnMessage(ref m);
                    break;
            }
        }
    }
}
