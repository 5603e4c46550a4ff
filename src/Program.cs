/*
 * Starts the hotel room-management client when it is launched with an operator name, password and
 * launch flag on the command line, and ends early whenever a check fails. Main runs the checks in
 * this order: registration or trial state, restoring and backing up the config file, a
 * single-instance test, login with shift sign-on and hand-over rules, and a trial record limit,
 * before it opens the main MDI form. While that form runs, a one-second timer and an
 * application-wide message filter share the idle counter iTimeLen and the lockState flag. Input
 * resets the counter, the timer raises it, and reaching the configured limit shows a modal lock
 * form until it returns OK. The filter also adjusts dialog ownership and MDI child disposal under
 * Mono, and HotelBuisnessSettings gives every caller the same lazily created Settings object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel.Cashier;
using RegisterModule;
using System.IO;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Properties;

namespace Obneza.Hotel
{
    static class Program
    {
        #region 字段区

        /// <summary>
        /// 免费试用营业记录数
        /// </summary>
        private static int FreeTrialItemCount = 300;

        /// <summary>
        /// 试用剩余条目时开始提醒
        /// </summary>
        private static int TipItemCount = 50;

        /// <summary>
        /// Drives CheckLockState once per second after RegisterAppLockProcess starts it; it ticks
        /// on the UI thread, which lets CheckLockState show the lock form directly.
        /// </summary>
        private static System.Windows.Forms.Timer appTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Counts timer ticks since the last input message seen by LockMessager; with the
        /// one-second interval it grows by one per second, so the value compared in CheckLockState
        /// is in seconds.
        /// </summary>
        private static Int32 iTimeLen = 0;//系统运行时间（单位分钟）

        /// <summary>
        /// Idle limit in timer ticks; CheckLockState overwrites it from settings before every
        /// comparison, so the initial value is never used, and 0 turns locking off.
        /// </summary>
        private static int FloorOperteInterval = 60;//限时锁定员工权限

        /// <summary>
        /// True while the lock form is up; it makes CheckLockState return at once, so later ticks
        /// neither count nor open the lock window again.
        /// </summary>
        private static bool lockState = false;

        /// <summary>
        /// Created once in Main and reused for every lock, keeping the operator it was given at
        /// startup.
        /// </summary>
        private static FrmLockProg frmLock;
        /// <summary>
        /// ShowLockWindow compares each open form's Text with this form's Text to decide which
        /// forms to close.
        /// </summary>
        private static FrmHotelBusinessMain frmMain;

        public static int NewSettingsCounts = 0;

        /// <summary>
        /// Copied from settings.RoomStatus at the start of Main and exposed publicly for other code
        /// to read.
        /// </summary>
        public static string RoomImageSystemType = "";

        #endregion

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            // Work records used by the shift checks below; they start empty and are replaced by
            // query results.
            Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_RelieveDataTable relieveCollecion = new Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_RelieveDataTable();
            Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_StartWorkDataTable startWorkCollection = new Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_StartWorkDataTable();
            Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_StartWorkDataTable startWorkCollection4Employee = new Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_StartWorkDataTable();
            Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_StartWorkRow startWorkRow = null;
            WorkShift4Employee hotelStartWork = new WorkShift4Employee();
            // Shift state of the operator for the chosen shift: 1 means no hand-over row was
            // found, 2 on duty, 4 already handed over, 8 another shift of the operator still open.
            int workStatusByOpterator = 1;
            #region 与营业数据相关的系统配置

            Settings settings = HotelBuisnessSettings.BuisnessSettings;
            RoomImageSystemType = settings.RoomStatus;

            #endregion

            #region 快捷键启动的参数配置

            bool IsLaunch = false;
            string UserName = "";
            string Password = "";
            // Starts as four nulls, so with no arguments strs[3] is null and the launch check
            // below fails.
            string[] strs = new string[4];

            if (args.Length > 0)
            {
                // Needs at least three comma-separated parts, or indexing strs[1] and strs[2]
                // throws; only a fourth part equal to "True" lets startup continue, e.g.
                // "x,op,pw,True".
                strs = args[0].Split(',');// EnumLaunchType LaunchType{收银、自动入帐},string 操作员、密码，bool 退出自动化界面
                UserName = strs[1];
                Password = strs[2];
            }

            if (strs.Length == 4 && strs[3] == "True")
            {
                IsLaunch = true;
            }

            // Any launch without the flag ends Main here, before the registration, config or login
            // checks run.
            if (!IsLaunch) return;
            System.Threading.Thread loadFrm = new System.Threading.Thread(new System.Threading.ThreadStart(LoadFrm4QuickFrm));
            loadFrm.SetApartmentState(System.Threading.ApartmentState.STA);
            loadFrm.Start();

            #endregion

            #region 产品注册限制运算
            //注册
            if (!HsHotelEnvironment.IsRegSoftWare)
            {
                try
                {
                    // For an unregistered installation the module check decides whether startup
                    // continues; a false result ends Main.
                    if (HsHotelRegister.CheckModuleRun(30))
                    {
                        // Days left on the registration; the warning appears only for 1 through 10
                        // days, so 0 or negative values pass without a message here.
                        int regDay = HsHotelRegister.VerifyDogRegInfo();
                        // Exit logging and CloseLock are hooked only on this path, so a registered
                        // installation gets no exit handler from Main.
                        System.Windows.Forms.Application.ApplicationExit += new EventHandler(OnApplicationExit);

                        if (regDay > 0 && regDay <= 10)
                        {

                            HshotelMessage.CheckInformationMessage("软件将在" + regDay + "天后过期，请及时注册！");
                        }
                    }
                    else
                    { //不需要验证客房模块
                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception in the registration check is recorded and ends startup rather
                    // than letting the program run unchecked.
                    HshotelMessage.SaveFaltMessage(ex.Message);
                    return;
                }
            }
            else             loginDriveNum();
            #endregion

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region 保存或还原配置文件
            // The config file is the executable's full path with ".config" appended, and its
            // backup adds ".bak" to that.
            string p = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string srcConfigFileName = p + ".config";
            string srcConfigFileNameBak = p + ".config.bak";
            try
            {
                // A missing config is restored from the backup; when no backup exists either, the
                // process is killed after the message.
                if (!File.Exists(srcConfigFileName))
                {
                    if (File.Exists(srcConfigFileNameBak))
                        fileSaveAs(srcConfigFileNameBak, srcConfigFileName);
                    else
                    {
                        HshotelMessage.CheckInformationMessage("程序文件损坏，请通过“工具.exe”恢复配置文件！");
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                }
                // Each start that gets this far refreshes the backup from the current config, so
                // the backup holds the config of the most recent such start.
                fileSaveAs(srcConfigFileName, srcConfigFileNameBak);
            }
            catch (Exception ex)
            {
                // On any file error the config is rewritten from the backup and a new copy of the
                // program is started before this one is killed, so the new process reads the
                // restored file.
                fileSaveAs(srcConfigFileNameBak, srcConfigFileName);
                System.Diagnostics.Process.Start(System.Reflection.Assembly.GetExecutingAssembly().Location);
                System.Diagnostics.Process.GetCurrentProcess().Kill();
                return;
            }

            #endregion

            // TestIfRunning returns false when another instance is open, and startup stops then.
            if (!CommonFunctions.TestIfRunning())
            {
                HshotelMessage.CheckInformationMessage("客房管理已经打开！");
                return;
            }

            // The business date is read once and stored globally before login, so the login form
            // and every work record below use the same date.
            DateTime date = HotelEnvironmentSetting.GetHotelBusinessDate();
            HotelEnvironmentSetting.HotelBusinessDate = date;

            #region 检查登录权限

            // Logs in with the command-line name and password before the login form is shown.
            new Obneza.Common.Operator().Login(UserName, Password);
            FrmLoginWorkShift frmLoginSecury = new FrmLoginWorkShift();
            frmLoginSecury.HotelBusinesDate = date;
            frmLoginSecury.TopMost = true;
            string workShiftNo = "";
            WorkShift work = new WorkShift();
            Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsDataTable workShifts = work.GetWorkShifts();
            // Login needs at least one work shift; in a Complete chain setup shifts come only from
            // the center, otherwise the user may create one now, and cancelling that form ends
            // startup.
            if (workShifts.Rows.Count < 1)
            {
                if (HsHotelEnvironment.ChainType4Hotel == EnumChainType.Complete.ToString())
                {
                    HshotelMessage.CheckInformationMessage("请先从中心下载基础数据后，再打开客房程序"); return;
                }
                HshotelMessage.CheckInformationMessage("增加班次后才能登录");
                Obneza.BaseInfo.Hotel.FrmWorkShift frmWorkShift = new Obneza.BaseInfo.Hotel.FrmWorkShift();
                frmWorkShift.ShowDialog();
                if (frmWorkShift.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            bool exitLoop = true;
            while (exitLoop)
            {
                // Cancelling the login form ends startup; OK continues with the shift number typed
                // into the form.
                if (frmLoginSecury.ShowDialog() == DialogResult.OK)
                {
                    #region 检查交班情况
                    if (!HsHotelEnvironment.IsHavePermit("HotelBusiness"))
                    {
                        HshotelMessage.CheckInformationMessage("没有客房管理权限");
                        return;
                    }
                    workShiftNo = frmLoginSecury.WorkShift;

                    bool isFindWorkShift = false;
                    // Matches the typed shift number against the shift list loaded before the
                    // loop; the match becomes the current shift for the rest of the session.
                    foreach (Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsRow wsr in workShifts)
                    {
                        if (wsr.No == workShiftNo)
                        {
                            HotelEnvironmentSetting.CurrentWorkShift = wsr;
                            exitLoop = false;
                            isFindWorkShift = true;
                            break;
                        }
                    }
                    // An unknown shift number shows a message and ends Main.
                    if (!isFindWorkShift)
                    {
                        HshotelMessage.CheckInformationMessage("班次" + workShiftNo + "不存在，重新录入");
                        frmLoginSecury.txtWorkShift.Focus();
                        return;
                    }
                    // Start-work rows for this operator, date and shift; an empty result means a
                    // new row is written further down.
                    startWorkCollection = hotelStartWork.GetHotelStartWork(HsHotelEnvironment.CurrentOperator.Id, HotelEnvironmentSetting.HotelBusinessDate, HotelEnvironmentSetting.CurrentWorkShift.Id);

                    // The hand-over rules apply only when per-employee shifts are in use and the
                    // operator holds the Relieve4Employee permit.
                    if (HotelEnvironmentSetting.isUseWorkShift4Employee())
                    {
                        if (Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("Relieve4Employee"))
                        {
                            relieveCollecion = hotelStartWork.GetRelieveByEmployeeAndBusinessDate(HsHotelEnvironment.CurrentOperator.EmployeeNo, HotelEnvironmentSetting.HotelBusinessDate);
                            // Scans the operator's hand-over rows for the date: rows of the
                            // current shift set 2 or 4 by status, and a status 1 row of another
                            // shift sets 8 and stops the scan; rows {current shift, status 2} then
                            // {other shift, status 1} give 4, then 8.
                            foreach (Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_RelieveRow row in relieveCollecion)
                            {
                                if (row.WorkShiftId == HotelEnvironmentSetting.CurrentWorkShift.Id)
                                {
                                    if (row.Status == 1) workStatusByOpterator = 2;//上班
                                    if (row.Status == 2) workStatusByOpterator = 4;//交班
                                }
                                else if (row.Status == 1)
                                {
                                    //其它班次没交班
                                    workStatusByOpterator = 8;
                                    break;
                                }
                            }

                            startWorkCollection4Employee = hotelStartWork.GetHotelStartWorkByEmployeeIdAndBusinessDate(HsHotelEnvironment.CurrentOperator.Id, HotelEnvironmentSetting.HotelBusinessDate);
                            // With no hand-over row for this shift, every start-work row of the
                            // operator in another shift must have a hand-over row for that shift,
                            // and one without it blocks sign-on.
                            if (workStatusByOpterator == 1)
                            {
                                bool bFind = false;
                                //当前班次的交班记录，优先级与操作员一样优先于班次的交班记录
                                foreach (Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_StartWorkRow row in startWorkCollection4Employee)
                                {
                                    // Cleared per start-work row so each other shift is checked on
                                    // its own.
                                    bFind = false;
                                    if (row.WorkShiftId != HotelEnvironmentSetting.CurrentWorkShift.Id)
                                    {
                                        foreach (Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_RelieveRow r in relieveCollecion)
                                        {
                                            if (r.WorkShiftId == row.WorkShiftId)
                                            {
                                                bFind = true;
                                                break;
                                            }
                                        }

                                        if (!bFind)
                                        {
                                            HshotelMessage.CheckInformationMessage("操作员的其它班次还未交班，本班次不能上班");
                                            return;
                                        }
                                    }
                                }
                            }
                            else if (workStatusByOpterator == 4)
                            {
                                // Status 4 and status 8 end startup; status 2 matches none of
                                // these branches, so sign-on continues.
                                HshotelMessage.CheckInformationMessage("本班次已经交班，不能重复上班");
                                return;
                            }
                            else if (workStatusByOpterator == 8)
                            {
                                HshotelMessage.CheckInformationMessage("操作员的其它班次还未交班，本班次不能上班");
                                return;
                            }
                        }
                    }
                    #endregion


                    // A start-work row is written only the first time this operator signs on to
                    // this shift for the date; later logins find the existing row and keep its
                    // first begin time.
                    if (startWorkCollection.Rows.Count < 1)
                    {
                        startWorkRow = startWorkCollection.NewHotel_StartWorkRow();
                        // Begin time comes from the server clock, not the local one, and the row
                        // Id is a fresh Guid.
                        startWorkRow.BeginTime = HsHotelEnvironment.GetServerDatetime();
                        startWorkRow.BuesinessDate = HotelEnvironmentSetting.HotelBusinessDate;
                        startWorkRow.EmployeeId = HsHotelEnvironment.CurrentOperator.Id;
                        startWorkRow.Id = Guid.NewGuid();
                        startWorkRow.WorkShiftId = HotelEnvironmentSetting.CurrentWorkShift.Id;
                        startWorkCollection.AddHotel_StartWorkRow(startWorkRow);
                        try
                        {
                            hotelStartWork.UpdateHotelStartWork(startWorkCollection);
                        }
                        catch (Exception ex)
                        {
                            // A failed save shows the error and ends startup, so no session runs
                            // without its start-work record.
                            HshotelMessage.CheckInformationMessage("保存上班开始时间出错" + ex.Message);
                            return;
                        }
                    }
                }
                else { return; }
            }
            #endregion

            #region 锁定模块

            #region 锁定客房、IP电话

            // The record-count trial applies only to the LOCAL and CHAIN_CENTER lock types when
            // registration is not complete.
            if (HsHotelRegister.LockType == EnumHsHotelVersionType.LOCAL || HsHotelRegister.LockType == EnumHsHotelVersionType.CHAIN_CENTER)
            {
                if (!RegisterClass.IsRegComplete())
                {
                    GuestFolio folio = new GuestFolio();
                    int count = folio.GetAllFoliosCount();
                    // Worked numbers: 320 folios is above 300 and ends startup; 260 leaves 40,
                    // which is at most 50, so the reminder shows; 300 leaves 0 and still starts
                    // with a reminder.
                    if (count > FreeTrialItemCount) //试用期结束
                    {
                        HshotelMessage.CheckInformationMessage("试用版已到期，请注册正式版！");
                        return;
                    }
                    else//还有试用次数
                    {
                        int last = FreeTrialItemCount - count;
                        if (last <= TipItemCount) //提示试用次数
                        {
                            HshotelMessage.CheckInformationMessage("试用版还剩余" + last + "条营业记录到期，请及时购买正式版");
                        }
                    }
                }
            }
            #endregion

            #endregion

            // The report component is registered before the main form is built.
            GridReportRegister.RegisterGridReportDLL();
            frmMain = new FrmHotelBusinessMain();
            frmMain.Text = "客房管理";

            //锁定程序
            frmLock = new FrmLockProg();
            // RegisterAppLockProcess must run before Application.Run so the timer and the filter
            // are active for the whole session.
            frmLock.currOperator = HsHotelEnvironment.CurrentOperator;
            RegisterAppLockProcess();
            // Blocks until the main form closes; the timer ticks and the filter runs inside this
            // thread's message loop.
            Application.Run(frmMain);
        }

        /// <summary>
        /// 启动离开锁定时长控制进程
        /// </summary>
        private static void RegisterAppLockProcess()
        {
            // This interval makes each tick one second, which sets the unit of iTimeLen and of the
            // FloorOperateInterval setting.
            appTimer.Interval = 1000; //每秒检查一次
            appTimer.Tick += new EventHandler(CheckLockState);
            appTimer.Start();
            LockMessager lockMessage = new LockMessager();
            // The filter sees messages for every form on this thread, so input anywhere in the
            // application resets the idle count.
            Application.AddMessageFilter(lockMessage);
        }

        /// <summary>
        /// 因快捷键使用，使用此种方式增加加载窗口时间
        /// </summary>
        private static void LoadFrm4QuickFrm()
        {
        }
        /// <summary>
        /// 定时检查应用程序活动状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void CheckLockState(object sender, EventArgs e)
        {
            // While locked the count stays frozen; ShowLockWindow is modal, so ticks raised
            // meanwhile land here and return.
            if (lockState == true) return;
            iTimeLen++;
            Settings settings = HotelBuisnessSettings.BuisnessSettings;
            // Rereading the setting on every tick lets a changed limit apply without a restart;
            // with 300, five minutes without any listed input lock the program, and 0 never locks.
            FloorOperteInterval = Convert.ToInt32(settings.FloorOperateInterval);
            if (iTimeLen >= FloorOperteInterval && FloorOperteInterval != 0)//客房管理时间不为空
            {
                // The flag is set before the modal form opens; otherwise ticks raised during
                // ShowDialog would pass the check and try to show the lock form again.
                LockProcess();
                ShowLockWindow();
            }
        }
        private static void LockProcess()
        {
            lockState = true;
        }
        private static void ShowLockWindow()
        {
            bool bFlag = false;
            // Keeps showing the lock form until it returns OK, so closing it any other way leaves
            // the program locked.
            while (!bFlag)
            {
                DialogResult dialogResult = frmLock.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    // When IsRLogin is set, every form whose Text differs from the main form's is
                    // closed, and the main form's menus and toolbars are refreshed.
                    if (frmLock.IsRLogin)
                    {
                        // Forms are collected first and closed afterwards, in reverse, because
                        // closing a form removes it from Application.OpenForms while that list is
                        // being indexed.
                        List<Form> formsClose = new List<Form>();
                        for (int i = 0; i < Application.OpenForms.Count; i++)
                        {
                            if (Application.OpenForms[i].Text != frmMain.Text)
                            {
                                formsClose.Add(Application.OpenForms[i]);
                            }
                            else
                            {
                                frmMain.SetMenuVisibleByEmpowerment();
                                frmMain.setToolDisplay();
                            }
                        }
                        if (formsClose.Count > 0)
                        {
                            for (int i = formsClose.Count - 1; i >= 0; i--)
                            {
                                formsClose[i].Close();
                            }
                        }
                        Settings settings = HotelBuisnessSettings.BuisnessSettings;
                        // Reopens the room status view maximized inside the main form: plan "A"
                        // uses FrmRoomsStatus, any other value FrmRoomsStatus4Panel, and both get
                        // the main form's permit callback.
                        if (settings.RoomStatusPlan == "A")
                        {
                            new FrmRoomsStatus() { MdiParent = frmMain, WindowState = FormWindowState.Maximized, GetRoomStatusPermit = new FrmHotelBusinessMain.GetRoomStatusPermit(frmMain.GetHotelRoomStatusPermit) }.Show();
                        }
                        else
                        {
                            new FrmRoomsStatus4Panel() { MdiParent = frmMain, WindowState = FormWindowState.Maximized, GetRoomStatusPermit = new FrmHotelBusinessMain.GetRoomStatusPermit(frmMain.GetHotelRoomStatusPermit) }.Show();
                        }
                    }
                    bFlag = true;
                    // Unlocking clears only the flag and leaves iTimeLen as LockMessager last set
                    // it.
                    UnLockProcess();
                }
                else
                {
                    bFlag = false;
                }
            }

        }

        /// <summary>
        /// 解锁程序
        /// </summary>
        public static void UnLockProcess()
        {
            // Public so other code can clear the lock; it does not restart the idle count.
            lockState = false;
        }


        /// <summary>
        /// 关闭程序时记录操作日志
        /// </summary>
        private static void OnApplicationExit(object sender, EventArgs e)
        {
            // Writes an exit entry to the operate log and releases the registration lock; any
            // failure is swallowed so the exit goes ahead.
            try
            {
                OperateLog log = new OperateLog();
                log.Log(Obneza.HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(), Obneza.HsHotelDAL.HotelDAL.EnumHotelMenuModule.HotelRoomMenu.ToString(), "自客房管理退出！");
                HsHotelRegister.CloseLock(); //可以不用，容易误修改注册信息  checkin
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 复制文件
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="targetFile"></param>
        private static void fileSaveAs(string sourceFile, string targetFile)
        {
            string strTempString = "";
            // The target is opened or created and cut to zero length first, so the append-mode
            // writer below starts on an empty file.
            Stream destination = File.Open(targetFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            destination.Seek(0, SeekOrigin.Begin);
            destination.SetLength(0);
            destination.Close();                                         //打开目标配置文件

            StreamWriter swtemp = new StreamWriter(targetFile, true);                            //定义临时文件识别符

            // The whole source is read as one string and written out in one piece.
            FileStream fs = new FileStream(sourceFile, FileMode.Open);                        //打开源文件
            StreamReader sr = new StreamReader(fs);
            strTempString = sr.ReadToEnd();                                         //源文件放到临时变量中
            swtemp.Write(strTempString);                                         //临时变量写入目标文件  

            swtemp.Close();
            sr.Close();
            fs.Close();
        }

        /// <summary>
        /// 验证前台产品
        /// </summary>
        private static bool CheckProductRun()
        {
            // Returns true only when the registered product type matches the installed one:
            // GuestRoom needs "GUESTROOM" and HotelMIS needs "HOTEL"; CheckIn and any other type
            // return false.
            switch (HsHotelEnvironment.ProductType)
            {
                case EnumProductType.CheckIn: //checkin产品不用限制
                    return false;

                case EnumProductType.GuestRoom: //客房单机产品限制
                    {
                        if (HotelEffectRegMessage.productType != "GUESTROOM")
                            return false;
                        return true;
                    }

                case EnumProductType.HotelMIS: //标准版限制
                    {
                        if (HotelEffectRegMessage.productType != "HOTEL")
                            return false;
                        return true;
                    }
                default: return false;
            }

        }

        /// <summary>
        /// Runs only for installations marked as registered software; each failed check ends the
        /// process with exit code 0.
        /// </summary>
        private static void loginDriveNum()
        {
            if (RegisterClass.IsRegComplete())
            {
                // A false result from CheckProductRun, which every CheckIn product gives, exits
                // without a message.
                if (!CheckProductRun()) //验证前台产品
                {
                    Environment.Exit(0);
                }
                // When the device-count check fails, the message shows the licensed count from
                // HotelEffectRegMessage.deviceNums before the process exits.
                if (!RegisterClass.CanLogin4deviceNums()) //验证设备数校验
                {
                    HshotelMessage.CheckInformationMessage("当前同时使用软件的计算机已经超过" + HotelEffectRegMessage.deviceNums.ToString() + "台，不允许再登陆！");
                    Environment.Exit(0);
                    return;
                }
            }
            else if (IsOverLimit())
            {
                // Without complete registration, the 100-record trial in IsOverLimit decides, and
                // going over the limit ends the process.
                Environment.Exit(0);
            }
        }


        /// <summary>
        /// 检查试用期限
        /// </summary>
        /// <returns></returns>
        public static bool IsOverLimit()
        {
            // Same record-count rule as the trial in Main, but with a fixed limit of 100 and the
            // shared 50-record reminder; 70 folios leave 30 and show the reminder, while 101
            // folios return true.
            Obneza.Hotel.Cashier.GuestFolio folio = new Obneza.Hotel.Cashier.GuestFolio();
            int count = folio.GetAllFoliosCount();
            if (count > 100) //试用期结束
            {
                HshotelMessage.CheckInformationMessage("试用已到期，请注册正式版！");
                return true;
            }
            else//还有试用次数
            {
                int last = 100 - count;
                if (last <= TipItemCount) //提示试用次数
                {
                    HshotelMessage.CheckInformationMessage("试用还剩余" + last + "条营业记录到期，请及时购买正式版");
                }
            }
            return false;
        }

        /// <summary>
        /// 应用程序活动与离开监测
        /// </summary>
        internal class LockMessager : IMessageFilter
        {
            #region IMessageFilter 成员

            /// <summary>
            /// Returns false for every message, so the filter only observes and each message still
            /// reaches its control.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                // Any of the listed input message codes resets the idle count to zero; other
                // messages leave it running.
                if ((m.Msg == 0x100) || (m.Msg == 0x101) || (m.Msg == 0x201) || (m.Msg == 0x202) || (m.Msg == 0x203) || (m.Msg == 0x204) || (m.Msg == 0x205) || (m.Msg == 0x206) || (m.Msg == 0x207) || (m.Msg == 0x208) || (m.Msg == 0x209) || (m.Msg == 0x216))
                {
                    Program.iTimeLen = 0;
                }
                // Mono 给对话框（消息框也是）当时的活动窗体作所有者，关闭后不释放：对话框被回收时，终结器线程
                // 解除所有者并布局其窗体而崩溃。故在对话框的句柄于 ShowDialog 末尾销毁时，在界面线程解除其所有者
                Control control = Control.FromHandle(m.HWnd);
                // Messages for windows that are not WinForms controls give null here and skip both
                // adjustments below.
                Form form = control == null ? null : control.FindForm();
                if (form != null && form.Modal)
                {
                    // Removing before adding keeps a single ClearOwner subscription even though
                    // many messages arrive for the same dialog.
                    form.HandleDestroyed -= ClearOwner;
                    form.HandleDestroyed += ClearOwner;
                }
                // Mono 在 MDI 子窗体的 Closed 事件里就把它移出 MdiClient 并释放，之后才引发 FormClosed（控件已清空）；
                // Windows 在 FormClosed 之后才释放它。故把 Mono 的这个处理从 Closed 移到 FormClosed 的最后
                EventHandler closed = form != null && form.IsMdiChild ? MdiChildClosed(form) : null;
                // After the first pass the Closed handler is already detached, but the reflected
                // field still returns it, so these steps repeat for later messages without
                // stacking handlers.
                if (closed != null)
                {
                    form.Closed -= closed;
                    form.FormClosed -= DisposeMdiChild;
                    form.FormClosed += DisposeMdiChild;
                }
                return false;
            }
            #endregion

            /// <summary>
            /// 对话框关闭（句柄已销毁）后解除其所有者
            /// </summary>
            private static void ClearOwner(object sender, EventArgs e)
            {
                ((Form)sender).Owner = null;
            }

            /// <summary>
            /// Mono 的 MDI 子窗体关闭处理（移出 MdiClient 并释放它）；没有时为 null
            /// </summary>
            private static EventHandler MdiChildClosed(Form form)
            {
                // Reads the non-public WindowManager property and then its form_closed_handler
                // field by reflection; if either is missing, the result is null and the form is
                // left unchanged.
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                System.Reflection.PropertyInfo manager = typeof(Form).GetProperty("WindowManager", flags);
                object value = manager == null ? null : manager.GetValue(form, null);
                System.Reflection.FieldInfo handler = value == null ? null : value.GetType().GetField("form_closed_handler", flags);
                return handler == null ? null : (EventHandler)handler.GetValue(value);
            }

            /// <summary>
            /// MDI 子窗体的 FormClosed 都处理完后，再由 Mono 移出并释放它
            /// </summary>
            private static void DisposeMdiChild(object sender, FormClosedEventArgs e)
            {
                // Looks the handler up again at call time and invokes it with the FormClosed
                // arguments, which it accepts as plain EventArgs.
                MdiChildClosed((Form)sender)(sender, e);
            }
        }
    }

    /// <summary>
    /// Shares one Settings instance across the program; the getter creates it on first use, and the
    /// setter replaces it for all later readers.
    /// </summary>
    public static class HotelBuisnessSettings
    {
        private static Settings hotelBuisnessSettings;
        internal static Settings BuisnessSettings
        {
            get
            {
                // Because the object is created lazily and kept, Main, CheckLockState and
                // ShowLockWindow all read the same object, and a value changed in it during the
                // session is seen on the next timer tick.
                if (hotelBuisnessSettings == null)
                {
                    hotelBuisnessSettings = new Settings();
                }
                return hotelBuisnessSettings;
            }
            set { hotelBuisnessSettings = value; }
        }
    }
}
