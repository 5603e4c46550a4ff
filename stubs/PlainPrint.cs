// 打印替身: the stand-ins for the report products (Grid++Report, Microsoft ReportViewer) have no
// printer to drive. What they "print" is their plain text, written as one file per print into
// <temp>/HotelPrints/<printer>/, where it can be read.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Stubs
{
    /// <summary>
    /// 报表替身共用的纯文本输出
    /// </summary>
    internal static class PlainPrint
    {
        /// <summary>
        /// 打印文件所在的文件夹
        /// </summary>
        public static string Folder
        {
            get { return Path.Combine(Path.GetTempPath(), "HotelPrints"); }
        }

        /// <summary>
        /// 把文本作为一次打印写入打印机的文件夹，返回文件名
        /// </summary>
        public static string Print(string printerName, string text)
        {
            string folder = Path.Combine(Folder, string.IsNullOrEmpty(printerName) ? "default" : printerName);
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(file, text, new UTF8Encoding(false));
            return file;
        }

        /// <summary>
        /// 一个数据源（DataTable、DataView、BindingSource 或列表）的纯文本：表头一行，每行数据一行
        /// </summary>
        public static void AppendRows(StringBuilder text, object source)
        {
            BindingSource binding = source as BindingSource;
            IEnumerable rows = binding != null ? binding.List : source as IEnumerable;
            DataTable table = source as DataTable;
            if (table != null)
            {
                rows = table.DefaultView;
            }
            if (rows == null)
            {
                if (source != null) text.AppendLine(source.ToString());
                return;
            }
            bool first = true;
            foreach (object item in rows)
            {
                DataRowView view = item as DataRowView;
                if (view == null)
                {
                    text.AppendLine(Convert.ToString(item));
                    continue;
                }
                if (first)
                {
                    foreach (DataColumn column in view.Row.Table.Columns)
                    {
                        text.Append(column.ColumnName).Append('\t');
                    }
                    text.AppendLine();
                    first = false;
                }
                foreach (object value in view.Row.ItemArray)
                {
                    text.Append(Convert.ToString(value)).Append('\t');
                }
                text.AppendLine();
            }
        }
    }
}
