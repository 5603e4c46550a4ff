/*
 * Appends tab-separated, time-stamped lines to daily text files, one set per kind of log;
 * RunTimeLogs and WriteMobilePayment both route through Write.
 */
using System;
using System.IO;
using System.Text;

namespace Obneza.Hotel
{
    /// <summary>
    /// 文本日志：写在程序目录的 Logs 下，每天一个文件
    /// </summary>
    public static class TxtLogs
    {
        /// <summary>
        /// 日志文件夹
        /// </summary>
        public static string LogDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs"); }
        }

        /// <summary>
        /// 在某类日志的当天文件末尾加一行：时间、标题、内容
        /// </summary>
        public static void Write(string kind, string title, string content)
        {
            // The folder is created on each write if it is missing, so no setup call is needed.
            Directory.CreateDirectory(LogDirectory);
            // The file name is the kind plus the current day, for example MobilePayment followed
            // by yyyyMMdd.txt, so a new file starts each day.
            string file = Path.Combine(LogDirectory, kind + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            // Each call appends one UTF-8 line holding the timestamp, title and content separated
            // by tabs.
            File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + title + "\t" + content + Environment.NewLine, Encoding.UTF8);
        }

        /// <summary>
        /// 移动支付日志（提交、检查状态、撤销等每一步）
        /// </summary>
        public static void WriteMobilePayment(string title, string content)
        {
            Write("MobilePayment", title, content);
        }
    }
}
