/*
 * Shows the hotel's daily business income report for the day before the current business date. On
 * load the form maximizes itself and calls ShowViewer. ShowViewer first queues the report
 * parameters, then fills four data tables from DailyReport4Hotel and binds them to the viewer's
 * local report, and finally passes the report path and window title to PrintView2DS. The Search
 * button only re-renders what is already bound and does not query again.
 */
using System;

using System.Windows.Forms;



using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;


using Microsoft.Reporting.WinForms;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmDailReport : FrmReportBase
    {
        public FrmDailReport()
        {
            InitializeComponent();

            this.isRvPrint = true;
        }

        #region 属性

        /// <summary>
        /// 打印绑定对象
        /// </summary>	
        private BindingSource mPrintBindSource = new BindingSource();

        /// <summary>
        /// 本报表的名称
        /// </summary>	
        private string mRVName = @"HotelBusinessReports\DailyReport.rdlc";

        /// <summary>
        /// Query object that supplies all four data tables for a given day.
        /// </summary>
        private DailyReport4Hotel mDailyReport4Hotel = new DailyReport4Hotel();

        private ReportParameter[] mParam = new ReportParameter[4];

        /// <summary>
        /// 配置费用数据构件
        /// </summary>
        private DS4HotelBusinessDataSet.V_DailyReport4ChargesDataTable dtV_DailyCharges = new DS4HotelBusinessDataSet.V_DailyReport4ChargesDataTable();

        /// <summary>
        /// 配置费用数据构件
        /// </summary>
        private DS4HotelBusinessDataSet.DailyReportDataTable dtDaily = new DS4HotelBusinessDataSet.DailyReportDataTable();

        /// <summary>
        /// 配置费用数据构件
        /// </summary>
        private DS4HotelBusinessDataSet.DailyReport1DataTable dtDaily1 = new DS4HotelBusinessDataSet.DailyReport1DataTable();

        /// <summary>
        /// 配置费用数据构件
        /// </summary>
        private DS4HotelSynthesizeDataSet.DailyReport4RoomDataTable dtDaily4Room = new DS4HotelSynthesizeDataSet.DailyReport4RoomDataTable();



        #endregion

        #region 事件
        private void FrmDailReport_Load(object sender, EventArgs e)
        {
            // Pressing Esc triggers btnExit, which closes the form.
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;

            ShowViewer();
        }

        #endregion

        #region 系统按钮

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Re-renders with the data sources bound at load. RefreshDataSource is not called
            // again, so the data is not re-read here.
            this.rvPrint.RefreshReport();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 行为

        private void ShowViewer()
        {

            #region 刷新参数
            // Parameters and data sources are both set up before PrintView2DS runs.
            RefreshParam();
            #endregion

            #region 刷新数据源
            // A business date of day N reports on day N-1, matching the "day" parameter set in
            // RefreshParam.
            RefreshDataSource(HotelEnvironmentSetting.HotelBusinessDate.AddDays(-1));
            #endregion

            PrintView2DS(mRVName, this.Text);
        }

        #region 刷新参数
        //刷新参数
        private void RefreshParam()
        {
            this.AddRepParameter("operator", Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeName);


            this.AddRepParameter("param0", string.Empty);
            this.AddRepParameter("param1", string.Empty);
            this.AddRepParameter("param2", string.Empty);

            // The date is passed as text from DateTime.ToString(), so its format follows the
            // current culture.
            this.AddRepParameter("day", HotelEnvironmentSetting.HotelBusinessDate.AddDays(-1).ToString());
        }

        #endregion

        #region 刷新数据源
        //刷新数据源
        private void RefreshDataSource(DateTime mDay)
        {
            this.dtV_DailyCharges = this.mDailyReport4Hotel.GetV_DailyCharges(mDay);

            this.dtDaily = this.mDailyReport4Hotel.GetDailyReport(mDay);



            this.dtDaily1 = this.mDailyReport4Hotel.GetDailyReport1(mDay);


            this.dtDaily4Room = this.mDailyReport4Hotel.GetDailyReport4Room(mDay);



            // Clearing first means repeated calls replace the four sources rather than adding
            // duplicates under the same names.
            this.rvPrint.LocalReport.DataSources.Clear();

            // Each source name must match a dataset name in the .rdlc definition, or the viewer
            // cannot bind that table.
            this.rvPrint.LocalReport.DataSources.Add(new ReportDataSource("DS4HotelBusinessDataSet_V_DailyReport4Charges", dtV_DailyCharges));


            this.rvPrint.LocalReport.DataSources.Add(new ReportDataSource("DS4HotelBusinessDataSet_DailyReport", dtDaily));


            this.rvPrint.LocalReport.DataSources.Add(new ReportDataSource("DS4HotelBusinessDataSet_DailyReport1", dtDaily1));


            this.rvPrint.LocalReport.DataSources.Add(new ReportDataSource("DS4HotelBusinessDataSet_DailyReport4Room", dtDaily4Room));
        }

        #endregion
        #endregion
    }
}
