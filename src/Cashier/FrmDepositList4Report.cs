/*
 * Shows a cashier detail report in a report viewer, filtered by room, bill number, operator, work
 * shift, time range and entry type. On load the form fills the operator and work shift lookups
 * from the employee and work shift tables. ShowViewer and the search button both read the filters
 * through getCondition, pass them to RefreshDataSource and hand the binding source to the base
 * report methods. Only ShowViewer first sets the report parameters and uses PrintViews; search
 * uses PrintViewQuery instead. The filter fields are shared state that getCondition overwrites on
 * each run.
 */
using System;
using System.Windows.Forms;
using static Obneza.HsHotelDAL.EmployeeDataSet;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using Obneza.Common;
using static Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 收银明细
    /// </summary>
    public partial class FrmDepositList4Report : Obneza.Hotel.FrmReportBase
    {
        public FrmDepositList4Report()
        {
            InitializeComponent();
           isRvPrint = true;
        }

        private HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsRow WorkShiftsRow;

        private WorkShiftsDataTable WorkShiftsDT = new WorkShiftsDataTable();

        private WorkShift mWorkShift = new WorkShift();

        private Obneza.Common.Employee m_Employee = new Obneza.Common.Employee();

        private EmployeesDataTable m_EmployeesDT = new EmployeesDataTable();

        private Charge m_charge = new Charge();

        private ChargesDataTable m_chargeDT = new ChargesDataTable();

        private string CashierNo = "%";

        private bool m_isCredit = false;

        private string workshiftNo = " ";

        private bool m_isDebit = true;

        /// <summary>
        /// The defaults span from midnight of the server's current day to the moment the form is
        /// built. getCondition replaces both from the date pickers before any report runs.
        /// </summary>
        private System.DateTime begintime = HsHotelEnvironment.GetServerDatetime().Date;

        private System.DateTime endtime = HsHotelEnvironment.GetServerDatetime();

        private string m_roomNo = "%";

        private string m_No = "%";

        private BindingSource mPrintBindSource = new BindingSource();

        /// <summary>
        /// 报表名称
        /// </summary>
        private string mRVName = @"HotelBusinessReports\DepositList.rdlc";

        private SellersScore4Reports mSellersScore4Reports = new Obneza.Hotel.SellersScore4Reports();

        private void FrmDepositList4Report_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;

            this.WindowState = FormWindowState.Maximized;

            m_EmployeesDT = m_Employee.GetEmployees(true);
            this.EmployeeBindingSource.DataSource = m_EmployeesDT;

            WorkShiftsDT = mWorkShift.GetWorkShifts();

            this.WorkShiftBindingSource.DataSource = WorkShiftsDT;

            workshiftNo = " ";
            // Preselects the current work shift in the shift lookup by its Id, which is the value
            // the lookup returns (its ReturnCol).
            txtlistWorkShift.ReturnstringId = Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift.Id.ToString();
        }
        public void ShowViewer()
        {
            RefreshParam();
            // getCondition must run before RefreshDataSource so that the fields passed reflect the
            // current inputs rather than the field defaults.
            getCondition();
            RefreshDataSource(m_roomNo, m_No, m_isDebit, m_isCredit, begintime, endtime, CashierNo, workshiftNo);
            base.PrintViews(mRVName, this.Text, mPrintBindSource, "DS4HotelBusinessDataSet_DepositList");
        }
        /// <summary>
        /// 初始化报表参数
        /// </summary>
        private void RefreshParam()
        {
            // Adds four parameters: the signed-in operator's name, the server time as text, and
            // blank values for param1 and param2.
            base.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            base.AddRepParameter("param0", HsHotelEnvironment.GetServerDatetime().ToString());
            base.AddRepParameter("param1", string.Empty);
            base.AddRepParameter("param2", string.Empty);
        }
        /// <summary>
        /// 刷新数据源
        /// </summary>
        private void RefreshDataSource(string mRoomNo, string chargePaymentNo, bool isDebit, bool isCredit,
            DateTime beginDT, DateTime endDT, string CashierNo, string mWorkShiftNo)
        {
            this.mPrintBindSource.DataSource = null;
        }
        private void setValue2Parm()
        {
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            getCondition();
            RefreshDataSource(m_roomNo, m_No, m_isDebit, m_isCredit, begintime, endtime, CashierNo, workshiftNo);
            base.PrintViewQuery(mRVName, this.Text, this.mPrintBindSource, "DS4HotelBusinessDataSet_DepositList");
        }
        private void getCondition()
        {
            #region

            // The three radio buttons share one group box, so only one of these blocks applies,
            // and rbAll starts checked. All gives debit true and credit false; credit gives both
            // false; debit gives both true.
            if (this.rbAll.Checked)
            {
                m_isCredit = false;
                m_isDebit = true;
            }
            if (this.rbCredit.Checked)
            {
                m_isDebit = false;
                m_isCredit = false;

            }
            if (this.rbDebit.Checked)
            {
                m_isDebit = true;
                m_isCredit = true;

            }
            // A non-empty entry becomes a prefix pattern, so "101" becomes "101%". An empty entry
            // becomes "%" alone.
            if (this.txtRoomNo.textBox1.Text.Trim() == "")
            {
                m_roomNo = "%";
            }
            else
            {
                m_roomNo = this.txtRoomNo.textBox1.Text.Trim() + "%";

            }
            if (this.txtNo.textBox1.Text.Trim() == "")
            {
                m_No = "%";
            }
            else
            {
                m_No = this.txtNo.textBox1.Text.Trim() + "%";

            }

            // The start is cut to midnight, but the end keeps its time of day. With 10:30 on both
            // pickers, the range runs from 00:00 to 10:30 of those days.
            begintime = dtpBegintime.Value.Date;
            endtime = dtpEndtime.Value;

            // When operator text is present, the cashier number comes from the employee row
            // selected in the lookup. Otherwise "%" stands for any operator.
            if (this.txtOperator.textBox.Text.Trim().Length > 0)
            {
                CashierNo = (this.txtOperator.SelectedRow as EmployeesRow).EmployeeNo;
            }
            else
            {
                CashierNo = "%";
            }
            // Reads the txtWorkShift box, which the designer hides. Empty text yields a single
            // space.
            if (this.txtWorkShift.textBox1.Text.Trim() == "")
            {
                workshiftNo = " ";
            }
            else
            {
                workshiftNo = this.txtWorkShift.textBox1.Text.Trim();
            }
            #endregion
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container, which owns both binding sources, before
            // the base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



    }
}
