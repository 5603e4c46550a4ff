/*
 * Builds the extended-stay (续住) report for one chosen day. The search button takes the date from
 * the picker, drops the time of day and hands control to ShowViewer. ShowViewer fetches that day's
 * rows through the report data class, binds them, rebuilds the report parameters and passes
 * everything to one of the base form's viewer methods. The begintime and m_showViewer fields carry
 * state from the click handler into ShowViewer.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmReletsReport : FrmReportBase
    {
        /// <summary>
        /// 实时日期
        /// </summary>
        private DateTime begintime = HsHotelEnvironment.GetServerDatetime();
        /// <summary>
        /// 续住报表数据
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.Relete4ReportDataTable m_Relete4ReportDT = new Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.Relete4ReportDataTable();
        /// <summary>
        /// 获取数据
        /// </summary>
        SellersScore4Reports m_SellersScore4ReportsTA = new SellersScore4Reports();


        /// <summary>
        /// 是否直接显示报表（true-PrintViews，false-PrintViewQuery）
        /// </summary>
        private bool m_showViewer = true;

        public FrmReletsReport()
        {
            InitializeComponent();
            this.isRvPrint = true;
        }

        private void FrmReletsReport_Load(object sender, EventArgs e)
        {
            CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searches from this form always go through PrintViewQuery. The PrintViews branch is
            // reached only when ShowViewer is called while this flag still holds its initial true.
            m_showViewer = false;
            begintime = DTDay.Value.Date;
            ShowViewer("Relete");
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="reportString">根据报表字符串显示报表</param>
        public void ShowViewer(string reportString)
        {
            // Only the date part is used. A begintime still holding the server time from
            // construction therefore queries the same whole day that a search for that date would.
            m_Relete4ReportDT = m_SellersScore4ReportsTA.GetRelete4Report(begintime.Date);

            bindingSource.DataSource = m_Relete4ReportDT;
            rvPrint.Visible = true;
            this.Text = "续住单报表";
            string resultTitle = string.Empty;
            string reportFile = "HotelBusinessReports\\";

            // Cleared first so that repeated searches do not pile up parameters from earlier runs.
            repParameters.Clear();
            base.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            base.AddRepParameter("param0", string.Empty);
            base.AddRepParameter("HshotelName", HsHotelEnvironment.HotelBaseInfo.HotelName);
            base.AddRepParameter("Day", begintime.ToString());
            // With "Relete" from the search button, this yields HotelBusinessReports\Relete.rdlc.
            reportFile = reportFile + reportString + ".rdlc";
            resultTitle = this.Text;
            if (m_showViewer)
            {
                base.PrintViews(reportFile, resultTitle, bindingSource, "DS4HotelBusinessDataSet_Relete4Report");
                rvPrint.RefreshReport();
            }
            else
            {
                base.PrintViewQuery(reportFile, resultTitle, bindingSource, "DS4HotelBusinessDataSet_Relete4Report");
            }
        }
    }
}
