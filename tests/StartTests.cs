/*
 * Exercises the hotel program's start-up path against a live database: operator login and permit
 * loading, per-shift start-work and hand-over records, business-date derivation, the trial,
 * registration and device-count checks, the single-instance port check, and the lock and shift
 * forms. Most tests insert their own rows with DbHelper.Execute, act through the data classes or
 * through forms whose private fields and handlers are reached by reflection, then delete those
 * rows in a finally block. The tests share process-wide static state:
 * HsHotelEnvironment.CurrentOperator and Permit, HotelEnvironmentSetting's business date and
 * shift, and HotelEffectRegMessage. Tests that change it log the admin back in or restore the
 * saved value. Modal dialogs raised by handlers are closed or clicked by a WinForms Timer, whose
 * ticks run inside the dialog's own message loop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using RegisterModule;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 程序启动：登录、人员交班记录、营业日期、注册与试用、单实例、锁定窗口
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Id of the seeded admin operator. The login test checks that logging in as admin yields
        /// this id, and other tests use it as the employee or cashier of the rows they insert.
        /// </summary>
        private static readonly Guid AdminId = new Guid("00000000-0000-0000-0000-000000000001");

        /// <summary>
        /// Asserts that the seeded admin credentials log in and returns the row the login stored as
        /// the current operator. Tests call it when they need admin, and finally blocks call it to
        /// put admin back after another operator logged in.
        /// </summary>
        private static EmployeeDataSet.EmployeesRow LoginAdmin()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            return HsHotelEnvironment.CurrentOperator;
        }

        /// <summary>
        /// A successful login sets the current operator and loads its permits. A failed login,
        /// whether from a wrong password or an unknown number, returns false and leaves the very
        /// same row object current, which Assert.Same checks by reference.
        /// </summary>
        [Fact]
        public void LoginWithRightPasswordGivesOperatorAndPermits_WrongPasswordKeepsCurrent()
        {
            EmployeeDataSet.EmployeesRow admin = LoginAdmin();
            Assert.Equal(AdminId, admin.Id);
            Assert.True(HsHotelEnvironment.IsHavePermit("HotelBusiness"));
            Assert.True(HsHotelEnvironment.Permit.Keys.Contains("Relieve4Employee"));

            Assert.False(new Operator().Login("admin", "wrong"));
            Assert.False(new Operator().Login("nobody", "admin"));
            Assert.Same(admin, HsHotelEnvironment.CurrentOperator);
        }

        [Fact]
        public void OperatorWithoutPermitsHasNoHotelBusiness()
        {
            Guid id = Guid.NewGuid();
            // Inserts an active operator with no employeepermits rows. The password is stored
            // through HotelPassword.EncryptPasswordDES, and the login below accepts a password
            // stored that way.
            DbHelper.Execute("insert into employees (id, employeeno, employeename, password, isoperator, isdimission) values (@p0, 'np', '无权限', @p1, true, false)",
                id, HotelPassword.EncryptPasswordDES("np"));
            try
            {
                Assert.True(new Operator().Login("np", "np"));
                Assert.False(HsHotelEnvironment.IsHavePermit("HotelBusiness"));
                // 接人员交班、审批只能是有该权限的操作员，且核对其密码
                EmployeeDataSet.EmployeesDataTable approvers = new Employee().GetRelieve4EmployeeApprovers();
                // Approvers come only from operators holding that permit, so the new operator is
                // absent and admin is the single approver.
                Assert.Equal(1, approvers.Count);
                Assert.Equal("admin", approvers[0].EmployeeNo);
                // The lookup matches both id and password: admin's id with admin's password finds
                // the row, and with another password it returns null.
                Assert.NotNull(new Employee().GetAnEmployee(AdminId, "admin"));
                Assert.Null(new Employee().GetAnEmployee(AdminId, "np"));
                // 权限置空后按当前操作员重新装载
                HsHotelEnvironment.GetPermit("admin");
                Assert.True(HsHotelEnvironment.IsHavePermit("HotelBusiness"));
                HsHotelEnvironment.Permit = null;
                // The current operator here is still np, so once Permit is cleared the check
                // answers false even though admin's permits were loaded just before.
                Assert.False(HsHotelEnvironment.IsHavePermit("HotelBusiness"));
            }
            finally
            {
                DbHelper.Execute("delete from employees where id = @p0", id);
            }
        }

        /// <summary>
        /// 主菜单与房态图按操作员的权限开放：主窗口交给房态图的权限含操作员的角色权限和主菜单权限，
        /// 有该权限的项可用，没有的不可用；没有修改宾客权限时修改宾客什么也不做
        /// </summary>
        [Fact]
        public void RoomStatusViewOpensItemsByTheOperatorsRights()
        {
            // Creates a cashier operator that holds only HotelBusiness and CashierRole, so its
            // menus can be compared with admin's.
            Guid id = Guid.NewGuid();
            DbHelper.Execute("insert into employees (id, employeeno, employeename, password, isoperator, isdimission) values (@p0, 'cr', '收银员', @p1, true, false)",
                id, HotelPassword.EncryptPasswordDES("cr"));
            DbHelper.Execute("insert into employeepermits (employeeid, permitcode, permitname) values (@p0, 'HotelBusiness', ''), (@p0, 'CashierRole', '')", id);
            try
            {
                // One main form serves both operators, so each call to SetMenuVisibleByEmpowerment
                // must reset items left over from the previous operator.
                using (FrmHotelBusinessMain main = new FrmHotelBusinessMain())
                {
                    // Uses Available rather than Visible. A ToolStripItem reports Visible as false
                    // whenever its owner is not shown, while Available returns the item's own
                    // setting.
                    Func<string, bool> shown = name => ((ToolStripItem)typeof(FrmHotelBusinessMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).Available;
                    // 换操作员后主菜单按新操作员的权限重设：没有的权限隐藏，有的显示，窗体设计时隐藏的仍隐藏（移动支付账单查询由代码显示）
                    foreach (string op in new[] { "cr", "admin" })
                    {
                        // Each test operator's password equals its number.
                        Assert.True(new Operator().Login(op, op));
                        using (FrmRoomsStatus view = new FrmRoomsStatus())
                        {
                            // Runs after each login so the menu follows the operator who has just
                            // logged in.
                            main.SetMenuVisibleByEmpowerment();
                            Assert.Equal(op == "admin", shown("mnuRepairForm"));
                            Assert.False(shown("mnuCheckout") || shown("mnuCombineRooms") || shown("mnuChangeRoom2ODVD"));
                            Assert.Equal(op == "admin", shown("mnuAiliPayReport"));
                            // Set before Show so the enabled states asserted below come from the
                            // permits the main form hands over.
                            view.GetRoomStatusPermit = main.GetHotelRoomStatusPermit;
                            view.Show();
                            Func<string, bool> enabled = name => ((ToolStripItem)typeof(FrmRoomsStatus).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view)).Enabled;
                            Assert.True(enabled("mnuDeposit"));                         // CashierRole
                            Assert.Equal(op == "admin", enabled("mnuCheckout"));         // CheckoutRole
                            Assert.Equal(op == "admin", enabled("RepairRoomMenuItem"));  // RepairRoom，主菜单 Tag
                            // cr lacks the edit-guest permit, so the handler must return at once.
                            // A modal dialog here would block the test, because the closing timer
                            // only starts further down.
                            if (op == "cr")
                            {
                                typeof(FrmRoomsStatus).GetMethod("修改宾客ToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                                    .Invoke(view, new object[] { null, EventArgs.Empty });
                            }
                            // 微信卡退还（Ctrl+Shift+L）只对有支付状态检测权限的操作员打开（其口令框与口令错的提示随即关掉）
                            System.Collections.Generic.List<Form> opened = new System.Collections.Generic.List<Form>();
                            // Every 200 ms the timer closes each open modal form and records it,
                            // so the assertion can see which dialogs the key handler opened.
                            using (Timer timer = new Timer { Interval = 200 })
                            {
                                // Copies OpenForms first, because closing a form changes that
                                // collection while it is being enumerated.
                                timer.Tick += delegate { foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) if (f.Modal) { opened.Add(f); f.Close(); } };
                                timer.Start();
                                // Sends Ctrl+Shift+L straight to the private KeyDown handler. The
                                // call returns only once every modal form it opened has been
                                // closed by the timer.
                                typeof(FrmHotelBusinessMain).GetMethod("FrmHotelBusinessMain_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                                    .Invoke(main, new object[] { main, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.L) });
                            }
                            Assert.Equal(op == "admin", opened.Exists(f => f is FrmReturnWXCard));
                            // Forms shown modally are not disposed when closed, so the recorded
                            // ones are disposed here.
                            opened.ForEach(f => f.Dispose());
                        }
                    }
                }
            }
            finally
            {
                // Deletes the permit rows and then the operator. LoginAdmin restores admin,
                // because an assertion may fail while cr is logged in.
                DbHelper.Execute("delete from employeepermits where employeeid = @p0", id);
                DbHelper.Execute("delete from employees where id = @p0", id);
                LoginAdmin();
            }
        }

        [Fact]
        public void StartWorkIsFoundByOperatorDateAndShift()
        {
            DateTime day = new DateTime(2031, 3, 5);
            WorkShift4Employee ws = new WorkShift4Employee();
            // There is no start-work row for this operator, date and shift before the test adds
            // one.
            Assert.Equal(0, ws.GetHotelStartWork(AdminId, day, 1).Count);

            // Reuses the empty table the query returns to add the row, which UpdateHotelStartWork
            // then writes back.
            NightAuditDataSet.Hotel_StartWorkDataTable dt = ws.GetHotelStartWork(AdminId, day, 1);
            NightAuditDataSet.Hotel_StartWorkRow row = dt.NewHotel_StartWorkRow();
            row.Id = Guid.NewGuid();
            row.EmployeeId = AdminId;
            row.BuesinessDate = day;
            row.WorkShiftId = 1;
            row.BeginTime = HsHotelEnvironment.GetServerDatetime();
            dt.AddHotel_StartWorkRow(row);
            ws.UpdateHotelStartWork(dt);
            try
            {
                // 同一操作员、营业日、班次再次登录时找到已有的上班记录，不再新增
                Assert.Equal(1, ws.GetHotelStartWork(AdminId, day, 1).Count);
                // Changing only the shift, or only the date by one day, finds nothing, so all
                // three keys take part in the match.
                Assert.Equal(0, ws.GetHotelStartWork(AdminId, day, 2).Count);
                Assert.Equal(0, ws.GetHotelStartWork(AdminId, day.AddDays(1), 1).Count);
                // Looking up by operator and date alone returns the day's records for every shift.
                NightAuditDataSet.Hotel_StartWorkDataTable all = ws.GetHotelStartWorkByEmployeeIdAndBusinessDate(AdminId, day);
                Assert.Equal(1, all.Count);
                Assert.Equal(1, all[0].WorkShiftId);
            }
            finally
            {
                // Cleans up by business date alone, removing every start-work row on that day
                // whatever the operator.
                DbHelper.Execute("delete from hotel_startwork where buesinessdate = @p0", day);
            }
        }

        [Fact]
        public void RelieveRecordsAreTheOperatorsOfThatBusinessDate()
        {
            DateTime day = new DateTime(2031, 3, 6);
            Guid other = Guid.NewGuid();
            DbHelper.Execute("insert into employees (id, employeeno, employeename, isoperator, isdimission) values (@p0, 'other', '其他', true, false)", other);
            string insert = "insert into hotel_relieve (id, employeeid, workshiftid, businessdate, status, begintime) values (@p0, @p1, @p2, @p3, @p4, @p5)";
            // Seeds four rows: admin shift 1 handed over (status 2) and shift 2 working (status 1)
            // on the day, admin on the previous day, and another operator on the day. Only the
            // first two should come back.
            DbHelper.Execute(insert, Guid.NewGuid(), AdminId, 1, day, 2, day.AddHours(8));
            DbHelper.Execute(insert, Guid.NewGuid(), AdminId, 2, day, 1, day.AddHours(16));
            DbHelper.Execute(insert, Guid.NewGuid(), AdminId, 3, day.AddDays(-1), 1, day.AddHours(-2));
            DbHelper.Execute(insert, Guid.NewGuid(), other, 3, day, 1, day.AddHours(22));
            try
            {
                // Queried by employee number rather than id. Each returned row also carries the
                // employee's name, checked below.
                NightAuditDataSet.Hotel_RelieveDataTable dt = new WorkShift4Employee().GetRelieveByEmployeeAndBusinessDate("admin", day);
                // 班次 1 已交班（状态 2），班次 2 上班中（状态 1）；别的营业日和别的操作员的记录不在其中
                Assert.Equal(2, dt.Count);
                Assert.Equal(1, dt[0].WorkShiftId);
                Assert.Equal(2, dt[0].Status);
                Assert.Equal(2, dt[1].WorkShiftId);
                Assert.Equal(1, dt[1].Status);
                Assert.Equal("系统管理员", dt[0].EmployeeName);
            }
            finally
            {
                // Removes both operators' rows, including the one dated the previous day.
                DbHelper.Execute("delete from hotel_relieve where employeeid in (@p0, @p1)", AdminId, other);
                DbHelper.Execute("delete from employees where id = @p0", other);
            }
        }

        [Fact]
        public void BusinessDateIsTheDayAfterTheLastCarryOver()
        {
            // With no carry-over logged, the business date is the server's current date.
            Assert.Equal(HsHotelEnvironment.GetServerDatetime().Date, HotelEnvironmentSetting.GetHotelBusinessDate());
            DbHelper.Execute("insert into log_dailycarryover (id, fiscaldate, carryovertime, operatorid) values (@p0, @p1, localtimestamp, @p2)",
                Guid.NewGuid(), new DateTime(2031, 1, 31), AdminId);
            try
            {
                Assert.Equal(new DateTime(2031, 2, 1), HotelEnvironmentSetting.GetHotelBusinessDate());
            }
            finally
            {
                // Empties the whole log table. The first assertion shows it held no carry-over
                // before the test.
                DbHelper.Execute("delete from log_dailycarryover");
            }
        }

        [Fact]
        public void BaseDataHasShiftsForTheShiftLogin()
        {
            // Shift login relies on the seeded shifts numbered 1 to 3, and the first one is
            // flagged IsFirstHours.
            NightAuditDataSet.WorkShiftsDataTable dt = new WorkShift().GetWorkShifts();
            Assert.Equal(new[] { "1", "2", "3" }, new[] { dt[0].No, dt[1].No, dt[2].No });
            Assert.True(dt[0].IsFirstHours);
        }

        [Fact]
        public void TrialCountsEveryFolioSoThe101stIsPastTheLimit()
        {
            // Creates the folios table if the schema lacks it, so the count query has a table to
            // read.
            DbHelper.Execute("create table if not exists folios (id uuid primary key)");
            int before = new GuestFolio().GetAllFoliosCount();
            // Tops the table up to 101 rows whatever it held. With 0 rows it inserts 101, with 30
            // it inserts 71, and a count above 101 gives an empty series. Ids are random text
            // hashed with md5 and cast to uuid.
            DbHelper.Execute("insert into folios (id) select md5(random()::text || g::text)::uuid from generate_series(1, @p0) g", 101 - before);
            try
            {
                Assert.True(new GuestFolio().GetAllFoliosCount() > 100);
            }
            finally
            {
                // Deletes every folio, not just the ones inserted here.
                DbHelper.Execute("delete from folios");
            }
        }

        [Fact]
        public void NoRegistrationFileOrForgedOneIsNotRegistered()
        {
            // The registration file sits beside the test assembly and must be absent at the start.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RegisterClass.RegisterFileName);
            Assert.False(File.Exists(file));
            Assert.False(RegisterClass.IsRegComplete());
            // Even a file that carries this machine's code is not accepted as registration, and
            // productType stays empty.
            File.WriteAllLines(file, new[] { "测试酒店", "HOTEL", "99", "Single", RegisterClass.MachineCode, Convert.ToBase64String(new byte[128]) });
            try
            {
                Assert.False(RegisterClass.IsRegComplete());
                Assert.Equal("", HotelEffectRegMessage.productType);
                // 未注册时按本地版，启动时受 300 条的试用限制
                Assert.Equal(EnumHsHotelVersionType.LOCAL, HsHotelRegister.LockType);
            }
            finally
            {
                // Removes the file so the first assertion of a later run holds again.
                File.Delete(file);
            }
        }

        [Fact]
        public void DongleCheckFailsWithoutDongle()
        {
            // With no dongle attached, CheckModuleRun(30) throws. Any exception type is accepted;
            // only the message text is checked.
            Exception ex = Assert.ThrowsAny<Exception>(() => HsHotelRegister.CheckModuleRun(30));
            Assert.Contains("加密狗", ex.Message);
        }

        [Fact]
        public void SecondInstanceIsRefusedAcrossProcesses()
        {
            // 另一进程占着端口时，本进程的检查不通过
            ProcessStartInfo psi = new ProcessStartInfo("perl",
                "-MIO::Socket::INET -e \"my $s = IO::Socket::INET->new(LocalAddr => '127.0.0.1', LocalPort => " + CommonFunctions.InstancePort +
                ", Listen => 1, ReuseAddr => 0) or exit 1; print qq(ready\\n); $| = 1; sleep 60\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process other = Process.Start(psi))
            {
                try
                {
                    // Reading the ready line ensures the port is bound before the check runs.
                    Assert.Equal("ready", other.StandardOutput.ReadLine());
                    // TestIfRunning returns false while another process holds the port, and true
                    // once it is free.
                    Assert.False(CommonFunctions.TestIfRunning());
                }
                finally
                {
                    // Kill is followed by WaitForExit so the port is released before the final
                    // check.
                    other.Kill();
                    other.WaitForExit();
                }
            }
            Assert.True(CommonFunctions.TestIfRunning());
        }

        [Fact]
        public void LockWindowUnlocksOnlyWithTheOperatorsPassword()
        {
            // The lock form compares the typed password with that of the operator given in
            // currOperator.
            EmployeeDataSet.EmployeesRow admin = LoginAdmin();
            using (FrmLockProg frm = new FrmLockProg { currOperator = admin })
            {
                frm.Show();
                TextBox txtPassword = (TextBox)typeof(FrmLockProg).GetField("txtPassword", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Button btnUnLock = (Button)typeof(FrmLockProg).GetField("btnUnLock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                txtPassword.Text = "wrong";
                btnUnLock.PerformClick();
                // A wrong password leaves DialogResult at something other than OK, so the window
                // stays locked.
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                txtPassword.Text = "admin";
                btnUnLock.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // Unlocking with the same operator's password does not count as a re-login.
                Assert.False(frm.IsRLogin);
            }
        }

        [Fact]
        public void WorkShiftFormSavesOnlyValidShifts()
        {
            using (Obneza.BaseInfo.Hotel.FrmWorkShift frm = new Obneza.BaseInfo.Hotel.FrmWorkShift())
            {
                frm.Show();
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // mWorkShifts is the table the form edits, so a row added to it here is what Save
                // writes.
                NightAuditDataSet.WorkShiftsDataTable shifts = (NightAuditDataSet.WorkShiftsDataTable)typeof(Obneza.BaseInfo.Hotel.FrmWorkShift).GetField("mWorkShifts", flags).GetValue(frm);
                Button btnSave = (Button)typeof(Obneza.BaseInfo.Hotel.FrmWorkShift).GetField("btnSave", flags).GetValue(frm);
                NightAuditDataSet.WorkShiftsRow row = shifts.NewWorkShiftsRow();
                // Number 1 duplicates an existing shift, so Save stores nothing and the count
                // stays at 3.
                row.No = "1";
                row.WorkShiftName = "加班";
                row.BeginTime = "06:00";
                row.EndTime = "07:00";
                shifts.AddWorkShiftsRow(row);
                try
                {
                    // 班次编号重复时不保存
                    btnSave.PerformClick();
                    Assert.Equal(3, new WorkShift().GetWorkShifts().Count);
                    row.No = "4";
                    // A unique number with an end time that is not a time is also rejected.
                    row.EndTime = "七点";
                    btnSave.PerformClick();
                    Assert.Equal(3, new WorkShift().GetWorkShifts().Count);
                    row.EndTime = "07:00";
                    btnSave.PerformClick();
                    NightAuditDataSet.WorkShiftsDataTable saved = new WorkShift().GetWorkShifts();
                    Assert.Equal(4, saved.Count);
                    // Once valid, the row is saved as the fourth shift and gets Id 4, following
                    // the seeded 1 to 3.
                    Assert.Equal(4, saved[3].Id);
                }
                finally
                {
                    // Removes the added shift so the other tests see exactly three shifts again.
                    DbHelper.Execute("delete from workshifts where no = '4'");
                }
            }
        }

        [Fact]
        public void RegisteredDeviceCountCountsOtherComputersWithRecentHeartBeat()
        {
            // Saves the static device limit so the finally block can restore it for other tests.
            int registered = HotelEffectRegMessage.deviceNums;
            // PC-A has a current heartbeat and PC-OLD one a day old. Only PC-A counts, which
            // together with this machine makes 2 devices: a limit of 1 refuses the login and a
            // limit of 2 allows it.
            DbHelper.Execute("insert into registercomputers (computername, lastbeat) values ('PC-A', localtimestamp), ('PC-OLD', localtimestamp - interval '1 day')");
            try
            {
                HotelEffectRegMessage.deviceNums = 1;
                Assert.False(RegisterClass.CanLogin4deviceNums());
                HotelEffectRegMessage.deviceNums = 2;
                Assert.True(RegisterClass.CanLogin4deviceNums());
                // The check also records this machine in registercomputers under its machine code,
                // and exactly one such row exists.
                Assert.Equal(1L, DbHelper.Scalar("select count(*) from registercomputers where computername = @p0", RegisterClass.MachineCode));
            }
            finally
            {
                HotelEffectRegMessage.deviceNums = registered;
                DbHelper.Execute("delete from registercomputers");
            }
        }

        [Fact]
        public void HandOverEndsTheOutgoingShiftAndStartsTheIncoming()
        {
            DateTime day = new DateTime(2031, 3, 7);
            Guid other = Guid.NewGuid();
            DbHelper.Execute("insert into employees (id, employeeno, employeename, password, isoperator, isdimission) values (@p0, 'next', '接班', @p1, true, false)",
                other, HotelPassword.EncryptPasswordDES("next"));
            // The relieve form and Relieve read this business date.
            HotelEnvironmentSetting.HotelBusinessDate = day;
            string reports = AppDomain.CurrentDomain.BaseDirectory + "HotelBusinessReports";
            Func<Form, string, object> field = (form, name) => form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            try
            {
                // 交班报表：当前营业日、当前班次的账目和按付款方式的收款小计
                DbHelper.Execute("insert into chargepayments (id, balanceaccounttypeno, itemid, credit, businessdate, workshiftid, cashierid) values (@p0, '01', 11, 200, @p1, 1, @p2), (@p3, '01', 11, 50, @p1, 2, @p2)",
                    Guid.NewGuid(), day, AdminId, Guid.NewGuid());
                LoginAdmin();
                HotelEnvironmentSetting.CurrentWorkShift = new WorkShift().GetWorkShifts()[0];
                Directory.CreateDirectory(reports);
                // Writes an empty Relieve.rdlc so the report file exists in the reports folder
                // when the form loads.
                File.WriteAllText(Path.Combine(reports, "Relieve.rdlc"), "");
                using (FrmRelieve relieve = new FrmRelieve())
                {
                    relieve.Show();
                    Microsoft.Reporting.WinForms.LocalReport report = ((Microsoft.Reporting.WinForms.ReportViewer)field(relieve, "rvPrint")).LocalReport;
                    // Only the shift-1 payment of 200 appears, and the by-method subtotal is a
                    // single row of 200. The 50 from shift 2 is excluded.
                    Assert.Equal(200m, Assert.Single((AccountDataSet.V_CurrentChargePaymentDataTable)report.DataSources[0].Value).Credit);
                    Assert.Equal(200m, Assert.Single((AccountDataSet.V_SumChargePaymentsByMethodDataTable)report.DataSources[1].Value).Credit);

                    // 接班人登录时录了没有的班次，再登录时取消：不交班，当前操作员仍是交班人
                    int logins = 0;
                    // logins counts the ticks on which a FrmLogin is open. The first such tick
                    // fills in next/next with the unknown shift 9.
                    Timer timer = new Timer { Interval = 200 };
                    timer.Tick += delegate
                    {
                        foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                        {
                            FrmLogin login = open as FrmLogin;
                            if (login != null && logins++ == 0)
                            {
                                ((TextBox)field(login, "txtOperatorNo")).Text = "next";
                                ((TextBox)field(login, "txtPassword")).Text = "next";
                                login.txtWorkShift.Text = "9";
                            }
                            // On the first login tick logins is 1, so the accept button is
                            // pressed. On the second it is 2, so the cancel button is pressed.
                            // Other modal forms, such as a message box, get their accept or
                            // focused button.
                            Button button = login != null && logins > 1 ? (Button)login.CancelButton : (open.AcceptButton as Button) ?? (open.ActiveControl as Button);
                            // Only modal forms are clicked, so the relieve form, opened with Show,
                            // is left alone.
                            if (open.Modal && button != null) button.PerformClick();
                        }
                    };
                    timer.Start();
                    typeof(FrmRelieve).GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(relieve, new object[] { relieve, EventArgs.Empty });
                    timer.Dispose();
                    // Exactly two ticks saw the login form, and the cancel left admin as the
                    // current operator.
                    Assert.Equal(2, logins);
                    Assert.Equal(AdminId, HsHotelEnvironment.CurrentOperator.Id);
                }
                // 按班次查的交班报表：所选日期、班次（全部为各班次）；录入的班次不在列表中时提示
                using (FrmRelieve4WorkShiftId byShift = new FrmRelieve4WorkShiftId())
                {
                    // Runs the Load handler directly. The form is never shown.
                    typeof(FrmRelieve4WorkShiftId).GetMethod("FrmRelieve4WorkShiftId_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(byShift, new object[] { byShift, EventArgs.Empty });
                    ((DateTimePicker)field(byShift, "begintimeDTP")).Value = day;
                    // Each entry holds the typed shift text and the expected row count. The
                    // caption must be 提示 only for the unknown name and null otherwise.
                    foreach (string typed in new[] { "早班|1", "全部|2", "夜猫班|2" })
                    {
                        ((Obneza.Generic.UserTextBoxListBoxEx)field(byShift, "txtbanci")).textBox.Text = typed.Split('|')[0];
                        bool shown;
                        string caption = GenericTests.PressDefaultButton(() => { typeof(FrmRelieve4WorkShiftId).GetMethod("btnSearch_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(byShift, new object[] { byShift, EventArgs.Empty }); return true; }, out shown);
                        Assert.Equal(typed.StartsWith("夜猫班") ? "提示" : null, caption);
                        Assert.Equal(int.Parse(typed.Split('|')[1]), ((System.Data.DataTable)((Microsoft.Reporting.WinForms.ReportViewer)field(byShift, "rvPrint4Banci")).LocalReport.DataSources[0].Value).Rows.Count);
                    }
                }

                // Admin's shift 1 is handed over to the new operator, who starts shift 2.
                new WorkShift().Relieve(1, AdminId, 2, other, "交接");
                WorkShift4Employee ws = new WorkShift4Employee();
                // 交班人的原班次已交班（再登录该班次时被拒），接班人的新班次上班中
                NightAuditDataSet.Hotel_RelieveDataTable outgoing = ws.GetRelieveByEmployeeAndBusinessDate("admin", day);
                Assert.Equal(1, outgoing.Count);
                Assert.Equal(1, outgoing[0].WorkShiftId);
                Assert.Equal(2, outgoing[0].Status);
                // The outgoing record gets an end time as well as status 2.
                Assert.False(outgoing[0].IsendTimeNull());
                NightAuditDataSet.Hotel_RelieveDataTable incoming = ws.GetRelieveByEmployeeAndBusinessDate("next", day);
                Assert.Equal(1, incoming.Count);
                Assert.Equal(2, incoming[0].WorkShiftId);
                Assert.Equal(1, incoming[0].Status);

                // 再交班时，接班人上班中的记录结束为已交班，不另增记录
                new WorkShift().Relieve(2, other, 3, AdminId, "");
                incoming = ws.GetRelieveByEmployeeAndBusinessDate("next", day);
                Assert.Equal(1, incoming.Count);
                Assert.Equal(2, incoming[0].Status);
            }
            finally
            {
                DbHelper.Execute("delete from hotel_relieve where businessdate = @p0", day);
                DbHelper.Execute("delete from employees where id = @p0", other);
                DbHelper.Execute("delete from chargepayments where businessdate = @p0", day);
                // Clears the current shift set above. The reports folder is deleted together with
                // the stub report file.
                HotelEnvironmentSetting.CurrentWorkShift = null;
                if (Directory.Exists(reports)) Directory.Delete(reports, true);
            }
        }
    }
}
