/*
 * Lists the active wake-up bills in a grid and opens FrmWakeUp_iu to add, modify, complete or
 * cancel them. Data comes from mWakeUp.GetVWakeUpBil4Active() into dtVWakeUpBill, which is bound
 * to the grid through WakeUpBindingSource. Each row action opens FrmWakeUp_iu as a modal dialog,
 * passing a flag and, except for add, the selected typed row. After the dialog closes, Refresh
 * reloads the list. Printing sends the same table to FrmBasicViewer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;

namespace Obneza.Hotel
{
    public partial class FrmWakeUp : Form
    {
        #region  属性
        /// <summary>
        /// Replaced by each Refresh, so it is the same table the grid shows and the one btnPrint
        /// sends to the report.
        /// </summary>
        WakeUpDataSet.V_WakeUpBillDataTable dtVWakeUpBill = new WakeUpDataSet.V_WakeUpBillDataTable();
        /// <summary>
        /// Row last picked for modify, complete or cancel, handed to the edit dialog.
        /// </summary>
        private WakeUpDataSet.V_WakeUpBillRow dRowWakeUpBill;
        WakeUp mWakeUp = new WakeUp();
        OperateLog opLog = new OperateLog();
        #endregion

        #region 构造函数
        public FrmWakeUp()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }
        #endregion

        #region  事件
        private void FrmWakeUp_Load(object sender, EventArgs e)
        {
            // KeyPreview together with CancelButton lets Esc click btnExit, which closes the form.
            KeyPreview = true;
            CancelButton = this.btnExit;
            // Calls the private Refresh below, which hides Control.Refresh, so this loads the grid
            // data instead of repainting.
            this.Refresh();
               this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes; the list is then reloaded whatever the
            // dialog result.
            new FrmWakeUp_iu { openflg = EnumOpenFormFlag.AddFlag }.ShowDialog();
            Refresh();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Guards an empty grid, where CurrentRow has no bound item; the grid's DoubleClick
            // also routes here.
            if (dgvWakeUp.Rows.Count <= 0) { return; }
            DataRowView dr = dgvWakeUp.CurrentRow.DataBoundItem as DataRowView;
            // Bound items are DataRowViews over V_WakeUpBillDataTable, so the underlying row casts
            // to the typed row.
            dRowWakeUpBill = (WakeUpDataSet.V_WakeUpBillRow)dr.Row;
            new FrmWakeUp_iu { openflg = EnumOpenFormFlag.EditFlag, DRowWakeUpBill = dRowWakeUpBill }.ShowDialog();
            Refresh();
        }

        /// <summary>
        /// 完成叫醒
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            if (dgvWakeUp.Rows.Count <= 0) { return; }
            DataRowView dr = dgvWakeUp.CurrentRow.DataBoundItem as DataRowView;
            dRowWakeUpBill = (WakeUpDataSet.V_WakeUpBillRow)dr.Row;
            new FrmWakeUp_iu { openflg = EnumOpenFormFlag.CompleteFlag, DRowWakeUpBill = dRowWakeUpBill }.ShowDialog();
            Refresh();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvWakeUp.Rows.Count <= 0) { return; }
            DataRowView dr = dgvWakeUp.CurrentRow.DataBoundItem as DataRowView;
            dRowWakeUpBill = (WakeUpDataSet.V_WakeUpBillRow)dr.Row;
            // Cancelling uses DeleteFlag; the dialog decides what that flag does to the row.
            new FrmWakeUp_iu { openflg = EnumOpenFormFlag.DeleteFlag, DRowWakeUpBill = dRowWakeUpBill }.ShowDialog();
            Refresh();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.dgvWakeUp.Rows.Count == 0)
            {
                return;
            }
            string reportname = "LocalWakeUpBillList.rdlc";

            // Joined with reportname this gives HotelBusinessReports\LocalWakeUpBillList.rdlc, a
            // relative path.
            string path = "HotelBusinessReports\\";

            FrmBasicViewer fr = new FrmBasicViewer();
            fr.ShowIcon = false;
            fr.Text = "叫醒管理打印";

            fr.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            fr.AddRepParameter("Param0", string.Empty);
            fr.AddRepParameter("Param1", string.Empty);
            fr.AddRepParameter("ReportName", reportname);
            // The report gets dtVWakeUpBill under the data source name
            // "WakeUpDataSet_V_WakeUpBill".
            fr.PrintViews(path + reportname, "叫醒管理打印", dtVWakeUpBill, "WakeUpDataSet_V_WakeUpBill");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 函数
        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {
            // Assigns the field before the binding source, so grid and print share one table.
            dtVWakeUpBill = mWakeUp.GetVWakeUpBil4Active();

            WakeUpBindingSource.DataSource = dtVWakeUpBill;
        }
        #endregion
    }
}
