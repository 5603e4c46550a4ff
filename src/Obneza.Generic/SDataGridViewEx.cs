/*
 * Extends DataGridView so bound grids act as the Windows grid does: only list values are accepted
 * as DataSource, and a BindingSource change forces an unbind and rebind while m_Rebinding holds
 * back selection events. FollowListPosition then picks a current cell, CellValidated for an edited
 * cell waits until its value is written, numeric check-box values become bools, and combo columns
 * show display text. It also paints row numbers and, when ColumnDeep exceeds 1 and a tree is set,
 * multi-level headers whose leaves map to columns by index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 表格控件：可在行头显示行号，可按树形节点画多层表头（ColumnDeep 层，
    /// ColumnTreeView 的叶子节点依次对应各列，上层节点横跨其下各列）
    /// </summary>
    public class SDataGridViewEx : DataGridView
    {
        private int m_ColumnDeep = 1;
        private TreeView[] m_ColumnTreeView;
        private bool m_DisplayRowNumber;
        private Color m_SelectBackColor = Color.Empty;
        private BindingSource m_BindingSource;
        /// <summary>
        /// True only while BindingSource_Changed clears DataSource; it silences selection and
        /// current-cell events and stops FollowListPosition.
        /// </summary>
        private bool m_Rebinding;
        /// <summary>
        /// CellValidated arguments held for the cell in edit mode until OnCellValueChanged for the
        /// same cell raises them; a newer one replaces an older one.
        /// </summary>
        private DataGridViewCellEventArgs m_EditedCellValidated;

        public SDataGridViewEx()
        {
            // A spanning header label covers several columns, so scrolling or resizing one column
            // repaints the whole grid rather than only the changed cells.
            Scroll += delegate { if (IsMultiHeader()) Invalidate(); };
            ColumnWidthChanged += delegate { if (IsMultiHeader()) Invalidate(); };
        }

        /// <summary>
        /// 数据源；赋以不能作列表的值（如 ""）时表格不列任何行，与 Windows 的表格相同（Mono 的表格对此报 NotSupportedException）
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            // BindingSource, arrays and lists pass as IList, and a DataTable passes as
            // IListSource; anything else, such as a number, is stored as null.
            set { base.DataSource = value is System.Collections.IList || value is IListSource ? value : null; }
        }

        /// <summary>
        /// 绑定的 BindingSource 换了数据源或数据成员时重新绑定：Mono 的表格不会为此重新映射各列，各格会是空的
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Handlers come off the old source first, so assigning the same BindingSource again
            // leaves it with one set of handlers, not two.
            if (m_BindingSource != null)
            {
                m_BindingSource.DataSourceChanged -= BindingSource_Changed;
                m_BindingSource.DataMemberChanged -= BindingSource_Changed;
                m_BindingSource.ListChanged -= BindingSource_ListChanged;
            }
            m_BindingSource = DataSource as BindingSource;
            base.OnDataSourceChanged(e);
            if (m_BindingSource != null)
            {
                m_BindingSource.DataSourceChanged += BindingSource_Changed;
                m_BindingSource.DataMemberChanged += BindingSource_Changed;
                m_BindingSource.ListChanged += BindingSource_ListChanged;
            }
        }

        private void BindingSource_Changed(object sender, EventArgs e)
        {
            // Kept locally because setting DataSource to null runs OnDataSourceChanged, which sets
            // m_BindingSource to null.
            BindingSource bs = m_BindingSource;
            m_Rebinding = true;
            try
            {
                DataSource = null;
            }
            finally
            {
                m_Rebinding = false;
            }
            // This rebind runs outside the flag, so the form sees the new selection; it also
            // re-attaches the handlers through OnDataSourceChanged.
            DataSource = bs;
            FollowListPosition();
        }

        /// <summary>
        /// 绑定的列表加了行或整个换过后表格有当前行：Mono 的表格在空列表加行后没有当前格（CurrentRow 为 null）
        /// </summary>
        private void BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            FollowListPosition();
        }

        /// <summary>
        /// 绑定的表格有数据行而没有当前格时，以列表的当前位置（BindingSource.Position，无则第一行）那一行的第一个可见格为当前格，
        /// 同 Windows 的表格随 CurrencyManager 的位置
        /// </summary>
        private void FollowListPosition()
        {
            // Returns when a rebind is in progress, a current cell already exists, nothing is
            // bound, or there are no rows or only the new-row placeholder.
            if (m_Rebinding || CurrentCell != null || DataSource == null || Rows.Count == 0 || Rows[0].IsNewRow)
            {
                return;
            }
            int position = m_BindingSource == null ? 0 : m_BindingSource.Position;
            // A Position outside the rows falls back to the first row. With three rows, Position
            // -1 or 5 selects row 0, and Position 2 selects row 2.
            DataGridViewRow row = Rows[position >= 0 && position < Rows.Count ? position : 0];
            // Cells are scanned in column index order; a row with no visible cell leaves
            // CurrentCell null.
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.Visible)
                {
                    CurrentCell = cell;
                    return;
                }
            }
        }

        /// <summary>
        /// 重新绑定时先解除绑定：其间表格清掉选中与当前格所发的事件不交给窗体（那时的行没有数据）
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!m_Rebinding) base.OnSelectionChanged(e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            if (!m_Rebinding) base.OnCurrentCellChanged(e);
        }

        /// <summary>
        /// 选中或取消选中一行，同 Windows：行已是这一状态时什么也不做（Mono 仍重画该行，在 CellPainting 中选中当前行的窗体
        /// 便不停地重画，别的控件画不出来）；不能多选时选中一行即取消别的行
        /// </summary>
        protected override void SetSelectedRowCore(int rowIndex, bool selected)
        {
            // Returns early when the row already has the requested state, so the base never
            // repaints it for nothing.
            if (Rows[rowIndex].Selected == selected)
            {
                return;
            }
            if (selected && !MultiSelect)
            {
                // SelectedRows is copied first because deselecting rows changes that collection
                // during the loop; calling base skips this override's checks.
                foreach (DataGridViewRow row in new System.Collections.ArrayList(SelectedRows))
                {
                    base.SetSelectedRowCore(row.Index, false);
                }
            }
            base.SetSelectedRowCore(rowIndex, selected);
        }

        /// <summary>
        /// 编辑完的格在写入所编辑的值之后才发 CellValidated（同 Windows）：Mono 的表格先发 CellValidated 后写值，
        /// 这时格里还是旧值，故留到写值（CellValueChanged）时再发
        /// </summary>
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            // Only the current cell in edit mode is deferred; validation of any other cell is
            // raised at once.
            if (IsCurrentCellInEditMode && CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex))
            {
                m_EditedCellValidated = e;
                return;
            }
            base.OnCellValidated(e);
        }

        /// <summary>
        /// 勾选格赋了 1/0 这样的数值时存为 true/false：Mono 的勾选格把所赋的值原样当作显示值，
        /// 读 (bool)EditedFormattedValue 会出错；写入编辑的值后发留下的 CellValidated
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            DataGridViewCheckBoxCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
            // An int 1 becomes true and 0 becomes false. A string or decimal is left as it is
            // because neither is a primitive type, and three-state cells are skipped.
            if (cell != null && !cell.ThreeState && cell.Value != null && cell.Value.GetType().IsPrimitive && !(cell.Value is bool))
            {
                cell.Value = Convert.ToBoolean(cell.Value);
            }
            DataGridViewCellEventArgs validated = m_EditedCellValidated;
            if (validated != null && validated.ColumnIndex == e.ColumnIndex && validated.RowIndex == e.RowIndex)
            {
                // Cleared before raising, so whichever call handles the cell first raises the held
                // event, and any nested or later call finds nothing to raise. If the conversion
                // above raises CellValueChanged again, the nested call sees a bool.
                m_EditedCellValidated = null;
                base.OnCellValidated(validated);
            }
        }

        /// <summary>
        /// 下拉列的格显示数据源中与其值对应的显示文字（如房类Id显示为房类名称）：Mono 的下拉格不作这一对应，只显示值
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            // A negative column index, the row header, never has a combo column.
            DataGridViewComboBoxColumn column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewComboBoxColumn : null;
            // Another handler's formatting, a null value, or a column without a list, value member
            // or display member leaves the value untouched.
            if (e.FormattingApplied || column == null || e.Value == null || column.DataSource == null
                || string.IsNullOrEmpty(column.ValueMember) || string.IsNullOrEmpty(column.DisplayMember))
            {
                return;
            }
            // GetList resolves a list source such as a DataTable to its list; member names are
            // then looked up ignoring case.
            System.Collections.IList items = ListBindingHelper.GetList(column.DataSource) as System.Collections.IList;
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(column.DataSource);
            PropertyDescriptor valueProperty = properties.Find(column.ValueMember, true);
            PropertyDescriptor displayProperty = properties.Find(column.DisplayMember, true);
            if (items == null || valueProperty == null || displayProperty == null)
            {
                return;
            }
            foreach (object item in items)
            {
                // The first match wins and uses Equals, so the types must agree. A boxed int 3
                // matches an item whose value is int 3 and shows that item's display text, but it
                // does not match a long 3. Unmatched values show unchanged.
                if (e.Value.Equals(valueProperty.GetValue(item)))
                {
                    e.Value = displayProperty.GetValue(item);
                    e.FormattingApplied = true;
                    return;
                }
            }
        }

        /// <summary>
        /// 表头层数（1 为普通表头）
        /// </summary>
        public int ColumnDeep
        {
            get { return m_ColumnDeep; }
            set
            {
                m_ColumnDeep = value < 1 ? 1 : value;
                Invalidate();
            }
        }

        /// <summary>
        /// 多层表头的节点树（取第一个）
        /// </summary>
        public TreeView[] ColumnTreeView
        {
            get { return m_ColumnTreeView; }
            set
            {
                m_ColumnTreeView = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 多层表头所用的节点树，可按节点名改写表头文字
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeView ColumnTreeViewNode
        {
            get
            {
                if (m_ColumnTreeView == null || m_ColumnTreeView.Length == 0)
                {
                    return null;
                }
                return m_ColumnTreeView[0];
            }
        }

        /// <summary>
        /// 是否在行头显示行号（从 1 起）
        /// </summary>
        public bool DisplayRowNumber
        {
            get { return m_DisplayRowNumber; }
            set
            {
                m_DisplayRowNumber = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 选中行的背景色
        /// </summary>
        public Color SelectBackColor
        {
            get { return m_SelectBackColor; }
            set
            {
                m_SelectBackColor = value;
                if (!value.IsEmpty)
                {
                    RowsDefaultCellStyle.SelectionBackColor = value;
                }
            }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (m_DisplayRowNumber && RowHeadersVisible)
            {
                // The text box is the row header width less 4 pixels, which leaves a small right
                // margin; row index 0 shows "1".
                Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), RowHeadersDefaultCellStyle.Font ?? Font,
                    bounds, RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }

        #region 多层表头

        private bool IsMultiHeader()
        {
            return m_ColumnDeep > 1 && ColumnTreeViewNode != null;
        }

        /// <summary>
        /// 节点树的叶子节点，按先后顺序（与列的顺序相同）
        /// </summary>
        private List<TreeNode> Leaves()
        {
            List<TreeNode> leaves = new List<TreeNode>();
            // Leaves come in depth-first order; the nth leaf labels the column with Index n,
            // whatever the columns' display order.
            AddLeaves(ColumnTreeViewNode.Nodes, leaves);
            return leaves;
        }

        /// <summary>
        /// A node with no children counts as a leaf at whatever depth it sits, so a top-level leaf
        /// fills every header band of its column.
        /// </summary>
        private static void AddLeaves(TreeNodeCollection nodes, List<TreeNode> leaves)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                {
                    leaves.Add(node);
                }
                else
                {
                    AddLeaves(node.Nodes, leaves);
                }
            }
        }

        /// <summary>
        /// 叶子是否在 node 之下（或就是 node）
        /// </summary>
        private static bool IsUnder(TreeNode leaf, TreeNode node)
        {
            for (TreeNode n = leaf; n != null; n = n.Parent)
            {
                if (n == node)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Only column header cells (RowIndex -1) are handled; the top-left corner (ColumnIndex
            // -1) and cells already handled keep the default painting.
            if (e.Handled || e.RowIndex != -1 || e.ColumnIndex < 0 || !IsMultiHeader())
            {
                return;
            }
            List<TreeNode> leaves = Leaves();
            if (e.ColumnIndex >= leaves.Count)
            {
                return;
            }
            // Only the background is painted; the bands below replace the default header text.
            e.PaintBackground(e.CellBounds, false);
            Rectangle cell = e.CellBounds;
            // Integer division: a 50-pixel header with ColumnDeep 3 gives 16-pixel bands. For a
            // path of root "Room" and leaf "Price", Room fills 16 pixels and Price the remaining
            // 34.
            int levelHeight = cell.Height / m_ColumnDeep;
            Color lineColor = GridColor;
            Font font = ColumnHeadersDefaultCellStyle.Font ?? Font;
            Color foreColor = ColumnHeadersDefaultCellStyle.ForeColor;

            // 从叶子向上列出各层节点（根在前）
            List<TreeNode> path = new List<TreeNode>();
            for (TreeNode n = leaves[e.ColumnIndex]; n != null; n = n.Parent)
            {
                path.Insert(0, n);
            }

            using (Pen pen = new Pen(lineColor))
            {
                for (int level = 0; level < path.Count; level++)
                {
                    TreeNode node = path[level];
                    bool isLeaf = level == path.Count - 1;
                    int top = cell.Top + level * levelHeight;
                    // 叶子节点占满余下的各层
                    int height = isLeaf ? cell.Bottom - top : levelHeight;

                    // 该节点横跨的列：本列之前、之后同属该节点的可见列
                    int left = cell.Left;
                    int right = cell.Right;
                    // The span grows over the node's visible neighbours so its text is centred
                    // across the group. Three 80-pixel columns under one node give each column a
                    // 240-pixel span, offset to its own position.
                    for (int c = e.ColumnIndex - 1; c >= 0 && IsUnder(leaves[c], node); c--)
                    {
                        if (Columns[c].Visible)
                        {
                            left -= Columns[c].Width;
                        }
                    }
                    // Stays true when no visible column after this one shares the node, so only
                    // the group's right edge gets a vertical line.
                    bool lastOfNode = true;
                    for (int c = e.ColumnIndex + 1; c < Columns.Count && c < leaves.Count && IsUnder(leaves[c], node); c++)
                    {
                        if (Columns[c].Visible)
                        {
                            right += Columns[c].Width;
                            lastOfNode = false;
                        }
                    }
                    Rectangle span = new Rectangle(left, top, right - left, height);
                    Region clip = e.Graphics.Clip;
                    // Clipped to this column's slice of the band, so each column draws only its
                    // part of the shared centred text and the parts join into one label.
                    e.Graphics.SetClip(new Rectangle(cell.Left, top, cell.Width, height));
                    TextRenderer.DrawText(e.Graphics, node.Text, font, span, foreColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                    // The saved clip is restored so later bands and other painting are not limited
                    // to this slice.
                    e.Graphics.Clip = clip;
                    e.Graphics.DrawLine(pen, cell.Left, top + height - 1, cell.Right - 1, top + height - 1);
                    if (lastOfNode)
                    {
                        e.Graphics.DrawLine(pen, cell.Right - 1, top, cell.Right - 1, top + height - 1);
                    }
                }
            }
            // Handled stops the default header painting from drawing over the bands.
            e.Handled = true;
        }

        #endregion
    }
}
