/*
 * Shows one local RDLC report at a time for a chosen business-date range. The report comes either
 * from the list on the left or from a call to PrintViewFirst. Every path stores the report key in
 * mReportKey and then calls ShowReport. ShowReport sets the window title, queries the data through
 * GetReportData and gives rvPrint the report file, data source and parameters. The date pickers
 * are shared state, read on every query, so changing them only takes effect on the next search or
 * report selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Hotel;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    /// <summary>
    /// 报表中心：按报表键查询报表数据，在 rvPrint 中显示（左侧为报表列表，顶部为营业日期范围）
    /// </summary>
    public partial class FrmLocalReportsCenter : Form
    {
        /// <summary>
        /// 当前报表键
        /// </summary>
        private string mReportKey;

        public FrmLocalReportsCenter()
        {
            InitializeComponent();
            IsFirstOpenForm = true;
            // DateTime.MinValue means no business date has been set, so the range falls back to
            // today; the end date matches the begin date, so the default range covers a single
            // day.
            dtpBegin.Value = HotelEnvironmentSetting.HotelBusinessDate == DateTime.MinValue ? DateTime.Today : HotelEnvironmentSetting.HotelBusinessDate.Date;
            dtpEnd.Value = dtpBegin.Value;
        }

        /// <summary>
        /// 是否从报表列表开始（为 true 时窗体打开后由左侧列表选择报表）
        /// </summary>
        public bool IsFirstOpenForm { get; set; }

        /// <summary>
        /// 是否只显示一张报表（标题取 ReportHeadName）
        /// </summary>
        public bool IsSingle { get; set; }

        /// <summary>
        /// 单张报表的标题（为空时取报表自身的标题）
        /// </summary>
        public string ReportHeadName { get; set; }

        /// <summary>
        /// 本窗体可显示的报表（派生的报表中心换成自己的报表）
        /// </summary>
        protected virtual Dictionary<string, ReportDefinition> Reports
        {
            get { return LocalReports; }
        }

        /// <summary>
        /// 按报表键与营业日期范围（含两端）查询报表数据
        /// </summary>
        public DataTable GetReportData(string reportKey, DateTime beginDate, DateTime endDate)
        {
            ReportDefinition report;
            // An unknown key fails at once with an ArgumentException, before any database call.
            if (!Reports.TryGetValue(reportKey, out report))
            {
                throw new ArgumentException("没有报表：" + reportKey, "reportKey");
            }
            DataTable table = new DataTable(reportKey);
            // Both bounds are cut to midnight, so the time part of a picker never narrows the
            // range; the SQL gets the begin date as @p0 and the end date as @p1, and the range
            // includes both days.
            return DbHelper.Fill(table, report.Sql, beginDate.Date, endDate.Date);
        }

        /// <summary>
        /// 打开一张报表：按当前日期范围查询并显示
        /// </summary>
        /// <param name="reportKey">报表键</param>
        /// <param name="isShowForm">是否以对话框打开本窗体</param>
        /// <param name="isMaximized">是否最大化显示</param>
        public void PrintViewFirst(string reportKey, bool isShowForm, bool isMaximized)
        {
            // The key must be stored before ShowReport, which does nothing while mReportKey is
            // null or empty.
            mReportKey = reportKey;
            rvPrint.Visible = true;
            ShowReport();
            if (isMaximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            // ShowDialog is only called while the form is hidden, because WinForms refuses to show
            // an already visible form as a modal dialog; this lets the method also reload a form
            // that is already open.
            if (isShowForm && !this.Visible)
            {
                this.ShowDialog();
            }
        }

        /// <summary>
        /// 查询当前报表并交给 rvPrint 显示
        /// </summary>
        private void ShowReport()
        {
            // This guard covers a search clicked before any report has been chosen.
            if (string.IsNullOrEmpty(mReportKey))
            {
                return;
            }
            // ReportHeadName replaces the title only when IsSingle is true and the name is
            // non-empty; in every other case the title comes from the report definition.
            string title = IsSingle && !string.IsNullOrEmpty(ReportHeadName) ? ReportHeadName : Reports[mReportKey].Title;
            this.Text = title;
            DataTable table = GetReportData(mReportKey, dtpBegin.Value, dtpEnd.Value);

            // These names must match the parameters declared in the .rdlc file; both dates are
            // passed as yyyy-MM-dd text.
            List<ReportParameter> parameters = new List<ReportParameter>();
            parameters.Add(new ReportParameter("ReportName", title));
            parameters.Add(new ReportParameter("Param0", dtpBegin.Value.ToString("yyyy-MM-dd")));
            parameters.Add(new ReportParameter("Param1", dtpEnd.Value.ToString("yyyy-MM-dd")));
            // When nobody is logged on, the operator parameter is left out and the report falls
            // back to its own default for it.
            if (HsHotelEnvironment.CurrentOperator != null)
            {
                parameters.Add(new ReportParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName));
            }

            // Reset drops the previous report definition, so switching from one report to another
            // does not reuse the old layout or data sources.
            rvPrint.Reset();
            rvPrint.ProcessingMode = ProcessingMode.Local;
            // The report file name and the data source name are both the report key, so each .rdlc
            // must be named after its key and its dataset must be named the same.
            rvPrint.LocalReport.ReportPath = mReportKey + ".rdlc";
            rvPrint.LocalReport.DataSources.Clear();
            rvPrint.LocalReport.DataSources.Add(new ReportDataSource(mReportKey, table));
            rvPrint.LocalReport.SetParameters(parameters);
            rvPrint.RefreshReport();
        }

        private void FrmLocalReportsCenter_Load(object sender, EventArgs e)
        {
            // Setting CancelButton lets the Esc key close the form through btnExit.
            this.CancelButton = btnExit;
            if (IsFirstOpenForm)
            {
                lbReports.DisplayMember = "Value";
                lbReports.ValueMember = "Key";
                // Each item pairs the report key (ValueMember) with its title (DisplayMember);
                // selecting index -1 afterwards leaves no report chosen.
                lbReports.DataSource = Reports.Select(r => new KeyValuePair<string, string>(r.Key, r.Value.Title)).ToList();
                lbReports.SelectedIndex = -1;
            }
        }

        private void lbReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This skips the cleared selection (-1) and any item that is not a key/title pair.
            if (lbReports.SelectedIndex < 0 || !(lbReports.SelectedItem is KeyValuePair<string, string>))
            {
                return;
            }
            mReportKey = ((KeyValuePair<string, string>)lbReports.SelectedItem).Key;
            rvPrint.Visible = true;
            ShowReport();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so equal dates pass and query a single day.
            if (dtpBegin.Value.Date > dtpEnd.Value.Date)
            {
                MessageBox.Show("结束日期应不早于开始日期！", "提示");
                return;
            }
            ShowReport();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
