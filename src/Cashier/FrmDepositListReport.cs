/*
 * Displays the deposit list from the report server. A caller sets the filter properties (room,
 * period, debit and credit flags, cashier, charge payment) before the form loads. The Load handler
 * then points the viewer at the server report under the configured reports folder, packs the ten
 * parameters and refreshes. Only Load reads the properties, so changing them afterwards does not
 * affect the shown report.
 */
using System;
using Microsoft.Reporting.WinForms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmDepositListReport : FrmReportBase
    {
        string ReportString = "DepositList";
        string mReportServerURL;
        string mReportPath;
        /// <summary>
        /// Server folder path: a ReportsPath of X gives "/X/", and Load appends the report name to
        /// it.
        /// </summary>
        string cReportPath = "/" + HsHotelEnvironment.ReportsPath + "/"; //报表在服务器上的路径 
        /// <summary>
        /// Ten slots, one for each parameter filled in Load.
        /// </summary>
        private ReportParameter[] mParam = new ReportParameter[10];      //报表参数

        /// <summary>
        /// String filters default to "%", while the two times default to DateTime.MinValue unless
        /// set.
        /// </summary>
        string m_RoomNo = "%";
        DateTime m_begintime;
        DateTime m_endtime;
        bool m_isDebit;
        bool m_Credit;
        string m_CashierNo = "%";
        /// <summary>
        /// Work shift number has no property and is always sent empty.
        /// </summary>
        string workshiftNo = "";
        string m_chargepaymentNo = "%";

        public FrmDepositListReport()
        {
            InitializeComponent();
        }
        public string RoomNo
        {
            get { return m_RoomNo; }
            set { m_RoomNo = value; }
        }
        public DateTime Begintime
        {
            get { return m_begintime; }
            set { m_begintime = value; }
        }
        public DateTime Endtime
        {
            get { return m_endtime; }
            set { m_endtime = value; }
        }
        public bool IsDebit
        {
            get { return m_isDebit; }
            set { m_isDebit = value; }
        }
        public bool Credit
        {
            get { return m_Credit; }
            set { m_Credit = value; }
        }
        public string CashierNo
        {
            get { return m_CashierNo; }
            set { m_CashierNo = value; }
        }
        public string ChargepaymentNo
        {
            get { return m_chargepaymentNo; }
            set { m_chargepaymentNo = value; }
        }
        private void FrmDepositListReport_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;


            mReportServerURL = HsHotelEnvironment.ReportServerURL;
            rvPrint.ProcessingMode = ProcessingMode.Remote;
            rvPrint.ServerReport.ReportServerUrl = new Uri(mReportServerURL);
            rvPrint.ServerReport.ReportPath = cReportPath + ReportString;
            mParam[0] = new ReportParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            mParam[1] = new ReportParameter("HshotelName", HsHotelEnvironment.HotelBaseInfo.HotelName);
            mParam[2] = new ReportParameter("RoomNo", m_RoomNo);
            // Times are sent through DateTime.ToString(), so their text follows the current
            // culture's format.
            mParam[3] = new ReportParameter("begintime", m_begintime.ToString());
            mParam[4] = new ReportParameter("endtime", m_endtime.ToString());
            mParam[5] = new ReportParameter("isDebit", m_isDebit.ToString());
            mParam[6] = new ReportParameter("isCredit", m_Credit.ToString());
            mParam[7] = new ReportParameter("CashierNo", m_CashierNo);
            mParam[8] = new ReportParameter("WorkShiftNo", workshiftNo);
            mParam[9] = new ReportParameter("chargePaymentNo", m_chargepaymentNo);
            // Prompts are hidden because every parameter comes from the properties above.
            rvPrint.ShowParameterPrompts = false;
            rvPrint.ShowPromptAreaButton = false;
            rvPrint.ServerReport.SetParameters(mParam); //设置参数
            rvPrint.RefreshReport();//加载报表

        }
    }
}
