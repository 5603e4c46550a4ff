/*
 * Prints a LocalReport without preview by turning it into plain text: the report path, one "name:
 * values" line per parameter, then each data source's name followed by its rows. The text goes to
 * Stubs.PlainPrint.Print, whose result is returned.
 */
using System.Text;
using Microsoft.Reporting.WinForms;

namespace Obneza.Common
{
    /// <summary>
    /// 不预览直接打印本地报表（报表、参数与各数据源交给打印替身，见 stubs/PlainPrint.cs）
    /// </summary>
    public static class DirectPrinter
    {
        /// <summary>
        /// 把本地报表打印到打印机（printerName 为空时为默认打印机），返回打印文件名
        /// </summary>
        public static string Print(LocalReport report, string printerName)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(report.ReportPath);
            foreach (ReportParameterInfo parameter in report.GetParameters())
            {
                text.AppendLine(parameter.Name + ": " + string.Join(",", parameter.Values));
            }
            foreach (ReportDataSource source in report.DataSources)
            {
                // A blank line separates each data source from the one before it.
                text.AppendLine();
                text.AppendLine(source.Name);
                Stubs.PlainPrint.AppendRows(text, source.Value);
            }
            return Stubs.PlainPrint.Print(printerName, text.ToString());
        }
    }
}
