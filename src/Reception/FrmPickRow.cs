using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 选一行的对话框（查客史、选单位、选会员等共用）：按关键字查出各行，双击或确定选中一行
    /// </summary>
    public partial class FrmPickRow : Form
    {
        private DataTable mRows;

        public FrmPickRow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按关键字查出可选的行（派生窗体给出）
        /// </summary>
        protected virtual DataTable Find(string keyword)
        {
            return new DataTable();
        }

        /// <summary>
        /// 选定一行后（派生窗体取出所选，返回假则不关窗）
        /// </summary>
        protected virtual bool Picked(DataRow row)
        {
            return true;
        }

        /// <summary>
        /// 只显示这些列（列名与标题成对：名, 标题, 名, 标题...）
        /// </summary>
        protected string[] Columns { get; set; }

        private void FrmPickRow_Load(object sender, EventArgs e)
        {
            Query();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void Query()
        {
            try
            {
                mRows = Find(txtKeyword.Text.Trim());
                dgvRows.DataSource = mRows;
                if (Columns != null)
                {
                    foreach (DataGridViewColumn column in dgvRows.Columns)
                    {
                        column.Visible = false;
                    }
                    for (int i = 0; i + 1 < Columns.Length; i += 2)
                    {
                        if (dgvRows.Columns.Contains(Columns[i]))
                        {
                            dgvRows.Columns[Columns[i]].Visible = true;
                            dgvRows.Columns[Columns[i]].HeaderText = Columns[i + 1];
                            dgvRows.Columns[Columns[i]].DisplayIndex = i / 2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("查询失败：" + ex.Message);
            }
        }

        private void dgvRows_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvRows.CurrentRow == null || !(dgvRows.CurrentRow.DataBoundItem is DataRowView))
            {
                HshotelMessage.CheckInformationMessage("请选择一行！");
                return;
            }
            if (Picked(((DataRowView)dgvRows.CurrentRow.DataBoundItem).Row))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
