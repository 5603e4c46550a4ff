/*
 * Backs up, restores and clears the hotel's PostgreSQL database from a three-tab dialog. Backup
 * and restore start the pg_dump and psql client tools through RunTool. Their host, port, user and
 * database arguments come from the program's own connection string, and the password goes into the
 * child's environment. Reset runs SQL through DbHelper instead. Each button handler asks for
 * confirmation wherever data is replaced, calls the matching public method, writes an operation
 * log only after that method returns, and turns any exception into a message box. Restore and
 * reset refuse to run until registration is complete.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Npgsql;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using RegisterModule;

namespace Obneza.Hotel
{
    /// <summary>
    /// 数据中心：数据备份（pg_dump 到用户选的文件）、数据还原（psql 执行备份文件）、数据初始化（清空营业数据，保留基础资料）
    /// </summary>
    public partial class FrmDataCenter : Form
    {
        /// <summary>
        /// 初始化时清空的营业数据表（基础资料、会员与客户资料、注册信息不在其中）
        /// </summary>
        private static readonly string[] BusinessTables =
        {
            "adjustroomrates", "balancetickets", "blockedrooms", "blockedroomtypes", "chargepayments", "chargespaidbygroup",
            "checkbaggagebill", "commoditiessale", "folios", "goodsbills", "guests", "hotel_blockedroomtypesrate",
            "hotel_breakfast", "hotel_breakfastdetails", "hotel_chargepaymentsex", "hotel_creditlock",
            "hotel_registratonformex4hourroom", "hotel_relieve", "hotel_reserveflag", "hotel_roomcards", "hotel_rounds",
            "hotel_roundslogs", "hotel_startwork", "hotel_whycardpayments", "log_dailycarryover", "log_postroomcharge",
            "mobilepaymentlogs", "operatelogs", "registrationforms", "registrationgroups", "registrationguests", "relets",
            "repairforms", "reservationforms", "reservemeeting", "returncommission", "sendmessage", "suspendfolios",
            "takeoutsales", "uploadlog", "wakeupbills"
        };

        public FrmDataCenter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否从登录界面打开（此时尚无操作员，不记操作日志）
        /// </summary>
        public bool IsLogin { get; set; }

        /// <summary>
        /// 打开的功能："backup" 数据备份，"Restore" 数据还原，"Reset" 数据初始化
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 是否只显示 Model 所指的那一页
        /// </summary>
        public bool IsSingleTab { get; set; }

        private void FrmDataCenter_Load(object sender, EventArgs e)
        {
            // Esc closes the form through the close button.
            this.CancelButton = btnExit;
            // "Restore" and "Reset" are matched case-sensitively, so any other Model, including
            // null or "backup", opens the backup page.
            TabPage page = Model == "Restore" ? tpRestore : Model == "Reset" ? tpReset : tpBackup;
            tabData.SelectedTab = page;
            if (IsSingleTab)
            {
                // With IsSingleTab the two unselected pages are removed rather than hidden, so the
                // user cannot switch to them, and the window title becomes the remaining page's
                // text.
                foreach (TabPage other in new[] { tpBackup, tpRestore, tpReset })
                {
                    if (other != page)
                    {
                        tabData.TabPages.Remove(other);
                    }
                }
                this.Text = page.Text;
            }
            // Proposes a backup file in the user's Personal folder, stamped to the minute; a run
            // at 09:05 gives a name ending in 0905.sql. The user can change it through the browse
            // dialog.
            txtBackupFile.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                "hotel_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".sql");
        }

        /// <summary>
        /// 把整个数据库备份到文件（纯 SQL，还原时先删后建）
        /// </summary>
        public void BackUp(string fileName)
        {
            // Only empty input is rejected here; a path that pg_dump cannot write surfaces as a
            // tool failure from RunTool.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new InvalidOperationException("请选择备份文件！");
            }
            NpgsqlConnectionStringBuilder cs = ConnectionInfo();
            // --clean with --if-exists writes drop statements that skip missing objects ahead of
            // each create, so feeding the file to psql replaces the existing objects. --no-owner
            // leaves out ownership commands. The port is an integer and goes in unquoted.
            RunTool("pg_dump", "--clean --if-exists --no-owner -h " + Quote(cs.Host) + " -p " + cs.Port + " -U " + Quote(cs.Username)
                + " -d " + Quote(cs.Database) + " -f " + Quote(fileName), cs.Password);
        }

        /// <summary>
        /// 用备份文件还原数据库（试用版不能还原：营业记录数按账务计）
        /// </summary>
        public void Restore(string fileName)
        {
            // The registration check runs before the file check, so an unregistered copy gets the
            // trial message even when no file is chosen.
            CheckRegistered();
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                throw new InvalidOperationException("备份文件不存在！");
            }
            NpgsqlConnectionStringBuilder cs = ConnectionInfo();
            // ON_ERROR_STOP=1 makes psql stop at the first failing statement and exit non-zero,
            // which RunTool turns into an exception; -q suppresses routine notices.
            RunTool("psql", "-q -v ON_ERROR_STOP=1 -h " + Quote(cs.Host) + " -p " + cs.Port + " -U " + Quote(cs.Username)
                + " -d " + Quote(cs.Database) + " -f " + Quote(fileName), cs.Password);
        }

        /// <summary>
        /// 数据初始化：清空营业数据，房间回到空净房（试用版不能初始化：营业记录数按账务计）
        /// </summary>
        public void ResetData()
        {
            CheckRegistered();
            // All listed tables are emptied in one truncate statement; if it throws, the rooms
            // update below never runs.
            DbHelper.Execute("truncate table " + string.Join(", ", BusinessTables));
            // There is no where clause, so every room row gets status 1 whatever its current
            // state.
            DbHelper.Execute("update rooms set status = 1");
        }

        /// <summary>
        /// 还原与初始化会减少账务条数，试用期按账务条数计，故只在注册后可用
        /// </summary>
        private static void CheckRegistered()
        {
            if (!RegisterClass.IsRegComplete())
            {
                throw new InvalidOperationException("试用版不能还原或初始化数据，请注册正式版！");
            }
        }

        /// <summary>
        /// 程序的数据库连接
        /// </summary>
        private static NpgsqlConnectionStringBuilder ConnectionInfo()
        {
            // Reparsed on each call from the configured connection string, so the tools target the
            // same host, port, database and account as the program.
            return new NpgsqlConnectionStringBuilder(XmlConfigurationFileRW.HsHotelDALConnectionString.ConnectionString);
        }

        /// <summary>
        /// 参数加引号（参数内的引号转义）
        /// </summary>
        private static string Quote(string value)
        {
            // Wraps the value in double quotes and escapes backslashes and quotes, so a"b becomes
            // "a\"b"; null is treated as an empty value.
            return "\"" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>
        /// 运行 PostgreSQL 客户端工具，口令经环境变量 PGPASSWORD 传入；失败时抛出工具的错误输出
        /// </summary>
        private static void RunTool(string tool, string arguments, string password)
        {
            // The tool is given by name alone, so pg_dump or psql must be found through the
            // working directory or PATH.
            ProcessStartInfo info = new ProcessStartInfo(tool, arguments);
            // Shell execution must be off for the output redirection and the environment variable
            // below to take effect.
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardError = true;
            info.RedirectStandardOutput = true;
            // Passing the password in the child's environment keeps it off the command line; a
            // null password becomes empty.
            info.EnvironmentVariables["PGPASSWORD"] = password ?? string.Empty;
            using (Process process = Process.Start(info))
            {
                // Standard output is drained in the background while standard error is read to the
                // end, so a tool that writes a lot to either stream cannot stall on a full pipe.
                process.StandardOutput.ReadToEndAsync();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                // A non-zero exit code is the only failure signal; the error text becomes part of
                // the exception message that the click handler displays.
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(tool + " 失败：" + error);
                }
            }
        }

        /// <summary>
        /// 记操作日志（从登录界面打开时无操作员，不记）
        /// </summary>
        private void Log(string content)
        {
            if (!IsLogin)
            {
                new OperateLog().Log(EnumHotel.Yes.ToString(), EnumHotelMenuModule.Yes.ToString(), content);
            }
        }

        private void btnBackupBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "备份文件 (*.sql)|*.sql|所有文件 (*.*)|*.*";
                // Seeds the dialog with the current path so the suggested name is offered again;
                // cancelling leaves the text box unchanged.
                dialog.FileName = txtBackupFile.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtBackupFile.Text = dialog.FileName;
                }
            }
        }

        private void btnRestoreBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "备份文件 (*.sql)|*.sql|所有文件 (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtRestoreFile.Text = dialog.FileName;
                }
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The trimmed path is used both for the backup and for the log entry; logging and
                // the success message run only if BackUp returns without throwing.
                BackUp(txtBackupFile.Text.Trim());
                Log("数据备份：" + txtBackupFile.Text.Trim());
                HshotelMessage.CheckInformationMessage("数据备份成功！");
            }
            catch (Exception ex)
            {
                // Every failure, including an empty file name and tool errors, ends here as a
                // message, and nothing is rethrown.
                HshotelMessage.CheckInformationMessage("数据备份失败，" + ex.Message);
            }
            finally
            {
                // The cursor is restored whether the backup succeeded or not.
                Cursor = Cursors.Default;
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Declining the confirmation returns before any registration check or file access.
            if (!HshotelMessage.DeleteQueryMessage("还原将用备份文件中的数据替换当前全部数据，确定还原吗？"))
            {
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                Restore(txtRestoreFile.Text.Trim());
                Log("数据还原：" + txtRestoreFile.Text.Trim());
                HshotelMessage.CheckInformationMessage("数据还原成功，请重新登录！");
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage("数据还原失败，" + ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (!HshotelMessage.DeleteQueryMessage("初始化将清空全部营业数据，确定初始化吗？"))
            {
                return;
            }
            try
            {
                // Unlike backup and restore, reset does not switch to the wait cursor.
                ResetData();
                Log("数据初始化");
                HshotelMessage.CheckInformationMessage("数据初始化成功，请重新登录！");
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage("数据初始化失败，" + ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
