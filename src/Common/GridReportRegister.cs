/*
 * Registers the report component's COM files from the program folder by running regsvr32 silently
 * on each file, one after the other.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Obneza.Common
{
    /// <summary>
    /// Grid++Report 报表组件的注册
    /// </summary>
    public static class GridReportRegister
    {
        /// <summary>
        /// 报表组件的 COM 文件（随程序放在程序目录下）
        /// </summary>
        private static readonly string[] mGridReportFiles = { "gregn.dll", "grdesn.dll" };

        /// <summary>
        /// 注册程序目录下的报表组件（静默 regsvr32）；程序目录下没有的文件不注册
        /// </summary>
        public static void RegisterGridReportDLL()
        {
            foreach (string name in mGridReportFiles)
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
                if (!File.Exists(file)) continue;
                // The path is quoted so that a folder name with spaces still reaches regsvr32 as a
                // single argument, and no window is shown.
                using (Process p = Process.Start(new ProcessStartInfo("regsvr32", "/s \"" + file + "\"") { UseShellExecute = false, CreateNoWindow = true }))
                {
                    // Waiting makes each registration finish before the next one starts; the exit
                    // code is not read.
                    p.WaitForExit();
                }
            }
        }
    }
}
