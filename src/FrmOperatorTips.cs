/*
 * Lists operator messages in a read-only grid and lets the user add, modify, delete one, delete
 * all, or print them. On load the employee table is fetched first, then the message table is
 * fetched and bound through RefreshDataSource. Add and Modify open FrmOperatorTips_iu modally and
 * hand it the same message table object the grid shows; double-clicking the grid also runs the
 * Modify handler. The clickbuttonflag field records the last action, and DataBindingComplete reads
 * it to decide whether to jump to the last row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmOperatorTips : Form, IIdParameter
    {
        /// <summary>
        /// The message table bound to the grid; it is shared by reference with the edit dialog and
        /// replaced on every refresh.
        /// </summary>
        private CommonInfo4HotelDataSet.OperatorTipsDataTable dtbloperatortips;
        private CommonInfo4HotelDataSet.OperatorTipsRow drowoperatortips;
        /// <summary>
        /// Grid row index captured before the modify dialog opens, so the same row can be
        /// reselected after it closes.
        /// </summary>
        private int rowindex1;
        /// <summary>
        /// Last action taken; only the Add value changes what DataBindingComplete does.
        /// </summary>
        private EnumOpenFormFlag clickbuttonflag;
        private EmployeeDataSet.EmployeesDataTable dtblemployees;
        private OperatorTips operatortips = new OperatorTips();
        private Employee emplpyee = new Employee();
        private String idParameter;
        public FrmOperatorTips()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }
        private void FrmOperatorTips_Load(object sender, EventArgs e)
        {
            // Employees are bound before the messages, so the two combo columns can map each
            // OperatorId to an employee number and name through the Id value member.
            dtblemployees = emplpyee.GetEmployees();
            OperatorBindingSource.DataSource = dtblemployees;
            // Set before the first bind so that its DataBindingComplete does not select the last
            // row.
            clickbuttonflag = EnumOpenFormFlag.Refresh;
            WindowState = FormWindowState.Maximized;
            RefreshDataSource();
            CancelButton = ExitButton;
        }

        /// <summary>
        /// 重新填充数据
        /// </summary>
        private void RefreshDataSource()
        {
            dtbloperatortips = operatortips.GetOperatorTips();
            operatortipsDataTableBindingSource.DataSource = dtbloperatortips;
            DGVOperatorTips.DataSource = operatortipsDataTableBindingSource;
        }

        public string IdParameter
        {
            get
            {
                return idParameter;
            }
            set
            {
                idParameter = value;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddButton_Click(object sender, EventArgs e)
        {
            FrmOperatorTips_iu foperatortipsiu = new FrmOperatorTips_iu();
            foperatortipsiu.Text = "新增" + this.Text;
            clickbuttonflag = EnumOpenFormFlag.Add;
            foperatortipsiu.openflag = clickbuttonflag;
            foperatortipsiu.dtbloperatortips = dtbloperatortips;
            foperatortipsiu.ShowDialog();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModifyButton_Click(object sender, EventArgs e)
        {
            // With no rows, CurrentRow would be null.
            if (DGVOperatorTips.RowCount < 1)
            {
                return;
            }
            rowindex1 = DGVOperatorTips.CurrentRow.Index;
            DataRowView drv = DGVOperatorTips.CurrentRow.DataBoundItem as DataRowView;
            drowoperatortips = (CommonInfo4HotelDataSet.OperatorTipsRow)drv.Row;
            FrmOperatorTips_iu foperatortipsiu = new FrmOperatorTips_iu();
            clickbuttonflag = EnumOpenFormFlag.Modify;
            foperatortipsiu.openflag = clickbuttonflag;
            foperatortipsiu.drowoperatortips = drowoperatortips;
            foperatortipsiu.dtbloperatortips = dtbloperatortips;
            foperatortipsiu.Text = "修改" + this.Text;
            foperatortipsiu.ShowDialog();
            DGVOperatorTips.Rows[rowindex1].Selected = true;
            // Cell 1 is used because column 0 holds the hidden Id, and a hidden cell cannot become
            // the current cell.
            DGVOperatorTips.CurrentCell = DGVOperatorTips.Rows[rowindex1].Cells[1];
        }
        /// <summary>
        /// After an Add, selects the last row, which is taken to be the new message; every other
        /// action leaves the selection alone.
        /// </summary>
        private void DGVOperatorTips_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVOperatorTips.RowCount <= 0)
            {
                return;
            }
            if (clickbuttonflag == EnumOpenFormFlag.Add)
            {
                SetCurrentRow(DGVOperatorTips, DGVOperatorTips.RowCount - 1);
            }
        }
        /// <summary>
        /// 设置当前行
        /// </summary>
        private void SetCurrentRow(SDataGridViewEx dgv, int index)
        {
            dgv.Rows[index].Selected = true;
            // Same reasoning as in ModifyButton_Click: cell 0 is the hidden Id column.
            dgv.CurrentCell = dgv.Rows[index].Cells[1];
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            int i = DGVOperatorTips.Rows.Count;
            if (i < 1)
            {
                return;
            }
            DataRowView drv = DGVOperatorTips.CurrentRow.DataBoundItem as DataRowView;
            drowoperatortips = (CommonInfo4HotelDataSet.OperatorTipsRow)drv.Row;
            int j = DGVOperatorTips.CurrentRow.Index;
            DialogResult dr;
            dr = MessageBox.Show("确实要删除本条留言吗？", "提示", MessageBoxButtons.OKCancel
                , MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            // The flag is set before the answer is checked, so it becomes Delete even when the
            // user cancels.
            clickbuttonflag = EnumOpenFormFlag.Delete;
            if (dr != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Delete only marks the row; the Update call that follows receives the whole table
                // to save the change.
                drowoperatortips.Delete();
                this.operatortips.Update(dtbloperatortips);
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败。" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the table is fetched again and rebound, so the grid drops the row
                // marked for deletion.
                dtbloperatortips = this.operatortips.GetOperatorTips();
                RefreshDataSource();
                return;
            }
            RefreshDataSource();
            // Selects the row just above the deleted one. For example, deleting row 3 selects row
            // 2.
            if (j != 0)
            {
                DGVOperatorTips.Rows[j - 1].Selected = true;
                DGVOperatorTips.CurrentCell = DGVOperatorTips.Rows[j - 1].Cells[1];
            }
            // When the first row was deleted, the new first row is selected, if any rows remain.
            if (j == 0 && DGVOperatorTips.Rows.Count > 0)
            {
                DGVOperatorTips.Rows[0].Selected = true;
                DGVOperatorTips.CurrentCell = DGVOperatorTips.Rows[0].Cells[1];
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // PrintButton is hidden in the designer, so this handler runs only if the button is
            // made visible.
            if (DGVOperatorTips.Rows.Count > 0)
            {
                // Passes the current table to the report viewer under the data-source name given
                // in the last argument.
                FrmBasicViewer.PrintView(@"CommonReports\OperatorTips.rdlc", this.Text + "打印", dtbloperatortips, "CommonInfo4HotelDataSet_OperatorTips");
            }
        }

        /// <summary>
        /// 删除全部数据行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllDeleteButton_Click(object sender, EventArgs e)
        {
            int i = DGVOperatorTips.Rows.Count;
            if (i < 1)
            {
                return;
            }
            DialogResult dr;
            dr = MessageBox.Show("确实要删除全部留言吗？", "提示", MessageBoxButtons.OKCancel
                , MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (dr != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The whole table is handed to operatortips.Delete; the grid is then reloaded from
                // a fresh fetch.
                operatortips.Delete(dtbloperatortips);
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败。" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtbloperatortips = this.operatortips.GetOperatorTips();
                RefreshDataSource();
                return;
            }
            RefreshDataSource();
        }
    }
}
