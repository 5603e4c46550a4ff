/*
 * Thin wrappers that write to the "RunTime" text log through TxtLogs.Write, using the module and
 * the function joined by a tab as the title.
 */
using Obneza.Hotel;

namespace Obneza.HsHotelDAL
{
    /// <summary>
    /// 运行日志：模块、功能与运行情况写入文本日志（Logs\RunTime*.txt）
    /// </summary>
    public static class RunTimeLogs
    {
        /// <summary>
        /// 记一条运行信息
        /// </summary>
        public static void RunLog(string module, string function, string content)
        {
            TxtLogs.Write("RunTime", module + "\t" + function, content);
        }

        /// <summary>
        /// 记方法的进入（isBegin 为 true）或退出
        /// </summary>
        public static void RunTimeLog(string module, string function, string methodName, bool isBegin)
        {
            // The begin and end lines for a method differ only in the suffix chosen by isBegin.
            TxtLogs.Write("RunTime", module + "\t" + function, methodName + (isBegin ? " 开始" : " 结束"));
        }
    }
}
