// Stand-in for Microsoft.Reporting.WinForms (Microsoft Report Viewer), which NuGet here does not serve:
// the report objects LocalReport / ServerReport, their parameters and data sources. The report's data
// and parameters are the project's own work; the stand-in holds what it is handed, and ReportViewer
// shows it in a plain grid. Report definitions (.rdlc) are not read, and a ServerReport calls no
// report server: it shows the address, path and parameters it was given.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// 报表处理方式
    /// </summary>
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    /// <summary>
    /// 显示比例方式
    /// </summary>
    public enum ZoomMode
    {
        PageWidth
    }

    /// <summary>
    /// 报表参数（名称与值）
    /// </summary>
    public class ReportParameter
    {
        private readonly StringCollection mValues = new StringCollection();

        public ReportParameter(string name, string value)
        {
            Name = name;
            mValues.Add(value);
        }

        /// <summary>
        /// 参数名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 参数值
        /// </summary>
        public StringCollection Values
        {
            get { return mValues; }
        }
    }

    /// <summary>
    /// 报表中一个参数的信息
    /// </summary>
    public class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, IList<string> values)
        {
            Name = name;
            Values = values;
        }

        /// <summary>
        /// 参数名
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 参数值
        /// </summary>
        public IList<string> Values { get; private set; }
    }

    /// <summary>
    /// 报表参数信息的集合，可按名称取
    /// </summary>
    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list)
            : base(list)
        {
        }

        /// <summary>
        /// 按名称取参数信息，没有时为 null
        /// </summary>
        public ReportParameterInfo this[string name]
        {
            get { return this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>
    /// 报表数据源：数据集名称与数据（DataTable、BindingSource 或列表）
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        /// <summary>
        /// 报表中的数据集名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public object Value { get; set; }
    }

    /// <summary>
    /// 报表数据源集合
    /// </summary>
    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>
    /// 报表（本地与服务器报表的共同部分）：参数
    /// </summary>
    public abstract class Report
    {
        private readonly List<ReportParameter> mParameters = new List<ReportParameter>();

        /// <summary>
        /// 报表路径
        /// </summary>
        public string ReportPath { get; set; }

        /// <summary>
        /// 是否为钻取出来的报表（替身的表格不钻取）
        /// </summary>
        public bool IsDrillthroughReport { get; internal set; }

        /// <summary>
        /// 设置参数：同名参数取新值
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                mParameters.RemoveAll(p => string.Equals(p.Name, parameter.Name, StringComparison.OrdinalIgnoreCase));
                mParameters.Add(parameter);
            }
        }

        /// <summary>
        /// 取已设置的参数
        /// </summary>
        public ReportParameterInfoCollection GetParameters()
        {
            return new ReportParameterInfoCollection(mParameters.Select(p => new ReportParameterInfo(p.Name, p.Values.Cast<string>().ToList())).ToList());
        }

        internal IList<ReportParameter> Parameters
        {
            get { return mParameters; }
        }
    }

    /// <summary>
    /// 本地报表：报表定义路径、参数、数据源
    /// </summary>
    public class LocalReport : Report
    {
        private readonly ReportDataSourceCollection mDataSources = new ReportDataSourceCollection();

        /// <summary>
        /// 数据源
        /// </summary>
        public ReportDataSourceCollection DataSources
        {
            get { return mDataSources; }
        }
    }

    /// <summary>
    /// 服务器报表：报表服务器地址、报表路径、参数（替身不连接服务器）
    /// </summary>
    public class ServerReport : Report
    {
        /// <summary>
        /// 报表服务器地址
        /// </summary>
        public Uri ReportServerUrl { get; set; }
    }

    /// <summary>
    /// 钻取事件参数
    /// </summary>
    public class DrillthroughEventArgs : System.ComponentModel.CancelEventArgs
    {
        public DrillthroughEventArgs(string reportPath, Report report)
        {
            ReportPath = reportPath;
            Report = report;
        }

        /// <summary>
        /// 钻取的报表路径
        /// </summary>
        public string ReportPath { get; private set; }

        /// <summary>
        /// 钻取的报表
        /// </summary>
        public Report Report { get; private set; }
    }

    /// <summary>
    /// 钻取事件
    /// </summary>
    public delegate void DrillthroughEventHandler(object sender, DrillthroughEventArgs e);
}
