/*
 * Shows a local RDLC report in the rvPrint viewer. PrintViews and PrintViewQuery reset the viewer
 * and install one data source. PrintView2DS and PrintView2DSNewForm keep the sources the caller
 * already put into rvPrint.LocalReport.DataSources. Parameters are collected beforehand with
 * AddRepParameter and sent only while TransParam is true. Relative report paths resolve under
 * HsHotelEnvironment.LocalReportPath.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Obneza.Common
{
    /// <summary>
    /// 报表查看基类：按报表文件（rdlc）、标题、参数与数据源在 rvPrint 中显示报表
    /// </summary>
    public partial class FrmBasicViewer : Form
    {
        /// <summary>
        /// 报表参数（按名称，后加的同名参数替换先加的）
        /// </summary>
        protected readonly List<ReportParameter> repParameters = new List<ReportParameter>();

        public FrmBasicViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否把已加入的参数传给报表（为 false 时报表只显示数据）
        /// </summary>
        public bool TransParam { get; set; } = true;

        /// <summary>
        /// 加入（或替换）一个报表参数
        /// </summary>
        /// <param name="name">参数名（与报表文件中的参数名相同）</param>
        /// <param name="value">参数值</param>
        public void AddRepParameter(string name, string value)
        {
            // Removing case-insensitively means that adding "Operator" after "operator" leaves
            // only the newer value.
            repParameters.RemoveAll(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            repParameters.Add(new ReportParameter(name, value));
        }

        /// <summary>
        /// 报表文件的路径：相对路径位于本地报表目录（LocalReportPath）下
        /// </summary>
        private static string GetReportFullPath(string reportPath)
        {
            // A rooted path is used unchanged. "HotelBusinessReports\DNCOFolios.rdlc" becomes that
            // path under LocalReportPath.
            return Path.IsPathRooted(reportPath) ? reportPath : Path.Combine(HsHotelEnvironment.LocalReportPath, reportPath);
        }

        /// <summary>
        /// 按报表文件、参数与一个数据源刷新 rvPrint（不另开窗体）
        /// </summary>
        private void LoadReport(string reportPath, string title, object dataSource, string dataSourceName)
        {
            this.Text = title;
            // Reset returns the viewer to its default state, so processing mode, path, sources and
            // parameters are all set after it. This lets a different rdlc load into the same
            // viewer.
            rvPrint.Reset();
            rvPrint.ProcessingMode = ProcessingMode.Local;
            rvPrint.LocalReport.ReportPath = GetReportFullPath(reportPath);
            rvPrint.LocalReport.DataSources.Clear();
            // dataSourceName must match the dataset name defined in the rdlc.
            rvPrint.LocalReport.DataSources.Add(new ReportDataSource(dataSourceName, dataSource));
            if (TransParam)
            {
                rvPrint.LocalReport.SetParameters(repParameters);
            }
            rvPrint.RefreshReport();
        }

        /// <summary>
        /// 显示报表：装入数据后以对话框打开本窗体
        /// </summary>
        /// <param name="reportPath">报表文件（如 HotelBusinessReports\DNCOFolios.rdlc）</param>
        /// <param name="title">窗体标题</param>
        /// <param name="dataSource">数据（DataTable 或 BindingSource）</param>
        /// <param name="dataSourceName">报表中的数据集名称</param>
        public void PrintViews(string reportPath, string title, object dataSource, string dataSourceName)
        {
            LoadReport(reportPath, title, dataSource, dataSourceName);
            // If the form is already showing, only its content refreshes. Otherwise ShowDialog
            // blocks until the user closes it.
            if (!this.Visible)
            {
                this.ShowDialog();
            }
        }

        /// <summary>
        /// 查询后刷新：在已打开的本窗体中重新显示报表
        /// </summary>
        public void PrintViewQuery(string reportPath, string title, object dataSource, string dataSourceName)
        {
            // The viewer control is made visible before the report loads.
            rvPrint.Visible = true;
            LoadReport(reportPath, title, dataSource, dataSourceName);
        }

        /// <summary>
        /// 按报表文件与参数显示调用方已放入 rvPrint.LocalReport.DataSources 的数据源
        /// </summary>
        private void LoadReportSources(string reportPath, string title)
        {
            // Unlike LoadReport, this method neither resets the viewer nor clears its data
            // sources, so the caller's sources survive.
            this.Text = title;
            rvPrint.ProcessingMode = ProcessingMode.Local;
            rvPrint.LocalReport.ReportPath = GetReportFullPath(reportPath);
            if (TransParam)
            {
                rvPrint.LocalReport.SetParameters(repParameters);
            }
            rvPrint.RefreshReport();
        }

        /// <summary>
        /// 显示调用方已放入的多个数据源（本窗体未打开时以对话框打开）
        /// </summary>
        public void PrintView2DS(string reportPath, string title)
        {
            LoadReportSources(reportPath, title);
            if (!this.Visible)
            {
                this.ShowDialog();
            }
        }

        /// <summary>
        /// 显示调用方已放入的多个数据源，以对话框打开本窗体
        /// </summary>
        public void PrintView2DSNewForm(string reportPath, string title)
        {
            LoadReportSources(reportPath, title);
            // Because this calls ShowDialog without checking Visible, the form must not already be
            // shown.
            this.ShowDialog();
        }

        /// <summary>
        /// 新开一个报表窗体显示一个数据表（带操作员参数）
        /// </summary>
        public static void PrintView(string reportPath, string title, DataTable table, string dataSourceName)
        {
            // PrintViews blocks in ShowDialog, so the viewer is disposed only after the user
            // closes it.
            using (FrmBasicViewer viewer = new FrmBasicViewer())
            {
                viewer.ShowIcon = false;
                // The operator parameter is added only when a current operator is set.
                if (HsHotelEnvironment.CurrentOperator != null)
                {
                    viewer.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
                }
                viewer.PrintViews(reportPath, title, table, dataSourceName);
            }
        }
    }
}
