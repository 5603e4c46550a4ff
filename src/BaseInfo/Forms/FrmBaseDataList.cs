/*
 * Base for grid-editing forms over one database table: edits, additions and deletions stay in
 * mTable until Save writes them back. Load runs CreateTable, then DefineColumns, then LoadRows, in
 * that order because AddColumn reads column types from mTable and LoadRows fills it. Saving runs
 * CheckRows (required and unique columns collected while defining columns) and then SaveTable. A
 * subclass supplies the typed table, the query, the database table name and the columns, and may
 * override new-row defaults, checks and saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 基础资料窗体的公共基类：表格列出一张表的行，新增、删除、在表格中修改，保存时写回数据库。
    /// 子类给出强类型表、查询语句、数据库表名和各列的标题。
    /// </summary>
    public partial class FrmBaseDataList : Form
    {
        /// <summary>
        /// 当前编辑的表
        /// </summary>
        protected DataTable mTable;
        /// <summary>
        /// Columns flagged required by AddColumn or AddLookupColumn; CheckRows rejects a row whose
        /// value is null or blank in any of them.
        /// </summary>
        private readonly List<string> mRequiredColumns = new List<string>();
        /// <summary>
        /// Null means no uniqueness check is made.
        /// </summary>
        private string mUniqueColumn;

        public FrmBaseDataList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新建要编辑的表（强类型表）
        /// </summary>
        protected virtual DataTable CreateTable()
        {
            // A plain DataTable has no columns, so a subclass that defines columns must return a
            // table that has them.
            return new DataTable();
        }

        /// <summary>
        /// 读出各行的查询语句
        /// </summary>
        protected virtual string SelectSql
        {
            get { return "select * from " + DbTableName; }
        }

        /// <summary>
        /// 数据库中的表名（默认取表名）
        /// </summary>
        protected virtual string DbTableName
        {
            // Depends on mTable, so it is only usable after Load has created the table.
            get { return mTable.TableName; }
        }

        /// <summary>
        /// 定义表格的列（AddColumn / AddLookupColumn）
        /// </summary>
        protected virtual void DefineColumns()
        {
        }

        /// <summary>
        /// 加一列：列名、标题；required 为真时保存前须填写
        /// </summary>
        protected void AddColumn(string name, string caption, bool required = false)
        {
            DataGridViewColumn column;
            // The column must exist in mTable; bool columns get a checkbox, all others a text box.
            if (mTable.Columns[name].DataType == typeof(bool))
            {
                column = new DataGridViewCheckBoxColumn();
            }
            else
            {
                column = new DataGridViewTextBoxColumn();
            }
            column.DataPropertyName = name;
            // CheckRows finds a column's header by this "col" prefix, so the two must stay in
            // step.
            column.Name = "col" + name;
            column.HeaderText = caption;
            dgvRows.Columns.Add(column);
            if (required) mRequiredColumns.Add(name);
        }

        /// <summary>
        /// 加一个下拉选择列：值取自 source 的 valueMember，显示 displayMember
        /// </summary>
        protected void AddLookupColumn(string name, string caption, DataTable source, string valueMember, string displayMember, bool required = false)
        {
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            // The custom cell turns the chosen display text back into the stored value.
            column.CellTemplate = new LookupCell();
            column.DataPropertyName = name;
            column.Name = "col" + name;
            column.HeaderText = caption;
            column.DataSource = source;
            column.ValueMember = valueMember;
            column.DisplayMember = displayMember;
            // The cell shows as plain text without a drop-down button until it is edited.
            column.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            dgvRows.Columns.Add(column);
            if (required) mRequiredColumns.Add(name);
        }

        /// <summary>
        /// 保存前不能重复的列（通常为编号）
        /// </summary>
        protected void SetUniqueColumn(string name)
        {
            mUniqueColumn = name;
        }

        private void FrmBaseDataList_Load(object sender, EventArgs e)
        {
            mTable = CreateTable();
            DefineColumns();
            LoadRows();
        }

        /// <summary>
        /// 从数据库重读各行
        /// </summary>
        internal virtual void LoadRows()
        {
            // Clearing first and accepting changes after the fill marks every row Unchanged, so a
            // later save sends only real edits; any unsaved edits are discarded.
            mTable.Clear();
            DbHelper.Fill(mTable, SelectSql);
            mTable.AcceptChanges();
            dgvRows.DataSource = mTable;
            lblMessage.Text = "";
        }

        /// <summary>
        /// 新行的缺省值：Guid 主键取新值，整数主键取最大值加一，开关列为否
        /// </summary>
        protected virtual void InitNewRow(DataRow row)
        {
            DataColumn[] keys = mTable.PrimaryKey;
            // Without a declared primary key, a column named Id is treated as the key.
            if (keys.Length == 0 && mTable.Columns.Contains("Id")) keys = new DataColumn[] { mTable.Columns["Id"] };
            foreach (DataColumn column in keys)
            {
                if (column.DataType == typeof(Guid))
                {
                    row[column] = Guid.NewGuid();
                }
                else if (column.DataType == typeof(int))
                {
                    // Deleted rows are skipped because their values cannot be read; keys 3 and 7
                    // plus a deleted 9 give 8, and an empty table gives 1.
                    int max = 0;
                    foreach (DataRow r in mTable.Rows)
                    {
                        if (r.RowState != DataRowState.Deleted && !r.IsNull(column) && (int)r[column] > max) max = (int)r[column];
                    }
                    row[column] = max + 1;
                }
            }
            foreach (DataColumn column in mTable.Columns)
            {
                // A null bool becomes false so the checkbox shows unchecked and null is not saved.
                if (column.DataType == typeof(bool) && row.IsNull(column)) row[column] = false;
            }
        }

        /// <summary>
        /// 新增一行并选中它
        /// </summary>
        internal DataRow AddRow()
        {
            DataRow row = mTable.NewRow();
            InitNewRow(row);
            mTable.Rows.Add(row);
            // Moves to the first cell of the last grid row, where the appended row shows unless
            // the view is sorted; the guard avoids indexing an empty grid.
            if (dgvRows.Rows.Count > 0 && dgvRows.Columns.Count > 0)
            {
                dgvRows.CurrentCell = dgvRows.Rows[dgvRows.Rows.Count - 1].Cells[0];
            }
            return row;
        }

        /// <summary>
        /// 表格当前行对应的数据行；没有时为 null
        /// </summary>
        protected DataRow CurrentRow
        {
            get
            {
                // Null when there is no current row or it is not bound to a DataRowView.
                if (dgvRows.CurrentRow == null) return null;
                DataRowView view = dgvRows.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        /// <summary>
        /// 检查各行：必填列须填写，不能重复的列不能重复；有错时返回错误信息
        /// </summary>
        protected virtual string CheckRows()
        {
            // Unique values seen so far, trimmed and compared case-sensitively, so "A01" and "
            // A01" clash but "a01" does not.
            List<string> values = new List<string>();
            foreach (DataRow row in mTable.Rows)
            {
                // Deleted rows are not checked, so deleting one of two duplicates lets the save
                // pass.
                if (row.RowState == DataRowState.Deleted) continue;
                foreach (string name in mRequiredColumns)
                {
                    // A value that is only whitespace counts as empty; only the first error found
                    // is returned.
                    if (row.IsNull(name) || row[name].ToString().Trim() == "")
                    {
                        return dgvRows.Columns["col" + name].HeaderText + "不能为空";
                    }
                }
                // Null values are not compared, so several rows may leave the unique column empty.
                if (mUniqueColumn != null && !row.IsNull(mUniqueColumn))
                {
                    string value = row[mUniqueColumn].ToString().Trim();
                    if (values.Contains(value))
                    {
                        return dgvRows.Columns["col" + mUniqueColumn].HeaderText + "“" + value + "”重复";
                    }
                    values.Add(value);
                }
            }
            return null;
        }

        /// <summary>
        /// 把新增、修改、删除写回数据库；检查不过或数据库拒绝时返回错误信息（表中改动保留）
        /// </summary>
        internal string SaveRows()
        {
            // Commits the cell and row being edited into mTable first; otherwise the value under
            // the cursor would miss the checks and the save.
            dgvRows.EndEdit();
            if (BindingContext[mTable] != null) BindingContext[mTable].EndCurrentEdit();
            string error = CheckRows();
            if (error == null)
            {
                try
                {
                    // Only DbException is caught and turned into a message; the table keeps its
                    // changes so the user can correct them and save again.
                    SaveTable();
                }
                catch (DbException ex)
                {
                    error = "保存失败：" + ex.Message;
                }
            }
            // Success shows a message but returns null, which callers treat as no error.
            lblMessage.Text = error ?? "保存成功";
            return error;
        }

        /// <summary>
        /// 写回数据库（子类可一并保存相关的表）
        /// </summary>
        protected virtual void SaveTable()
        {
            DbHelper.Update(mTable, DbTableName);
        }

        /// <summary>
        /// 下拉选择格：选中的名称解析回来源表中对应的值（Id），与表格显示名称相反。
        /// Mono 的下拉格不做这一步，也不引发 CellParsing，名称写不进 Id 列
        /// </summary>
        private class LookupCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // The first source row whose display text matches gives the value, so duplicate
                // names map to the first row; with rows (1, "Alpha") and (2, "Beta"), choosing
                // "Beta" stores 2, and text with no match falls back to the base parsing.
                foreach (DataRow row in ((DataTable)DataSource).Rows)
                {
                    if (row[DisplayMember].ToString().Equals(formattedValue)) return row[ValueMember];
                }
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddRow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is current.
            DataRow row = CurrentRow;
            if (row == null) return;
            if (HshotelMessage.DeleteQueryMessage("确定删除选中的一行吗？（保存后生效）"))
            {
                // Only marks the row for deletion (a row added but never saved is removed at
                // once); the database changes on Save.
                row.Delete();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveRows();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadRows();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
