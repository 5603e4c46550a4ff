// Stand-in for the Microsoft Report Viewer control (Microsoft.Reporting.WinForms.ReportViewer).
// RefreshReport shows the report plainly: its path and parameters as text and each data source it
// was handed in a grid of its own tab. Its print button writes the same as plain text into a print
// file (see stubs/PlainPrint.cs). A remote (server) report shows only what it was given: no report
// server is called.
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// 报表查看控件（替身）
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly ToolStrip mToolBar = new ToolStrip();
        private readonly ToolStripButton mPrintButton = new ToolStripButton("打印");
        private readonly Panel mPage = new Panel();
        private LocalReport mLocalReport = new LocalReport();
        private ServerReport mServerReport = new ServerReport();
        private bool mShowToolBar = true;
        private bool mShowPrintButton = true;

        /// <summary>
        /// 打印前（可取消）
        /// </summary>
        public event CancelEventHandler Print;

        /// <summary>
        /// 钻取到子报表时（替身的表格不钻取）
        /// </summary>
        public event DrillthroughEventHandler Drillthrough;

        public ReportViewer()
        {
            mPage.Dock = DockStyle.Fill;
            mPrintButton.Click += delegate { PrintReport(); };
            mToolBar.Items.Add(mPrintButton);
            Controls.Add(mPage);
            Controls.Add(mToolBar);
            ProcessingMode = ProcessingMode.Local;
        }

        /// <summary>
        /// 本地报表
        /// </summary>
        public LocalReport LocalReport
        {
            get { return mLocalReport; }
        }

        /// <summary>
        /// 服务器报表
        /// </summary>
        public ServerReport ServerReport
        {
            get { return mServerReport; }
        }

        /// <summary>
        /// 报表处理方式（本地或服务器）
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }

        /// <summary>
        /// 显示比例方式
        /// </summary>
        public ZoomMode ZoomMode { get; set; }

        /// <summary>
        /// 是否显示工具栏
        /// </summary>
        public bool ShowToolBar
        {
            get { return mShowToolBar; }
            set { mShowToolBar = value; mToolBar.Visible = value; }
        }

        /// <summary>
        /// 是否显示打印按钮
        /// </summary>
        public bool ShowPrintButton
        {
            get { return mShowPrintButton; }
            set { mShowPrintButton = value; mPrintButton.Visible = value; }
        }

        /// <summary>
        /// 是否显示导出按钮（替身没有导出）
        /// </summary>
        public bool ShowExportButton { get; set; }

        /// <summary>
        /// 是否显示文档结构图按钮（替身没有文档结构图）
        /// </summary>
        public bool ShowDocumentMapButton { get; set; }

        /// <summary>
        /// 文档结构图是否收起
        /// </summary>
        public bool DocumentMapCollapsed { get; set; }

        /// <summary>
        /// 是否显示参数输入区（替身把参数显示为文字）
        /// </summary>
        public bool ShowParameterPrompts { get; set; }

        /// <summary>
        /// 是否显示参数区的开关按钮
        /// </summary>
        public bool ShowPromptAreaButton { get; set; }

        /// <summary>
        /// 按当前的报表、参数与数据源重新显示
        /// </summary>
        public void RefreshReport()
        {
            Clear();
            Report report = CurrentReport;
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;

            TextBox head = new TextBox();
            head.Multiline = true;
            head.ReadOnly = true;
            head.Dock = DockStyle.Top;
            head.Height = 24 + 16 * report.Parameters.Count;
            head.Text = HeadText(report);

            // Unlike the real control, which processes the .rdlc definition or has the report
            // server render, this stub reads no definition, calls no server and never raises
            // Drillthrough. Local data sources become read-only grid tabs, and a remote report
            // shows only the header text.
            if (ProcessingMode == ProcessingMode.Local)
            {
                foreach (ReportDataSource source in mLocalReport.DataSources)
                {
                    TabPage page = new TabPage(source.Name);
                    DataGridView grid = new DataGridView();
                    grid.Dock = DockStyle.Fill;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    grid.AutoGenerateColumns = true;
                    grid.DataSource = source.Value;
                    page.Controls.Add(grid);
                    tabs.TabPages.Add(page);
                }
            }
            mPage.Controls.Add(tabs);
            mPage.Controls.Add(head);
        }

        /// <summary>
        /// 换成空白的新报表（清除路径、参数、数据源）
        /// </summary>
        public void Reset()
        {
            Clear();
            mLocalReport = new LocalReport();
            mServerReport = new ServerReport();
        }

        /// <summary>
        /// 清除显示
        /// </summary>
        public void Clear()
        {
            foreach (Control control in mPage.Controls)
            {
                control.Dispose();
            }
            mPage.Controls.Clear();
        }

        /// <summary>
        /// 从钻取报表回到上一级（替身不钻取，总在最上一级）
        /// </summary>
        public void PerformBack()
        {
        }

        private Report CurrentReport
        {
            get { return ProcessingMode == ProcessingMode.Local ? (Report)mLocalReport : mServerReport; }
        }

        private string HeadText(Report report)
        {
            StringBuilder text = new StringBuilder();
            if (report == mServerReport && mServerReport.ReportServerUrl != null)
            {
                text.Append(mServerReport.ReportServerUrl).Append(' ');
            }
            text.AppendLine(report.ReportPath);
            foreach (ReportParameter parameter in report.Parameters)
            {
                text.AppendLine(parameter.Name + ": " + string.Join(", ", System.Linq.Enumerable.Cast<string>(parameter.Values)));
            }
            return text.ToString();
        }

        private void PrintReport()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (Print != null)
            {
                Print(this, e);
            }
            if (e.Cancel)
            {
                return;
            }
            Report report = CurrentReport;
            StringBuilder text = new StringBuilder(HeadText(report));
            if (report == mLocalReport)
            {
                foreach (ReportDataSource source in mLocalReport.DataSources)
                {
                    text.AppendLine().AppendLine(source.Name);
                    Stubs.PlainPrint.AppendRows(text, source.Value);
                }
            }
            // Unlike the real control, which sends rendered pages to a printer, this stub writes
            // the header and each local data source's rows as a UTF-8 text file under the temp
            // folder's HotelPrints/default.
            Stubs.PlainPrint.Print(null, text.ToString());
        }
    }
}
