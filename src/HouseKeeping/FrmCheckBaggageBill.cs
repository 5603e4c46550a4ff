/*
 * Lists active baggage-storage records in a read-only grid and routes each action through one
 * detail dialog. Refresh loads the records from mCheckBaggage into dtCheckBaggageBill, binds that
 * table through CheckBaggageBindingSource, and colors rows whose expected return date has passed.
 * The deposit, modify, get-back and reprint buttons each open FrmCheckBaggageBillDetail modally
 * with a different openflg and then call Refresh, so the grid reloads whatever the dialog changed.
 * Print sends the last loaded table to a report viewer.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmCheckBaggageBill : Form
    {
        /// <summary>
        /// 寄存管理
        /// </summary>
        #region 变量定义
        HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillDataTable dtCheckBaggageBill = new HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillDataTable();
        /// <summary>
        /// Shared scratch row that several methods overwrite with the current or iterated grid row,
        /// so its value is only meaningful right after the assignment that precedes each use.
        /// </summary>
        HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillRow drowCheckBaggageBill;
        CheckBaggage mCheckBaggage = new CheckBaggage();
        Obneza.Common.OperateLog opLog = new Obneza.Common.OperateLog();
        #endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmCheckBaggageBill()
        {
            // The designer starts the form minimized; the Load handler maximizes it.
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }
        
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckBaggageBill_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form see key presses before the focused control, and
            // CancelButton maps Esc to btnExit, matching its "退出(Esc)" caption.
            this.KeyPreview = true;
            this.CancelButton = btnExit;
            // Calls this class's private Refresh, which takes precedence over Control.Refresh
            // here, so it reloads data rather than just repainting.
            Refresh();
            // Maximizing comes after the data load, so the form appears with the grid already
            // filled.
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// 寄存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBaggage_Click(object sender, EventArgs e)
        {
            FrmCheckBaggageBillDetail frmCBBD = new FrmCheckBaggageBillDetail();
            // FormAdd opens the dialog with no row passed, since a new record is being created.
            frmCBBD.openflg = EnumOpenFormFlag.FormAdd;
            frmCBBD.ShowDialog();
            // ShowDialog blocks until the dialog closes, so this reload sees its changes.
            Refresh();
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // With no rows there is no current row to pass, so the click does nothing.
            if (dgvCheckBaggage.Rows.Count < 1)
            {
                return;
            }
            DataRowView drv = dgvCheckBaggage.CurrentRow.DataBoundItem as DataRowView;
            // The grid is bound to a V_CheckBaggageBillDataTable, so the bound DataRowView's Row
            // can be cast to the typed row.
            drowCheckBaggageBill = (HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillRow)drv.Row;
            FrmCheckBaggageBillDetail frmCBBD = new FrmCheckBaggageBillDetail();
            frmCBBD.openflg = EnumOpenFormFlag.FormAlter;
            frmCBBD.DrowVCheckBaggageBill = drowCheckBaggageBill;
            frmCBBD.ShowDialog();
            Refresh();
        }
        /// <summary>
        /// 取回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetBack_Click(object sender, EventArgs e)
        {
            if (dgvCheckBaggage.Rows.Count < 1)
            {
                return;
            }
            DataRowView drv = dgvCheckBaggage.CurrentRow.DataBoundItem as DataRowView;
            drowCheckBaggageBill = (HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillRow)drv.Row;
            FrmCheckBaggageBillDetail frmCBBD = new FrmCheckBaggageBillDetail();
            // Getting baggage back uses the FormDelete mode of the detail dialog with the selected
            // row.
            frmCBBD.openflg = EnumOpenFormFlag.FormDelete;
            frmCBBD.DrowVCheckBaggageBill = drowCheckBaggageBill;
            frmCBBD.ShowDialog();
            Refresh();
        }
        /// <summary>
        /// 补打
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint4Bill_Click(object sender, EventArgs e)
        {
            if (dgvCheckBaggage.Rows.Count < 1)
            {
                return;
            }
            DataRowView drv = dgvCheckBaggage.CurrentRow.DataBoundItem as DataRowView;
            drowCheckBaggageBill = (HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillRow)drv.Row;
            FrmCheckBaggageBillDetail frmCBBD = new FrmCheckBaggageBillDetail();
            // Reprinting the slip uses the FormCheckOut mode of the same detail dialog.
            frmCBBD.openflg = EnumOpenFormFlag.FormCheckOut;
            frmCBBD.DrowVCheckBaggageBill = drowCheckBaggageBill;
            frmCBBD.ShowDialog();
            Refresh();
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvCheckBaggage.Rows.Count > 0)
            {
                string reportName = "LocalCheckBaggageList.rdlc";
                string dirList = @"HotelBusinessReports\";

                FrmBasicViewer viewer = new FrmBasicViewer();
                viewer.ShowIcon = false;
                viewer.Text = "寄存单打印";
                viewer.AddRepParameter("operator", Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeName);
                // Both date parameters are sent empty because the list covers all active records
                // rather than a date range.
                viewer.AddRepParameter("Param0", string.Empty);       //开始日期
                viewer.AddRepParameter("Param1", string.Empty);                  //结束日期
                viewer.AddRepParameter("ReportName", reportName);     //报表标题
                // Prints dtCheckBaggageBill, the table from the last Refresh, bound to the report
                // dataset named in the last argument.
                viewer.PrintViews(dirList + reportName, "寄存单打印", dtCheckBaggageBill, "HouseKeepingDataSet_V_ALLCheckBaggageBills");
            }
        }
        
        /// <summary>
        /// 关闭当前页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 双击修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvCheckBaggage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a row runs the same path as the modify button, including its
            // empty-grid check.
            btnModify.PerformClick();
        }
        /// <summary>
        /// 排序变色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvCheckBaggage_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the rows, so the red coloring is reapplied from each row's own
            // ExpectedDate.
            SetRedColor4DgvCheckBaggage();
        }

        private void dgvCheckBaggage_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #region 方法
        /// <summary>
        /// 查询激活的寄存记录
        /// </summary>
        private void Refresh()
        {
            //获得未结算的寄存物品
            dtCheckBaggageBill = this.mCheckBaggage.GetVCheckBaggageBill4Active();
            // Replacing the binding source's DataSource rebinds the grid to the newly loaded
            // table.
            CheckBaggageBindingSource.DataSource = dtCheckBaggageBill;
            SetRedColor4DgvCheckBaggage();
        }
        /// <summary>
        /// 预计归还日期红色显示
        /// </summary>
        private void SetRedColor4DgvCheckBaggage()
        {
            // dtCheckBaggageBill starts as an empty table, so this check also holds before the
            // first load.
            if (dtCheckBaggageBill.Rows.Count > 0)
            {
                DataRowView drv = null;
                for (int i = 0; i < dgvCheckBaggage.Rows.Count; i++)
                {
                    drv = dgvCheckBaggage.Rows[i].DataBoundItem as DataRowView;
                    drowCheckBaggageBill = (HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillRow)drv.Row;
                    // Only the Date parts are compared, and the comparison is strict: an expected
                    // date of yesterday turns the row red, while one of today does not.
                    DateTime expectedDate = drowCheckBaggageBill.ExpectedDate;
                        //预计归还时间小于当前服务器时间红色显示
                    if (expectedDate.Date < Obneza.Common.HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        // Rows are only ever set to red here and never set back to another color.
                        dgvCheckBaggage.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// 获取密钥
        /// </summary>
        private void GetSecretKey()
        {
            if (dgvCheckBaggage.Rows.Count < 1)
            {
                return;
            }
            DataRowView drv = dgvCheckBaggage.CurrentRow.DataBoundItem as DataRowView;
            drowCheckBaggageBill = (HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillRow)drv.Row;
            // The key text is shown only when IssecretKey is set; otherwise the label is cleared
            // so no earlier row's key stays visible.
            if (drowCheckBaggageBill.IssecretKey)
            {
                lbPass.Text = "密钥：" + drowCheckBaggageBill.SecretKey;
            }
            else
            {
                lbPass.Text = "";
            }
        }
        #endregion
    }
}
