/*
 * Base form for slip printing. Derived forms call ShowReport with a report file name found under
 * HsHotelEnvironment.ReportsPath, any parameters, and their data sources; rvPrint then renders the
 * result.
 */
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Common;

namespace Obneza.Hotel
{
    /// <summary>
    /// 单据打印窗体的基类：把数据源与参数交给报表文件并显示
    /// </summary>
    public partial class FrmPrintRLBase : Form
    {
        public FrmPrintRLBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示报表目录下的报表文件reportFile，数据取自sources
        /// </summary>
        protected void ShowReport(string reportFile, ReportParameter[] parameters, params ReportDataSource[] sources)
        {
            // The report path is built as "/" + ReportsPath + "/" + file name.
            rvPrint.LocalReport.ReportPath = "/" + HsHotelEnvironment.ReportsPath + "/" + reportFile;
            // Clearing first means sources from an earlier call never stay attached to the new
            // report.
            rvPrint.LocalReport.DataSources.Clear();
            foreach (ReportDataSource source in sources)
            {
                rvPrint.LocalReport.DataSources.Add(source);
            }
            // Passing null skips SetParameters, so the report keeps its own default values.
            if (parameters != null)
            {
                rvPrint.LocalReport.SetParameters(parameters);
            }
            rvPrint.RefreshReport();
        }
    }
}
