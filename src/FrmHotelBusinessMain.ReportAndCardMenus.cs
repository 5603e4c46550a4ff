/*
 * Menu handlers for the hotel main form, split into report launches and operation dialogs. Most
 * handlers create a FrmLocalReportsCenter, hide its left panels, set a heading and call
 * PrintViewFirst with a report key. The rest open a modal dialog for commissions, housekeeping,
 * data backup and restore, or club cards and customers. Many handlers first refuse a "Complete"
 * chain hotel operator whose employee number is "001". Because ShowDialog blocks, any follow-up
 * call to refush or setToolDisplay runs only after the user closes the dialog. The room status
 * handler opens a non-modal MDI child, chosen by the RoomStatusPlan setting read into the mSetting
 * field.
 */
using System;
using System.Windows.Forms;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.NightAudit;
using Obneza.Hotel.Cashier;
using Obneza.Common;
using Obneza.Generic;

using Obneza.CRM;

namespace Obneza.Hotel
{
	public partial class FrmHotelBusinessMain : Form
	{
        #region 收款明细
        /// <summary>
        /// Opens the takeout sale details report directly, with no report list. A fresh
        /// FrmLocalReportsCenter is built on every click, so no state carries over between clicks.
        /// </summary>
        private void tsmiTakeSaleDetails_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();

            // Hides both the left panel and its label panel. Only the report named in the
            // PrintViewFirst call is reachable from this window.
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            // IsFirstOpenForm, rvPrint.Visible and IsSingle are read inside FrmLocalReportsCenter.
            // This group of settings is copied into most report handlers below, so a change to how
            // one report opens usually has to be made in all of them.
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "外卖商品查询";
            // The key string must match a report known to FrmLocalReportsCenter. All properties
            // are set above this call so that PrintViewFirst sees them when it runs.
            flrc.PrintViewFirst("TakeOutSaleDetailsQuery", true, true);
        }
        #endregion

        #region 外卖冲账查询
        /// <summary>
        /// Same launch pattern as the takeout details handler, but it opens the
        /// "TakeOutSaleAllStrikeQuery" report.
        /// </summary>
        private void tsmiTakeOutStrikeQuery_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "外卖冲账查询";
            flrc.PrintViewFirst("TakeOutSaleAllStrikeQuery", true, true);
        }
        #endregion

        #region 佣金管理
        #region 退交客房佣金
        /// <summary>
        /// Opens the commission return entry form in new-record mode. When ChainType4Hotel is
        /// exactly "Complete" and the operator's EmployeeNo is exactly "001", it shows a message
        /// and returns before any form is created. Both comparisons are ordinal and case-sensitive.
        /// </summary>
        private void tsmiReturnCommission_Click(object sender, EventArgs e)
        {
            //######做金额修改操作需要验证时增加此部分
            #region 验证部分

            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做佣金操作!");
                return;
            }

            #endregion
            FrmReturnCommission frmRC = new FrmReturnCommission();
            // EnumOpenFormFlag.New puts the form into new-entry mode, not edit mode.
            frmRC.OpenFlag = EnumOpenFormFlag.New;
            frmRC.ShowDialog();
            //虽然已作操作但是一般就在本地退交客房佣金，无需刷新
        }
        #endregion
        #region 当天退交客房佣金
        /// <summary>
        /// Lists today's returned commissions. Unlike the return entry handler above, it has no
        /// chain-hotel or operator check.
        /// </summary>
        private void tsmiCurrentCommission_Click(object sender, EventArgs e)
        {
            FrmReturnCommission_List frmRCL = new FrmReturnCommission_List();
            frmRCL.ShowDialog();
            //虽然可能做退佣操作但是一般不会，无需刷新
        }
        #endregion

        #region 客房佣金明细查询
        /// <summary>
        /// Report-center launch for the "ReturnCommissionAllQuery" key.
        /// </summary>
        private void tsmiCommissionQuery_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();

            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "佣金查询";
            flrc.PrintViewFirst("ReturnCommissionAllQuery", true, true);
        }
        #endregion

        #region 佣金明细查询
        /// <summary>
        /// Report-center launch for the "CommissionChargePaymentsQuery" key.
        /// </summary>
        private void tsmiCommissionChargeQuery_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "佣金明细查询";
            flrc.PrintViewFirst("CommissionChargePaymentsQuery", true, true);
        }
        #endregion

        #region 佣金冲账查询
        /// <summary>
        /// Report-center launch for the "ReturnCommissionStrikeQuery" key.
        /// </summary>
        private void tsmiCommissionStrikQuery_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "佣金冲账查询";
            flrc.PrintViewFirst("ReturnCommissionStrikeQuery", true, true);
        }
        #endregion
        #endregion

        #region 收银报表
        #region 交班报表
        //今日交班报表与交班报表内容上可以统一，查询条件不同，故作一起查询
        private void mnuRelieve_Click(object sender, EventArgs e)
        {
            // The single "Relieve" key serves both today's handover and the general handover
            // report, as the comment above the method states.
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "班次交接报表";
            flrc.PrintViewFirst("Relieve", true, true);
        }
        #endregion

        #region 明细报表
        /// <summary>
        /// Unlike its neighbours, it sets neither IsSingle nor ReportHeadName, so
        /// FrmLocalReportsCenter keeps its own values for both.
        /// </summary>
        private void mnuCashierDetail_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.PrintViewFirst("DepositList", true, true);
        }
        #endregion

        #region 收款明细报表

        /// <summary>
        /// "Relieve4Credit" is one of three Relieve-prefixed keys in this region. Credit, debit and
        /// adjustment each get a separate handler and heading.
        /// </summary>
        private void mnuDepositByPaymentMethod_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "收款明细报表";
            flrc.PrintViewFirst("Relieve4Credit", true, true);
        }
        #endregion

        #region 消费明细报表

        /// <summary>
        /// Report-center launch for the "Relieve4Debit" key.
        /// </summary>
        private void mnuPostChargeByItem_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "消费明细报表";
            flrc.PrintViewFirst("Relieve4Debit", true, true);
        }
        #endregion

        #region 账务冲调报表

        /// <summary>
        /// Report-center launch for the "Relieve4Chongtiao" key.
        /// </summary>
        private void mnuAdjustmentAccounts_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "账务冲调报表";
            flrc.PrintViewFirst("Relieve4Chongtiao", true, true);
        }
        #endregion

        #region  按照班次查询
        /// <summary>
        /// The by-shift handover query uses its own modal form, FrmRelieve4WorkShiftId, instead of
        /// the report center.
        /// </summary>
        private void 按班次查询交班报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRelieve4WorkShiftId frm = new FrmRelieve4WorkShiftId();
            frm.ShowDialog();
        }
        #endregion
        #endregion

        #region 财务明细查询
        #region 日结前当前账务明细查询
        /// <summary>
        /// Like the DepositList handler, it leaves IsSingle and ReportHeadName unset.
        /// </summary>
        private void tsmiCurrentDespositQuery_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.PrintViewFirst("CurrentDespositQuery", true, true);
        }
        #endregion

        #region 结账收入交接班报表明细查询

        /// <summary>
        /// Report-center launch for the "CheckOutDetailsQuery" key, with its own heading.
        /// </summary>
        private void tsmiCheckOutDetails_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "结账收入交班明细表";
            flrc.PrintViewFirst("CheckOutDetailsQuery", true, true);
        }
        #endregion
        #endregion

        #region 客房管理
        #region 修改房态
        /// <summary>
        /// Opens the room status change dialog. refush is called only after the dialog closes,
        /// because ShowDialog blocks until then.
        /// </summary>
        private void mnuChangeRoomStatus_Click(object sender, EventArgs e)
        {
            FrmChangeRoomStatus frmCRS = new FrmChangeRoomStatus();
            frmCRS.ShowDialog();
            this.refush();
        }
        #endregion

        #region 工程单
        /// <summary>
        /// Same dialog-then-refush order as the room status change, for the repair form.
        /// </summary>
        private void mnuRepairForm_Click(object sender, EventArgs e)
        {
            FrmRepairForm frm = new FrmRepairForm();
            frm.ShowDialog();
            this.refush();
        }
        #endregion

        #region 小酒吧过账
        /// <summary>
        /// Opens the minibar posting dialog. It makes no follow-up call, for the reason given in
        /// the comment inside.
        /// </summary>
        private void mnuMiniPosting_Click(object sender, EventArgs e)
        {
            FrmMiniPosting frmMiniPosting = new FrmMiniPosting();
            frmMiniPosting.ShowDialog();
            //不需要刷新房态，无房态变化
        }
        #endregion

        #region 借物管理
        /// <summary>
        /// Opens the borrowed-goods form modally, with no follow-up call.
        /// </summary>
        private void 借物管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBorrowGoods frmbor = new FrmBorrowGoods();
            frmbor.ShowDialog();
        }
        #endregion
            
        #region 管理房卡
        /// <summary>
        /// Opens the room card form in management mode.
        /// </summary>
        private void mnuRoomCardManagement_Click(object sender, EventArgs e)
        {
            FrmLogOffRoomCards florc = new FrmLogOffRoomCards();
            // The enum value is cast to Int32 before it is stored in Flag. Another show mode
            // passed here would open the same form in a different mode.
            florc.Flag = (Int32)EnumFrmLogOffRoomCardsShowMode.Manage01;//管理
            florc.ShowDialog();
        }
        #endregion

        #region 房态
        /// <summary>
        /// Public, unlike the other handlers here. It opens the room status view as a maximized MDI
        /// child and does not block. mSetting is reloaded from
        /// HotelBuisnessSettings.BuisnessSettings on every call, so a changed RoomStatusPlan takes
        /// effect on the next click.
        /// </summary>
        public void mnuRoomStatus_Click(object sender, EventArgs e)
        {
            mSetting = HotelBuisnessSettings.BuisnessSettings;
            // Only the exact value "A" selects FrmRoomsStatus. Any other value, including null,
            // falls to the panel variant.
            if(mSetting.RoomStatusPlan == "A")
            {
                // If the active MDI child already has this name, no second copy is opened. The
                // check looks only at the active child, so it goes by whichever child has focus.
                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name=="FrmRoomsStatus")
                {
                    return;
                }
                FrmRoomsStatus frm = new FrmRoomsStatus();
                // The delegate wraps GetHotelRoomStatusPermit, a method of this main form, so the
                // child form can call back into it.
                frm.GetRoomStatusPermit = new GetRoomStatusPermit(GetHotelRoomStatusPermit);
                // Setting MdiParent to this hosts the child inside the main window. This is why
                // Show is used rather than ShowDialog.
                frm.MdiParent =this;
                frm.GetRoomStatusPermit = new GetRoomStatusPermit(GetHotelRoomStatusPermit);
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            else
            {
             // Same duplicate check as above, compared against the panel form's name.
             if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name == "FrmRoomsStatus4Panel")
                {
                    return;
                }
                // The panel variant is set up the same way as FrmRoomsStatus: same delegate,
                // parent and maximized state.
                FrmRoomsStatus4Panel frm = new FrmRoomsStatus4Panel();
                frm.GetRoomStatusPermit = new GetRoomStatusPermit(GetHotelRoomStatusPermit);
                frm.MdiParent = this;
                frm.GetRoomStatusPermit = new GetRoomStatusPermit(GetHotelRoomStatusPermit);
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();   
            }
        }
        #endregion
        #region 房间盘点
        /// <summary>
        /// Opens the room inventory entry form modally, with no follow-up call.
        /// </summary>
        private void mnuRoomInventory_Click(object sender, EventArgs e)
        {
            FrmRoomInventory frmRI = new FrmRoomInventory();
            frmRI.ShowDialog();
        }
        #endregion

        #region 房间商品查询
        /// <summary>
        /// Report-center launch for the "HouseKeepingQuery" key.
        /// </summary>
        private void mnuHouseKeepingQuery_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "房间商品查询";
            flrc.PrintViewFirst("HouseKeepingQuery", true, true);
        }
        #endregion

        #region 商品
        /// <summary>
        /// Opens the housekeeping commodity form modally.
        /// </summary>
        private void 商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCommodityHk frmcommodity = new FrmCommodityHk();
            frmcommodity.ShowDialog();
        }
        #endregion

        #region 小酒吧查询
        /// <summary>
        /// Opens MiniBillList modally. It is a dialog form, not a report-center report.
        /// </summary>
        private void mnuMiniBillList_Click(object sender, EventArgs e)
        {
            MiniBillList mlist = new MiniBillList();
            mlist.ShowDialog();
        }
        #endregion

        #region 客务部统计
        /// <summary>
        /// Report-center launch for "HouseKeeperProductivity". No ReportHeadName is set, so the
        /// report center keeps its own heading.
        /// </summary>
        private void mnuHouseKeeperProductivity_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.PrintViewFirst("HouseKeeperProductivity", true, true);
        }
        #endregion
        #region 房务叫醒
        /// <summary>
        /// Opens the wake-up call dialog, then calls refush once it closes.
        /// </summary>
        private void mnuWakeUp_Click(object sender, EventArgs e)
        {
            FrmWakeUp frmWakeUp = new FrmWakeUp();
            frmWakeUp.ShowDialog();
            this.refush();
        }
        #endregion

        #region 叫醒报表

        /// <summary>
        /// Report-center launch for "WakeUpBillReport". Like the productivity report, it sets no
        /// heading.
        /// </summary>
        private void mnuWakeUpReport_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.PrintViewFirst("WakeUpBillReport", true, true);
        }
        #endregion
        #region 房租过账
        /// <summary>
        /// Opens the room charge posting dialog. It uses the same "Complete" and "001" check as the
        /// commission entry, and returns before any form is created.
        /// </summary>
        private void mnuPostRoomCharge_Click(object sender, EventArgs e)
        {
            //####采集财务模块--过账操作###

            //增加连锁客房 001操作员不允许做过账防止日结当时操作错误

            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做过账操作!");
                return;
            }

            // After the dialog closes, setToolDisplay runs first and refush second. Both run even
            // if the user closed the dialog without posting.
            FrmPostRoomCharge frm = new FrmPostRoomCharge();
            frm.ShowDialog();
            setToolDisplay();
            refush();
        }
        #endregion

        #region 房态报告
        /// <summary>
        /// Report-center launch for "CurrentRoomStatus".
        /// </summary>
        private void 房态报告ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "房态报告";
            flrc.PrintViewFirst("CurrentRoomStatus", true, true);
        }
        #endregion

        #endregion

        #region 操作日志
        #region 当日抵当日离店客人
        /// <summary>
        /// Uses a dedicated report form whose ShowViewer takes the report key. It does not go
        /// through FrmLocalReportsCenter.
        /// </summary>
        private void 当日抵当日离店客人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRegistrationGuests4TheSameDayReport frm = new FrmRegistrationGuests4TheSameDayReport();
            frm.ShowViewer("RegistrationGuests4TheSameDay");
        }
        #endregion

        #region 钟点房查询
        /// <summary>
        /// Opens the hour-room query form modally.
        /// </summary>
        private void mnuHourRoom_Click_1(object sender, EventArgs e)
        {
            FrmHourRoom frm = new FrmHourRoom();
            frm.ShowDialog();
        }
        #endregion
        #endregion

        #region 账务报表
        #region 退房挂账报表
        /// <summary>
        /// ShowViewer is called without a key here; the form chooses its report itself.
        /// </summary>
        private void 今日ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDNCOFoliosReport frm = new FrmDNCOFoliosReport();
            frm.ShowViewer();
        }
        #endregion

        #region 错账重结报表
        /// <summary>
        /// Same keyless ShowViewer pattern, on the reversed folios report form.
        /// </summary>
        private void 错账重结报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmReversedFoliosReport frm = new FrmReversedFoliosReport();
            frm.ShowViewer();
        }
        #endregion
        #endregion 

        #region 日结转
        /// <summary>
        /// Opens the daily carry-over dialog. After it closes, only setToolDisplay is called and
        /// refush is not.
        /// </summary>
        private void 日结转ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDailyCarryOver frm = new FrmDailyCarryOver();
            frm.ShowDialog();
            setToolDisplay();
        }
        #endregion

        #region 酒店统计报表
        /// <summary>
        /// Report-center launch for "DailyReport4Charges".
        /// </summary>
        private void 日营业收入报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter flrc = new FrmLocalReportsCenter();
            flrc.panelLeft.Visible = false;
            flrc.panelLabelLeft.Visible = false;
            flrc.IsFirstOpenForm = false;
            flrc.rvPrint.Visible = true;
            flrc.IsSingle = true;
            flrc.ReportHeadName = "日营业消费收入统计";
            flrc.PrintViewFirst("DailyReport4Charges", true, true);
        }
        #endregion

        #region 备份
        /// <summary>
        /// Opens FrmDataCenter with Model "backup". The backup, restore and reset handlers differ
        /// only in this Model string, which is passed with its exact casing.
        /// </summary>
        private void tsmiBackUp_Click(object sender, EventArgs e)
        {
            FrmDataCenter frmdata = new FrmDataCenter();
            // IsLogin false and IsSingleTab true are set the same way in all three data center
            // handlers.
            frmdata.IsLogin = false;
            frmdata.Model = "backup";
            frmdata.IsSingleTab = true;
            frmdata.ShowDialog();
        }
        #endregion

        #region 恢复
        /// <summary>
        /// Model "Restore" starts with a capital, unlike "backup". The strings are passed through
        /// unchanged.
        /// </summary>
        private void tsmiRestore_Click(object sender, EventArgs e)
        {
            FrmDataCenter frmdata = new FrmDataCenter();
            frmdata.IsLogin = false;
            frmdata.Model = "Restore";
            frmdata.IsSingleTab = true;
            frmdata.ShowDialog();
        }
        #endregion

        #region 初始化
        /// <summary>
        /// The data center in "Reset" mode is opened with no chain-hotel or operator check.
        /// </summary>
        private void tsmiInIt_Click(object sender, EventArgs e)
        {
            FrmDataCenter frmdata = new FrmDataCenter();

            frmdata.IsLogin = false;
            frmdata.Model = "Reset";
            frmdata.IsSingleTab = true;
            frmdata.ShowDialog();
        }
        #endregion

        #region  报表打印中心
        /// <summary>
        /// The only handler that shows the report center with ShowDialog and its default layout,
        /// left panels included. The other report handlers go through PrintViewFirst instead.
        /// </summary>
        private void mnuReportCenter_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();
            frmLocalReportsCenter.ShowDialog();
        }
        #endregion

        #region 主菜单打印
        /// <summary>
        /// The print launches from here down set neither rvPrint.Visible nor IsSingle, so
        /// FrmLocalReportsCenter keeps its own values for both.
        /// </summary>
        private void tsmiBlockedRooms4ArrivalToday_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "今日预抵";
            frmLocalReportsCenter.PrintViewFirst("BlockedRooms4ArrivalToday", true, true);
        }

        /// <summary>
        /// Print launch for "RegistrationGuests4DepartureToday".
        /// </summary>
        private void tsmiRegistrationGuests4DepartureToday_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "今日预离";
            frmLocalReportsCenter.PrintViewFirst("RegistrationGuests4DepartureToday", true, true);
        }

        /// <summary>
        /// Print launch for "TodayArrivate"; the key is spelled exactly as the report center
        /// expects.
        /// </summary>
        private void tsmiTodayArrivate_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "今日已抵";
            frmLocalReportsCenter.PrintViewFirst("TodayArrivate", true, true);
        }

        /// <summary>
        /// Print launch for "GuestFolios4CheckOut".
        /// </summary>
        private void tsmiGuestFolios4CheckOut_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "今日已离";
            frmLocalReportsCenter.PrintViewFirst("GuestFolios4CheckOut", true, true);
        }

        /// <summary>
        /// This key is the same "RegistrationGuests4TheSameDay" that the other handler passes to a
        /// dedicated form's ShowViewer. Here it goes to the report center instead.
        /// </summary>
        private void tsmiRegistrationGuests4TheSameDay_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "今日已抵离";
            frmLocalReportsCenter.PrintViewFirst("RegistrationGuests4TheSameDay", true, true);
        }

        /// <summary>
        /// Print launch for "HourRoom". It differs from the hour-room query form opened by
        /// mnuHourRoom_Click_1.
        /// </summary>
        private void tsmiHourRoom_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "钟点房";
            frmLocalReportsCenter.PrintViewFirst("HourRoom", true, true);
        }

        /// <summary>
        /// Print launch for "ChangeRoomReport".
        /// </summary>
        private void tsmiChangeRoom_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "换房单";
            frmLocalReportsCenter.PrintViewFirst("ChangeRoomReport", true, true);
        }

        /// <summary>
        /// Print launch for "AdjustRoomRates".
        /// </summary>
        private void tsmiAdjustRoomRates_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "房间折扣单";
            frmLocalReportsCenter.PrintViewFirst("AdjustRoomRates", true, true);
        }

        //续住单查询
        private void tsmirelets_Click(object sender, EventArgs e)
        {
            // Passes the key "Relete" to the renewal report form's ShowViewer.
            FrmReletsReport frmReletsReport = new FrmReletsReport();
            frmReletsReport.ShowViewer("Relete");
        }
        #endregion
        //房间盘点单查询
        private void tsmiRoomStatus_Click(object sender, EventArgs e)
        {
            // The room inventory report form is opened by the "RoomInventory" key. The entry form
            // opened by mnuRoomInventory_Click is a separate form.
            FrmRoomInventoryReport frmRI = new FrmRoomInventoryReport();
            frmRI.ShowViewer("RoomInventory");
        }
     

        #region 当前账务明细
        /// <summary>
        /// Report-center launch for "DNCOFolios". The same folios are also reachable through
        /// FrmDNCOFoliosReport in another handler.
        /// </summary>
        private void tsmiDNCOFolios_Click(object sender, EventArgs e)
        {
			FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
			frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.ReportHeadName = "退房挂账";
			frmLocalReportsCenter.PrintViewFirst("DNCOFolios", true, true);
        }
        #endregion

        #region 错账重结
        /// <summary>
        /// Report-center launch for "ReversedFolios". It is the report-center counterpart of
        /// FrmReversedFoliosReport.
        /// </summary>
        private void tsmiReversedFolios_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "错账重结";
            frmLocalReportsCenter.PrintViewFirst("ReversedFolios", true, true);
        }
        #endregion
        #region 当前住客
        /// <summary>
        /// Report-center launch for "CurrentGuestsQuery".
        /// </summary>
        private void tsmiCurrentGuests_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "当前住客";
            frmLocalReportsCenter.PrintViewFirst("CurrentGuestsQuery", true, true);
        }
        #endregion

        #region 预订查询
        /// <summary>
        /// Report-center launch for "ReservationFormsQuery".
        /// </summary>
        private void tsmiReservationForms_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();

            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "预订查询";
            frmLocalReportsCenter.PrintViewFirst("ReservationFormsQuery", true, true);
        }
        #endregion
        #region  预订取消查询
        /// <summary>
        /// Report-center launch for "ReservationCancelQuery".
        /// </summary>
        private void tsmiReservationCancel_Click(object sender, EventArgs e)
        {
            FrmLocalReportsCenter frmLocalReportsCenter = new FrmLocalReportsCenter();
            frmLocalReportsCenter.panelLeft.Visible = false;
            frmLocalReportsCenter.panelLabelLeft.Visible = false;
            frmLocalReportsCenter.IsFirstOpenForm = false;
            frmLocalReportsCenter.ReportHeadName = "预订取消查询";
            frmLocalReportsCenter.PrintViewFirst("ReservationCancelQuery", true, true);
        }
        #endregion
        #region 帮助，常用快捷键
        private void mnuHelp_Click(object sender, EventArgs e)
        {
            // Environment.CurrentDirectory is the process working directory. It can differ from
            // the folder of the executable, and the help path is built from it.
            string HelpPath = Environment.CurrentDirectory;
            // Example: a working directory of C:\Hotel gives C:\Hotel\ObnezaHotelHelp.chm.
            string PathUrl = HelpPath + "\\" + "ObnezaHotelHelp" + ".chm";
            // Help.ShowHelp opens the compiled help file with this form as its parent window.
            Help.ShowHelp(this, PathUrl);
        }
        #endregion

        #region 关于
        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // Passes the executing assembly, which is the one holding this form, to the about box.
            FrmAbout frmabout = new FrmAbout(System.Reflection.Assembly.GetExecutingAssembly());
            frmabout.ShowDialog();
        }
        #endregion

        #region 会员卡初始日志参数

        #region 新增网络会员
        /// <summary>
        /// Opens customer registration in "Hotel" mode. It is guarded by the same chain-hotel and
        /// "001" check used by every club card handler below except card viewing and batch quota.
        /// </summary>
        private void tsmiNewNetCustomer_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能新增网络会员
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能注册网络会员!");
                return;
            }
            FrmRegisterCustomer4IMS frm = new FrmRegisterCustomer4IMS();
            frm.OpenWithMode = "Hotel";
            frm.ShowDialog();
        }
        #endregion

        #region 查看会员卡信息
        /// <summary>
        /// Opens the card information form with no operator check.
        /// </summary>
        private void tsmiReadClubCard_Click(object sender, EventArgs e)
        {
            FrmClubCardMessage frm = new FrmClubCardMessage();
            frm.ShowDialog();
        }
        #endregion

        #region 发放/续存会员卡
        /// <summary>
        /// After the "001" check, ChainType4Hotel is checked again. With "Complete", the IMS
        /// release form is opened for a non-001 operator. Any other chain type gets the plain
        /// FrmClubCard_Release with fewer settings.
        /// </summary>
        private void tsmiReleaseClubCard_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进发会员卡操作
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能发会员卡!");
                return;
            } 

            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                FrmClubCard_Release4IMS frm = new FrmClubCard_Release4IMS();
                frm.Text = "发放会员卡";
                frm.GroupName = "会员卡";
                frm.OperaterModule = "客房管理";
                // Sets the IMS business type and the hotel business date, and the current shift
                // number follows below. The same trio is set in the renewal and card return
                // handlers.
                frm.ClubCardBusinessType = (Int32)EnumCMBusinessType.IMS;
                frm.ClubCardBusinessDate = HotelEnvironmentSetting.HotelBusinessDate;
                //会员卡使用工作班次日期代替营业日期，使营业日期改变后会员刷卡日期，卡有效期还是按照班次日期
                frm.WorkShiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
                // IsScore true with IsSaving false sets the release form up for scoring. The
                // stored-value sale below uses the opposite pair on a different form class.
                frm.IsScore = true;
                frm.IsSaving = false;
                frm.Model = 1;
                frm.OpenChannel = 1;
                frm.ShowDialog();
            }
            else
            {
                // The non-chain branch sets no IsScore, IsSaving, Model or OpenChannel, so
                // FrmClubCard_Release keeps its own values for these.
                FrmClubCard_Release frm = new FrmClubCard_Release();
                frm.Text = "发放会员卡";
                frm.GroupName = "会员卡";
                frm.OperaterModule = "客房管理";
                frm.ClubCardBusinessType = (Int32)EnumCMBusinessType.IMS;
                frm.ClubCardBusinessDate = HotelEnvironmentSetting.HotelBusinessDate;
                //会员卡使用工作班次日期代替营业日期，使营业日期改变后会员刷卡日期，卡有效期还是按照班次日期
                frm.WorkShiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
                frm.ShowDialog();
            }
        }
        #endregion

        #region 售储值卡
        /// <summary>
        /// Sells stored-value cards with FrmClubCard_Release4SavingIMS. Unlike card release, it
        /// uses the IMS form whatever the chain type, once the "001" check passes.
        /// </summary>
        private void tsmiReleaseSavingClubCard_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进售会员储值卡卡操作
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能售储值卡!");
                return;
            }

            FrmClubCard_Release4SavingIMS frm = new FrmClubCard_Release4SavingIMS();
            frm.Text = "售储值卡";
            frm.GroupName = "会员卡";
            frm.OperaterModule = "客房管理";
            frm.ClubCardBusinessType = (Int32)EnumCMBusinessType.IMS;
            frm.ClubCardBusinessDate = HotelEnvironmentSetting.HotelBusinessDate;
            //会员卡使用工作班次日期代替营业日期，使营业日期改变后会员刷卡日期，卡有效期还是按照班次日期
            frm.WorkShiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
            // IsScore false and IsSaving true; Model and OpenChannel are both 1, as in the chain
            // release branch.
            frm.IsScore = false;
            frm.IsSaving = true;
            frm.Model = 1;
            frm.OpenChannel = 1;
            frm.ShowDialog();
        }
        #endregion

        #region 调整余额
        /// <summary>
        /// Opens balance adjustment with a blank CardNo, after the chain-hotel "001" check.
        /// </summary>
        private void tsmiClubCardAdjustSaving_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进行调整余额操作，
            //连锁客房只有 台账查询？调整金额 两个菜单，和收银模块统一
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能调整金额!");
                return;
            }

            FrmClubCard_AdjustAmount frm = new FrmClubCard_AdjustAmount();
            frm.Text = "调整金额";
            frm.CardNo = "";
            frm.ShowDialog();
        }
        #endregion

        #region 调积分
        /// <summary>
        /// Same setup as balance adjustment, on the score adjustment form.
        /// </summary>
        private void tsmiClubCardAdjuestScore_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进行调整积分操作，
            //连锁客房只有 台账查询？调整金额 两个菜单，和收银模块统一
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能调整积分!");
                return;
            }

            FrmClubCard_AdjustScore frm = new FrmClubCard_AdjustScore();
            frm.Text = "调整积分";
            frm.CardNo = "";
            frm.ShowDialog();
        }
        #endregion

        #region 会员升级
        /// <summary>
        /// Both upgrade handlers open FrmClubCardUpGradeIMS and differ only in IsUseScore4UpGrade:
        /// true here, false for upgrade by money.
        /// </summary>
        private void tsmiClubUpGradeByScore_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进行会员升级操作，
            //连锁客房只有 台账查询？调整金额 两个菜单，和收银模块统一
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能会员升级!");
                return;
            }

            FrmClubCardUpGradeIMS frm = new FrmClubCardUpGradeIMS();

            // OperaterModule is an Int32 module code on this form. The release forms take a text
            // value for the same-named property instead.
            frm.OperaterModule = (Int32)EnumCMModuleCode.Front;
            frm.IsUseScore4UpGrade = true;
            frm.WorkShiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
            frm.ShowDialog();
        }

        #endregion

        #region 会员升级
        /// <summary>
        /// Money-based upgrade: the same form and settings as the score upgrade, with
        /// IsUseScore4UpGrade false.
        /// </summary>
        private void tsmiClubUpGradeByMoney_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进行会员升级操作，
            //连锁客房只有 台账查询？调整金额 两个菜单，和收银模块统一
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能会员升级!");
                return;
            }

            FrmClubCardUpGradeIMS frm = new FrmClubCardUpGradeIMS();
            frm.OperaterModule = (Int32)EnumCMModuleCode.Front;
            frm.IsUseScore4UpGrade = false;
            frm.WorkShiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
            frm.ShowDialog();
        }
        #endregion

        #region 台账查询
        /// <summary>
        /// Opens the card account form after the "001" check; no properties are set on it.
        /// </summary>
        private void tsmiClubstrick_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进行冲账操作，
            //连锁客房只有 台账查询？调整金额 两个菜单，和收银模块统一
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能冲账!");
                return;
            }

            FrmClubCard_CheckAccountIMS frm = new FrmClubCard_CheckAccountIMS();
            frm.ShowDialog();
        }
        #endregion

        #region 新增客户
        /// <summary>
        /// Opens the company form in "Hotel" mode, after the same operator check.
        /// </summary>
        private void tsmiHotelNewCompany_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能新增客户
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能新增客户!");
                return;
            }

            FrmCompaniesIMS_iu frm = new FrmCompaniesIMS_iu();
            frm.OpenWithMode = "Hotel";
            frm.Text = "新增客户";
            frm.ShowDialog();
        }
        #endregion

        #region 新增联系人
        /// <summary>
        /// Opens the contact form in "Hotel" mode; only the order of the Text and OpenWithMode
        /// settings differs from the company handler.
        /// </summary>
        private void tsmiHotelNewCustomer_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能新增联系人
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能新增联系人!");
                return;
            }

            FrmCustomersIMS_iu frm = new FrmCustomersIMS_iu();
            frm.Text = "新增联系人";
            frm.OpenWithMode = "Hotel";
            frm.ShowDialog();
        }
        #endregion

        #region 批量定额
        /// <summary>
        /// Opens the batch stored-value display form with no chain-hotel or operator check.
        /// </summary>
        private void tsmiQuotaIMS_Click(object sender, EventArgs e)
        {
            FrmClubCardSavingDisPlayIMS frm = new FrmClubCardSavingDisPlayIMS();
            frm.ShowDialog();
        }
        #endregion

        #region 会员卡续存
        /// <summary>
        /// Card renewal takes the business type, business date and shift number like card release,
        /// but sets no GroupName.
        /// </summary>
        private void tsmiRenewSavingCard_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进行会员卡续存操作
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能续存!");
                return;
            }

            FrmClubCard_RenewSaving frm = new FrmClubCard_RenewSaving();
            frm.Text = "会员卡续存";
            frm.OperaterModule = "客房管理";
            frm.ClubCardBusinessType = (Int32)EnumCMBusinessType.IMS;
            frm.ClubCardBusinessDate = HotelEnvironmentSetting.HotelBusinessDate;
            //会员卡使用工作班次日期代替营业日期，使营业日期改变后会员刷卡日期，卡有效期还是按照班次日期
            frm.WorkShiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
            frm.ShowDialog();
        }
        #endregion

        #region 会员退卡
        /// <summary>
        /// Card return sets the same business type, date and shift fields, then the module text,
        /// before the modal form opens.
        /// </summary>
        private void tsmiReturnCard_Click(object sender, EventArgs e)
        {
            //增加连锁客房，001操作员不能进行退卡操作
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能退卡!");
                return;
            }

            FrmClubCard_Clear frm = new FrmClubCard_Clear();
            frm.ClubCardBusinessType = (Int32)EnumCMBusinessType.IMS;
            frm.ClubCardBusinessDate = HotelEnvironmentSetting.HotelBusinessDate;
            //会员卡使用工作班次日期代替营业日期，使营业日期改变后会员刷卡日期，卡有效期还是按照班次日期
            frm.WorkShiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
            frm.OperaterModule = "客房管理";
            frm.ShowDialog();
        }
        #endregion

        #endregion
    }
}
