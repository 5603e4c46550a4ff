/*
 * Runs part of the hotel main window. Menu handlers open report, CRM, card and payment dialogs.
 * RoomStatusFun swaps the MDI room-status view between plan "A" (FrmRoomsStatus) and the panel
 * view (FrmRoomsStatus4Panel), and hands that view GetHotelRoomStatusPermit as a delegate.
 * Activated and Deactivate share the timer field and the view's isneedRefrush flag, so the view
 * pauses or is marked stale when the main window loses focus and resumes or refreshes when it
 * returns. SetMenuVisibleByEmpowerment shows and hides menu items from permit keys and hotel
 * settings. Timers poll for incoming calls, new and cancelled reservations and a one-time bill
 * upload.
 */
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.HotelDAL;
using RegisterModule;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;

namespace Obneza.Hotel
{
    public partial class FrmHotelBusinessMain : Form
    {
        /// <summary>
        /// Delegate type matching GetHotelRoomStatusPermit; the room-status views take it through
        /// their GetRoomStatusPermit property, so they ask the main window for permits when they
        /// need them rather than receiving a fixed copy.
        /// </summary>
        public delegate IDictionary<string, string> GetRoomStatusPermit();

        /// <summary>
        /// 会员卡储值查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiClubCardSavingLogQuery_Click(object sender, EventArgs e)
        {
            //会员卡储值查询
            FrmCommonReportsCenter frmReportsCenter = new FrmCommonReportsCenter();
            // Hiding both left panels and setting IsSingle with rvPrint visible makes the reports
            // center show just this one report; PrintViewFirst gets the report key and two true
            // flags whose meaning lies in the reports center.
            frmReportsCenter.panelLeft.Visible = false;
            frmReportsCenter.panelLabelLeft.Visible = false;
            frmReportsCenter.IsFirstOpenForm = false;
            frmReportsCenter.rvPrint.Visible = true;
            frmReportsCenter.IsSingle = true;
            frmReportsCenter.ReportHeadName = "会员卡储值查询";
            frmReportsCenter.PrintViewFirst("ClubCardSavingLogQuery", true,true);
        }
        //扣款明细表
        private void tsmiDebitClubCard_Click(object sender, EventArgs e)
        {
            // Uses the local reports center, not the common one used for the saving log, with the
            // same single-report setup but no ReportHeadName.
            FrmLocalReportsCenter frmReportsCenter = new FrmLocalReportsCenter();
            frmReportsCenter.panelLeft.Visible = false;
            frmReportsCenter.panelLabelLeft.Visible = false;
            frmReportsCenter.IsFirstOpenForm = false;
            frmReportsCenter.rvPrint.Visible = true;
            frmReportsCenter.IsSingle = true;
            frmReportsCenter.PrintViewFirst("AllDebitChargePayments4ClubCard", true, true);
        }
        /// <summary>
        /// 客户管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCustomerManage_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main window waits until the CRM form closes.
            Obneza.CRM.FrmCRMMain frm = new Obneza.CRM.FrmCRMMain(); 
            frm.ShowDialog();
        }
       
        /// <summary>
        /// 激活窗体时恢复管房状况的刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHotelBusinessMain_Activated(object sender, EventArgs e)
        {
            //管房状况全局激活判断
            mSetting = HotelBuisnessSettings.BuisnessSettings;
            // Settings are reread on every activation, so a changed RoomStatusPlan takes effect
            // here. Only MdiChildren[0] is inspected. For any other plan, the panel view is
            // refreshed only when it is both first and active and Deactivate flagged it; the flag
            // is then cleared so the next activation does not refresh again.
            if (mSetting.RoomStatusPlan == "A")
            {
                if (this.MdiChildren.Length > 0 && this.MdiChildren[0] is FrmRoomsStatus)
                {
                    ((FrmRoomsStatus)MdiChildren[0]).timerSMS.Start();
                    // timer was saved by Deactivate from the view's timerefurbish; the reference
                    // comparison re-enables it only when it still belongs to the current first
                    // child, so a timer saved from a view that has since been replaced is left
                    // off.
                    if (timer != null && timer == ((FrmRoomsStatus)MdiChildren[0]).timerefurbish)
                    {
                        timer.Enabled = true;
                    }
                }
            }
            else if (MdiChildren.Length > 0 && this.MdiChildren[0] is FrmRoomsStatus4Panel && 
                ActiveMdiChild!=null&&ActiveMdiChild.Name=="FrmRoomsStatus4Panel" && ((FrmRoomsStatus4Panel)ActiveMdiChild).isneedRefrush == true)
            {
                ((FrmRoomsStatus4Panel)MdiChildren[0]).Refurbish();
                ((FrmRoomsStatus4Panel)MdiChildren[0]).isneedRefrush = false;
            }
        }

        //管房状况(线路A)
        public void RoomStatusFun()
        {
            // Reread so the view opened below follows the current plan setting.
            mSetting = HotelBuisnessSettings.BuisnessSettings;
            // The first child is closed only when it is a room-status view, and that happens
            // before the plan check.
            if (MdiChildren.Length > 0 && (MdiChildren[0] is FrmRoomsStatus || MdiChildren[0] is FrmRoomsStatus4Panel))
                MdiChildren[0].Close();//关闭现有管房状态窗体
            // The early returns below test the active child by Name, so an already active view of
            // the chosen type is not opened a second time.
            if (mSetting.RoomStatusPlan == "A")
            {
                if (ActiveMdiChild != null && ActiveMdiChild.Name == "FrmRoomsStatus") //判断对象非空且否是游状况窗体
                {
                    return;
                }
                else
                {
                    // The view gets the permit delegate, becomes an MDI child of this window and
                    // opens maximized; Show is non-modal, so this method returns at once.
                    FrmRoomsStatus frmfrmRoomsStatus = new FrmRoomsStatus
                    {
                        GetRoomStatusPermit = GetHotelRoomStatusPermit,//委托FrmRoomsStatus.GetHotelRoomStatus执行返回Dictionary<主菜单name，主菜单tag>，若不需带入父菜单权限，可不实例化该属性
                        MdiParent = this,
                        WindowState = FormWindowState.Maximized,
                    };
                    frmfrmRoomsStatus.Show();
                }
            }
            else
            {
                //管房状况(线路B)
                if (ActiveMdiChild != null && ActiveMdiChild.Name == "FrmRoomsStatus4Panel") //判断对象非空且否是游状况窗体
                {
                    return;
                }
                else
                {
                    // Any plan value other than "A", including null or empty, leads to the panel
                    // view.
                    FrmRoomsStatus4Panel frmfrmRoomsStatus = new FrmRoomsStatus4Panel
                    {
                        GetRoomStatusPermit = GetHotelRoomStatusPermit,//委托FrmRoomsStatus.GetHotelRoomStatus执行返回Dictionary<主菜单name，主菜单tag>，若不需带入父菜单权限，可不实例化该属性
                        MdiParent = this,
                        WindowState = FormWindowState.Maximized,
                    };
                    frmfrmRoomsStatus.Show();
                }
            }

        }
        /// <summary>
        /// 返回当前操作员的权限及当前主菜单具有的权限
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> GetHotelRoomStatusPermit()
        {
            // Starts from a copy of the operator's permit dictionary, so the additions below never
            // change HsHotelEnvironment.Permit itself.
            IDictionary<string, string> permit = new Dictionary<string, string>(HsHotelEnvironment.Permit);
            try
            {
                // Walks only top-level menus and their direct drop-down items; deeper submenus and
                // entries that are not ToolStripMenuItem, such as separators, are skipped.
                foreach (ToolStripItem ts in menuStripBar.Items)
                {
                    if (ts is ToolStripMenuItem)
                    {
                        ToolStripMenuItem tsmi = ts as ToolStripMenuItem;
                        foreach (ToolStripItem tsChild in tsmi.DropDownItems)
                        {
                            if (tsChild is ToolStripMenuItem)
                            {
                                ToolStripMenuItem tsmiChild = tsChild as ToolStripMenuItem;
                                // An enabled item with a Tag adds its Tag text as both key and
                                // value; the ContainsKey test keeps Add from throwing when two
                                // items share a tag or the operator already holds it. Example: an
                                // enabled item tagged "NightAudit" with no such key yields the
                                // entry "NightAudit" → "NightAudit".
                                if (tsmiChild != null && tsmiChild.Tag != null && tsmiChild.Enabled && !permit.ContainsKey(tsmiChild.Tag.ToString()))
                                {
                                    permit.Add(tsmiChild.Tag.ToString(), tsmiChild.Tag.ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so any failure reaches the caller
                // unchanged.
                throw;
            }


            // Each call builds a fresh dictionary that reflects the menus' Enabled state at that
            // moment.
            return permit;
        }

        /// <summary>
        /// 根据权限控制菜单的可使用性
        /// </summary>
        public bool SetMenuVisibleByEmpowerment()
        {
            // The shared permit dictionary itself, not a copy.
            IDictionary<string, string> permit = HsHotelEnvironment.Permit;
            // SetPermit applies the permits to the whole menu strip for this employee; the
            // explicit settings below run afterwards and override it for the items they touch.
            HotelEnvironmentSetting.SetPermit(menuStripBar.Items, permit, HsHotelEnvironment.CurrentOperator.EmployeeNo);
            // The return value only reports whether the operator holds "NightAudit"; it is taken
            // here, before any menu changes.
            bool bFlag = permit.Keys.Contains("NightAudit");
            // Data upload is offered only at a branch hotel that also holds the "HotelDataUpload"
            // permit.
            if (HsHotelEnvironment.IsSubbranch && permit.Keys.Contains("HotelDataUpload"))
            {
                tsmiDataUpload.Visible = true;
            }
            else
            {
                tsmiDataUpload.Visible = false;
            }
            // Without the permit the message center stays visible but cannot be clicked.
            if (!permit.ContainsKey("SendMessageCenter"))
            {
                tsmiMessageCenter.Enabled = false;
            }
            else
            {
                tsmiMessageCenter.Enabled = true;
            }
            #region 设置版本锁定菜单
            // Both trial lock types hide these three menus whatever the permits say.
            if (HsHotelRegister.LockType == EnumHsHotelVersionType.酒店试用版 || HsHotelRegister.LockType == EnumHsHotelVersionType.服务试用版)
            {
                tsmiDataCenter.Visible = false;
                tsmiCustomerManage.Visible = false;
                tsmiMessageCenter.Visible = false;
            }
            #endregion
            //新散客微商城
            if (!permit.Keys.Contains("HotelNewNetCustomer"))
            {
                // Hidden without the permit; with it, visibility still depends on the
                // IsUseNetMember setting.
                tsmiNewNetCustomer.Visible = false;
            }
            else
            {
                tsmiNewNetCustomer.Visible = true;
                // The setting row is read into the shared drowHotelEnvironment field; a missing
                // row or any value other than "1" hides the item, overriding the true set just
                // above.
                drowHotelEnvironment = HsHotelEnvironment.GetHotelEnvironmentSettingsByParamCode("IsUseNetMember");
                if (drowHotelEnvironment != null && drowHotelEnvironment.ParamValue == "1")
                {
                    tsmiNewNetCustomer.Visible = true;
                }
                else
                {
                    tsmiNewNetCustomer.Visible = false;
                }
            }
            //支付宝 对账明细
            if (!permit.Keys.Contains("MobilePaymentLogs"))
            {
                // Without the permit the report is hidden; with it, it is both enabled and shown.
                mnuAiliPayReport.Visible = false;
            }
            else
            {
                mnuAiliPayReport.Enabled = true;
                mnuAiliPayReport.Visible = true;
            }
            #region 会员卡相关权限判断
            //轮循房态
            if (!permit.Keys.Contains("RoundList"))
            {
                // The round-robin room list follows the "RoundList" permit alone.
                RoundRoomsList.Visible = false;
            }
            else
            {
                RoundRoomsList.Visible = true;
            }
            // Card items are set here and the chain check below may hide them again, so the chain
            // rule has to run last to win.
            setClubCardPermit(permit);
            //不连锁时所有与会员卡相关的权限不可用
            if (HsHotelEnvironment.ChainType4Hotel == "Single" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
            {
                // Single and SingleSum hotels hide all these card and customer items even when
                // permits and settings showed them earlier.
                tsmiNewNetCustomer.Visible = false;//隐藏新散客微商城
                menuclubcardLine1.Visible = false;//隐藏线1
                tsmiReleaseSavingClubCard.Visible = false;//隐藏释放储值当前卡
                tsmiClubUpGradeByScore.Visible = false;//会员卡搬迁的菜单隐藏
                tsmiClubUpGradeByMoney.Visible = false;//会员卡交易搬迁的菜单隐藏
                tsmiClubstrick.Visible = false;//会员卡冻结
                tsmiClubCardAdjuestScore.Visible = false;//会员卡积分调整菜单隐藏
                menuclubcardLine2.Visible = false;//隐藏线2
                tsmiHotelNewCompany.Visible = false;//隐藏建立新单位
                tsmiHotelNewCustomer.Visible = false;//隐藏新散客或单位会员
                tsmiQuotaIMS.Visible = false;//隐藏额度发行
                tsmiClubCardAdjustSaving.Visible = false;//隐藏会员卡余额调整
            }
            #endregion
            // True only when the operator holds "NightAudit".
            return bFlag;
        }

        /// <summary>
        /// 设置会员卡相关权限
        /// </summary>
        private void setClubCardPermit(IDictionary<string, string> dicPermit)
        {
            //释放储值当前卡
            if (!dicPermit.Keys.Contains("HotelReleaseSavingClubCard"))
            {
                // The first two checks read the dictionary passed in; the later ones read
                // HsHotelEnvironment.Permit directly, which is the same dictionary for the caller
                // shown here.
                tsmiReleaseSavingClubCard.Visible = false;
            }
            else
            {
                tsmiReleaseSavingClubCard.Visible = true;
            }
            //会员卡余额调整
            if(!dicPermit.Keys.Contains("ClubCardAdjustment"))
            {
                tsmiClubCardAdjustSaving.Visible = false;
            }
            else
            {
                // Balance adjustment follows the "ClubCardAdjustment" key only.
                tsmiClubCardAdjustSaving.Visible = true;
            }
            //会员卡搬迁
            if (!HsHotelEnvironment.Permit.Keys.Contains("HotelClubUpGrade"))
            {
                // Both upgrade items, by score and by money, are hidden together when the permit
                // is missing.
                tsmiClubUpGradeByScore.Visible = false;
                tsmiClubUpGradeByMoney.Visible = false;
            }
            else
            {
                //厅牌功能可用
                tsmiClubUpGradeByScore.Visible = true;
                tsmiClubUpGradeByMoney.Visible = true;
                // Holding the permit is not enough: both upgrade items stay visible only when
                // IsUseCardUpgrade exists and equals "1"; otherwise they are hidden again.
                drowHotelEnvironment = HsHotelEnvironment.GetHotelEnvironmentSettingsByParamCode("IsUseCardUpgrade");
                if (drowHotelEnvironment != null && drowHotelEnvironment.ParamValue == "1")
                {
                    tsmiClubUpGradeByScore.Visible = true;
                    tsmiClubUpGradeByMoney.Visible = true;
                }
                else
                {
                    tsmiClubUpGradeByScore.Visible = false;
                    tsmiClubUpGradeByMoney.Visible = false;
                }
            }
            //会员卡失效
            if (!HsHotelEnvironment.Permit.Keys.Contains("HotelClubCardStrickIMS"))
            {
                // Freezing follows the "HotelClubCardStrickIMS" key only.
                tsmiClubstrick.Visible = false;
            }
            else
            {
                tsmiClubstrick.Visible = true;
            }
            //会员卡积分调整
            if (!HsHotelEnvironment.Permit.Keys.Contains("HotelClubCardAdjustScoreIMS"))
            {
                // Score adjustment follows the "HotelClubCardAdjustScoreIMS" key only.
                tsmiClubCardAdjuestScore.Visible = false;
            }
            else
            {
                tsmiClubCardAdjuestScore.Visible = true;
            }
            //额度发行
            if(!HsHotelEnvironment.Permit.Keys.Contains("HotelQuotaIMS"))
            {
                tsmiQuotaIMS.Visible = false;
            }
            else
            {
                // Quota issuing needs both the permit and the IsQuota setting equal to "1"; a
                // missing row hides it.
                drowHotelEnvironment = HsHotelEnvironment.GetHotelEnvironmentSettingsByParamCode("IsQuota");
                if (drowHotelEnvironment != null && drowHotelEnvironment.ParamValue == "1")
                {
                    tsmiQuotaIMS.Visible = true;
                    tsmiQuotaIMS.Visible = true;
                }
                else
                {
                    tsmiQuotaIMS.Visible = false;
                    tsmiQuotaIMS.Visible = false;
                }
            }
            //会员卡储值查询
            if (!HsHotelEnvironment.Permit.Keys.Contains("HotelClubCardSavingLogQuery"))
            {
                // The saving-log query item follows the "HotelClubCardSavingLogQuery" key.
                tsmiClubCardSavingLogQuery.Visible = false;
            }
            else
            {
                tsmiClubCardSavingLogQuery.Visible = true;
            }
            //会员卡扣款明细
            if (!HsHotelEnvironment.Permit.Keys.Contains("HotelAllDebitChargePayments4ClubCard"))
            {
                // The debit detail item follows the "HotelAllDebitChargePayments4ClubCard" key.
                tsmiDebitClubCard.Visible = false;
            }
            else
            {
                tsmiDebitClubCard.Visible = true;
            }
        }

        /// <summary>
        /// 设置状态栏显示值
        /// </summary>
        public void setToolDisplay()
        {
            // Each panel gets leading and trailing spaces around its text; for shift No "2" named
            // "Day" the panel reads "  班次：2，Day   ".
            tsslWorkShiftName.Text = "  班次：" + HotelEnvironmentSetting.CurrentWorkShift.No + "，" + HotelEnvironmentSetting.CurrentWorkShift.WorkShiftName + "   ";
            tsslOperator.Text = "  操作员：" + HsHotelEnvironment.CurrentOperator.EmployeeNo
                                      + "，" + HsHotelEnvironment.CurrentOperator.EmployeeName + "   ";
            tsslVersion.Text = "  版本：" + HsHotelEnvironment.HotelsoftVersion + "   ";
            // The computer panel joins the client name and IP with a full-width comma.
            tssComputer.Text = "  计算机：" + HsHotelEnvironment.ClientComputerName
                                      + "，" + HsHotelEnvironment.ClientIp + "   ";
            tssServer.Text = "  服务器：" + HsHotelEnvironment.DatabaseServer + "   ";
        }

        /// <summary>
        /// 检测来电
        /// </summary>
        private void timerTel_Tick(object sender, EventArgs e)//检测来电
        {
            // Any exception from the lookup or from opening the prompt is swallowed, so the timer
            // keeps ticking on the next interval.
            try
            {
                // An empty string means no call was detected on this tick.
                string result = cid.FindTel();
                if (result != "")
                {

                    // Kept in a field because Multi_Tele reads the number from there.
                    this.telephonenum = result;

                    // Multi_Tele returns true only when no FrmReserveTel is open; only then is the
                    // main window activated, restored from minimized and a prompt opened here.
                    if (Multi_Tele())
                    {
                        this.Activate();
                        if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                        {
                            WindowState = FormWindowState.Normal;
                        }
                        FrmReserveTel frmTel = new FrmReserveTel();
                        frmTel.Telephone = this.telephonenum;
                        frmTel.Show();
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// 判断是否已存在来电提示窗口
        /// </summary>
        private bool Multi_Tele()
        {
            // Matches open forms by Name. On a match it opens another prompt with the new number,
            // activates the existing one and returns false, so the caller skips bringing the main
            // window forward.
            foreach (Form fm in Application.OpenForms)
            {
                if (fm.Name == "FrmReserveTel")
                {
                    FrmReserveTel frm = new FrmReserveTel();
                    frm.Telephone = this.telephonenum;
                    frm.Show();
                    fm.Activate();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 预订统计表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuReserveCenterType4Report_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmReportsCenter = new FrmLocalReportsCenter();
            frmReportsCenter.panelLeft.Visible = false;
            frmReportsCenter.panelLabelLeft.Visible = false;
            frmReportsCenter.IsFirstOpenForm = false;
            frmReportsCenter.rvPrint.Visible = true;
            frmReportsCenter.IsSingle = true;
            frmReportsCenter.PrintViewFirst("CenterType4Report", true, true);
        }

        //连锁时间休眠监视
        private void timerBreak_Tick(object sender, EventArgs e)
        {
           
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// 失去焦点时暂停管房状况的刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHotelBusinessMain_Deactivate(object sender, EventArgs e)
        {
            //游状况全局失去焦点控制窗体是否刷新线路A
            
            if (mSetting.RoomStatusPlan == "A")
            {
                // Plan A pauses the refresh timer while the main window is out of focus. Activated
                // later restarts it, along with timerSMS.
                if (this.MdiChildren.Length > 0 && this.MdiChildren[0] is FrmRoomsStatus)
                {
                    timer = ((FrmRoomsStatus)MdiChildren[0]).timerefurbish;
                    timer.Enabled = false;
                }
            }
            else if (MdiChildren.Length > 0 && this.MdiChildren[0] is FrmRoomsStatus4Panel)
            {
                ((FrmRoomsStatus4Panel)MdiChildren[0]).isneedRefrush = true;//回到原窗体是刷新数据
            }
        }

        /// <summary>
        /// Each tick handles only the first row of GetReserveList, so several pending reservations
        /// surface one per tick.
        /// </summary>
        private void timerReserveUp_Tick(object sender, EventArgs e)
        {
            Form[] DisFormList = MdiChildren;
            mSetting = HotelBuisnessSettings.BuisnessSettings;
            // Reminders run only when IsReserveUp is "1".
            if (mSetting.IsReserveUp == "1")
            {
                ftFlagReserve = mReserve.GetReserveList();
                if (ftFlagReserve.Rows.Count > 0)
                {
                    // Details are loaded by that row's ReservationFormId; only the first detail
                    // row is copied below.
                    ReserveListTA = mReserve.GetReserveListDetail(new Guid(ftFlagReserve.Rows[0]["ReservationFormId"].ToString()));
                    // A missing column or a failed int or Guid parse stops the copying at that
                    // field with no message, and the popup below still shows whatever
                    // ReserveFlagRow then holds.
                    try
                    {
                        ReserveFlagRow = ReserveListTA.NewHotel_ReserveListUpRow();
                        ReserveFlagRow.GuestName = ReserveListTA.Rows[0]["GuestName"].ToString();
                        ReserveFlagRow.RoomTypeName = ReserveListTA.Rows[0]["RoomTypeName"].ToString();
                        ReserveFlagRow.ArrivalDate = ReserveListTA.Rows[0]["ArrivalDate"].ToString();
                        ReserveFlagRow.DepartureDate = ReserveListTA.Rows[0]["DepartureDate"].ToString();
                        ReserveFlagRow.ReserveDays = int.Parse(ReserveListTA.Rows[0]["ReserveDays"].ToString());
                        ReserveFlagRow.PayMessage = ReserveListTA.Rows[0]["PayMessage"].ToString();
                        ReserveFlagRow.PayType = int.Parse(ReserveListTA.Rows[0]["PayType"].ToString());
                        ReserveFlagRow.Id = new Guid(ReserveListTA.Rows[0]["Id"].ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // Called with the same ReservationFormId before the popup opens; its
                        // failures are ignored.
                        mReserve.UpReserveListFlast(new Guid(ftFlagReserve.Rows[0]["ReservationFormId"].ToString()));
                    }
                    catch
                    {

                    }
                    // The popup gets the copied row, a 210 by 335 size and the MDI child list
                    // captured at the start of the tick, then scrolls in with a system beep.
                    FrmReserveListWakeUp frmFlag = new FrmReserveListWakeUp();//引用预订提醒窗体
                    frmFlag.dReserveFlagRow = ReserveFlagRow;
                    frmFlag.HeightMax = 210;
                    frmFlag.WidthMax = 335;
                    frmFlag.MdiForms = DisFormList;
                    frmFlag.ScrollShow();
                    System.Media.SystemSounds.Beep.Play();

                }
            }
            // Both tables are cleared at the end of every tick.
            ftFlagReserve.Clear();
            ReserveListTA.Clear();
        }

        /// <summary>
        /// Cancellation reminders have no IsReserveUp check; they run on every tick of this timer.
        /// </summary>
        private void timerReserveCancle_Tick(object sender, EventArgs e)
        {
            Form[] DisFormList = MdiChildren;
            mSetting = HotelBuisnessSettings.BuisnessSettings;
            //预订取消提醒
                ftFlagReserve = mReserve.GetReserveListCancle();
                if (ftFlagReserve.Rows.Count > 0)
                {
                    ReserveListTA = mReserve.GetReserveListDetail(new Guid(ftFlagReserve.Rows[0]["ReservationFormId"].ToString()));
                        try
                        {
                            // Besides the new-reservation fields, this copies FolioId and Status;
                            // any parse failure stops copying silently.
                            ReserveFlagRow = ReserveListTA.NewHotel_ReserveListUpRow();
                            ReserveFlagRow.GuestName = ReserveListTA.Rows[0]["GuestName"].ToString();
                            ReserveFlagRow.RoomTypeName = ReserveListTA.Rows[0]["RoomTypeName"].ToString();
                            ReserveFlagRow.ArrivalDate = ReserveListTA.Rows[0]["ArrivalDate"].ToString();
                            ReserveFlagRow.DepartureDate = ReserveListTA.Rows[0]["DepartureDate"].ToString();
                            ReserveFlagRow.ReserveDays = int.Parse(ReserveListTA.Rows[0]["ReserveDays"].ToString());
                            ReserveFlagRow.FolioId = new Guid(ReserveListTA.Rows[0]["FolioId"].ToString());
                            ReserveFlagRow.Status = int.Parse(ReserveListTA.Rows[0]["Status"].ToString());
                            ReserveFlagRow.PayMessage = ReserveListTA.Rows[0]["PayMessage"].ToString();
                            ReserveFlagRow.PayType = int.Parse(ReserveListTA.Rows[0]["PayType"].ToString());
                            ReserveFlagRow.Id = new Guid(ReserveListTA.Rows[0]["Id"].ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        try
                        {
                            // Uses the same ReservationFormId as the detail query; failures are
                            // ignored.
                            mReserve.UpReserveListFlast(new Guid(ftFlagReserve.Rows[0]["ReservationFormId"].ToString()));
                        }
                        catch
                        {
                        }
                        // Same popup flow as new reservations, with a width of 340 instead of 335.
                        FrmReserveCancleUp frmFlag = new FrmReserveCancleUp();//引用预订提醒窗体
                        frmFlag.dReserveFlagRow = ReserveFlagRow;
                        frmFlag.HeightMax = 210;
                        frmFlag.WidthMax = 340;
                        frmFlag.MdiForms = DisFormList;
                        frmFlag.ScrollShow();
                        System.Media.SystemSounds.Beep.Play(); 
                }
        }

        /// <summary>
        /// 退出时关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHotelBusinessMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only when mobile payment is usable and its listener thread is still running: the
            // stop flag is set and the UI thread waits 500 ms to give the thread time to see it.
            // Closing is never cancelled.
            if (mMobilePayments.IsAliPayCanUse && !mMobilePayments.IsListenerThreadStoped)
            {
                mMobilePayments.IsStopListenerThread = true;
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// 菜单--今日预订统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuTodayReserve_Click(object sender, EventArgs e)
        {
            // Modal; the main window waits until it closes.
            FrmTodayReserve f = new FrmTodayReserve();
            f.ShowDialog();
        }


        /// <summary>
        /// 黑名单窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 黑名单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal blacklist dialog.
            Obneza.BaseInfo.FrmBlackName frm = new Obneza.BaseInfo.FrmBlackName();
            frm.ShowDialog();
        }

        /// <summary>
        /// 切换操作员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuRelieve4Employee_Click(object sender, EventArgs e)
        {
            // Modal, so IsReLogin is read only after the dialog closes.
            FrmWorkShift4Employee frmWorkShift = new FrmWorkShift4Employee();
            frmWorkShift.ShowDialog();
            isRelogin = frmWorkShift.IsReLogin;
            //当切换用户成功后，需要刷新主窗体 
            if (isRelogin)
            {
                // After a successful switch, menus are reset from the new permits first, then the
                // status bar, then refush.
                SetMenuVisibleByEmpowerment();
                setToolDisplay();
                refush();
            }
        }

        /// <summary>
        /// 在住押金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuDepositCheckIn_Click(object sender, EventArgs e)
        {
            // Same single-report setup as the other local reports, with its own head name.
            FrmLocalReportsCenter frmReportsCenter = new FrmLocalReportsCenter();
            frmReportsCenter.panelLeft.Visible = false;
            frmReportsCenter.panelLabelLeft.Visible = false;
            frmReportsCenter.IsFirstOpenForm = false;
            frmReportsCenter.rvPrint.Visible = true;
            frmReportsCenter.IsSingle = true;
            frmReportsCenter.ReportHeadName = "在住押金统计";
            frmReportsCenter.PrintViewFirst("DepositCheckInReport", true, true);
        }
        /// <summary>
        /// 微信卡退还（Ctrl+Shift+L）
        /// </summary>
        private void FrmHotelBusinessMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+L opens the WeChat card return dialog; it has no menu entry, so this key
            // handler is the only way in, open to the operators whom the permit of 支付状态检测
            // (the same refunds) lets in.
            if (e.Modifiers == (Keys.Shift | Keys.Control) && e.KeyCode == Keys.L && HsHotelEnvironment.Permit.Keys.Contains("CheckMobilePaymentFail"))
            {
                // The dialog gets the current local time as 12 digits (year, month, day, hour,
                // minute), so the value changes every minute.
                FrmReturnWXCard frm = new FrmReturnWXCard();
                frm.Password = DateTime.Now.ToString("yyyyMMddHHmm");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 轮循房态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RoundRoomsList_Click(object sender, EventArgs e)
        {
            // Modal round-robin room list.
            new FrmRoundRoomsList().ShowDialog();
        }

        /// <summary>
        /// 更换客房服务员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuChangeRoomCleaner_Click(object sender, EventArgs e)
        {
            // Modal dialog.
            FrmChangeRoomCleaner frmChangeRoomCleaner = new FrmChangeRoomCleaner();
            frmChangeRoomCleaner.ShowDialog();
        }
        
        /// <summary>
        /// 打开菜单Tag中指定的网页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WhyRegiste_Click(object sender, EventArgs e)
        {
            // Compares the exact type name, so only a plain ToolStripMenuItem gets through; its
            // Tag must be set, or ToString on null throws.
            if (sender.GetType().Name != "ToolStripMenuItem")
                return;
            ToolStripMenuItem _tsi = (ToolStripMenuItem)sender;
            // The Tag text is passed to the web form's constructor, and the title gets "--" plus
            // the menu item's text.
            FrmShowWebForm frmShow = new FrmShowWebForm(_tsi.Tag.ToString());
            frmShow.Text = frmShow.Text + "--" + _tsi.Text;
            frmShow.ShowDialog();
            // After the modal dialog returns, the form is disposed unless it already was.
            if (frmShow.IsDisposed == false)
            {
                frmShow.Dispose();
            }
            if (frmShow != null)
            {
                frmShow = null;
            }
        }
        /// <summary>
        /// 微商城管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiWHY_Click(object sender, EventArgs e)
        {
            // Modal dialog.
            FrmMemberOnLine_BackOut frmMemberOnLine_BackOut = new FrmMemberOnLine_BackOut();
            frmMemberOnLine_BackOut.ShowDialog();
        }
        /// <summary>
        /// 首次触发时推送微商城账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void whyTimer_Tick(object sender, EventArgs e)
        {
            // The flag is cleared before the enabled check, so the upload is tried at most once;
            // when the member service is disabled on that tick, it is never tried again.
            if (IsFirstOpen)
            {
                IsFirstOpen = false;
                if (memberOnLine.IsMemberOnLineEnabled)
                {
                    //在调用HOTELSOFT bill推送
                    CrmBillUpdate();
                }
            }
        }

        /// <summary>
        /// 微商城BILL推送
        /// </summary>
        private void CrmBillUpdate()
        {
          // A new interface object is created on each call.
          new CRMInterfaceClass().UpLoadBillInfo();
        }

        /// <summary>
        /// 支付失败查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuCheckMobilePayFail_Click(object sender, EventArgs e)
        {
            FrmWXCardReturnMoneyV2 frm;
            // "V1" opens the V1 check form with BusinessType 1, "V2" opens the V2 return form, and
            // any other value opens nothing.
            switch (HsHotelEnvironment.ZFVersion)
            {
                case "V1":
                    FrmCheckMobilePayFail frmCheck = new FrmCheckMobilePayFail();
                    frmCheck.BusinessType = 1;
                    frmCheck.ShowDialog();
                    break;
                case "V2":
                    frm = new FrmWXCardReturnMoneyV2();
                    frm.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// 注册心跳，后台线程每分钟发送一次
        /// </summary>
        private void HeartBeat()
        {
            // The loop never ends: it calls ReHeartBeat, then sleeps 60000 ms, one minute.
            Thread heartBeatThread = new Thread(() =>
            {
                while (true)
                {
                    RegisterClass.ReHeartBeat();
                    Thread.Sleep(60000);
                }
            });
            // As a background thread it does not keep the process alive after the main window
            // closes; each call to HeartBeat starts another such thread.
            heartBeatThread.IsBackground = true;
            heartBeatThread.Start();
        }
        
    }
}
