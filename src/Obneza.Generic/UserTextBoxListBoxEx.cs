/*
 * Implements a text box with a pop-up list of candidate DataRows taken from a BindingSource's
 * table. As the user types, textBox_TextChanged selects a row whose display value equals the text,
 * then OpenList fills the list with the CandidateRows that pass IsMatch. Pressing Enter, clicking
 * a list item or leaving the control ends in Pick or CommitText. Those write the text through
 * SetText, whose m_Setting flag stops the write from starting another search, and then call
 * SetSelection, which raises the events. The ListBox is placed on the parent form rather than
 * inside this control, so it can extend past the control's bounds. m_Items always holds the
 * DataRow for each ListBox item at the same index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 带候选列表的录入框：在文本框里输入编号、名称或拼音简码，下方列出数据源中相符的行，
    /// 选中一行后文本框显示该行的名称，ReturnstringId 为该行返回列的值，SelectedRow 为该行。
    /// </summary>
    public class UserTextBoxListBoxEx : UserControl
    {
        /// <summary>
        /// 录入框
        /// </summary>
        public STextBoxEx textBox;

        /// <summary>
        /// 候选列表（显示时放在所在窗体上、录入框下方）
        /// </summary>
        private ListBox m_ListBox;

        /// <summary>
        /// 录入框为空时显示的提示文字
        /// </summary>
        private Label m_DisplayLabel;

        /// <summary>
        /// 候选列表中各项对应的数据行
        /// </summary>
        private List<DataRow> m_Items = new List<DataRow>();

        /// <summary>
        /// SourceTable only gets a table when this source's List is a DataView; any other list type
        /// yields no candidates at all.
        /// </summary>
        private BindingSource m_Importdatasource;
        /// <summary>
        /// ANDed onto the binding source's own Filter in CandidateRows; an empty or all-blank value
        /// adds nothing.
        /// </summary>
        private string m_BindingSourceFilterString = "";
        /// <summary>
        /// Consulted only while Searchbyall is true. It then replaces the source table, and the
        /// source's Filter and Sort are dropped.
        /// </summary>
        private DataTable m_Datatablesearchbyall;
        private bool m_Searchbyall;
        private bool m_Datavalidata;
        private string m_DisplayText;
        private bool m_DisplayTextAllTime;
        private bool m_Ontouchscreen;
        /// <summary>
        /// Created on the first touch-screen open at 1.5 times the control's font size, then
        /// reused; disposed in Dispose.
        /// </summary>
        private Font m_TouchFont;
        /// <summary>
        /// Cap on visible list rows; OpenList clamps the height to between 1 and this many rows.
        /// </summary>
        private int m_Itemcount = 8;
        /// <summary>
        /// Color.Empty means the ListBox keeps its own default background.
        /// </summary>
        private Color m_PlanColor = Color.Empty;
        private string m_ReturnCol = "Id";
        /// <summary>
        /// The three search-column names default to empty. ColumnValue returns null for an empty
        /// name, so that column simply takes no part in matching or display.
        /// </summary>
        private string m_Searchname = "";
        private string m_Searchno = "";
        private string m_Searchspell = "";
        /// <summary>
        /// Set through the ReturnstringId property, this can hold a value that matches no row, with
        /// m_SelectedRow null.
        /// </summary>
        private string m_ReturnstringId;
        private DataRow m_SelectedRow;

        /// <summary>
        /// 由控件自己改写录入框文字时为 true，此时不按文字搜索
        /// </summary>
        private bool m_Setting;

        /// <summary>
        /// 选中的值（ReturnstringId）改变时发生
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// 选中的行（SelectedRow）改变时发生
        /// </summary>
        public event EventHandler CurSelectedRowChanged;

        /// <summary>
        /// The list box is created here but not added to this control; OpenList attaches it to the
        /// form on first open. The hint label is added after the text box and brought to front, so
        /// it sits over the text box at (3,4).
        /// </summary>
        public UserTextBoxListBoxEx()
        {
            textBox = new STextBoxEx();
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += textBox_TextChanged;
            textBox.KeyDown += textBox_KeyDown;
            textBox.Click += textBox_Click;
            textBox.DoubleClick += textBox_DoubleClick;
            // Hint visibility depends on focus, so it is recalculated whenever the text box gains
            // or loses focus.
            textBox.Enter += delegate { UpdateDisplayText(); };
            textBox.Leave += delegate { UpdateDisplayText(); };

            m_DisplayLabel = new Label();
            m_DisplayLabel.AutoSize = true;
            m_DisplayLabel.ForeColor = Color.Gray;
            m_DisplayLabel.Location = new Point(3, 4);
            m_DisplayLabel.Visible = false;
            // The label covers part of the text box, so a click on it is passed on as focus to the
            // text box.
            m_DisplayLabel.Click += delegate { textBox.Focus(); };

            m_ListBox = new ListBox();
            m_ListBox.Visible = false;
            // Turning IntegralHeight off keeps the height OpenList computes instead of letting the
            // ListBox snap it to whole items.
            m_ListBox.IntegralHeight = false;
            m_ListBox.MouseClick += ListBox_MouseClick;
            m_ListBox.KeyDown += ListBox_KeyDown;
            // Focus leaving from the list also goes through LeaveLater, so text is committed
            // whether focus left from the box or from the list.
            m_ListBox.Leave += delegate { LeaveLater(); };

            Controls.Add(textBox);
            Controls.Add(m_DisplayLabel);
            m_DisplayLabel.BringToFront();
            Size = new Size(109, 21);
        }

        #region 属性

        /// <summary>
        /// 数据源（候选行取自其中的表）
        /// </summary>
        public BindingSource Importdatasource
        {
            get { return m_Importdatasource; }
            set { m_Importdatasource = value; }
        }

        /// <summary>
        /// 候选行的筛选条件（DataView 的 RowFilter 写法，如 "Ishost=1"）
        /// </summary>
        public string BindingSourceFilterString
        {
            get { return m_BindingSourceFilterString; }
            set { m_BindingSourceFilterString = value; }
        }

        /// <summary>
        /// 全文搜索时改用的表（为 null 时用数据源的表）
        /// </summary>
        public DataTable Datatablesearchbyall
        {
            get { return m_Datatablesearchbyall; }
            set { m_Datatablesearchbyall = value; }
        }

        /// <summary>
        /// true：输入的文字出现在编号、名称、简码任意位置即相符；false：须从开头相符
        /// </summary>
        public bool Searchbyall
        {
            get { return m_Searchbyall; }
            set { m_Searchbyall = value; }
        }

        /// <summary>
        /// true：离开时录入框的文字须对应一行，否则清空
        /// </summary>
        public bool Datavalidata
        {
            get { return m_Datavalidata; }
            set { m_Datavalidata = value; }
        }

        /// <summary>
        /// 录入框为空时显示的提示文字
        /// </summary>
        public string DisplayText
        {
            get { return m_DisplayText; }
            set
            {
                m_DisplayText = value;
                // Sets the label text at once and recalculates visibility, so an empty, unfocused
                // box shows the new hint immediately.
                m_DisplayLabel.Text = value;
                UpdateDisplayText();
            }
        }

        /// <summary>
        /// true：录入框获得焦点时也显示提示文字（只要为空）
        /// </summary>
        public bool DisplayTextAllTime
        {
            get { return m_DisplayTextAllTime; }
            set
            {
                m_DisplayTextAllTime = value;
                UpdateDisplayText();
            }
        }

        /// <summary>
        /// 用于触摸屏：点一下录入框即打开候选列表，列表字体加大便于手指点选
        /// </summary>
        public bool Ontouchscreen
        {
            get { return m_Ontouchscreen; }
            set { m_Ontouchscreen = value; }
        }

        /// <summary>
        /// 候选列表一屏显示的行数
        /// </summary>
        public int Itemcount
        {
            get { return m_Itemcount; }
            set { m_Itemcount = value; }
        }

        /// <summary>
        /// 候选列表的底色
        /// </summary>
        public Color PlanColor
        {
            get { return m_PlanColor; }
            set
            {
                m_PlanColor = value;
                // Assigning Color.Empty leaves the list's current BackColor unchanged rather than
                // resetting it.
                if (!value.IsEmpty)
                {
                    m_ListBox.BackColor = value;
                }
            }
        }

        /// <summary>
        /// 返回列：选中行该列的值即 ReturnstringId
        /// </summary>
        public string ReturnCol
        {
            get { return m_ReturnCol; }
            set { m_ReturnCol = value; }
        }

        /// <summary>
        /// 名称列：参与搜索，选中后显示在录入框中
        /// </summary>
        public string Searchname
        {
            get { return m_Searchname; }
            set { m_Searchname = value; }
        }

        /// <summary>
        /// 编号列：参与搜索，列表中显示在名称前
        /// </summary>
        public string Searchno
        {
            get { return m_Searchno; }
            set { m_Searchno = value; }
        }

        /// <summary>
        /// 拼音简码列：参与搜索
        /// </summary>
        public string Searchspell
        {
            get { return m_Searchspell; }
            set { m_Searchspell = value; }
        }

        /// <summary>
        /// 选中行返回列的值；赋值时选中返回列等于该值的行并显示其名称（找不到则清空）
        /// </summary>
        public string ReturnstringId
        {
            get { return m_ReturnstringId; }
            set
            {
                // Example: with ReturnCol "Id", the value "a7" finds the row whose Id is "A7"
                // (case-insensitive). The box then shows that row's name and the stored value
                // becomes "A7". With no match the box is cleared but the given value is still
                // stored. SetSelection then raises no event because the row is null.
                DataRow row = FindRow(value);
                SetText(row == null ? "" : DisplayValue(row));
                SetSelection(row, row == null ? value : ColumnValue(row, m_ReturnCol));
            }
        }

        /// <summary>
        /// 选中的数据行（未选中为 null）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRow SelectedRow
        {
            get { return m_SelectedRow; }
        }

        /// <summary>
        /// 候选列表是否打开；赋 true 打开（列出全部候选行），赋 false 关闭
        /// </summary>
        public bool ShowList
        {
            // The list counts as open only once it has been attached to a form, since before the
            // first OpenList it has no parent.
            get { return m_ListBox.Visible && m_ListBox.Parent != null; }
            set
            {
                if (value)
                {
                    // Lists every candidate row; OpenList still closes it if there are none or if
                    // the control is hidden, disabled or not on a form.
                    OpenList("");
                }
                else
                {
                    HideList();
                }
            }
        }

        /// <summary>
        /// 控件的文字即录入框的文字
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            // The null check covers any use of Text before the constructor body has created
            // textBox.
            get { return textBox == null ? base.Text : textBox.Text; }
            set
            {
                if (textBox == null)
                {
                    base.Text = value;
                }
                else
                {
                    textBox.Text = value;
                }
            }
        }

        #endregion

        #region 数据

        /// <summary>
        /// 数据源中的表
        /// </summary>
        private DataTable SourceTable()
        {
            if (m_Importdatasource == null)
            {
                return null;
            }
            DataView view = m_Importdatasource.List as DataView;
            return view == null ? null : view.Table;
        }

        /// <summary>
        /// 按数据源的筛选、BindingSourceFilterString 和排序得到的候选行
        /// </summary>
        private List<DataRow> CandidateRows()
        {
            List<DataRow> rows = new List<DataRow>();
            DataTable table = SourceTable();
            string filter = "";
            string sort = "";
            if (m_Importdatasource != null)
            {
                // Reuses the BindingSource's own Filter and Sort, so candidates appear in the same
                // order and subset as the bound view.
                filter = m_Importdatasource.Filter ?? "";
                sort = m_Importdatasource.Sort ?? "";
            }
            // In full-text mode only BindingSourceFilterString still narrows the alternate table.
            if (m_Searchbyall && m_Datatablesearchbyall != null)
            {
                table = m_Datatablesearchbyall;
                filter = "";
                sort = "";
            }
            if (table == null)
            {
                return rows;
            }
            if (!string.IsNullOrEmpty(m_BindingSourceFilterString) && m_BindingSourceFilterString.Trim() != "")
            {
                // Example: source Filter "State=1" plus "Ishost=1" gives "(State=1) AND
                // (Ishost=1)"; the parentheses keep an OR in either part from spreading.
                filter = filter.Trim() == "" ? m_BindingSourceFilterString : "(" + filter + ") AND (" + m_BindingSourceFilterString + ")";
            }
            // CurrentRows leaves out deleted rows; this view is built fresh on each call and only
            // its rows are kept.
            DataView view = new DataView(table, filter, sort, DataViewRowState.CurrentRows);
            foreach (DataRowView item in view)
            {
                rows.Add(item.Row);
            }
            return rows;
        }

        /// <summary>
        /// 返回列等于 id 的行（不区分大小写）；找不到为 null
        /// </summary>
        private DataRow FindRow(string id)
        {
            // Looks in the source table directly, ignoring every filter, so ReturnstringId can
            // select a row that the list would never show.
            DataTable table = SourceTable();
            if (id == null || table == null || !table.Columns.Contains(m_ReturnCol))
            {
                return null;
            }
            foreach (DataRow row in table.Rows)
            {
                // Deleted rows are skipped because reading their current values throws. A DBNull
                // value compares as "".
                if (row.RowState != DataRowState.Deleted && string.Equals(row[m_ReturnCol].ToString(), id, StringComparison.OrdinalIgnoreCase))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// 候选行中名称（录入框显示的文字）等于 text 的行；没有为 null
        /// </summary>
        private DataRow FindByText(string text)
        {
            // An empty text never matches, so clearing the box always drops the selection in
            // textBox_TextChanged.
            if (text == "")
            {
                return null;
            }
            foreach (DataRow row in CandidateRows())
            {
                // The comparison is exact and case-sensitive, unlike FindRow. When several
                // candidates share a name, the first one in view order wins.
                if (DisplayValue(row) == text)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for an empty or missing column name so callers can fall back with ??; a
        /// DBNull cell gives "".
        /// </summary>
        private static string ColumnValue(DataRow row, string column)
        {
            if (string.IsNullOrEmpty(column) || !row.Table.Columns.Contains(column))
            {
                return null;
            }
            return row[column].ToString();
        }

        /// <summary>
        /// 选中后显示在录入框中的文字：名称列，没有名称列时用编号列
        /// </summary>
        private string DisplayValue(DataRow row)
        {
            // Example: Searchname "" and Searchno "No" shows the No value; with neither set it
            // falls back to the ReturnCol value, and finally to "".
            return ColumnValue(row, m_Searchname) ?? ColumnValue(row, m_Searchno) ?? ColumnValue(row, m_ReturnCol) ?? "";
        }

        /// <summary>
        /// 候选列表中一行的文字：“编号 名称”
        /// </summary>
        private string ItemText(DataRow row)
        {
            string no = ColumnValue(row, m_Searchno);
            string name = ColumnValue(row, m_Searchname);
            // Example: No "101" and Name "Standard" give "101  Standard", with two spaces. When
            // both settings name the same column, the value is shown once.
            if (no != null && name != null && m_Searchno != m_Searchname)
            {
                return no + "  " + name;
            }
            return DisplayValue(row);
        }

        /// <summary>
        /// 行的编号、名称或简码是否与输入相符
        /// </summary>
        private bool IsMatch(DataRow row, string input)
        {
            // Empty input matches every row, which is how OpenList("") lists all candidates.
            if (input == "")
            {
                return true;
            }
            foreach (string column in new string[] { m_Searchno, m_Searchname, m_Searchspell })
            {
                string value = ColumnValue(row, column);
                if (value == null)
                {
                    continue;
                }
                // Example: input "bz" matches a spell value "BZJ" in both modes, but matches "XBZ"
                // only when Searchbyall is true. The first column that matches ends the check.
                if (m_Searchbyall ? value.IndexOf(input, StringComparison.OrdinalIgnoreCase) >= 0
                                  : value.StartsWith(input, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region 选中

        /// <summary>
        /// 改写录入框文字而不触发搜索
        /// </summary>
        private void SetText(string text)
        {
            // While this flag is set, textBox_TextChanged still raises the control's TextChanged
            // but skips searching and selection. The finally block clears the flag even if setting
            // the text throws.
            m_Setting = true;
            try
            {
                textBox.Text = text;
                // Moves the caret to the end of the new text.
                textBox.SelectionStart = textBox.Text.Length;
            }
            finally
            {
                m_Setting = false;
            }
            UpdateDisplayText();
        }

        /// <summary>
        /// 记下选中的行和值；选中了一行且与原来不同时发出 CurSelectedRowChanged、ValueChanged
        /// </summary>
        private void SetSelection(DataRow row, string id)
        {
            // The row is compared by reference and the id by string value.
            bool changed = row != m_SelectedRow || id != m_ReturnstringId;
            m_SelectedRow = row;
            m_ReturnstringId = id;
            // Events fire only for a non-null row, so clearing the selection is silent.
            // CurSelectedRowChanged always fires before ValueChanged.
            if (changed && row != null)
            {
                if (CurSelectedRowChanged != null)
                {
                    CurSelectedRowChanged(this, EventArgs.Empty);
                }
                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 选中一行：录入框显示其名称，关闭列表
        /// </summary>
        private void Pick(DataRow row)
        {
            HideList();
            // The text is written before SetSelection, so event handlers already see the picked
            // row's name in the box.
            SetText(DisplayValue(row));
            SetSelection(row, ColumnValue(row, m_ReturnCol));
        }

        /// <summary>
        /// 离开控件时：文字与选中行不符的，按文字找编号相同的行选中；
        /// 找不到且 Datavalidata 为 true 时清空
        /// </summary>
        private void CommitText()
        {
            // The list is closed before checking the text.
            HideList();
            string text = textBox.Text.Trim();
            // Nothing to do when the box is empty or still shows the selected row's name.
            if (text == "" || (m_SelectedRow != null && text == DisplayValue(m_SelectedRow)))
            {
                return;
            }
            // Only an exact match on the number column is tried here, because a name match was
            // already handled while typing. Example: typing "101" and tabbing away picks the row
            // whose No is "101" and replaces the text with that row's name.
            foreach (DataRow row in CandidateRows())
            {
                if (text == ColumnValue(row, m_Searchno))
                {
                    Pick(row);
                    return;
                }
            }
            // With Datavalidata false, unmatched free text stays in the box with no selected row.
            if (m_Datavalidata)
            {
                SetText("");
                SetSelection(null, null);
            }
        }

        #endregion

        #region 候选列表

        /// <summary>
        /// 按输入列出相符的行并打开列表（没有相符的行时关闭）
        /// </summary>
        private void OpenList(string input)
        {
            // Both lists are rebuilt together so that every ListBox index maps to the DataRow at
            // the same index in m_Items.
            m_Items.Clear();
            m_ListBox.Items.Clear();
            foreach (DataRow row in CandidateRows())
            {
                if (IsMatch(row, input))
                {
                    m_Items.Add(row);
                    m_ListBox.Items.Add(ItemText(row));
                }
            }
            Form form = FindForm();
            // Closes instead of opening when nothing matched or the control is not on a visible,
            // enabled form.
            if (m_Items.Count == 0 || form == null || !Visible || !Enabled)
            {
                HideList();
                return;
            }
            if (m_Ontouchscreen)
            {
                if (m_TouchFont == null)
                {
                    // Built once from the control's font at that moment and reused on later opens.
                    m_TouchFont = new Font(Font.FontFamily, Font.Size * 1.5f);
                }
                m_ListBox.Font = m_TouchFont;
            }
            else
            {
                m_ListBox.Font = Font;
            }
            // Attached to the form rather than this control so the list can extend beyond the
            // control's own small bounds; it is attached only once.
            if (m_ListBox.Parent != form)
            {
                form.Controls.Add(m_ListBox);
            }
            // Example: with Itemcount 8, three matches give 3 rows, and twenty matches give 8 rows
            // with a scrollbar. The extra 4 pixels allow for the border.
            int rows = Math.Max(1, Math.Min(m_Itemcount, m_Items.Count));
            m_ListBox.Width = Math.Max(Width, 120);
            m_ListBox.Height = rows * m_ListBox.ItemHeight + 4;
            // Converts this control's bottom-left corner into the form's client coordinates.
            Point below = form.PointToClient(PointToScreen(new Point(0, Height)));
            // Example: client height 400, below.Y 380, control height 21 and list height 124. The
            // list would end at 504, past 400, while 380-21-124=235 is at least 0. So Y becomes
            // 235 and the list ends exactly at the control's top edge.
            if (below.Y + m_ListBox.Height > form.ClientSize.Height && below.Y - Height - m_ListBox.Height >= 0)
            {
                below.Y = below.Y - Height - m_ListBox.Height;
            }
            m_ListBox.Location = below;
            // Preselects the current row when it is among the matches, otherwise the first item.
            int index = m_SelectedRow == null ? -1 : m_Items.IndexOf(m_SelectedRow);
            m_ListBox.SelectedIndex = index >= 0 ? index : 0;
            m_ListBox.Visible = true;
            m_ListBox.BringToFront();
        }

        private void HideList()
        {
            m_ListBox.Visible = false;
        }

        /// <summary>
        /// 焦点移走后再判断：焦点落在本控件的列表上时不算离开
        /// </summary>
        private void LeaveLater()
        {
            // BeginInvoke waits until the focus change has finished, so Focused reflects where
            // focus really went. Without a window handle the text is committed at once.
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    // Focus moving between the text box and its own list is not treated as
                    // leaving.
                    if (!m_ListBox.Focused && !textBox.Focused)
                    {
                        CommitText();
                    }
                }));
            }
            else
            {
                CommitText();
            }
        }

        #endregion

        #region 事件处理

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Raised for every change, including changes made through SetText, before the
            // m_Setting check.
            OnTextChanged(EventArgs.Empty);
            if (m_Setting)
            {
                return;
            }
            UpdateDisplayText();
            // 文字恰为某行的名称时选中该行，否则不再有选中行
            DataRow match = FindByText(textBox.Text.Trim());
            if (match != null)
            {
                SetSelection(match, ColumnValue(match, m_ReturnCol));
            }
            else
            {
                // These fields are cleared directly rather than through SetSelection, so no event
                // tells listeners that the selection was lost.
                m_SelectedRow = null;
                m_ReturnstringId = null;
            }
            // The list opens only while the user is typing in the focused box; text set from code
            // while unfocused never opens it.
            if (textBox.Focused)
            {
                OpenList(textBox.Text.Trim());
            }
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Down opens a closed list, or otherwise moves down one item, stopping at the
                // last.
                if (!ShowList)
                {
                    OpenList(ListInput());
                }
                else if (m_ListBox.SelectedIndex < m_ListBox.Items.Count - 1)
                {
                    m_ListBox.SelectedIndex++;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && ShowList)
            {
                if (m_ListBox.SelectedIndex > 0)
                {
                    m_ListBox.SelectedIndex--;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && ShowList && m_ListBox.SelectedIndex >= 0)
            {
                // SuppressKeyPress keeps the Enter key from also reaching the text box as a key
                // press.
                Pick(m_Items[m_ListBox.SelectedIndex]);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape && ShowList)
            {
                HideList();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 打开列表时的搜索文字：录入框显示的是已选中行时列出全部
        /// </summary>
        private string ListInput()
        {
            // Example: after picking "Standard" the box shows that name, so reopening lists every
            // candidate instead of filtering down to that one row.
            string text = textBox.Text.Trim();
            if (m_SelectedRow != null && text == DisplayValue(m_SelectedRow))
            {
                return "";
            }
            return text;
        }

        private void textBox_Click(object sender, EventArgs e)
        {
            // On touch screens a single tap opens the list; otherwise a double-click is needed.
            if (m_Ontouchscreen && !ShowList)
            {
                OpenList(ListInput());
            }
        }

        private void textBox_DoubleClick(object sender, EventArgs e)
        {
            if (!ShowList)
            {
                OpenList(ListInput());
            }
        }

        private void ListBox_MouseClick(object sender, MouseEventArgs e)
        {
            // IndexFromPoint returns -1 for a click below the last item, which the range check
            // ignores.
            int index = m_ListBox.IndexFromPoint(e.Location);
            if (index >= 0 && index < m_Items.Count)
            {
                Pick(m_Items[index]);
                // Returning focus to the text box means the pending LeaveLater check finds focus
                // still inside and does not commit.
                textBox.Focus();
            }
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && m_ListBox.SelectedIndex >= 0)
            {
                Pick(m_Items[m_ListBox.SelectedIndex]);
                textBox.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                HideList();
                textBox.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 提示文字：录入框为空、且未获得焦点（或 DisplayTextAllTime）时显示
        /// </summary>
        private void UpdateDisplayText()
        {
            // Copies the text box's background so the overlaid hint label blends into it.
            m_DisplayLabel.BackColor = textBox.BackColor;
            m_DisplayLabel.Visible = !string.IsNullOrEmpty(m_DisplayText) && textBox.Text == ""
                && (m_DisplayTextAllTime || !textBox.Focused);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Focus that enters the UserControl itself is passed straight on to the text box.
            textBox.Focus();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            LeaveLater();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The list lives on the form, so it must be hidden explicitly or it would stay showing
            // after the control is disabled.
            if (!Enabled)
            {
                HideList();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Hidden for the same reason as on disable: hiding this control does not hide a list
            // parented to the form.
            if (!Visible)
            {
                HideList();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The list box is disposed here because it is not in this control's Controls
                // collection. The touch font was created by this control.
                m_ListBox.Dispose();
                if (m_TouchFont != null)
                {
                    m_TouchFont.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
