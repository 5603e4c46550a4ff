/*
 * Lets a cashier filter adjusted room rate records by date range, operator and approver, then show
 * them as a local RDLC report through the base report form. Load fills two separate employee
 * lists, each with a leading placeholder row meaning all. The search button turns the pickers and
 * date inputs into filter fields. ShowViewer then queries with those fields, binds the result and
 * passes the report path, parameters and data source name to the base class methods.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Generic;
using Obneza.Common;

using AdjustRoomRates4ReportDataTable = Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.AdjustRoomRates4ReportDataTable;
using EmployeesRow = Obneza.HsHotelDAL.EmployeeDataSet.EmployeesRow;
using EmployeesDataTable = Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable;
namespace Obneza.Hotel.Cashier
{
    public partial class FrmAdjustRoomRateReport : FrmReportBase
    {
        /// <summary>
        /// Both date bounds start at server time when the form is created; btnSearch overwrites
        /// them from the date pickers before it queries.
        /// </summary>
        private DateTime begintime = HsHotelEnvironment.GetServerDatetime();
        private AdjustRoomRates4ReportDataTable m_AdjustRoomRates4ReportDT = new AdjustRoomRates4ReportDataTable();
        private SellersScore4Reports m_SellersScore4ReportsTA = new SellersScore4Reports();
        private EmployeesRow m_employeesrow;
        private Employee m_Employee = new Employee();
        private EmployeesDataTable m_EmployeesDT = new EmployeesDataTable();
        private EmployeesDataTable m_ApproveDT = new EmployeesDataTable();
        private DateTime endtime = HsHotelEnvironment.GetServerDatetime();
        /// <summary>
        /// Filter values start as "%"; btnSearch sets them back to "%" whenever the matching picker
        /// shows the placeholder text or is empty.
        /// </summary>
        private string m_CashierNo = "%";
        private string m_EmployeeName = "%";
        /// <summary>
        /// Picks between PrintViews plus a refresh and PrintViewQuery in ShowViewer; btnSearch sets
        /// it to false, so searches take the PrintViewQuery branch.
        /// </summary>
        private bool m_showViewer = true;
        public FrmAdjustRoomRateReport()
        {
            InitializeComponent();
            this.isRvPrint = true;
        }

        private void FrmAdjustRoomRateReport_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
            // Each picker gets its own table from a separate call, so each can hold its own
            // placeholder row and binding.
            m_EmployeesDT = m_Employee.GetEmployees(true);
            m_ApproveDT = m_Employee.GetEmployees(true);
            // Placeholder row labelled 全部, with filler values in the fields set here; inserted at
            // index 0 so it is listed first. btnSearch recognises it by the displayed text, not by
            // its Id.
            m_employeesrow = m_EmployeesDT.NewEmployeesRow();
            m_employeesrow.Birthday = DateTime.Today;
            m_employeesrow.Comment = "";
            m_employeesrow.DepartmentId = Guid.NewGuid();
            m_employeesrow.EmployeeName = "全部";
            m_employeesrow.EmployeeNo = "%%";
            m_employeesrow.EnableDerate = false;
            m_employeesrow.EnableLoginPDA = false;
            m_employeesrow.Id = Guid.NewGuid();
            m_employeesrow.IsDimission = false;
            m_employeesrow.IsOperator = false;
            m_employeesrow.NationId = 0;
            m_employeesrow.Sex = "男";
            m_employeesrow.Spell = "%%";

            m_EmployeesDT.Rows.InsertAt(m_employeesrow, 0);

            // A second placeholder is built for the approver table because a DataRow belongs to
            // only one table.
            m_employeesrow = m_ApproveDT.NewEmployeesRow();
            m_employeesrow.Birthday = DateTime.Today;
            m_employeesrow.Comment = "";
            m_employeesrow.DepartmentId = Guid.NewGuid();
            m_employeesrow.EmployeeName = "全部";
            m_employeesrow.EmployeeNo = "%%";
            m_employeesrow.EnableDerate = false;
            m_employeesrow.EnableLoginPDA = false;
            m_employeesrow.Id = Guid.NewGuid();
            m_employeesrow.IsDimission = false;
            m_employeesrow.IsOperator = false;
            m_employeesrow.NationId = 0;
            m_employeesrow.Sex = "男";
            m_employeesrow.Spell = "%%";

            m_ApproveDT.Rows.InsertAt(m_employeesrow, 0);

            this.EmployeeBindingSource.DataSource = this.m_EmployeesDT;
            this.AppoverBindingSource.DataSource = this.m_ApproveDT;
            // The starting text equals the placeholder label, so a search without touching the
            // pickers applies no operator or approver filter.
            this.txtlistApproer.textBox.Text = "全部";
            this.txtlistOperator.textBox.Text = "全部";
        }


        /// <summary>
        /// 报表界面显示
        /// </summary>
        /// <param name="reportString">报表rdlc名称</param>
        public void ShowViewer(string reportString)
        {
            // begintime is cut to midnight here, while endtime is passed unchanged; the five
            // trailing "%" arguments are fixed.
            this.m_AdjustRoomRates4ReportDT = m_SellersScore4ReportsTA.GetAdjustRoomRates(this.m_CashierNo, this.m_EmployeeName, this.begintime.Date, this.endtime, "%", "%", "%", "%", "%");
            this.bindingSource.DataSource = this.m_AdjustRoomRates4ReportDT;
            this.rvPrint.Visible = true;
            this.Text = "房价调整单报表";
            string tableName = string.Empty;
            string rdlcName = "HotelBusinessReports\\";
            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("param0", string.Empty);
            AddRepParameter("param1", string.Empty);
            AddRepParameter("HshotelName",HsHotelEnvironment.HotelBaseInfo.HotelName);
            // Example: reportString "AdjustRoomRates" gives
            // "HotelBusinessReports\AdjustRoomRates.rdlc".
            rdlcName = rdlcName + reportString + ".rdlc";
            tableName = this.Text;
            if (this.m_showViewer)
            {
                // The last argument is the report data source name that the binding source is
                // registered under.
                PrintViews(rdlcName, tableName, this.bindingSource, "DS4HotelBusinessDataSet_AdjustRoomRates4Report");
                this.rvPrint.RefreshReport();
            }
            else
            {
                PrintViewQuery(rdlcName, tableName, this.bindingSource, "DS4HotelBusinessDataSet_AdjustRoomRates4Report");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.begintime = this.dtpBegintime.Value.Date;
            // The end date moves to the next midnight so that records from the whole last day fall
            // inside the range; picking the 5th gives the 6th at 00:00.
            this.endtime = this.dtpEndtime.Value.Date.AddDays(1);
            // The placeholder text, or text that is blank after trimming, means no operator
            // filter.
            if (this.txtlistOperator.textBox.Text == "全部" || this.txtlistOperator.textBox.Text.Trim() == "")
            {
                m_CashierNo = "%";
            }
            else
            {
                // Otherwise the operator is matched by the EmployeeNo of the picker's selected
                // row.
                m_CashierNo = ((EmployeesRow)this.txtlistOperator.SelectedRow).EmployeeNo;
            }
            if (this.txtlistApproer.textBox.Text == "全部" || this.txtlistApproer.textBox.Text == "")
            {
                m_EmployeeName = "%";
            }
            else
            {
                // The approver is filtered by the typed name with "%" appended; "abc" becomes
                // "abc%".
                m_EmployeeName = this.txtlistApproer.textBox.Text + "%";
            }
            this.m_showViewer = false;
            ShowViewer("AdjustRoomRates");

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
