/*
 * Partial of the hotel business MDI main form: startup, the wake-up timer, the re-login flow and
 * the menu handlers. The constructor and the Load handler do these steps in order: hide menus by
 * feature flags and permissions, read the wake-up settings, start timers and devices, open the
 * room-status child for the configured plan, run the night-audit check, then start the
 * mobile-payment listener. The wake-up timer polls active wake-up bills and pops one tip per bill,
 * using WakeUpIdList so a bill is not announced twice. Most menu handlers open a modal dialog and
 * then call refush to redraw the first MDI child's room status.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.NightAudit;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL;
using Obneza.CRM;

using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections;
using System.IO;
using Microsoft.Win32;

namespace Obneza.Hotel
{
    /// <summary>
    /// 宾客界面
    /// </summary>
    public partial class FrmHotelBusinessMain : Form
    {
        #region Global Variables
        /// <summary>
        /// Refilled on every wake-up tick with the bills that are active up to the look-ahead time.
        /// </summary>
        WakeUpDataSet.V_WakeUpBillDataTable dtVWakeUpBill = new WakeUpDataSet.V_WakeUpBillDataTable();
        WakeUp mWakeUp = new WakeUp();
        HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        CommonInfo4HotelDataSet.EnvironmentSettingsDataTable
            HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();

        /// <summary>
        /// Evaluated when the form is constructed, and overwritten with a fresh server time on each
        /// wake-up tick.
        /// </summary>
        System.DateTime dtBeginTime = HsHotelEnvironment.GetServerDatetime();

        private Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        /// <summary>
        /// Ids of wake-up bills already announced in the current run of active bills. A tick that
        /// finds no active bills empties this list.
        /// </summary>
        public List<Guid> WakeUpIdList = new List<Guid>();
        /// <summary>
        /// Default look-ahead, in minutes. Load replaces it when the WakeUpBefore setting is
        /// present.
        /// </summary>
        int mWakeUpBefore = 5;
        /// <summary>
        /// Default polling period, in minutes. Load replaces it only when the WakeUpPolling setting
        /// exists, and converts it to the timer interval at the same time.
        /// </summary>
        int mWakeUpPolling = 10;
        /// <summary>
        /// Full path of the config file in the application base directory. The SMS switch is read
        /// from this file during Load.
        /// </summary>
        readonly string configFileName = AppDomain.CurrentDomain.BaseDirectory + "CommonBLL.dll.config";

        HotelBaseInfoDataSet.GuideDataTable dtGuide = new HotelBaseInfoDataSet.GuideDataTable();
        Guide mGuide = new Guide();
        PaymentMethod mpaymentmethod = new PaymentMethod();
        HotelBaseInfoDataSet.PaymentMethodsDataTable mPaymentMethodsDT = new HotelBaseInfoDataSet.PaymentMethodsDataTable();
        Reserve mReserve = new Reserve();
        MobilePayments mMobilePayments = new MobilePayments();
        MemberOnLine memberOnLine = new MemberOnLine();
        bool IsFirstOpen = true;
        NightAudit.NightAudit Isp = new NightAudit.NightAudit();
        ReserveDataSet.Hotel_ReserveFlagDataTable dtReserveFlag = new ReserveDataSet.Hotel_ReserveFlagDataTable();
        ReserveDataSet.Hotel_ReserveListUpDataTable ReserveListTA = new ReserveDataSet.Hotel_ReserveListUpDataTable();
        ReserveDataSet.Hotel_ReserveFlagExDataTable ftFlagReserve = new ReserveDataSet.Hotel_ReserveFlagExDataTable();

        /// <summary>
        /// Exposes the mfrmCheckin4Wlkin field, which is declared in another part of this form, to
        /// other code.
        /// </summary>
        public FrmCheckin4Walkin FCheckin4Wlkin
        {
            get { return mfrmCheckin4Wlkin; }
            set { mfrmCheckin4Wlkin = value; }
        }
        #endregion
        #region LoadData

        public FrmHotelBusinessMain()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);


            // A new MemberOnLine instance is created only to read its enabled flag. When member
            // online is off, the separator and the tsmiWHY menu item are hidden.
            if (!new MemberOnLine().IsMemberOnLineEnabled)
            {
                //如菜单注销会员卡验证等元素
                toolWHYSeparator.Visible = false;
                tsmiWHY.Visible = false;
            }
        }

        private void FrmHotelBusinessMain_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form's own key handlers see key presses before the focused
            // control gets them.
            KeyPreview = true;
            string backGroundPath = ColorPlan.GetBackGroupdPicturePath();

            // The background image is set only if the plan's picture file exists. Otherwise the
            // designer background is kept.
            if (File.Exists(backGroundPath))
            {
                Bitmap bmpback = new Bitmap(backGroundPath);
                BackgroundImage = bmpback;
            }

            // Settings are matched by ParamCode. Convert.ToInt32 throws on a non-numeric
            // ParamValue, and nothing in Load catches that.
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow dr in HotelSettingTable.Rows)
            {
                if (dr.ParamCode == "WakeUpBefore")
                {
                    mWakeUpBefore = Convert.ToInt32(dr.ParamValue);
                }
                if (dr.ParamCode == "WakeUpPolling")
                {
                    mWakeUpPolling = Convert.ToInt32(dr.ParamValue);
                    // Minutes are turned into timer milliseconds. For example, a polling value of
                    // 10 gives 10 × 60 × 1000 = 600000 ms. If this row is missing, the timer keeps
                    // the interval it already had.
                    timerWakeUp.Interval = mWakeUpPolling * 60 * 1000;
                }


            }
            // Applies permission-based menu visibility. The bool it returns is kept and later
            // passed to IsPost to decide whether the night-audit check runs.
            bool IsPostChechPermit = this.SetMenuVisibleByEmpowerment();
            setToolDisplay();
            if (!HotelEnvironmentSetting.isUseWorkShift4Employee())
            {
                mnuRelieve4Employee.Visible = false;
            }

            // Only registered installs keep the computer awake and start the heartbeat.
            if (Obneza.Common.HsHotelEnvironment.IsRegSoftWare)
            {
                RegisterModule.RegisterClass.ComputerCantSleep();
                HeartBeat();
            }

            // Enabled only after the settings loop above, so the first tick already uses the
            // configured interval and look-ahead.
            timerWakeUp.Enabled = true;

            // The caller-id device type comes from settings as a number and is cast to the enum.
            // The form handle is passed in together with it.
            cid = new Cid((EnumCidDeviceType)Convert.ToInt32(mSetting.EnumCidDeviceType), this.Handle);

            //防止老用户因询问而删除CommonBLL.dll.config配置而重启CrowRunning后无法短信问题
            string strUseSMS = XmlConfigurationFileRW.GetAppSettings(configFileName, USESMS);
            // Convert.ToBoolean accepts "True" or "False" in any letter case, and a null string
            // gives false. Any other text throws and is caught below, which turns SMS off. For
            // example, "yes" ends up as false.
            bool IsOpendSMS;
            try
            {
                IsOpendSMS = Convert.ToBoolean(strUseSMS);
            }
            catch
            {
                IsOpendSMS = false;
            }
            if (IsOpendSMS)
            {
                HsHotelEnvironment.IsUseSMS = true;
                HsHotelEnvironment.USBSMSCOM = HsHotelEnvironment.USBSMSCOM;
                HsHotelEnvironment.SMSType = HsHotelEnvironment.SMSType;
            }

            // The reserve upload and cancel timers run for the "Complete" chain type. They also
            // run for "SingleSum", but only when online reservation is enabled.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" || (HsHotelEnvironment.ChainType4Hotel ==
                                                                     "SingleSum" && HotelEnvironmentSetting.IsOnlineReserve()))
            {
                timerReserveUp.Start();
                timerReserveCancle.Start();
            }



            //集团版隐藏CustomerManage
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                tsmiCustomerManage.Visible = false;
            }
            else
            {
                tsmiCustomerManage.Visible = true;
            }


            try
            {
                // The guide dialog opens at startup only if the first guide row has GuideFlag "1".
                // Any exception from the lookup or the dialog is swallowed, so Load goes on.
                dtGuide = mGuide.GetGuideByMedal("HotelBusiness");

                if (dtGuide.Rows.Count > 0 && dtGuide[0].GuideFlag == "1")
                {
                    FrmHotelGuide frmGuide = new FrmHotelGuide();
                    frmGuide.ShowDialog();
                }
            }
            catch { }

            // The member card menu is hidden unless the single-member-and-cloud-member option is
            // on.
            if (!HotelEnvironmentSetting.SingleMemberAndCloudMeber)
            {
                会员卡ToolStripMenuItem.Visible = false;
            }

            // The WhyCardManager menu is hidden when either the cloud URL or the serial number is
            // blank. Because of Trim, a value made only of spaces also counts as blank.
            if (HotelEnvironmentSetting.WeixinCloudUrl.Trim() == "" || HotelEnvironmentSetting.WeixinSN.Trim() == "")
            {
                WhyCardManager.Visible = false;
            }


            // Reloads the shared business settings before the room-status plan is chosen.
            mSetting = HotelBuisnessSettings.BuisnessSettings;

            // Plan "A" uses FrmRoomsStatus, and any other value uses FrmRoomsStatus4Panel. Both
            // branches follow the same order: today's wake-up dialog, then the night-audit check,
            // then the room form is shown.
            if (mSetting.RoomStatusPlan == "A")
            {
                if (ActiveMdiChild != null && ActiveMdiChild.Name == "FrmRoomsStatus")
                {
                    // This early return also skips the payment-method scan, the listener start and
                    // whyTimer at the end of Load.
                    return;
                }
                FrmRoomsStatus RoomFrm = new FrmRoomsStatus();
                RoomFrm.MdiParent = this;
                // The child form checks room-status permissions through a callback to this form's
                // GetHotelRoomStatusPermit.
                RoomFrm.GetRoomStatusPermit = new GetRoomStatusPermit(GetHotelRoomStatusPermit);

                RoomFrm.WindowState = FormWindowState.Maximized;
                FrmTodayAwoke frm = new FrmTodayAwoke();
                // timerTel is started before the modal wake-up dialog, so it keeps ticking while
                // that dialog is open.
                this.timerTel.Start();
                frm.ShowDialog();
                // The night-audit prompt runs after the wake-up dialog closes and before the room
                // form is shown.
                IsPost(IsPostChechPermit);
                RoomFrm.Show();
                // Subscribed once per Load, and only on this path that creates a room form.
                this.Activated += FrmHotelBusinessMain_Activated;

            }
            else
            {
                if (ActiveMdiChild != null && ActiveMdiChild.Name == "FrmRoomsStatus4Panel")
                {
                    return;
                }
                FrmRoomsStatus4Panel RoomFrm = new FrmRoomsStatus4Panel();
                RoomFrm.MdiParent = this;
                // Same callback hookup as plan "A", here for the panel-style room form.
                RoomFrm.GetRoomStatusPermit = new GetRoomStatusPermit(GetHotelRoomStatusPermit);
                RoomFrm.WindowState = FormWindowState.Maximized;
                FrmTodayAwoke frm = new FrmTodayAwoke();
                this.timerTel.Start();
                frm.ShowDialog();
                IsPost(IsPostChechPermit);
                RoomFrm.Show();
                this.Activated += FrmHotelBusinessMain_Activated;
            }
            try
            {
                // Only the first payment method named Alipay or WeChat Pay is examined. It enables
                // the listener unless both the Alipay and the WeChat Pay settings have an empty
                // customer id or server address.
                mPaymentMethodsDT = mpaymentmethod.GetPaymentMethods();
                foreach (HotelBaseInfoDataSet.PaymentMethodsRow dr in mPaymentMethodsDT)
                {
                    if (dr.PaymentMethodName == "支付宝" || dr.PaymentMethodName == "微信支付")
                    {
                        // If the Alipay settings are incomplete, the WeChat Pay settings are
                        // checked next. If those are incomplete too, the loop ends without setting
                        // IsUseAliPay.
                        if (HsHotelEnvironment.ZHFBCustomers == string.Empty || HsHotelEnvironment.ZHFBServerAddress == string.Empty)
                        {
                            if (HsHotelEnvironment.WXZFCustomers == string.Empty || HsHotelEnvironment.WXZFServerAddress == string.Empty)
                            {
                                break;
                            }
                        }
                        IsUseAliPay = true;
                        break;
                    }
                }
                if (IsUseAliPay)
                {
                    // The listener thread starts only when a usable mobile payment method was
                    // found. Any exception in this block is ignored.
                    mMobilePayments.RunListenerThread();
                }
            }
            catch
            {
            }
            // Started last, so only a Load that reaches this point runs whyTimer.
            whyTimer.Start();
        }

        /// <summary>
        ///  夜审检查
        /// </summary>
        /// <param name="IsNightAuditPermit"></param>
        public void IsPost(bool IsNightAuditPermit)
        {
            // The check runs only when the caller passes the permit flag returned by
            // SetMenuVisibleByEmpowerment.
            if (IsNightAuditPermit)
            {
                // In the "Complete" chain type, employee "001" skips the check entirely.
                if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")//admin账号不检查夜审
                    return;
                DateTime nowDate;
                NightAuditDataSet.Log_PostRoomChargeDataTable dtPostRoomCharge = new NightAuditDataSet.Log_PostRoomChargeDataTable();
                NightAuditDataSet.Log_DailyCarryOverDataTable dtDailyCarryOver = new NightAuditDataSet.Log_DailyCarryOverDataTable();

                DateTime curDate = HsHotelEnvironment.GetServerDatetime();
                // Both dates are cut down to the day, so only calendar days are compared. For
                // example, a server time late on the day after the business date still counts as
                // later.
                nowDate = Convert.ToDateTime(curDate.ToString("yyyy-MM-dd"));
                DateTime businessDate = Convert.ToDateTime(HotelEnvironmentSetting.HotelBusinessDate.ToShortDateString());

                // Nothing happens unless the server day is past the business date. If it is, the
                // room-charge and carry-over logs for the business date are loaded.
                if (nowDate > businessDate)
                {
                    dtPostRoomCharge = Isp.GetLog_PostRoomChargeByFiscalDate(businessDate);
                    dtDailyCarryOver = Isp.GetLog_DailyCarryOverByFiscalDate(businessDate);

                    // With no room-charge posting logged, the user is asked to run night audit.
                    // Confirming opens FrmPostRoomCharge and then refreshes the toolbar.
                    if (dtPostRoomCharge.Rows.Count == 0)   //如果没做过房费，加载FrmPostRoomCharge页面
                    {
                        if (HshotelMessage.DeleteQueryMessage("当前日期和营业日期不一致，请做夜审"))
                        {
                            new FrmPostRoomCharge().ShowDialog();
                            setToolDisplay();
                        }
                    }
                    else if (dtPostRoomCharge.Rows.Count != 0 && dtDailyCarryOver.Rows.Count == 0)  //如果以及做过房费，没做过日结加载FrmDailyCarryOver
                    {
                        // When room charges are posted but no carry-over is logged, the user is
                        // asked to do the daily carry-over. Confirming opens FrmDailyCarryOver.
                        if (HshotelMessage.DeleteQueryMessage("当前日期和营业日期不一致，请做日结"))
                        {

                            new FrmDailyCarryOver().ShowDialog();
                            setToolDisplay();
                        }
                    }
                }
            }
        }

        private void timerWakeUp_Tick(object sender, EventArgs e)
        {
            // Settings are re-read on every tick, so changing IsOpenWakeUpWin takes effect without
            // a restart.
            mSetting = HotelBuisnessSettings.BuisnessSettings;
            dtBeginTime = HsHotelEnvironment.GetServerDatetime();

            if (mSetting.IsOpenWakeUpWin == "1")
            {
                // Looks ahead by mWakeUpBefore minutes. With the default of 5, bills active up to
                // five minutes from the server time are picked up.
                dtBeginTime = dtBeginTime.AddMinutes(mWakeUpBefore);

                dtVWakeUpBill = mWakeUp.GetVWakeUpBill4ActiveByTime(dtBeginTime);
                if (dtVWakeUpBill.Rows.Count > 0)
                {

                    foreach (WakeUpDataSet.V_WakeUpBillRow dr in dtVWakeUpBill)
                    {
                        // flag is a form-level field from another part of this form. Here it
                        // records whether the bill's id is already in WakeUpIdList.
                        flag = false;

                        foreach (Guid id in WakeUpIdList)
                        {
                            if (id == dr.Id)
                            {
                                flag = true; break;
                            }

                        }
                        // A new bill is recorded first, then shown as a sliding tip of at most 264
                        // by 302, with a system beep.
                        if (!flag)
                        {
                            WakeUpIdList.Add(dr.Id);
                            FrmHotelTip frm = new FrmHotelTip() { dRowVWakeUpBill = dr, HeightMax = 264, WidthMax = 302 };
                            frm.ScrollShow();
                            System.Media.SystemSounds.Beep.Play();
                        }
                    }

                }
                else
                {
                    // Once no bills are active, the announced ids are dropped. A bill that becomes
                    // active again later is announced again.
                    WakeUpIdList.Clear();
                }
            }

        }

        private void 窗体打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hotel.Cashier.Form1 frm = new Hotel.Cashier.Form1();
            frm.ShowDialog();
        }
        private void 操作员留言ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmOperatorTips frm = new FrmOperatorTips();
            frm.ShowDialog();
        }

        /// <summary>
        /// 今日叫醒
        /// </summary>
        private void TodayAwordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmTodayAwoke frm = new FrmTodayAwoke();
            frm.ShowDialog();
        }

        private void 锁屏时间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmLockProgSetTime frm = new FrmLockProgSetTime();
            frm.ShowDialog();
        }

        private void 接口注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmInterfaceReg frm = new FrmInterfaceReg();
            frm.ShowDialog();
        }



        private void 单据报表管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmReportDesign rFrm = new FrmReportDesign();
            // Opens the report designer limited to the "Hotel" model.
            rFrm.HotelModel = "Hotel";
            rFrm.ShowDialog();
        }

        private void tsmiSetting_Click(object sender, EventArgs e)
        {
            FrmHotelBaseSetting frm = new FrmHotelBaseSetting();
            // Passes this form's settings object to the base-setting dialog.
            frm.RoomStatusSet = mSetting;
            frm.ShowDialog();
        }

        private void 早餐管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBreakFast frm = new FrmBreakFast();
            frm.ShowDialog();
        }

        private void 房间早餐报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Report menus share this setup: the left panels are hidden, the viewer is shown as a
            // single report, and the report is loaded by its key. This one loads
            // "Room4BreakFastReport".
            FrmLocalReportsCenter frm = new FrmLocalReportsCenter();
            frm.panelLeft.Visible = false;
            frm.panelLabelLeft.Visible = false;
            frm.IsFirstOpenForm = false;
            frm.rvPrint.Visible = true;
            frm.IsSingle = true;
            frm.PrintViewFirst("Room4BreakFastReport", true, true);
        }

        private void tsmiMessageCenter_Click(object sender, EventArgs e)
        {
            FrmSendMessageCenter frm = new FrmSendMessageCenter();
            frm.ShowDialog();
        }

        private void 使用导航ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmHotelGuide frm = new FrmHotelGuide();

            frm.ShowDialog();
        }

        private void tsmiReLogin_Click(object sender, EventArgs e)
        {
            NightAuditDataSet.Hotel_RelieveDataTable dtRelieve = new NightAuditDataSet.Hotel_RelieveDataTable();
            WorkShift4Employee ws4employee = new WorkShift4Employee();
            int flag = 1;//可以上班

            string strWorkShift = "";

            WorkShift workShift = new WorkShift();
            NightAuditDataSet.WorkShiftsDataTable dtWorkShift = workShift.GetWorkShifts();
            // Re-reads the business date from the data layer and stores it back, so the login
            // dialog and the shift checks below use the current date.
            DateTime businDate = HotelEnvironmentSetting.GetHotelBusinessDate();
            HotelEnvironmentSetting.HotelBusinessDate = businDate;



            FrmLogin login = new FrmLogin() { Modulelabeltext = "客房管理", WorkShiftVisible = true, HotelBusinesDate = businDate };

            // Cancelling the login changes nothing. On OK, the entered operator's permits are
            // loaded first, and then the HotelBusiness permission is required.
            if (login.ShowDialog() == DialogResult.OK)
            {
                HsHotelEnvironment.GetPermit(login.OperatorNo);
                if (!HsHotelEnvironment.IsHavePermit("HotelBusiness"))
                {
                    HshotelMessage.CheckInformationMessage("没有客房管理权限");
                    return;
                }
                strWorkShift = login.WorkShift;
                bool isOK = false;
                // The entered shift number must match a WorkShifts row, and that row becomes the
                // current shift. An unknown number stops the re-login with a message.
                foreach (NightAuditDataSet.WorkShiftsRow row in dtWorkShift)
                {
                    if (row.No == strWorkShift)
                    {
                        HotelEnvironmentSetting.CurrentWorkShift = row;
                        isOK = true;
                        break;
                    }
                }
                if (!isOK)
                {
                    HshotelMessage.CheckInformationMessage("班次" + strWorkShift + "不存在，重新录入");
                    login.txtWorkShift.Focus();
                    return;
                }
                // Shift rules apply only when per-employee shifts are used. For this operator on
                // the business date, flag starts at 1, meaning the operator may go on duty.
                if (HotelEnvironmentSetting.isUseWorkShift4Employee())
                {
                    dtRelieve = ws4employee.GetRelieveByEmployeeAndBusinessDate(HsHotelEnvironment.CurrentOperator.EmployeeNo,
                                                                               HotelEnvironmentSetting.HotelBusinessDate
                                                                               );
                    foreach (NightAuditDataSet.Hotel_RelieveRow row in dtRelieve)
                    {
                        // A row for the current shift with status 1 sets flag to 2, and that case
                        // is allowed through. Status 2 sets flag to 4, and that case is rejected.
                        if (row.WorkShiftId == HotelEnvironmentSetting.CurrentWorkShift.Id)
                        {
                            if (row.Status == 1)
                            {
                                flag = 2;
                            }
                            if (row.Status == 2)
                            {
                                flag = 4;//交班
                            }

                        }
                        else
                        {
                            // Any other shift still in status 1 sets flag to 8 and ends the scan.
                            // The login is then rejected until that shift is handed over.
                            if (row.Status == 1)
                            {
                                flag = 8;//有其它班在上班
                                break;
                            }
                        }
                    }
                    if (flag != 1)
                    {
                        if (flag == 4)
                        {
                            HshotelMessage.CheckInformationMessage("本班次已经交班，不能重复上班");
                            return;
                        }
                        else if (flag == 8)
                        {
                            HshotelMessage.CheckInformationMessage("操作员的其它班次还未交班，本班次不能上班");
                            return;
                        }
                    }

                }
                // After a successful re-login, the toolbar and menus are rebuilt for the new
                // operator. The active child is closed and a fresh room form is opened for the
                // current plan.
                setToolDisplay();

                this.SetMenuVisibleByEmpowerment();
                if (this.ActiveMdiChild != null)
                {
                    this.ActiveMdiChild.Close();
                }
                if (mSetting.RoomStatusPlan == "A")
                {
                    FrmRoomsStatus frm = new FrmRoomsStatus() { GetRoomStatusPermit = new GetRoomStatusPermit(GetHotelRoomStatusPermit), MdiParent = this, WindowState = FormWindowState.Maximized };
                    frm.Show();
                }
                else
                {
                    FrmRoomsStatus4Panel frm = new FrmRoomsStatus4Panel() { GetRoomStatusPermit = new GetRoomStatusPermit(GetHotelRoomStatusPermit), MdiParent = this, WindowState = FormWindowState.Maximized };
                    frm.Show();
                }



            }

        }

        private void tsmiUniteGuests_Click(object sender, EventArgs e)
        {
            FrmUniteGuest frm = new FrmUniteGuest();
            frm.ShowDialog();
        }

        private void 数据上传ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            FrmUploadMain frm = new FrmUploadMain();
            frm.ShowDialog();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form closes only after the user confirms the exit prompt.
            bool ok = HshotelMessage.DeleteQueryMessage("确实要退出客房管理吗？");
            if (ok)
            {
                this.Close();
            }
        }

        #endregion
        #region ReserveArr
        private void mnuReserve_Click(object sender, EventArgs e)
        {
            new FrmReserve().ShowDialog();
            // Redraws the room-status child after the modal reservation dialog closes.
            refush();//更新房态
        }

        private void mnuReservationForms_Click(object sender, EventArgs e)
        {
            new FrmReservationFormList().ShowDialog();
            refush();//更新房态
        }
        #endregion
        #region 报表统计分析ToolStripMenuItem_Click
        private void 房类清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frm = new FrmLocalReportsCenter();
            frm.panelLeft.Visible = false;
            frm.panelLabelLeft.Visible = false;
            frm.IsFirstOpenForm = false;
            frm.rvPrint.Visible = true;
            frm.IsSingle = true;
            // Shows the room-type daily report through the shared single-report setup.
            frm.PrintViewFirst("DailyReport4RoomTypeBill", true, true);
        }

        private void tsmiAllReserveRoomRate_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frm = new FrmLocalReportsCenter();
            frm.panelLeft.Visible = false;
            frm.panelLabelLeft.Visible = false;
            frm.IsFirstOpenForm = false;
            frm.rvPrint.Visible = true;
            frm.IsSingle = true;
            // Shows the all-reserve room-rate report through the same setup.
            frm.PrintViewFirst("AllReserveRoomRate", true, true);
        }
        #endregion
        #region mnuCheckinArr
        private void mnuCheckin4Walkin_Click(object sender, EventArgs e)
        {
            FrmCheckin4Walkin frm = new FrmCheckin4Walkin();
            frm.ShowDialog();
            refush();//更新房态
        }

        private void refush()
        {
            // Under plan "A", the room-status form's refresh timer is stopped while the form is
            // refreshed and then restarted; the panel plan calls Refurbish directly. Both check
            // MdiChildren[0] only.
            if (mSetting.RoomStatusPlan == "A")
            {
                if (this.MdiChildren.Length > 0 && this.MdiChildren[0] is FrmRoomsStatus)
                {
                    // timer is a form-level field. It holds the room form's refresh timer so that
                    // timer can be turned back on after the manual refresh.
                    timer = ((FrmRoomsStatus)this.MdiChildren[0]).timerefurbish;
                    timer.Enabled = false;
                    ((FrmRoomsStatus)this.MdiChildren[0]).Refurbish();
                    timer.Enabled = true;
                }
            }
            else
            {
                if (this.MdiChildren.Length > 0 && this.MdiChildren[0] is FrmRoomsStatus4Panel)
                {
                    ((FrmRoomsStatus4Panel)this.MdiChildren[0]).Refurbish();
                }
            }
        }

        private void mnuGuests_Click(object sender, EventArgs e)
        {
            new FrmGuests().ShowDialog();
            refush();//更新房态
        }

        private void tsmiGuestBreakFast_Click(object sender, EventArgs e)
        {
            // Builds a guest breakfast report straight from an RDLC file. The data comes from the
            // registration guests flagged for free breakfast.
            string rdlcFileName = "住客早餐";
            string strPath = "HotelBusinessReports\\CurrentGuestsFreeBreakFast.rdlc";
            CheckInDataSet.V_RegistrationGuestsDataTable dt = new RegistrationForm().GetRegistrationGuestByIsFreeBreakFast();
            FrmBasicViewer frm = new FrmBasicViewer();
            frm.ShowIcon = false;

            // The report receives the current operator's name, and three unused parameters are
            // passed as empty strings.
            frm.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);

            frm.AddRepParameter("param0", string.Empty);
            frm.AddRepParameter("param1", string.Empty);
            frm.AddRepParameter("param2", string.Empty);
            // The last argument names the report data source that the RDLC file binds to.
            frm.PrintViews(strPath, rdlcFileName, dt, "Obneza_HsHotelDAL_HotelDAL_V_RegistrationGuestsDataTable");

        }
        private void mnuChangeRoom_Click(object sender, EventArgs e)
        {
            new FrmChangeRoom().ShowDialog();
            refush();//更新房态
        }

        private void mnuAdjustRoomRate_Click(object sender, EventArgs e)
        {
            new FrmAdjustRoomRate().ShowDialog();
        }

        private void mnuRelet_Click(object sender, EventArgs e)
        {
            new FrmRelet().ShowDialog();
        }

        private void mnuHourRoom2Resident_Click(object sender, EventArgs e)
        {
            FrmHourRoom2Resident frm = new FrmHourRoom2Resident();
            frm.ShowDialog();
            refush();//更新房态
        }

        private void mnuResident2HourRoom_Click(object sender, EventArgs e)
        {
            Hotel.Reception.FrmResident2HourRoom frm = new FrmResident2HourRoom();

            frm.ShowDialog();
            refush();//更新房态
        }

        private void mnuCheckinQuickly_Click(object sender, EventArgs e)
        {
            FrmCheckinQuickly frm = new FrmCheckinQuickly();
            frm.ShowDialog();
        }

        private void mnuHourRoom_Click(object sender, EventArgs e)
        {
            new FrmCheckin4HourRoom().ShowDialog();
        }

        /// <summary>
        /// 并房
        /// </summary>
        private void mnuCombineRooms_Click(object sender, EventArgs e)
        {

            // Uses the first resident as the starting row. With no residents, a new blank row from
            // the same table is passed.
            CheckInDataSet.V_RegistrationGuestsDataTable dt = new RegistrationForm().GetResidents();
            CheckInDataSet.V_RegistrationGuestsRow resRow = dt.NewV_RegistrationGuestsRow();
            if (dt.Count > 0)
            {
                resRow = dt[0];
            }
            FrmArrangeRoom frmArrange = new FrmArrangeRoom();
            frmArrange.VRegistrationFormsRow = resRow;
            // An empty guest list is passed, so the arrange-room dialog starts with no other
            // guests selected.
            IList<CheckInDataSet.V_RegistrationGuestsRow> iList = new List<CheckInDataSet.V_RegistrationGuestsRow>();
            frmArrange.IListV_RegistrationGuestsRow = iList;

            frmArrange.ShowDialog();

        }

        private void TSMConvertGuestsAndMember_Click(object sender, EventArgs e)
        {
            Hotel.Reception.FrmConvertGuestsAndMembers frm = new FrmConvertGuestsAndMembers();
            frm.ShowDialog();
            // Refreshes room status after converting between guests and members.
            refush();
        }

        private void tsmiCheckBaggageBill_Click(object sender, EventArgs e)
        {
            Hotel.HouseKeeping.FrmCheckBaggageBill frm = new FrmCheckBaggageBill();
            frm.ShowDialog();
        }
        #endregion
        #region 报表统计ReserveCheckinArr
        private void tsmiCheckBaggageReport_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frm = new FrmLocalReportsCenter();
            frm.panelLeft.Visible = false;
            frm.panelLabelLeft.Visible = false;
            frm.IsFirstOpenForm = false;
            frm.rvPrint.Visible = true;
            frm.IsSingle = true;
            // Shows the checked-baggage report through the shared single-report setup.
            frm.PrintViewFirst("CheckBaggageReport", true, true);
        }
        #endregion
        #region GroupArr
        private void mnuGroupReserve_Click(object sender, EventArgs e)
        {
            // Opens the group form in new-group mode, with its title set to the new-group caption.
            FrmGroup f = new FrmGroup { Text = "新增团体" };
            f.ShowDialog();
            refush();//更新房态
        }

        private void TTsmiNewReserveMeeting_Click(object sender, EventArgs e)
        {
            // The same group form opens in meeting-reservation mode instead.
            FrmGroup f = new FrmGroup { IsOpenReserveMeeting = true };
            f.ShowDialog();
            refush();//更新房态
        }

        private void mnuGroupList_Click(object sender, EventArgs e)
        {
            new FrmGroupList().ShowDialog();
            refush();//更新房态
        }

        private void TsmiReserveMeeting4Search_Click(object sender, EventArgs e)
        {
            FrmReserveMeetingSearch4Date frm = new FrmReserveMeetingSearch4Date();
            frm.ShowDialog();
        }
        #endregion
        #region mnuCashierArr
        private void mnuDeposit_Click(object sender, EventArgs e)
        {
            new FrmDeposit().ShowDialog();
        }

        private void mnuConsume_Click(object sender, EventArgs e)
        {
            new FrmEnterCharge().ShowDialog();
        }

        private void mnuCheckout_Click(object sender, EventArgs e)
        {
            new FrmCheckOutRL().ShowDialog();
        }
        #endregion
        #region mnuBalanceArr
        private void mnuGuestFoliosList_Click(object sender, EventArgs e)
        {
            new FrmGuestFoliosList().ShowDialog();
            refush();//更新房态
        }

        private void 已结账务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FrmGuestFoliosCheckOutList().ShowDialog();
            refush();//更新房态
        }

        private void mnuDepositReminder_Click(object sender, EventArgs e)
        {
            new FrmDepositReminder().ShowDialog();
        }

        private void mnuDepositDetails_Click(object sender, EventArgs e)
        {
            new FrmDepositList().ShowDialog();
        }

        private void mnuStrikeABalance_Click(object sender, EventArgs e)
        {
            new FrmStrikeABalance().ShowDialog();
        }

        private void mnuReverseFolio_Click(object sender, EventArgs e)
        {
            new FrmComment().ShowDialog();
        }

        private void tsmiDespositList_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frm = new FrmLocalReportsCenter();
            frm.panelLeft.Visible = false;
            frm.panelLabelLeft.Visible = false;
            frm.IsFirstOpenForm = false;
            frm.rvPrint.Visible = true;
            frm.IsSingle = true;
            // Shows the deposit list report through the shared single-report setup.
            frm.PrintViewFirst("DepositList", true, true);
        }

        private void mnuInvoiceQuery_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frm = new FrmLocalReportsCenter();
            frm.panelLeft.Visible = false;
            frm.panelLabelLeft.Visible = false;
            frm.IsFirstOpenForm = false;
            frm.rvPrint.Visible = true;
            frm.IsSingle = true;
            // Sets the report heading to the invoice query caption before the report is loaded.
            frm.ReportHeadName = "发票查询";
            frm.PrintViewFirst("AllBalanceTicketByInvoiceQuery", true, true);
        }

        private void mnuAiliPayReport_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frm = new FrmLocalReportsCenter();
            frm.panelLeft.Visible = false;
            frm.panelLabelLeft.Visible = false;
            frm.IsFirstOpenForm = false;
            frm.rvPrint.Visible = true;
            frm.IsSingle = true;
            // Mobile payment logs are shown with the mobile payment bill query caption.
            frm.ReportHeadName = "移动支付账单查询";
            frm.PrintViewFirst("MobilePaymentLogs", true, true);
        }

        #endregion

        private void tsmiTakeOutSale_Click(object sender, EventArgs e)
        {
            FrmTakeOutSales frm = new Hotel.HouseKeeping.FrmTakeOutSales();
            frm.ShowDialog();
        }

        private void tsmiTodayTakeSale_Click(object sender, EventArgs e)
        {
            FrmTakeOutSales_List frm = new Hotel.HouseKeeping.FrmTakeOutSales_List();
            frm.ShowDialog();
        }

        private void tsmiTakeSaleAllQuery_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frm = new FrmLocalReportsCenter();
            frm.panelLeft.Visible = false;
            frm.panelLabelLeft.Visible = false;
            frm.IsFirstOpenForm = false;
            frm.rvPrint.Visible = true;
            frm.IsSingle = true;
            frm.ReportHeadName = "外卖查询";
            // The takeout query report gets its own heading, then loads through the same
            // single-report setup.
            frm.PrintViewFirst("TakeOutSaleAllQuery", true, true);
        }
    }
}
