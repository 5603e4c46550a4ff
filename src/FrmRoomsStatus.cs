/*
 * Builds the room-status form's whole control tree and releases it again on disposal.
 * InitializeComponent creates every control first and suspends layout on each container. It then
 * sets properties and event wiring and adds children to their parents, and only resumes layout at
 * the end, so docking is worked out after everything is in place. Right-click menus are grouped
 * per room state, and many menu items, side-panel buttons and toolbar buttons call the same Click
 * handler, so editing one handler changes every entry wired to it. The components container owns
 * the timers, image lists and context menus, and Dispose frees them through it.
 */
using Obneza.Generic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        /// <summary>
        /// Docked controls are laid out from the last one added to the first, so the order of the
        /// form's Controls.Add calls fixes the regions. panelTop docks top (0–67), RightPanel right
        /// (929–1068), PanelLineLabel right beside it (921–929), userPanelSetColor10 bottom
        /// (692–746) and userPanelSetColor5 top (67–115). PanelFull fills what is left: 921 by 577
        /// from (0,115), since 1068−139−8=921 and 746−67−48−54=577. flpReserve is not docked and
        /// keeps its fixed location. Reordering the Add calls moves these regions. The Tag values
        /// "S" and "M" are set on menu items and the form but are not read here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoomsStatus));
            this.MenuOCOD = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDeposit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCharge = new System.Windows.Forms.ToolStripMenuItem();
            this.GuestFoliosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GroupFoliosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMini = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRoundRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReserve4MenuOCOD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRelet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCombRoomNo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDiscountBill = new System.Windows.Forms.ToolStripMenuItem();
            this.turnOC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTurnVD = new System.Windows.Forms.ToolStripMenuItem();
            this.HourRoom2RoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCcreateNewGuest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiborrowGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReturnGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCheckBaggageBill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWakeUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.房卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPrintCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuModifyCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuModifyGuest = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReClubcardCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.rightButton_ReWHYClubcardCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.flpReserve = new System.Windows.Forms.FlowLayoutPanel();
            this.RoomStatusImg = new System.Windows.Forms.ImageList(this.components);
            this.MenuVC = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiReserve = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTurn2VD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTurnRoom2RepairRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.timerefurbish = new System.Windows.Forms.Timer(this.components);
            this.DisplayStyleMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemBigImg = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVD = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi4Reserve = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoRoom2ClearRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTrunAllVD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoRoom2RepairRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuCancleReserveBill = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCancleReserveRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuOO = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ModifyRepairRoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepairRoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBLO = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.reserveCheckInTSMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReserveDeposit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBLOMenuTurnVD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.reserveNoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EscReserveRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSendMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.房卡ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerHourRoom = new System.Windows.Forms.Timer(this.components);
            this.RoomStatusImg2 = new System.Windows.Forms.ImageList(this.components);
            this.mulItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuReserve4MulItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeunTurnVC4MulItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeunTurnVD4MulItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerSMS = new System.Windows.Forms.Timer(this.components);
            this.lbTimer = new System.Windows.Forms.Timer(this.components);
            this.PanelFull = new System.Windows.Forms.Panel();
            this.TabBuildIngRoom = new Obneza.Generic.STabEx();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.btnSearch = new Obneza.Generic.SButtonEx();
            this.txtSearch = new Obneza.Generic.STextBoxEx();
            this.group4Rooms = new System.Windows.Forms.GroupBox();
            this.cbRoomStatus = new Obneza.Generic.SComboBoxEx();
            this.cbByFloor = new Obneza.Generic.SComboBoxEx();
            this.cbRoomType = new Obneza.Generic.SComboBoxEx();
            this.rbOnFloor = new Obneza.Generic.SRadioButtonEx();
            this.rbRoomType = new Obneza.Generic.SRadioButtonEx();
            this.rbRoomStatus = new Obneza.Generic.SRadioButtonEx();
            this.rbRoomTypeRoomStatus = new Obneza.Generic.SRadioButtonEx();
            this.rbRelation = new Obneza.Generic.SRadioButtonEx();
            this.lbTime = new System.Windows.Forms.Label();
            this.lbHotelBuessDate = new System.Windows.Forms.Label();
            this.btnReadRoomCard = new Obneza.Generic.SButtonEx();
            this.cmbRoomLockType = new Obneza.Generic.SComboBoxEx();
            this.userPanelSetColor10 = new System.Windows.Forms.Panel();
            this.rbSingle = new Obneza.Generic.SRadioButtonEx();
            this.rbAll = new Obneza.Generic.SRadioButtonEx();
            this.lbRate = new Obneza.Generic.SLabelEx();
            this.lbRoomCount = new Obneza.Generic.SLabelEx();
            this.lbRoomStatusMessage = new Obneza.Generic.SLabelEx();
            this.sLabelEx18 = new Obneza.Generic.SLabelEx();
            this.sLabelEx16 = new Obneza.Generic.SLabelEx();
            this.lbODGO = new Obneza.Generic.SLabelEx();
            this.lbOCGO = new Obneza.Generic.SLabelEx();
            this.pbOCGO = new System.Windows.Forms.PictureBox();
            this.pbODGO = new System.Windows.Forms.PictureBox();
            this.lbVDBLO = new Obneza.Generic.SLabelEx();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.pbBLOVD = new System.Windows.Forms.PictureBox();
            this.lbHour = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.pbH = new System.Windows.Forms.PictureBox();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.pbVC = new System.Windows.Forms.PictureBox();
            this.lbVD = new Obneza.Generic.SLabelEx();
            this.pbVD = new System.Windows.Forms.PictureBox();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbVCCount = new Obneza.Generic.SLabelEx();
            this.lbOO = new Obneza.Generic.SLabelEx();
            this.pbOC = new System.Windows.Forms.PictureBox();
            this.pbOO = new System.Windows.Forms.PictureBox();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbGuestCount = new Obneza.Generic.SLabelEx();
            this.lbOC = new Obneza.Generic.SLabelEx();
            this.lbBLO = new Obneza.Generic.SLabelEx();
            this.pbOD = new System.Windows.Forms.PictureBox();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.pbBLO = new System.Windows.Forms.PictureBox();
            this.lbOD = new Obneza.Generic.SLabelEx();
            this.PanelLineLabel = new System.Windows.Forms.Panel();
            this.sLabelEx17 = new Obneza.Generic.SLabelEx();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.tabLay = new Obneza.Generic.STabEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelRight = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEditMessage = new Obneza.Generic.SButtonEx();
            this.btnWalkin = new Obneza.Generic.SButtonEx();
            this.btnCombinRoom = new Obneza.Generic.SButtonEx();
            this.btnTableStatus = new Obneza.Generic.SButtonEx();
            this.btnDeposit = new Obneza.Generic.SButtonEx();
            this.btnCharge = new Obneza.Generic.SButtonEx();
            this.btnCheckOut = new Obneza.Generic.SButtonEx();
            this.btnChangeRoom = new Obneza.Generic.SButtonEx();
            this.btnRoomDiscountBill = new Obneza.Generic.SButtonEx();
            this.btnContinue = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBorrow = new Obneza.Generic.SButtonEx();
            this.btnReturnGoods = new Obneza.Generic.SButtonEx();
            this.btnWakeUp = new Obneza.Generic.SButtonEx();
            this.btnTurnClearRoom = new Obneza.Generic.SButtonEx();
            this.btnNoGuest = new Obneza.Generic.SButtonEx();
            this.btnRepairBill = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor9 = new System.Windows.Forms.Panel();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnGuestFolios = new Obneza.Generic.SButtonEx();
            this.btnGroupFolios = new Obneza.Generic.SButtonEx();
            this.btnCheckOutList = new Obneza.Generic.SButtonEx();
            this.btnDepositReminder = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor8 = new System.Windows.Forms.Panel();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCheckBaggage = new Obneza.Generic.SButtonEx();
            this.btnHourRoom2Resident = new Obneza.Generic.SButtonEx();
            this.btnResident2HourRoom = new Obneza.Generic.SButtonEx();
            this.btnWalkInByReserve = new Obneza.Generic.SButtonEx();
            this.btnSpellRoom = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor7 = new System.Windows.Forms.Panel();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReserve = new Obneza.Generic.SButtonEx();
            this.btnNewGroup = new Obneza.Generic.SButtonEx();
            this.btnDelReserve = new Obneza.Generic.SButtonEx();
            this.panelReserve = new System.Windows.Forms.Panel();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.userPanelSetColor11 = new System.Windows.Forms.Panel();
            this.lbCustomerName = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.userPanelSetColor13 = new System.Windows.Forms.Panel();
            this.lbGuestUpDown = new Obneza.Generic.SLabelEx();
            this.pRoomMessage = new System.Windows.Forms.Panel();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.lbRoomType = new Obneza.Generic.SLabelEx();
            this.lbOnFloor = new Obneza.Generic.SLabelEx();
            this.lbRoomRateType = new Obneza.Generic.SLabelEx();
            this.lbRoomRate = new Obneza.Generic.SLabelEx();
            this.lbBedtype = new Obneza.Generic.SLabelEx();
            this.lbbedcount = new Obneza.Generic.SLabelEx();
            this.lbInterTel = new Obneza.Generic.SLabelEx();
            this.lbOutTel = new Obneza.Generic.SLabelEx();
            this.lbRemark = new Obneza.Generic.SLabelEx();
            this.lbDep = new Obneza.Generic.SLabelEx();
            this.pTitleRoom = new System.Windows.Forms.Panel();
            this.userPanelSetColor12 = new System.Windows.Forms.Panel();
            this.lbRoomUpDown = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor6 = new System.Windows.Forms.Panel();
            this.btnLock = new Obneza.Generic.SButtonEx();
            this.panelTop = new System.Windows.Forms.Panel();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.tsbTakeOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.tsbSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tsLable = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.timerRoundStageUp = new System.Windows.Forms.Timer(this.components);
            this.timerRoundServiceUp = new System.Windows.Forms.Timer(this.components);
            this.MenuOCOD.SuspendLayout();
            this.MenuVC.SuspendLayout();
            this.DisplayStyleMenu.SuspendLayout();
            this.MenuVD.SuspendLayout();
            this.MenuOO.SuspendLayout();
            this.MenuBLO.SuspendLayout();
            this.mulItemMenu.SuspendLayout();
            this.PanelFull.SuspendLayout();
            this.userPanelSetColor5.SuspendLayout();
            this.group4Rooms.SuspendLayout();
            this.userPanelSetColor10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOCGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbODGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBLOVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBLO)).BeginInit();
            this.PanelLineLabel.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.tabLay.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.userPanelSetColor9.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.userPanelSetColor8.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.userPanelSetColor7.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panelReserve.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.userPanelSetColor11.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor13.SuspendLayout();
            this.pRoomMessage.SuspendLayout();
            this.pTitleRoom.SuspendLayout();
            this.userPanelSetColor12.SuspendLayout();
            this.userPanelSetColor6.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuOCOD
            // 
            this.MenuOCOD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDeposit,
            this.mnuCharge,
            this.GuestFoliosToolStripMenuItem,
            this.GroupFoliosToolStripMenuItem,
            this.mnuMini,
            this.tsmiRoundRoom,
            this.mnuCheckout,
            this.toolStripMenuItem1,
            this.tsmiReserve4MenuOCOD,
            this.mnuChangeRoom,
            this.tsmiRelet,
            this.tsmiCombRoomNo,
            this.tsmiDiscountBill,
            this.turnOC,
            this.mnuTurnVD,
            this.HourRoom2RoomMenuItem,
            this.mnuAddRoom,
            this.tsmiCcreateNewGuest,
            this.toolStripMenuItem2,
            this.tsmiborrowGoods,
            this.tsmiReturnGoods,
            this.tsmiCheckBaggageBill,
            this.tsmiWakeUp,
            this.toolStripMenuItem3,
            this.房卡ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.menuPrintCheckIn,
            this.menuModifyCheckIn,
            this.menuModifyGuest,
            this.menuReClubcardCheckIn,
            this.rightButton_ReWHYClubcardCheckIn});
            this.MenuOCOD.Name = "roomActMenu";
            this.MenuOCOD.Size = new System.Drawing.Size(154, 622);
            // 
            // mnuDeposit
            // 
            this.mnuDeposit.Name = "mnuDeposit";
            this.mnuDeposit.Size = new System.Drawing.Size(153, 22);
            this.mnuDeposit.Tag = "S";
            this.mnuDeposit.Text = "押金";
            this.mnuDeposit.Click += new System.EventHandler(this.mnuDeposit_Click);
            // 
            // mnuCharge
            // 
            this.mnuCharge.Name = "mnuCharge";
            this.mnuCharge.Size = new System.Drawing.Size(153, 22);
            this.mnuCharge.Tag = "S";
            this.mnuCharge.Text = "消费";
            this.mnuCharge.Click += new System.EventHandler(this.mnuCharge_Click);
            // 
            // GuestFoliosToolStripMenuItem
            // 
            this.GuestFoliosToolStripMenuItem.Name = "GuestFoliosToolStripMenuItem";
            this.GuestFoliosToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.GuestFoliosToolStripMenuItem.Tag = "S";
            this.GuestFoliosToolStripMenuItem.Text = "散客/成员账务";
            this.GuestFoliosToolStripMenuItem.Click += new System.EventHandler(this.GuestFoliosToolStripMenuItem_Click);
            // 
            // GroupFoliosToolStripMenuItem
            // 
            this.GroupFoliosToolStripMenuItem.Name = "GroupFoliosToolStripMenuItem";
            this.GroupFoliosToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.GroupFoliosToolStripMenuItem.Tag = "S";
            this.GroupFoliosToolStripMenuItem.Text = "团体账务";
            this.GroupFoliosToolStripMenuItem.Click += new System.EventHandler(this.GroupFoliosToolStripMenuItem_Click);
            // 
            // mnuMini
            // 
            this.mnuMini.Name = "mnuMini";
            this.mnuMini.Size = new System.Drawing.Size(153, 22);
            this.mnuMini.Tag = "S";
            this.mnuMini.Text = "房务入账";
            this.mnuMini.Click += new System.EventHandler(this.btnNoGuest_Click);
            // 
            // tsmiRoundRoom
            // 
            this.tsmiRoundRoom.Name = "tsmiRoundRoom";
            this.tsmiRoundRoom.Size = new System.Drawing.Size(153, 22);
            this.tsmiRoundRoom.Tag = "S";
            this.tsmiRoundRoom.Text = "申请查房";
            this.tsmiRoundRoom.Click += new System.EventHandler(this.tsmiRoundRoom_Click);
            // 
            // mnuCheckout
            // 
            this.mnuCheckout.Name = "mnuCheckout";
            this.mnuCheckout.Size = new System.Drawing.Size(153, 22);
            this.mnuCheckout.Tag = "S";
            this.mnuCheckout.Text = "结账退房";
            this.mnuCheckout.Click += new System.EventHandler(this.mnuCheckout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(150, 6);
            this.toolStripMenuItem1.Tag = "M";
            // 
            // tsmiReserve4MenuOCOD
            // 
            this.tsmiReserve4MenuOCOD.Name = "tsmiReserve4MenuOCOD";
            this.tsmiReserve4MenuOCOD.Size = new System.Drawing.Size(153, 22);
            this.tsmiReserve4MenuOCOD.Tag = "M";
            this.tsmiReserve4MenuOCOD.Text = "预订";
            this.tsmiReserve4MenuOCOD.Visible = false;
            this.tsmiReserve4MenuOCOD.Click += new System.EventHandler(this.menuReserve4MulItem_Click);
            // 
            // mnuChangeRoom
            // 
            this.mnuChangeRoom.Name = "mnuChangeRoom";
            this.mnuChangeRoom.Size = new System.Drawing.Size(153, 22);
            this.mnuChangeRoom.Tag = "S";
            this.mnuChangeRoom.Text = "换房";
            this.mnuChangeRoom.Click += new System.EventHandler(this.ChangeRoom_Click);
            // 
            // tsmiRelet
            // 
            this.tsmiRelet.Name = "tsmiRelet";
            this.tsmiRelet.Size = new System.Drawing.Size(153, 22);
            this.tsmiRelet.Tag = "S";
            this.tsmiRelet.Text = "续住";
            this.tsmiRelet.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // tsmiCombRoomNo
            // 
            this.tsmiCombRoomNo.Name = "tsmiCombRoomNo";
            this.tsmiCombRoomNo.Size = new System.Drawing.Size(153, 22);
            this.tsmiCombRoomNo.Tag = "S";
            this.tsmiCombRoomNo.Text = "联房";
            this.tsmiCombRoomNo.Click += new System.EventHandler(this.btnCombinRoom_Click);
            // 
            // tsmiDiscountBill
            // 
            this.tsmiDiscountBill.Name = "tsmiDiscountBill";
            this.tsmiDiscountBill.Size = new System.Drawing.Size(153, 22);
            this.tsmiDiscountBill.Tag = "S";
            this.tsmiDiscountBill.Text = "折扣单";
            this.tsmiDiscountBill.Click += new System.EventHandler(this.btnRoomDiscountBill_Click);
            // 
            // turnOC
            // 
            this.turnOC.Name = "turnOC";
            this.turnOC.Size = new System.Drawing.Size(153, 22);
            this.turnOC.Tag = "M";
            this.turnOC.Text = "转干净房";
            this.turnOC.Click += new System.EventHandler(this.turnOC_Click);
            // 
            // mnuTurnVD
            // 
            this.mnuTurnVD.Name = "mnuTurnVD";
            this.mnuTurnVD.Size = new System.Drawing.Size(153, 22);
            this.mnuTurnVD.Tag = "M";
            this.mnuTurnVD.Text = "转脏房";
            this.mnuTurnVD.Click += new System.EventHandler(this.mnuTurnVD_Click);
            // 
            // HourRoom2RoomMenuItem
            // 
            this.HourRoom2RoomMenuItem.Name = "HourRoom2RoomMenuItem";
            this.HourRoom2RoomMenuItem.Size = new System.Drawing.Size(153, 22);
            this.HourRoom2RoomMenuItem.Tag = "S";
            this.HourRoom2RoomMenuItem.Text = "钟点转普通";
            this.HourRoom2RoomMenuItem.Click += new System.EventHandler(this.HourRoom2RoomMenuItem_Click);
            // 
            // mnuAddRoom
            // 
            this.mnuAddRoom.Name = "mnuAddRoom";
            this.mnuAddRoom.Size = new System.Drawing.Size(153, 22);
            this.mnuAddRoom.Tag = "S";
            this.mnuAddRoom.Text = "加房";
            this.mnuAddRoom.Click += new System.EventHandler(this.mnuAddRoom_Click);
            // 
            // tsmiCcreateNewGuest
            // 
            this.tsmiCcreateNewGuest.Name = "tsmiCcreateNewGuest";
            this.tsmiCcreateNewGuest.Size = new System.Drawing.Size(153, 22);
            this.tsmiCcreateNewGuest.Tag = "S";
            this.tsmiCcreateNewGuest.Text = "新增宾客";
            this.tsmiCcreateNewGuest.Click += new System.EventHandler(this.新增房客ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(150, 6);
            this.toolStripMenuItem2.Tag = "S";
            // 
            // tsmiborrowGoods
            // 
            this.tsmiborrowGoods.Name = "tsmiborrowGoods";
            this.tsmiborrowGoods.Size = new System.Drawing.Size(153, 22);
            this.tsmiborrowGoods.Tag = "S";
            this.tsmiborrowGoods.Text = "借物";
            this.tsmiborrowGoods.Click += new System.EventHandler(this.tsmiborrowGoods_Click);
            // 
            // tsmiReturnGoods
            // 
            this.tsmiReturnGoods.Name = "tsmiReturnGoods";
            this.tsmiReturnGoods.Size = new System.Drawing.Size(153, 22);
            this.tsmiReturnGoods.Tag = "S";
            this.tsmiReturnGoods.Text = "还物";
            this.tsmiReturnGoods.Click += new System.EventHandler(this.tsmiReturnGoods_Click);
            // 
            // tsmiCheckBaggageBill
            // 
            this.tsmiCheckBaggageBill.Name = "tsmiCheckBaggageBill";
            this.tsmiCheckBaggageBill.Size = new System.Drawing.Size(153, 22);
            this.tsmiCheckBaggageBill.Tag = "S";
            this.tsmiCheckBaggageBill.Text = "寄存";
            this.tsmiCheckBaggageBill.Click += new System.EventHandler(this.tsmiCheckBaggageBill_Click);
            // 
            // tsmiWakeUp
            // 
            this.tsmiWakeUp.Name = "tsmiWakeUp";
            this.tsmiWakeUp.Size = new System.Drawing.Size(153, 22);
            this.tsmiWakeUp.Tag = "S";
            this.tsmiWakeUp.Text = "叫醒";
            this.tsmiWakeUp.Click += new System.EventHandler(this.tsmiWakeUp_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(150, 6);
            this.toolStripMenuItem3.Tag = "S";
            // 
            // 房卡ToolStripMenuItem
            // 
            this.房卡ToolStripMenuItem.Name = "房卡ToolStripMenuItem";
            this.房卡ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.房卡ToolStripMenuItem.Tag = "S";
            this.房卡ToolStripMenuItem.Text = "房卡";
            this.房卡ToolStripMenuItem.Click += new System.EventHandler(this.房卡ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(150, 6);
            this.toolStripMenuItem6.Tag = "S";
            // 
            // menuPrintCheckIn
            // 
            this.menuPrintCheckIn.Name = "menuPrintCheckIn";
            this.menuPrintCheckIn.Size = new System.Drawing.Size(153, 22);
            this.menuPrintCheckIn.Tag = "S";
            this.menuPrintCheckIn.Text = "补打入住单";
            this.menuPrintCheckIn.Click += new System.EventHandler(this.补打入住单ToolStripMenuItem_Click);
            // 
            // menuModifyCheckIn
            // 
            this.menuModifyCheckIn.Name = "menuModifyCheckIn";
            this.menuModifyCheckIn.Size = new System.Drawing.Size(153, 22);
            this.menuModifyCheckIn.Tag = "S";
            this.menuModifyCheckIn.Text = "修改入住单";
            this.menuModifyCheckIn.Click += new System.EventHandler(this.修改入住单ToolStripMenuItem_Click);
            // 
            // menuModifyGuest
            // 
            this.menuModifyGuest.Name = "menuModifyGuest";
            this.menuModifyGuest.Size = new System.Drawing.Size(153, 22);
            this.menuModifyGuest.Tag = "S";
            this.menuModifyGuest.Text = "修改宾客";
            this.menuModifyGuest.Click += new System.EventHandler(this.修改宾客ToolStripMenuItem_Click);
            // 
            // menuReClubcardCheckIn
            // 
            this.menuReClubcardCheckIn.Name = "menuReClubcardCheckIn";
            this.menuReClubcardCheckIn.Size = new System.Drawing.Size(153, 22);
            this.menuReClubcardCheckIn.Tag = "S";
            this.menuReClubcardCheckIn.Text = "补刷会员卡";
            this.menuReClubcardCheckIn.Click += new System.EventHandler(this.menuReClubcardCheckIn_Click);
            // 
            // rightButton_ReWHYClubcardCheckIn
            // 
            this.rightButton_ReWHYClubcardCheckIn.Name = "rightButton_ReWHYClubcardCheckIn";
            this.rightButton_ReWHYClubcardCheckIn.Size = new System.Drawing.Size(153, 22);
            this.rightButton_ReWHYClubcardCheckIn.Tag = "S";
            this.rightButton_ReWHYClubcardCheckIn.Text = "补刷好会员卡";
            this.rightButton_ReWHYClubcardCheckIn.Click += new System.EventHandler(this.rightButton_ReWHYClubcardCheckIn_Click);
            // 
            // flpReserve
            // 
            this.flpReserve.AutoSize = true;
            this.flpReserve.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpReserve.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpReserve.Location = new System.Drawing.Point(400, 266);
            this.flpReserve.Name = "flpReserve";
            this.flpReserve.Size = new System.Drawing.Size(0, 0);
            this.flpReserve.TabIndex = 6;
            this.flpReserve.WrapContents = false;
            // 
            // RoomStatusImg
            // 
            this.RoomStatusImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RoomStatusImg.ImageStream")));
            this.RoomStatusImg.TransparentColor = System.Drawing.Color.Transparent;
            this.RoomStatusImg.Images.SetKeyName(0, "");
            this.RoomStatusImg.Images.SetKeyName(1, "");
            this.RoomStatusImg.Images.SetKeyName(2, "");
            this.RoomStatusImg.Images.SetKeyName(3, "");
            this.RoomStatusImg.Images.SetKeyName(4, "");
            this.RoomStatusImg.Images.SetKeyName(5, "");
            this.RoomStatusImg.Images.SetKeyName(6, "HourRoom.png");
            this.RoomStatusImg.Images.SetKeyName(7, "HourRoom4Remind.png");
            // 
            // MenuVC
            // 
            this.MenuVC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiReserve,
            this.menuCheckIn,
            this.mnuTurn2VD,
            this.mnuTurnRoom2RepairRoom});
            this.MenuVC.Name = "comeInMenu";
            this.MenuVC.Size = new System.Drawing.Size(113, 92);
            // 
            // tsmiReserve
            // 
            this.tsmiReserve.Name = "tsmiReserve";
            this.tsmiReserve.Size = new System.Drawing.Size(112, 22);
            this.tsmiReserve.Tag = "M";
            this.tsmiReserve.Text = "预订";
            this.tsmiReserve.Click += new System.EventHandler(this.menuReserve4MulItem_Click);
            // 
            // menuCheckIn
            // 
            this.menuCheckIn.Name = "menuCheckIn";
            this.menuCheckIn.Size = new System.Drawing.Size(112, 22);
            this.menuCheckIn.Tag = "M";
            this.menuCheckIn.Text = "入住";
            this.menuCheckIn.Click += new System.EventHandler(this.menuCheckIn_Click);
            // 
            // mnuTurn2VD
            // 
            this.mnuTurn2VD.Name = "mnuTurn2VD";
            this.mnuTurn2VD.Size = new System.Drawing.Size(112, 22);
            this.mnuTurn2VD.Tag = "M";
            this.mnuTurn2VD.Text = "转脏房";
            this.mnuTurn2VD.Click += new System.EventHandler(this.mnuTurnVD_Click);
            // 
            // mnuTurnRoom2RepairRoom
            // 
            this.mnuTurnRoom2RepairRoom.Name = "mnuTurnRoom2RepairRoom";
            this.mnuTurnRoom2RepairRoom.Size = new System.Drawing.Size(112, 22);
            this.mnuTurnRoom2RepairRoom.Tag = "S";
            this.mnuTurnRoom2RepairRoom.Text = "维修单";
            this.mnuTurnRoom2RepairRoom.Visible = false;
            this.mnuTurnRoom2RepairRoom.Click += new System.EventHandler(this.mnuGoRoom2RepairRoom_Click);
            // 
            // timerefurbish
            // 
            this.timerefurbish.Enabled = true;
            this.timerefurbish.Interval = 30000;
            this.timerefurbish.Tick += new System.EventHandler(this.timerefurbish_Tick);
            // 
            // DisplayStyleMenu
            // 
            this.DisplayStyleMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemBigImg,
            this.menuItemList});
            this.DisplayStyleMenu.Name = "comeInMenu";
            this.DisplayStyleMenu.Size = new System.Drawing.Size(125, 48);
            // 
            // menuItemBigImg
            // 
            this.menuItemBigImg.Name = "menuItemBigImg";
            this.menuItemBigImg.Size = new System.Drawing.Size(124, 22);
            this.menuItemBigImg.Text = "图标显示";
            this.menuItemBigImg.Click += new System.EventHandler(this.menuItemBigImg_Click);
            // 
            // menuItemList
            // 
            this.menuItemList.Name = "menuItemList";
            this.menuItemList.Size = new System.Drawing.Size(124, 22);
            this.menuItemList.Text = "列表显示";
            this.menuItemList.Click += new System.EventHandler(this.menuItemList_Click);
            // 
            // MenuVD
            // 
            this.MenuVD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi4Reserve,
            this.mnuGoRoom2ClearRoom,
            this.tsmTrunAllVD,
            this.mnuGoRoom2RepairRoom,
            this.toolStripSeparator1,
            this.MenuCancleReserveBill,
            this.MenuCancleReserveRoom,
            this.toolStripSeparator2});
            this.MenuVD.Name = "comeInMenu";
            this.MenuVD.Size = new System.Drawing.Size(149, 148);
            // 
            // tsmi4Reserve
            // 
            this.tsmi4Reserve.Name = "tsmi4Reserve";
            this.tsmi4Reserve.Size = new System.Drawing.Size(148, 22);
            this.tsmi4Reserve.Tag = "M";
            this.tsmi4Reserve.Text = "预订";
            this.tsmi4Reserve.Click += new System.EventHandler(this.menuReserve4MulItem_Click);
            // 
            // mnuGoRoom2ClearRoom
            // 
            this.mnuGoRoom2ClearRoom.Name = "mnuGoRoom2ClearRoom";
            this.mnuGoRoom2ClearRoom.Size = new System.Drawing.Size(148, 22);
            this.mnuGoRoom2ClearRoom.Tag = "M";
            this.mnuGoRoom2ClearRoom.Text = "转干净房";
            this.mnuGoRoom2ClearRoom.Click += new System.EventHandler(this.mnuGoRoom2ClearRoom_Click);
            // 
            // tsmTrunAllVD
            // 
            this.tsmTrunAllVD.Name = "tsmTrunAllVD";
            this.tsmTrunAllVD.Size = new System.Drawing.Size(148, 22);
            this.tsmTrunAllVD.Tag = "M";
            this.tsmTrunAllVD.Text = "转脏房";
            this.tsmTrunAllVD.Click += new System.EventHandler(this.mnuTurnVD_Click);
            // 
            // mnuGoRoom2RepairRoom
            // 
            this.mnuGoRoom2RepairRoom.Name = "mnuGoRoom2RepairRoom";
            this.mnuGoRoom2RepairRoom.Size = new System.Drawing.Size(148, 22);
            this.mnuGoRoom2RepairRoom.Tag = "S";
            this.mnuGoRoom2RepairRoom.Text = "维修单";
            this.mnuGoRoom2RepairRoom.Click += new System.EventHandler(this.mnuGoRoom2RepairRoom_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator1.Tag = "S";
            // 
            // MenuCancleReserveBill
            // 
            this.MenuCancleReserveBill.Name = "MenuCancleReserveBill";
            this.MenuCancleReserveBill.Size = new System.Drawing.Size(148, 22);
            this.MenuCancleReserveBill.Tag = "S";
            this.MenuCancleReserveBill.Text = "取消预订单";
            this.MenuCancleReserveBill.Click += new System.EventHandler(this.MenuCancleReserveBill_Click);
            // 
            // MenuCancleReserveRoom
            // 
            this.MenuCancleReserveRoom.Name = "MenuCancleReserveRoom";
            this.MenuCancleReserveRoom.Size = new System.Drawing.Size(148, 22);
            this.MenuCancleReserveRoom.Tag = "S";
            this.MenuCancleReserveRoom.Text = "取消预订房间";
            this.MenuCancleReserveRoom.Click += new System.EventHandler(this.MenuCancleReserveRoom_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator2.Tag = "S";
            // 
            // MenuOO
            // 
            this.MenuOO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModifyRepairRoomMenuItem,
            this.RepairRoomMenuItem});
            this.MenuOO.Name = "RoomRepairMenu";
            this.MenuOO.Size = new System.Drawing.Size(137, 48);
            // 
            // ModifyRepairRoomMenuItem
            // 
            this.ModifyRepairRoomMenuItem.Name = "ModifyRepairRoomMenuItem";
            this.ModifyRepairRoomMenuItem.Size = new System.Drawing.Size(136, 22);
            this.ModifyRepairRoomMenuItem.Tag = "M";
            this.ModifyRepairRoomMenuItem.Text = "修改维修单";
            this.ModifyRepairRoomMenuItem.Click += new System.EventHandler(this.ModifyRepairRoomMenuItem_Click);
            // 
            // RepairRoomMenuItem
            // 
            this.RepairRoomMenuItem.Name = "RepairRoomMenuItem";
            this.RepairRoomMenuItem.Size = new System.Drawing.Size(136, 22);
            this.RepairRoomMenuItem.Tag = "M";
            this.RepairRoomMenuItem.Text = "维修完成";
            this.RepairRoomMenuItem.Click += new System.EventHandler(this.RepairRoomMenuItem_Click);
            // 
            // MenuBLO
            // 
            this.MenuBLO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reserveCheckInTSMenu,
            this.tsmiReserveDeposit,
            this.MenuBLOMenuTurnVD,
            this.toolStripMenuItem5,
            this.reserveNoToolStripMenuItem,
            this.EscReserveRoomToolStripMenuItem,
            this.toolStripMenuItem4,
            this.tsmiSendMessage,
            this.房卡ToolStripMenuItem1});
            this.MenuBLO.Name = "reserveMenu";
            this.MenuBLO.Size = new System.Drawing.Size(149, 170);
            // 
            // reserveCheckInTSMenu
            // 
            this.reserveCheckInTSMenu.Name = "reserveCheckInTSMenu";
            this.reserveCheckInTSMenu.Size = new System.Drawing.Size(148, 22);
            this.reserveCheckInTSMenu.Tag = "M";
            this.reserveCheckInTSMenu.Text = "预订转入住";
            this.reserveCheckInTSMenu.Click += new System.EventHandler(this.reserveCheckInTSMenu_Click);
            // 
            // tsmiReserveDeposit
            // 
            this.tsmiReserveDeposit.Name = "tsmiReserveDeposit";
            this.tsmiReserveDeposit.Size = new System.Drawing.Size(148, 22);
            this.tsmiReserveDeposit.Tag = "S";
            this.tsmiReserveDeposit.Text = "押金";
            this.tsmiReserveDeposit.Click += new System.EventHandler(this.tsmiReserveDeposit_Click);
            // 
            // MenuBLOMenuTurnVD
            // 
            this.MenuBLOMenuTurnVD.Name = "MenuBLOMenuTurnVD";
            this.MenuBLOMenuTurnVD.Size = new System.Drawing.Size(148, 22);
            this.MenuBLOMenuTurnVD.Tag = "M";
            this.MenuBLOMenuTurnVD.Text = "转脏房";
            this.MenuBLOMenuTurnVD.Click += new System.EventHandler(this.mnuTurnVD_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(145, 6);
            this.toolStripMenuItem5.Tag = "S";
            // 
            // reserveNoToolStripMenuItem
            // 
            this.reserveNoToolStripMenuItem.Name = "reserveNoToolStripMenuItem";
            this.reserveNoToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.reserveNoToolStripMenuItem.Tag = "S";
            this.reserveNoToolStripMenuItem.Text = "取消预订单";
            this.reserveNoToolStripMenuItem.Click += new System.EventHandler(this.reserveNoToolStripMenuItem_Click);
            // 
            // EscReserveRoomToolStripMenuItem
            // 
            this.EscReserveRoomToolStripMenuItem.Name = "EscReserveRoomToolStripMenuItem";
            this.EscReserveRoomToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.EscReserveRoomToolStripMenuItem.Tag = "S";
            this.EscReserveRoomToolStripMenuItem.Text = "取消预订房间";
            this.EscReserveRoomToolStripMenuItem.Click += new System.EventHandler(this.EscReserveRoomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 6);
            this.toolStripMenuItem4.Tag = "S";
            // 
            // tsmiSendMessage
            // 
            this.tsmiSendMessage.Name = "tsmiSendMessage";
            this.tsmiSendMessage.Size = new System.Drawing.Size(148, 22);
            this.tsmiSendMessage.Tag = "S";
            this.tsmiSendMessage.Text = "发送短信";
            this.tsmiSendMessage.Click += new System.EventHandler(this.fToolStripMenuItem_Click);
            // 
            // 房卡ToolStripMenuItem1
            // 
            this.房卡ToolStripMenuItem1.Name = "房卡ToolStripMenuItem1";
            this.房卡ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.房卡ToolStripMenuItem1.Tag = "S";
            this.房卡ToolStripMenuItem1.Text = "房卡";
            this.房卡ToolStripMenuItem1.Click += new System.EventHandler(this.房卡ToolStripMenuItem_Click);
            // 
            // timerHourRoom
            // 
            this.timerHourRoom.Interval = 1000;
            this.timerHourRoom.Tick += new System.EventHandler(this.timerHourRoom_Tick);
            // 
            // RoomStatusImg2
            // 
            this.RoomStatusImg2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RoomStatusImg2.ImageStream")));
            this.RoomStatusImg2.TransparentColor = System.Drawing.Color.Transparent;
            this.RoomStatusImg2.Images.SetKeyName(0, "预定房.png");
            this.RoomStatusImg2.Images.SetKeyName(1, "空房.png");
            this.RoomStatusImg2.Images.SetKeyName(2, "住客房.png");
            this.RoomStatusImg2.Images.SetKeyName(3, "走客房.png");
            this.RoomStatusImg2.Images.SetKeyName(4, "脏1-1.png");
            this.RoomStatusImg2.Images.SetKeyName(5, "维修房.png");
            this.RoomStatusImg2.Images.SetKeyName(6, "钟点房.png");
            this.RoomStatusImg2.Images.SetKeyName(7, "钟.png");
            this.RoomStatusImg2.Images.SetKeyName(8, "透明空的.png");
            // 
            // mulItemMenu
            // 
            this.mulItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuReserve4MulItem,
            this.MeunTurnVC4MulItem,
            this.MeunTurnVD4MulItem});
            this.mulItemMenu.Name = "mulItemMenu";
            this.mulItemMenu.Size = new System.Drawing.Size(125, 70);
            // 
            // menuReserve4MulItem
            // 
            this.menuReserve4MulItem.Name = "menuReserve4MulItem";
            this.menuReserve4MulItem.Size = new System.Drawing.Size(124, 22);
            this.menuReserve4MulItem.Tag = "M";
            this.menuReserve4MulItem.Text = "预订";
            this.menuReserve4MulItem.Click += new System.EventHandler(this.menuReserve4MulItem_Click);
            // 
            // MeunTurnVC4MulItem
            // 
            this.MeunTurnVC4MulItem.Name = "MeunTurnVC4MulItem";
            this.MeunTurnVC4MulItem.Size = new System.Drawing.Size(124, 22);
            this.MeunTurnVC4MulItem.Tag = "M";
            this.MeunTurnVC4MulItem.Text = "转干净房";
            this.MeunTurnVC4MulItem.Click += new System.EventHandler(this.turnOC_Click);
            // 
            // MeunTurnVD4MulItem
            // 
            this.MeunTurnVD4MulItem.Name = "MeunTurnVD4MulItem";
            this.MeunTurnVD4MulItem.Size = new System.Drawing.Size(124, 22);
            this.MeunTurnVD4MulItem.Tag = "M";
            this.MeunTurnVD4MulItem.Text = "转脏房";
            this.MeunTurnVD4MulItem.Click += new System.EventHandler(this.mnuTurnVD_Click);
            // 
            // timerSMS
            // 
            this.timerSMS.Interval = 1000;
            this.timerSMS.Tick += new System.EventHandler(this.timerSMS_Tick);
            // 
            // lbTimer
            // 
            this.lbTimer.Interval = 1000;
            this.lbTimer.Tick += new System.EventHandler(this.lbTimer_Tick);
            // 
            // PanelFull
            // 
            this.PanelFull.Controls.Add(this.TabBuildIngRoom);
            this.PanelFull.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFull.Location = new System.Drawing.Point(0, 115);
            this.PanelFull.Name = "PanelFull";
            this.PanelFull.Padding = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.PanelFull.Size = new System.Drawing.Size(921, 577);
            this.PanelFull.TabIndex = 9;
            // 
            // TabBuildIngRoom
            // 
            this.TabBuildIngRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabBuildIngRoom.Location = new System.Drawing.Point(6, 6);
            this.TabBuildIngRoom.Name = "TabBuildIngRoom";
            this.TabBuildIngRoom.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.TabBuildIngRoom.SelectedIndex = 0;
            this.TabBuildIngRoom.Size = new System.Drawing.Size(912, 571);
            this.TabBuildIngRoom.TabIndex = 1;
            this.TabBuildIngRoom.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabBuildIngRoom_Selected);
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.btnSearch);
            this.userPanelSetColor5.Controls.Add(this.txtSearch);
            this.userPanelSetColor5.Controls.Add(this.group4Rooms);
            this.userPanelSetColor5.Controls.Add(this.lbTime);
            this.userPanelSetColor5.Controls.Add(this.lbHotelBuessDate);
            this.userPanelSetColor5.Controls.Add(this.btnReadRoomCard);
            this.userPanelSetColor5.Controls.Add(this.cmbRoomLockType);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor5.Location = new System.Drawing.Point(0, 67);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(921, 48);
            this.userPanelSetColor5.TabIndex = 2;
            this.userPanelSetColor5.MouseEnter += new System.EventHandler(this.userPanelSetColor5_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSearch.GlowColor = System.Drawing.Color.Empty;
            this.btnSearch.Image = global::Obneza.Hotel.Properties.Resources.搜;
            this.btnSearch.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.LeftOrRight = false;
            this.btnSearch.Location = new System.Drawing.Point(724, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.PaintImg = false;
            this.btnSearch.Selected = false;
            this.btnSearch.ShineColor = System.Drawing.Color.Empty;
            this.btnSearch.Size = new System.Drawing.Size(27, 25);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Tabno1 = null;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtSearch.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtSearch.Location = new System.Drawing.Point(639, 15);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(83, 21);
            this.txtSearch.TabIndex = 15;
            this.txtSearch.Text = "录入房号,姓名,备注等";
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            // 
            // group4Rooms
            // 
            this.group4Rooms.BackColor = System.Drawing.Color.Transparent;
            this.group4Rooms.Controls.Add(this.cbRoomStatus);
            this.group4Rooms.Controls.Add(this.cbByFloor);
            this.group4Rooms.Controls.Add(this.cbRoomType);
            this.group4Rooms.Controls.Add(this.rbOnFloor);
            this.group4Rooms.Controls.Add(this.rbRoomType);
            this.group4Rooms.Controls.Add(this.rbRoomStatus);
            this.group4Rooms.Controls.Add(this.rbRoomTypeRoomStatus);
            this.group4Rooms.Controls.Add(this.rbRelation);
            this.group4Rooms.Location = new System.Drawing.Point(85, 2);
            this.group4Rooms.Name = "group4Rooms";
            this.group4Rooms.Size = new System.Drawing.Size(552, 40);
            this.group4Rooms.TabIndex = 10;
            this.group4Rooms.TabStop = false;
            // 
            // cbRoomStatus
            // 
            this.cbRoomStatus.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbRoomStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoomStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRoomStatus.FormattingEnabled = true;
            this.cbRoomStatus.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbRoomStatus.Location = new System.Drawing.Point(462, 13);
            this.cbRoomStatus.Name = "cbRoomStatus";
            this.cbRoomStatus.Size = new System.Drawing.Size(85, 20);
            this.cbRoomStatus.TabIndex = 16;
            // 
            // cbByFloor
            // 
            this.cbByFloor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbByFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbByFloor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbByFloor.FormattingEnabled = true;
            this.cbByFloor.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbByFloor.Items.AddRange(new object[] {
            "升序",
            "降序"});
            this.cbByFloor.Location = new System.Drawing.Point(66, 13);
            this.cbByFloor.Name = "cbByFloor";
            this.cbByFloor.Size = new System.Drawing.Size(53, 20);
            this.cbByFloor.TabIndex = 10;
            this.cbByFloor.SelectedIndexChanged += new System.EventHandler(this.SetDisplayRoom);
            this.cbByFloor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbByFloor_KeyPress);
            this.cbByFloor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbByFloor_KeyUp);
            // 
            // cbRoomType
            // 
            this.cbRoomType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoomType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRoomType.FormattingEnabled = true;
            this.cbRoomType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbRoomType.Location = new System.Drawing.Point(373, 13);
            this.cbRoomType.Name = "cbRoomType";
            this.cbRoomType.Size = new System.Drawing.Size(85, 20);
            this.cbRoomType.TabIndex = 15;
            // 
            // rbOnFloor
            // 
            this.rbOnFloor.AutoSize = true;
            this.rbOnFloor.BackColor = System.Drawing.Color.Transparent;
            this.rbOnFloor.Checked = true;
            this.rbOnFloor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbOnFloor.Location = new System.Drawing.Point(6, 14);
            this.rbOnFloor.Name = "rbOnFloor";
            this.rbOnFloor.Size = new System.Drawing.Size(58, 16);
            this.rbOnFloor.TabIndex = 7;
            this.rbOnFloor.TabStop = true;
            this.rbOnFloor.Tag = "OnFloor";
            this.rbOnFloor.Text = "按楼层";
            this.rbOnFloor.UseVisualStyleBackColor = true;
            this.rbOnFloor.CheckedChanged += new System.EventHandler(this.SetDisplayRoom);
            // 
            // rbRoomType
            // 
            this.rbRoomType.AutoSize = true;
            this.rbRoomType.BackColor = System.Drawing.Color.Transparent;
            this.rbRoomType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoomType.Location = new System.Drawing.Point(119, 14);
            this.rbRoomType.Name = "rbRoomType";
            this.rbRoomType.Size = new System.Drawing.Size(58, 16);
            this.rbRoomType.TabIndex = 9;
            this.rbRoomType.Tag = "RoomType";
            this.rbRoomType.Text = "按房类";
            this.rbRoomType.UseVisualStyleBackColor = true;
            this.rbRoomType.CheckedChanged += new System.EventHandler(this.SetDisplayRoom);
            // 
            // rbRoomStatus
            // 
            this.rbRoomStatus.AutoSize = true;
            this.rbRoomStatus.BackColor = System.Drawing.Color.Transparent;
            this.rbRoomStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoomStatus.Location = new System.Drawing.Point(177, 14);
            this.rbRoomStatus.Name = "rbRoomStatus";
            this.rbRoomStatus.Size = new System.Drawing.Size(58, 16);
            this.rbRoomStatus.TabIndex = 8;
            this.rbRoomStatus.Tag = "RoomStatus";
            this.rbRoomStatus.Text = "按房态";
            this.rbRoomStatus.UseVisualStyleBackColor = true;
            this.rbRoomStatus.CheckedChanged += new System.EventHandler(this.SetDisplayRoom);
            // 
            // rbRoomTypeRoomStatus
            // 
            this.rbRoomTypeRoomStatus.AutoSize = true;
            this.rbRoomTypeRoomStatus.BackColor = System.Drawing.Color.Transparent;
            this.rbRoomTypeRoomStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoomTypeRoomStatus.Location = new System.Drawing.Point(292, 14);
            this.rbRoomTypeRoomStatus.Name = "rbRoomTypeRoomStatus";
            this.rbRoomTypeRoomStatus.Size = new System.Drawing.Size(82, 16);
            this.rbRoomTypeRoomStatus.TabIndex = 14;
            this.rbRoomTypeRoomStatus.TabStop = true;
            this.rbRoomTypeRoomStatus.Text = "按房类房态";
            this.rbRoomTypeRoomStatus.UseVisualStyleBackColor = true;
            // 
            // rbRelation
            // 
            this.rbRelation.AutoSize = true;
            this.rbRelation.BackColor = System.Drawing.Color.Transparent;
            this.rbRelation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRelation.Location = new System.Drawing.Point(235, 14);
            this.rbRelation.Name = "rbRelation";
            this.rbRelation.Size = new System.Drawing.Size(58, 16);
            this.rbRelation.TabIndex = 8;
            this.rbRelation.Tag = "Relation";
            this.rbRelation.Text = "按客户";
            this.rbRelation.UseVisualStyleBackColor = true;
            this.rbRelation.CheckedChanged += new System.EventHandler(this.SetDisplayRoom);
            // 
            // lbTime
            // 
            this.lbTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTime.Location = new System.Drawing.Point(840, 5);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(75, 39);
            this.lbTime.TabIndex = 17;
            this.lbTime.Text = "21:30:40";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHotelBuessDate
            // 
            this.lbHotelBuessDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHotelBuessDate.Location = new System.Drawing.Point(3, 3);
            this.lbHotelBuessDate.Name = "lbHotelBuessDate";
            this.lbHotelBuessDate.Size = new System.Drawing.Size(88, 42);
            this.lbHotelBuessDate.TabIndex = 23;
            this.lbHotelBuessDate.Text = "当前营业日\r\n2017-02-04";
            this.lbHotelBuessDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReadRoomCard
            // 
            this.btnReadRoomCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReadRoomCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReadRoomCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnReadRoomCard.GlowColor = System.Drawing.Color.Empty;
            this.btnReadRoomCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReadRoomCard.LeftOrRight = false;
            this.btnReadRoomCard.Location = new System.Drawing.Point(755, 13);
            this.btnReadRoomCard.Margin = new System.Windows.Forms.Padding(1);
            this.btnReadRoomCard.Name = "btnReadRoomCard";
            this.btnReadRoomCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReadRoomCard.PaintImg = false;
            this.btnReadRoomCard.Selected = false;
            this.btnReadRoomCard.ShineColor = System.Drawing.Color.Empty;
            this.btnReadRoomCard.Size = new System.Drawing.Size(73, 23);
            this.btnReadRoomCard.TabIndex = 24;
            this.btnReadRoomCard.Tabno1 = null;
            this.btnReadRoomCard.Text = "读房卡";
            this.btnReadRoomCard.UseVisualStyleBackColor = false;
            this.btnReadRoomCard.Click += new System.EventHandler(this.btnReadRoomCard_Click);
            // 
            // cmbRoomLockType
            // 
            this.cmbRoomLockType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cmbRoomLockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomLockType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbRoomLockType.FormattingEnabled = true;
            this.cmbRoomLockType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cmbRoomLockType.Location = new System.Drawing.Point(771, 13);
            this.cmbRoomLockType.Name = "cmbRoomLockType";
            this.cmbRoomLockType.Size = new System.Drawing.Size(46, 20);
            this.cmbRoomLockType.TabIndex = 36;
            // 
            // userPanelSetColor10
            // 
            this.userPanelSetColor10.Controls.Add(this.rbSingle);
            this.userPanelSetColor10.Controls.Add(this.rbAll);
            this.userPanelSetColor10.Controls.Add(this.lbRate);
            this.userPanelSetColor10.Controls.Add(this.lbRoomCount);
            this.userPanelSetColor10.Controls.Add(this.lbRoomStatusMessage);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx18);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx16);
            this.userPanelSetColor10.Controls.Add(this.lbODGO);
            this.userPanelSetColor10.Controls.Add(this.lbOCGO);
            this.userPanelSetColor10.Controls.Add(this.pbOCGO);
            this.userPanelSetColor10.Controls.Add(this.pbODGO);
            this.userPanelSetColor10.Controls.Add(this.lbVDBLO);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx15);
            this.userPanelSetColor10.Controls.Add(this.pbBLOVD);
            this.userPanelSetColor10.Controls.Add(this.lbHour);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor10.Controls.Add(this.pbH);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx9);
            this.userPanelSetColor10.Controls.Add(this.pbVC);
            this.userPanelSetColor10.Controls.Add(this.lbVD);
            this.userPanelSetColor10.Controls.Add(this.pbVD);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx8);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor10.Controls.Add(this.lbVCCount);
            this.userPanelSetColor10.Controls.Add(this.lbOO);
            this.userPanelSetColor10.Controls.Add(this.pbOC);
            this.userPanelSetColor10.Controls.Add(this.pbOO);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx10);
            this.userPanelSetColor10.Controls.Add(this.lbGuestCount);
            this.userPanelSetColor10.Controls.Add(this.lbOC);
            this.userPanelSetColor10.Controls.Add(this.lbBLO);
            this.userPanelSetColor10.Controls.Add(this.pbOD);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx13);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx12);
            this.userPanelSetColor10.Controls.Add(this.pbBLO);
            this.userPanelSetColor10.Controls.Add(this.lbOD);
            this.userPanelSetColor10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor10.Location = new System.Drawing.Point(0, 692);
            this.userPanelSetColor10.Name = "userPanelSetColor10";
            this.userPanelSetColor10.Size = new System.Drawing.Size(921, 54);
            this.userPanelSetColor10.TabIndex = 12;
            // 
            // rbSingle
            // 
            this.rbSingle.AutoSize = true;
            this.rbSingle.BackColor = System.Drawing.Color.Transparent;
            this.rbSingle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSingle.Location = new System.Drawing.Point(6, 30);
            this.rbSingle.Name = "rbSingle";
            this.rbSingle.Size = new System.Drawing.Size(70, 16);
            this.rbSingle.TabIndex = 35;
            this.rbSingle.Text = "当前楼座";
            this.rbSingle.UseVisualStyleBackColor = true;
            this.rbSingle.CheckedChanged += new System.EventHandler(this.rbSingle_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.BackColor = System.Drawing.Color.Transparent;
            this.rbAll.Checked = true;
            this.rbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAll.Location = new System.Drawing.Point(6, 8);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(46, 16);
            this.rbAll.TabIndex = 34;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // lbRate
            // 
            this.lbRate.AutoSize = true;
            this.lbRate.Location = new System.Drawing.Point(740, 21);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(59, 12);
            this.lbRate.TabIndex = 23;
            this.lbRate.Text = "出租率： ";
            // 
            // lbRoomCount
            // 
            this.lbRoomCount.AutoSize = true;
            this.lbRoomCount.Location = new System.Drawing.Point(651, 21);
            this.lbRoomCount.Name = "lbRoomCount";
            this.lbRoomCount.Size = new System.Drawing.Size(83, 12);
            this.lbRoomCount.TabIndex = 1;
            this.lbRoomCount.Text = "总房间数：40 ";
            // 
            // lbRoomStatusMessage
            // 
            this.lbRoomStatusMessage.AutoSize = true;
            this.lbRoomStatusMessage.Location = new System.Drawing.Point(651, 4);
            this.lbRoomStatusMessage.Name = "lbRoomStatusMessage";
            this.lbRoomStatusMessage.Size = new System.Drawing.Size(107, 12);
            this.lbRoomStatusMessage.TabIndex = 33;
            this.lbRoomStatusMessage.Text = "空闲：56 在住：20";
            // 
            // sLabelEx18
            // 
            this.sLabelEx18.AutoSize = true;
            this.sLabelEx18.Location = new System.Drawing.Point(301, 38);
            this.sLabelEx18.Name = "sLabelEx18";
            this.sLabelEx18.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx18.TabIndex = 32;
            this.sLabelEx18.Text = "预离住脏";
            // 
            // sLabelEx16
            // 
            this.sLabelEx16.AutoSize = true;
            this.sLabelEx16.Location = new System.Drawing.Point(187, 38);
            this.sLabelEx16.Name = "sLabelEx16";
            this.sLabelEx16.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx16.TabIndex = 31;
            this.sLabelEx16.Text = "预离住净";
            // 
            // lbODGO
            // 
            this.lbODGO.AutoSize = true;
            this.lbODGO.Location = new System.Drawing.Point(344, 15);
            this.lbODGO.Name = "lbODGO";
            this.lbODGO.Size = new System.Drawing.Size(17, 12);
            this.lbODGO.TabIndex = 30;
            this.lbODGO.Text = "10";
            // 
            // lbOCGO
            // 
            this.lbOCGO.AutoSize = true;
            this.lbOCGO.Location = new System.Drawing.Point(230, 15);
            this.lbOCGO.Name = "lbOCGO";
            this.lbOCGO.Size = new System.Drawing.Size(17, 12);
            this.lbOCGO.TabIndex = 29;
            this.lbOCGO.Text = "10";
            // 
            // pbOCGO
            // 
            this.pbOCGO.Image = global::Obneza.Hotel.Properties.Resources.空房;
            this.pbOCGO.Location = new System.Drawing.Point(197, 4);
            this.pbOCGO.Name = "pbOCGO";
            this.pbOCGO.Size = new System.Drawing.Size(34, 31);
            this.pbOCGO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOCGO.TabIndex = 28;
            this.pbOCGO.TabStop = false;
            // 
            // pbODGO
            // 
            this.pbODGO.Image = global::Obneza.Hotel.Properties.Resources.空房;
            this.pbODGO.Location = new System.Drawing.Point(310, 4);
            this.pbODGO.Name = "pbODGO";
            this.pbODGO.Size = new System.Drawing.Size(34, 31);
            this.pbODGO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbODGO.TabIndex = 27;
            this.pbODGO.TabStop = false;
            // 
            // lbVDBLO
            // 
            this.lbVDBLO.AutoSize = true;
            this.lbVDBLO.Location = new System.Drawing.Point(569, 15);
            this.lbVDBLO.Name = "lbVDBLO";
            this.lbVDBLO.Size = new System.Drawing.Size(17, 12);
            this.lbVDBLO.TabIndex = 26;
            this.lbVDBLO.Text = "10";
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Location = new System.Drawing.Point(531, 38);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx15.TabIndex = 25;
            this.sLabelEx15.Text = "预订脏";
            // 
            // pbBLOVD
            // 
            this.pbBLOVD.Image = global::Obneza.Hotel.Properties.Resources.预订房;
            this.pbBLOVD.Location = new System.Drawing.Point(534, 4);
            this.pbBLOVD.Name = "pbBLOVD";
            this.pbBLOVD.Size = new System.Drawing.Size(34, 31);
            this.pbBLOVD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBLOVD.TabIndex = 24;
            this.pbBLOVD.TabStop = false;
            // 
            // lbHour
            // 
            this.lbHour.AutoSize = true;
            this.lbHour.Location = new System.Drawing.Point(401, 15);
            this.lbHour.Name = "lbHour";
            this.lbHour.Size = new System.Drawing.Size(17, 12);
            this.lbHour.TabIndex = 22;
            this.lbHour.Text = "10";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(370, 38);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 21;
            this.sLabelEx4.Text = "钟点";
            // 
            // pbH
            // 
            this.pbH.Image = global::Obneza.Hotel.Properties.Resources.钟点房;
            this.pbH.Location = new System.Drawing.Point(367, 4);
            this.pbH.Name = "pbH";
            this.pbH.Size = new System.Drawing.Size(34, 31);
            this.pbH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbH.TabIndex = 20;
            this.pbH.TabStop = false;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(422, 38);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx9.TabIndex = 19;
            this.sLabelEx9.Text = "走客";
            // 
            // pbVC
            // 
            this.pbVC.Image = global::Obneza.Hotel.Properties.Resources.空房;
            this.pbVC.Location = new System.Drawing.Point(87, 4);
            this.pbVC.Name = "pbVC";
            this.pbVC.Size = new System.Drawing.Size(34, 31);
            this.pbVC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVC.TabIndex = 0;
            this.pbVC.TabStop = false;
            // 
            // lbVD
            // 
            this.lbVD.AutoSize = true;
            this.lbVD.Location = new System.Drawing.Point(455, 15);
            this.lbVD.Name = "lbVD";
            this.lbVD.Size = new System.Drawing.Size(17, 12);
            this.lbVD.TabIndex = 18;
            this.lbVD.Text = "10";
            // 
            // pbVD
            // 
            this.pbVD.Image = global::Obneza.Hotel.Properties.Resources.走客房;
            this.pbVD.Location = new System.Drawing.Point(421, 4);
            this.pbVD.Name = "pbVD";
            this.pbVD.Size = new System.Drawing.Size(34, 31);
            this.pbVD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVD.TabIndex = 17;
            this.pbVD.TabStop = false;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(90, 38);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx8.TabIndex = 2;
            this.sLabelEx8.Text = "空闲";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(595, 38);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 16;
            this.sLabelEx2.Text = "维修";
            // 
            // lbVCCount
            // 
            this.lbVCCount.AutoSize = true;
            this.lbVCCount.Location = new System.Drawing.Point(120, 15);
            this.lbVCCount.Name = "lbVCCount";
            this.lbVCCount.Size = new System.Drawing.Size(17, 12);
            this.lbVCCount.TabIndex = 3;
            this.lbVCCount.Text = "10";
            // 
            // lbOO
            // 
            this.lbOO.AutoSize = true;
            this.lbOO.Location = new System.Drawing.Point(628, 15);
            this.lbOO.Name = "lbOO";
            this.lbOO.Size = new System.Drawing.Size(17, 12);
            this.lbOO.TabIndex = 15;
            this.lbOO.Text = "10";
            // 
            // pbOC
            // 
            this.pbOC.Image = global::Obneza.Hotel.Properties.Resources.住客房;
            this.pbOC.Location = new System.Drawing.Point(142, 4);
            this.pbOC.Name = "pbOC";
            this.pbOC.Size = new System.Drawing.Size(34, 31);
            this.pbOC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOC.TabIndex = 4;
            this.pbOC.TabStop = false;
            // 
            // pbOO
            // 
            this.pbOO.Image = global::Obneza.Hotel.Properties.Resources.维修房;
            this.pbOO.Location = new System.Drawing.Point(594, 4);
            this.pbOO.Name = "pbOO";
            this.pbOO.Size = new System.Drawing.Size(34, 31);
            this.pbOO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOO.TabIndex = 14;
            this.pbOO.TabStop = false;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(142, 38);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx10.TabIndex = 5;
            this.sLabelEx10.Text = "住净";
            // 
            // lbGuestCount
            // 
            this.lbGuestCount.AutoSize = true;
            this.lbGuestCount.Location = new System.Drawing.Point(651, 40);
            this.lbGuestCount.Name = "lbGuestCount";
            this.lbGuestCount.Size = new System.Drawing.Size(83, 12);
            this.lbGuestCount.TabIndex = 13;
            this.lbGuestCount.Text = "在住人数：40 ";
            // 
            // lbOC
            // 
            this.lbOC.AutoSize = true;
            this.lbOC.Location = new System.Drawing.Point(175, 15);
            this.lbOC.Name = "lbOC";
            this.lbOC.Size = new System.Drawing.Size(17, 12);
            this.lbOC.TabIndex = 6;
            this.lbOC.Text = "10";
            // 
            // lbBLO
            // 
            this.lbBLO.AutoSize = true;
            this.lbBLO.Location = new System.Drawing.Point(511, 15);
            this.lbBLO.Name = "lbBLO";
            this.lbBLO.Size = new System.Drawing.Size(17, 12);
            this.lbBLO.TabIndex = 12;
            this.lbBLO.Text = "10";
            // 
            // pbOD
            // 
            this.pbOD.Image = global::Obneza.Hotel.Properties.Resources.脏1_1;
            this.pbOD.Location = new System.Drawing.Point(254, 4);
            this.pbOD.Name = "pbOD";
            this.pbOD.Size = new System.Drawing.Size(34, 31);
            this.pbOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOD.TabIndex = 7;
            this.pbOD.TabStop = false;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Location = new System.Drawing.Point(482, 38);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx13.TabIndex = 11;
            this.sLabelEx13.Text = "预订";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Location = new System.Drawing.Point(253, 38);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx12.TabIndex = 8;
            this.sLabelEx12.Text = "住脏";
            // 
            // pbBLO
            // 
            this.pbBLO.Image = global::Obneza.Hotel.Properties.Resources.预订房;
            this.pbBLO.Location = new System.Drawing.Point(476, 4);
            this.pbBLO.Name = "pbBLO";
            this.pbBLO.Size = new System.Drawing.Size(34, 31);
            this.pbBLO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBLO.TabIndex = 10;
            this.pbBLO.TabStop = false;
            // 
            // lbOD
            // 
            this.lbOD.AutoSize = true;
            this.lbOD.Location = new System.Drawing.Point(287, 15);
            this.lbOD.Name = "lbOD";
            this.lbOD.Size = new System.Drawing.Size(17, 12);
            this.lbOD.TabIndex = 9;
            this.lbOD.Text = "10";
            // 
            // PanelLineLabel
            // 
            this.PanelLineLabel.Controls.Add(this.sLabelEx17);
            this.PanelLineLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelLineLabel.Location = new System.Drawing.Point(921, 67);
            this.PanelLineLabel.Name = "PanelLineLabel";
            this.PanelLineLabel.Size = new System.Drawing.Size(8, 679);
            this.PanelLineLabel.TabIndex = 11;
            // 
            // sLabelEx17
            // 
            this.sLabelEx17.Dock = System.Windows.Forms.DockStyle.Right;
            this.sLabelEx17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx17.Location = new System.Drawing.Point(0, 0);
            this.sLabelEx17.Name = "sLabelEx17";
            this.sLabelEx17.Size = new System.Drawing.Size(8, 679);
            this.sLabelEx17.TabIndex = 0;
            this.sLabelEx17.Text = "<";
            this.sLabelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sLabelEx17.MouseEnter += new System.EventHandler(this.sLabelEx17_MouseEnter);
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.tabLay);
            this.RightPanel.Controls.Add(this.userPanelSetColor6);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightPanel.Location = new System.Drawing.Point(929, 67);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.RightPanel.Size = new System.Drawing.Size(139, 679);
            this.RightPanel.TabIndex = 10;
            // 
            // tabLay
            // 
            this.tabLay.Controls.Add(this.tabPage1);
            this.tabLay.Controls.Add(this.tabPage2);
            this.tabLay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLay.Location = new System.Drawing.Point(1, 22);
            this.tabLay.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.tabLay.Name = "tabLay";
            this.tabLay.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabLay.SelectedIndex = 0;
            this.tabLay.Size = new System.Drawing.Size(138, 657);
            this.tabLay.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage1.Controls.Add(this.panelRight);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(130, 627);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "操作区";
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.flowLayoutPanel1);
            this.panelRight.Controls.Add(this.userPanelSetColor2);
            this.panelRight.Controls.Add(this.flowLayoutPanel7);
            this.panelRight.Controls.Add(this.userPanelSetColor9);
            this.panelRight.Controls.Add(this.flowLayoutPanel6);
            this.panelRight.Controls.Add(this.userPanelSetColor8);
            this.panelRight.Controls.Add(this.flowLayoutPanel5);
            this.panelRight.Controls.Add(this.flowLayoutPanel4);
            this.panelRight.Controls.Add(this.userPanelSetColor7);
            this.panelRight.Controls.Add(this.flowLayoutPanel3);
            this.panelRight.Controls.Add(this.panelReserve);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(3, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(124, 621);
            this.panelRight.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnEditMessage);
            this.flowLayoutPanel1.Controls.Add(this.btnWalkin);
            this.flowLayoutPanel1.Controls.Add(this.btnCombinRoom);
            this.flowLayoutPanel1.Controls.Add(this.btnTableStatus);
            this.flowLayoutPanel1.Controls.Add(this.btnDeposit);
            this.flowLayoutPanel1.Controls.Add(this.btnCharge);
            this.flowLayoutPanel1.Controls.Add(this.btnCheckOut);
            this.flowLayoutPanel1.Controls.Add(this.btnChangeRoom);
            this.flowLayoutPanel1.Controls.Add(this.btnRoomDiscountBill);
            this.flowLayoutPanel1.Controls.Add(this.btnContinue);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 562);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(124, 250);
            this.flowLayoutPanel1.TabIndex = 12;
            this.flowLayoutPanel1.Visible = false;
            // 
            // btnEditMessage
            // 
            this.btnEditMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEditMessage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEditMessage.GlowColor = System.Drawing.Color.Empty;
            this.btnEditMessage.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnEditMessage.LeftOrRight = false;
            this.btnEditMessage.Location = new System.Drawing.Point(7, 1);
            this.btnEditMessage.Margin = new System.Windows.Forms.Padding(1);
            this.btnEditMessage.Name = "btnEditMessage";
            this.btnEditMessage.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnEditMessage.PaintImg = false;
            this.btnEditMessage.Selected = false;
            this.btnEditMessage.ShineColor = System.Drawing.Color.Empty;
            this.btnEditMessage.Size = new System.Drawing.Size(109, 23);
            this.btnEditMessage.TabIndex = 9;
            this.btnEditMessage.Tabno1 = null;
            this.btnEditMessage.Text = "修改信息(&J)";
            this.btnEditMessage.UseVisualStyleBackColor = false;
            this.btnEditMessage.Visible = false;
            this.btnEditMessage.Click += new System.EventHandler(this.btnEditMessage_Click);
            // 
            // btnWalkin
            // 
            this.btnWalkin.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWalkin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWalkin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnWalkin.GlowColor = System.Drawing.Color.Empty;
            this.btnWalkin.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWalkin.LeftOrRight = false;
            this.btnWalkin.Location = new System.Drawing.Point(7, 26);
            this.btnWalkin.Margin = new System.Windows.Forms.Padding(1);
            this.btnWalkin.Name = "btnWalkin";
            this.btnWalkin.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWalkin.PaintImg = false;
            this.btnWalkin.Selected = false;
            this.btnWalkin.ShineColor = System.Drawing.Color.Empty;
            this.btnWalkin.Size = new System.Drawing.Size(109, 23);
            this.btnWalkin.TabIndex = 3;
            this.btnWalkin.Tabno1 = null;
            this.btnWalkin.Text = "散客入住(&I)";
            this.btnWalkin.UseVisualStyleBackColor = false;
            this.btnWalkin.Click += new System.EventHandler(this.btnWalkin_Click);
            // 
            // btnCombinRoom
            // 
            this.btnCombinRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCombinRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCombinRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCombinRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnCombinRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCombinRoom.LeftOrRight = false;
            this.btnCombinRoom.Location = new System.Drawing.Point(7, 51);
            this.btnCombinRoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnCombinRoom.Name = "btnCombinRoom";
            this.btnCombinRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCombinRoom.PaintImg = false;
            this.btnCombinRoom.Selected = false;
            this.btnCombinRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnCombinRoom.Size = new System.Drawing.Size(109, 23);
            this.btnCombinRoom.TabIndex = 13;
            this.btnCombinRoom.Tabno1 = null;
            this.btnCombinRoom.Text = "联房(&N)";
            this.btnCombinRoom.UseVisualStyleBackColor = false;
            this.btnCombinRoom.Click += new System.EventHandler(this.btnCombinRoom_Click);
            // 
            // btnTableStatus
            // 
            this.btnTableStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTableStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableStatus.GlowColor = System.Drawing.Color.Empty;
            this.btnTableStatus.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnTableStatus.LeftOrRight = false;
            this.btnTableStatus.Location = new System.Drawing.Point(7, 76);
            this.btnTableStatus.Margin = new System.Windows.Forms.Padding(1);
            this.btnTableStatus.Name = "btnTableStatus";
            this.btnTableStatus.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnTableStatus.PaintImg = false;
            this.btnTableStatus.Selected = false;
            this.btnTableStatus.ShineColor = System.Drawing.Color.Empty;
            this.btnTableStatus.Size = new System.Drawing.Size(109, 23);
            this.btnTableStatus.TabIndex = 21;
            this.btnTableStatus.Tabno1 = null;
            this.btnTableStatus.Text = "客房前台设置";
            this.btnTableStatus.UseVisualStyleBackColor = false;
            this.btnTableStatus.Visible = false;
            // 
            // btnDeposit
            // 
            this.btnDeposit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeposit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeposit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDeposit.GlowColor = System.Drawing.Color.Empty;
            this.btnDeposit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDeposit.LeftOrRight = false;
            this.btnDeposit.Location = new System.Drawing.Point(7, 101);
            this.btnDeposit.Margin = new System.Windows.Forms.Padding(1);
            this.btnDeposit.Name = "btnDeposit";
            this.btnDeposit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDeposit.PaintImg = false;
            this.btnDeposit.Selected = false;
            this.btnDeposit.ShineColor = System.Drawing.Color.Empty;
            this.btnDeposit.Size = new System.Drawing.Size(109, 23);
            this.btnDeposit.TabIndex = 10;
            this.btnDeposit.Tabno1 = null;
            this.btnDeposit.Text = "押金(&D)";
            this.btnDeposit.UseVisualStyleBackColor = false;
            this.btnDeposit.Click += new System.EventHandler(this.btnDeposit_Click);
            // 
            // btnCharge
            // 
            this.btnCharge.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCharge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCharge.GlowColor = System.Drawing.Color.Empty;
            this.btnCharge.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCharge.LeftOrRight = false;
            this.btnCharge.Location = new System.Drawing.Point(7, 126);
            this.btnCharge.Margin = new System.Windows.Forms.Padding(1);
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCharge.PaintImg = false;
            this.btnCharge.Selected = false;
            this.btnCharge.ShineColor = System.Drawing.Color.Empty;
            this.btnCharge.Size = new System.Drawing.Size(109, 23);
            this.btnCharge.TabIndex = 11;
            this.btnCharge.Tabno1 = null;
            this.btnCharge.Text = "消费(&C)";
            this.btnCharge.UseVisualStyleBackColor = false;
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckOut.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckOut.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOut.LeftOrRight = false;
            this.btnCheckOut.Location = new System.Drawing.Point(7, 151);
            this.btnCheckOut.Margin = new System.Windows.Forms.Padding(1);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOut.PaintImg = false;
            this.btnCheckOut.Selected = false;
            this.btnCheckOut.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckOut.Size = new System.Drawing.Size(109, 23);
            this.btnCheckOut.TabIndex = 12;
            this.btnCheckOut.Tabno1 = null;
            this.btnCheckOut.Text = "结账(&O)";
            this.btnCheckOut.UseVisualStyleBackColor = false;
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // btnChangeRoom
            // 
            this.btnChangeRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnChangeRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChangeRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnChangeRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnChangeRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnChangeRoom.LeftOrRight = false;
            this.btnChangeRoom.Location = new System.Drawing.Point(7, 176);
            this.btnChangeRoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnChangeRoom.Name = "btnChangeRoom";
            this.btnChangeRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnChangeRoom.PaintImg = false;
            this.btnChangeRoom.Selected = false;
            this.btnChangeRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnChangeRoom.Size = new System.Drawing.Size(109, 23);
            this.btnChangeRoom.TabIndex = 5;
            this.btnChangeRoom.Tabno1 = null;
            this.btnChangeRoom.Text = "换房(&F)";
            this.btnChangeRoom.UseVisualStyleBackColor = false;
            this.btnChangeRoom.Click += new System.EventHandler(this.ChangeRoom_Click);
            // 
            // btnRoomDiscountBill
            // 
            this.btnRoomDiscountBill.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRoomDiscountBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRoomDiscountBill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRoomDiscountBill.GlowColor = System.Drawing.Color.Empty;
            this.btnRoomDiscountBill.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRoomDiscountBill.LeftOrRight = false;
            this.btnRoomDiscountBill.Location = new System.Drawing.Point(7, 201);
            this.btnRoomDiscountBill.Margin = new System.Windows.Forms.Padding(1);
            this.btnRoomDiscountBill.Name = "btnRoomDiscountBill";
            this.btnRoomDiscountBill.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRoomDiscountBill.PaintImg = false;
            this.btnRoomDiscountBill.Selected = false;
            this.btnRoomDiscountBill.ShineColor = System.Drawing.Color.Empty;
            this.btnRoomDiscountBill.Size = new System.Drawing.Size(109, 23);
            this.btnRoomDiscountBill.TabIndex = 7;
            this.btnRoomDiscountBill.Tabno1 = null;
            this.btnRoomDiscountBill.Text = "房价折扣单(&H)";
            this.btnRoomDiscountBill.UseVisualStyleBackColor = false;
            this.btnRoomDiscountBill.Click += new System.EventHandler(this.btnRoomDiscountBill_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnContinue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnContinue.GlowColor = System.Drawing.Color.Empty;
            this.btnContinue.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnContinue.LeftOrRight = false;
            this.btnContinue.Location = new System.Drawing.Point(7, 226);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(1);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnContinue.PaintImg = false;
            this.btnContinue.Selected = false;
            this.btnContinue.ShineColor = System.Drawing.Color.Empty;
            this.btnContinue.Size = new System.Drawing.Size(109, 23);
            this.btnContinue.TabIndex = 6;
            this.btnContinue.Tabno1 = null;
            this.btnContinue.Text = "续住(&G)";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.userPanelSetColor2.Controls.Add(this.sLabelEx7);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 506);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(124, 14);
            this.userPanelSetColor2.TabIndex = 11;
            this.userPanelSetColor2.Visible = false;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Dock = System.Windows.Forms.DockStyle.Left;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.Location = new System.Drawing.Point(0, 0);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(44, 12);
            this.sLabelEx7.TabIndex = 5;
            this.sLabelEx7.Text = "设置区";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.btnBorrow);
            this.flowLayoutPanel7.Controls.Add(this.btnReturnGoods);
            this.flowLayoutPanel7.Controls.Add(this.btnWakeUp);
            this.flowLayoutPanel7.Controls.Add(this.btnTurnClearRoom);
            this.flowLayoutPanel7.Controls.Add(this.btnNoGuest);
            this.flowLayoutPanel7.Controls.Add(this.btnRepairBill);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 356);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.flowLayoutPanel7.Size = new System.Drawing.Size(124, 150);
            this.flowLayoutPanel7.TabIndex = 10;
            // 
            // btnBorrow
            // 
            this.btnBorrow.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBorrow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBorrow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBorrow.GlowColor = System.Drawing.Color.Empty;
            this.btnBorrow.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBorrow.LeftOrRight = false;
            this.btnBorrow.Location = new System.Drawing.Point(7, 1);
            this.btnBorrow.Margin = new System.Windows.Forms.Padding(1);
            this.btnBorrow.Name = "btnBorrow";
            this.btnBorrow.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBorrow.PaintImg = false;
            this.btnBorrow.Selected = false;
            this.btnBorrow.ShineColor = System.Drawing.Color.Empty;
            this.btnBorrow.Size = new System.Drawing.Size(109, 23);
            this.btnBorrow.TabIndex = 0;
            this.btnBorrow.Tabno1 = null;
            this.btnBorrow.Text = "借物";
            this.btnBorrow.UseVisualStyleBackColor = false;
            this.btnBorrow.Click += new System.EventHandler(this.btnBorrow_Click);
            // 
            // btnReturnGoods
            // 
            this.btnReturnGoods.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReturnGoods.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReturnGoods.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnReturnGoods.GlowColor = System.Drawing.Color.Empty;
            this.btnReturnGoods.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReturnGoods.LeftOrRight = false;
            this.btnReturnGoods.Location = new System.Drawing.Point(7, 26);
            this.btnReturnGoods.Margin = new System.Windows.Forms.Padding(1);
            this.btnReturnGoods.Name = "btnReturnGoods";
            this.btnReturnGoods.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReturnGoods.PaintImg = false;
            this.btnReturnGoods.Selected = false;
            this.btnReturnGoods.ShineColor = System.Drawing.Color.Empty;
            this.btnReturnGoods.Size = new System.Drawing.Size(109, 23);
            this.btnReturnGoods.TabIndex = 5;
            this.btnReturnGoods.Tabno1 = null;
            this.btnReturnGoods.Text = "还物";
            this.btnReturnGoods.UseVisualStyleBackColor = false;
            this.btnReturnGoods.Click += new System.EventHandler(this.btnReturnGoods_Click);
            // 
            // btnWakeUp
            // 
            this.btnWakeUp.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWakeUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWakeUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnWakeUp.GlowColor = System.Drawing.Color.Empty;
            this.btnWakeUp.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWakeUp.LeftOrRight = false;
            this.btnWakeUp.Location = new System.Drawing.Point(7, 51);
            this.btnWakeUp.Margin = new System.Windows.Forms.Padding(1);
            this.btnWakeUp.Name = "btnWakeUp";
            this.btnWakeUp.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWakeUp.PaintImg = false;
            this.btnWakeUp.Selected = false;
            this.btnWakeUp.ShineColor = System.Drawing.Color.Empty;
            this.btnWakeUp.Size = new System.Drawing.Size(109, 23);
            this.btnWakeUp.TabIndex = 1;
            this.btnWakeUp.Tabno1 = null;
            this.btnWakeUp.Text = "叫醒";
            this.btnWakeUp.UseVisualStyleBackColor = false;
            this.btnWakeUp.Click += new System.EventHandler(this.btnWakeUp_Click);
            // 
            // btnTurnClearRoom
            // 
            this.btnTurnClearRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTurnClearRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTurnClearRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTurnClearRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnTurnClearRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnTurnClearRoom.LeftOrRight = false;
            this.btnTurnClearRoom.Location = new System.Drawing.Point(7, 76);
            this.btnTurnClearRoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnTurnClearRoom.Name = "btnTurnClearRoom";
            this.btnTurnClearRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnTurnClearRoom.PaintImg = false;
            this.btnTurnClearRoom.Selected = false;
            this.btnTurnClearRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnTurnClearRoom.Size = new System.Drawing.Size(109, 23);
            this.btnTurnClearRoom.TabIndex = 2;
            this.btnTurnClearRoom.Tabno1 = null;
            this.btnTurnClearRoom.Text = "转干净房";
            this.btnTurnClearRoom.UseVisualStyleBackColor = false;
            this.btnTurnClearRoom.Click += new System.EventHandler(this.btnTurnClearRoom_Click);
            // 
            // btnNoGuest
            // 
            this.btnNoGuest.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNoGuest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNoGuest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNoGuest.GlowColor = System.Drawing.Color.Empty;
            this.btnNoGuest.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnNoGuest.LeftOrRight = false;
            this.btnNoGuest.Location = new System.Drawing.Point(7, 101);
            this.btnNoGuest.Margin = new System.Windows.Forms.Padding(1);
            this.btnNoGuest.Name = "btnNoGuest";
            this.btnNoGuest.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnNoGuest.PaintImg = false;
            this.btnNoGuest.Selected = false;
            this.btnNoGuest.ShineColor = System.Drawing.Color.Empty;
            this.btnNoGuest.Size = new System.Drawing.Size(109, 23);
            this.btnNoGuest.TabIndex = 3;
            this.btnNoGuest.Tabno1 = null;
            this.btnNoGuest.Text = "房务入账";
            this.btnNoGuest.UseVisualStyleBackColor = false;
            this.btnNoGuest.Click += new System.EventHandler(this.btnNoGuest_Click);
            // 
            // btnRepairBill
            // 
            this.btnRepairBill.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRepairBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRepairBill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRepairBill.GlowColor = System.Drawing.Color.Empty;
            this.btnRepairBill.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRepairBill.LeftOrRight = false;
            this.btnRepairBill.Location = new System.Drawing.Point(7, 126);
            this.btnRepairBill.Margin = new System.Windows.Forms.Padding(1);
            this.btnRepairBill.Name = "btnRepairBill";
            this.btnRepairBill.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRepairBill.PaintImg = false;
            this.btnRepairBill.Selected = false;
            this.btnRepairBill.ShineColor = System.Drawing.Color.Empty;
            this.btnRepairBill.Size = new System.Drawing.Size(109, 23);
            this.btnRepairBill.TabIndex = 4;
            this.btnRepairBill.Tabno1 = null;
            this.btnRepairBill.Text = "维修单";
            this.btnRepairBill.UseVisualStyleBackColor = false;
            this.btnRepairBill.Click += new System.EventHandler(this.btnRepairBill_Click);
            // 
            // userPanelSetColor9
            // 
            this.userPanelSetColor9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.userPanelSetColor9.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor9.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor9.Location = new System.Drawing.Point(0, 342);
            this.userPanelSetColor9.Name = "userPanelSetColor9";
            this.userPanelSetColor9.Size = new System.Drawing.Size(124, 14);
            this.userPanelSetColor9.TabIndex = 9;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Dock = System.Windows.Forms.DockStyle.Left;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(0, 0);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(44, 12);
            this.sLabelEx5.TabIndex = 0;
            this.sLabelEx5.Text = "房务区";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.btnGuestFolios);
            this.flowLayoutPanel6.Controls.Add(this.btnGroupFolios);
            this.flowLayoutPanel6.Controls.Add(this.btnCheckOutList);
            this.flowLayoutPanel6.Controls.Add(this.btnDepositReminder);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 242);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(124, 100);
            this.flowLayoutPanel6.TabIndex = 8;
            // 
            // btnGuestFolios
            // 
            this.btnGuestFolios.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGuestFolios.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGuestFolios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGuestFolios.GlowColor = System.Drawing.Color.Empty;
            this.btnGuestFolios.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGuestFolios.LeftOrRight = false;
            this.btnGuestFolios.Location = new System.Drawing.Point(7, 1);
            this.btnGuestFolios.Margin = new System.Windows.Forms.Padding(1);
            this.btnGuestFolios.Name = "btnGuestFolios";
            this.btnGuestFolios.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGuestFolios.PaintImg = false;
            this.btnGuestFolios.Selected = false;
            this.btnGuestFolios.ShineColor = System.Drawing.Color.Empty;
            this.btnGuestFolios.Size = new System.Drawing.Size(109, 23);
            this.btnGuestFolios.TabIndex = 0;
            this.btnGuestFolios.Tabno1 = null;
            this.btnGuestFolios.Text = "散客账务";
            this.btnGuestFolios.UseVisualStyleBackColor = false;
            this.btnGuestFolios.Click += new System.EventHandler(this.btnGuestFolios_Click);
            // 
            // btnGroupFolios
            // 
            this.btnGroupFolios.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGroupFolios.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGroupFolios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGroupFolios.GlowColor = System.Drawing.Color.Empty;
            this.btnGroupFolios.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGroupFolios.LeftOrRight = false;
            this.btnGroupFolios.Location = new System.Drawing.Point(7, 26);
            this.btnGroupFolios.Margin = new System.Windows.Forms.Padding(1);
            this.btnGroupFolios.Name = "btnGroupFolios";
            this.btnGroupFolios.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGroupFolios.PaintImg = false;
            this.btnGroupFolios.Selected = false;
            this.btnGroupFolios.ShineColor = System.Drawing.Color.Empty;
            this.btnGroupFolios.Size = new System.Drawing.Size(109, 23);
            this.btnGroupFolios.TabIndex = 1;
            this.btnGroupFolios.Tabno1 = null;
            this.btnGroupFolios.Text = "团体账务";
            this.btnGroupFolios.UseVisualStyleBackColor = false;
            this.btnGroupFolios.Click += new System.EventHandler(this.btnGroupFolios_Click);
            // 
            // btnCheckOutList
            // 
            this.btnCheckOutList.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckOutList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckOutList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckOutList.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckOutList.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOutList.LeftOrRight = false;
            this.btnCheckOutList.Location = new System.Drawing.Point(7, 51);
            this.btnCheckOutList.Margin = new System.Windows.Forms.Padding(1);
            this.btnCheckOutList.Name = "btnCheckOutList";
            this.btnCheckOutList.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOutList.PaintImg = false;
            this.btnCheckOutList.Selected = false;
            this.btnCheckOutList.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckOutList.Size = new System.Drawing.Size(109, 23);
            this.btnCheckOutList.TabIndex = 2;
            this.btnCheckOutList.Tabno1 = null;
            this.btnCheckOutList.Text = "已结账务";
            this.btnCheckOutList.UseVisualStyleBackColor = false;
            this.btnCheckOutList.Click += new System.EventHandler(this.btnCheckOutList_Click);
            // 
            // btnDepositReminder
            // 
            this.btnDepositReminder.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDepositReminder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDepositReminder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDepositReminder.GlowColor = System.Drawing.Color.Empty;
            this.btnDepositReminder.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDepositReminder.LeftOrRight = false;
            this.btnDepositReminder.Location = new System.Drawing.Point(7, 76);
            this.btnDepositReminder.Margin = new System.Windows.Forms.Padding(1);
            this.btnDepositReminder.Name = "btnDepositReminder";
            this.btnDepositReminder.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDepositReminder.PaintImg = false;
            this.btnDepositReminder.Selected = false;
            this.btnDepositReminder.ShineColor = System.Drawing.Color.Empty;
            this.btnDepositReminder.Size = new System.Drawing.Size(109, 23);
            this.btnDepositReminder.TabIndex = 3;
            this.btnDepositReminder.Tabno1 = null;
            this.btnDepositReminder.Text = "押金催缴";
            this.btnDepositReminder.UseVisualStyleBackColor = false;
            this.btnDepositReminder.Click += new System.EventHandler(this.btnDepositReminder_Click);
            // 
            // userPanelSetColor8
            // 
            this.userPanelSetColor8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.userPanelSetColor8.Controls.Add(this.sLabelEx6);
            this.userPanelSetColor8.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor8.Location = new System.Drawing.Point(0, 228);
            this.userPanelSetColor8.Name = "userPanelSetColor8";
            this.userPanelSetColor8.Size = new System.Drawing.Size(124, 14);
            this.userPanelSetColor8.TabIndex = 7;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Dock = System.Windows.Forms.DockStyle.Left;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx6.Location = new System.Drawing.Point(0, 0);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(44, 12);
            this.sLabelEx6.TabIndex = 0;
            this.sLabelEx6.Text = "账务区";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 228);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(124, 0);
            this.flowLayoutPanel5.TabIndex = 6;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.btnCheckBaggage);
            this.flowLayoutPanel4.Controls.Add(this.btnHourRoom2Resident);
            this.flowLayoutPanel4.Controls.Add(this.btnResident2HourRoom);
            this.flowLayoutPanel4.Controls.Add(this.btnWalkInByReserve);
            this.flowLayoutPanel4.Controls.Add(this.btnSpellRoom);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 103);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(124, 125);
            this.flowLayoutPanel4.TabIndex = 4;
            // 
            // btnCheckBaggage
            // 
            this.btnCheckBaggage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckBaggage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckBaggage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckBaggage.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckBaggage.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckBaggage.LeftOrRight = false;
            this.btnCheckBaggage.Location = new System.Drawing.Point(7, 1);
            this.btnCheckBaggage.Margin = new System.Windows.Forms.Padding(1);
            this.btnCheckBaggage.Name = "btnCheckBaggage";
            this.btnCheckBaggage.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckBaggage.PaintImg = false;
            this.btnCheckBaggage.Selected = false;
            this.btnCheckBaggage.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckBaggage.Size = new System.Drawing.Size(109, 23);
            this.btnCheckBaggage.TabIndex = 0;
            this.btnCheckBaggage.Tabno1 = null;
            this.btnCheckBaggage.Text = "寄存";
            this.btnCheckBaggage.UseVisualStyleBackColor = false;
            this.btnCheckBaggage.Click += new System.EventHandler(this.btnCheckBaggage_Click);
            // 
            // btnHourRoom2Resident
            // 
            this.btnHourRoom2Resident.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHourRoom2Resident.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHourRoom2Resident.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHourRoom2Resident.GlowColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Resident.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Resident.LeftOrRight = false;
            this.btnHourRoom2Resident.Location = new System.Drawing.Point(7, 26);
            this.btnHourRoom2Resident.Margin = new System.Windows.Forms.Padding(1);
            this.btnHourRoom2Resident.Name = "btnHourRoom2Resident";
            this.btnHourRoom2Resident.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Resident.PaintImg = false;
            this.btnHourRoom2Resident.Selected = false;
            this.btnHourRoom2Resident.ShineColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Resident.Size = new System.Drawing.Size(109, 23);
            this.btnHourRoom2Resident.TabIndex = 1;
            this.btnHourRoom2Resident.Tabno1 = null;
            this.btnHourRoom2Resident.Text = "钟点转普通";
            this.btnHourRoom2Resident.UseVisualStyleBackColor = false;
            this.btnHourRoom2Resident.Click += new System.EventHandler(this.btnHourRoom2Resident_Click);
            // 
            // btnResident2HourRoom
            // 
            this.btnResident2HourRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnResident2HourRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResident2HourRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnResident2HourRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnResident2HourRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnResident2HourRoom.LeftOrRight = false;
            this.btnResident2HourRoom.Location = new System.Drawing.Point(7, 51);
            this.btnResident2HourRoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnResident2HourRoom.Name = "btnResident2HourRoom";
            this.btnResident2HourRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnResident2HourRoom.PaintImg = false;
            this.btnResident2HourRoom.Selected = false;
            this.btnResident2HourRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnResident2HourRoom.Size = new System.Drawing.Size(109, 23);
            this.btnResident2HourRoom.TabIndex = 2;
            this.btnResident2HourRoom.Tabno1 = null;
            this.btnResident2HourRoom.Text = "普通转钟点";
            this.btnResident2HourRoom.UseVisualStyleBackColor = false;
            this.btnResident2HourRoom.Click += new System.EventHandler(this.btnResident2HourRoom_Click);
            // 
            // btnWalkInByReserve
            // 
            this.btnWalkInByReserve.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWalkInByReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWalkInByReserve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnWalkInByReserve.GlowColor = System.Drawing.Color.Empty;
            this.btnWalkInByReserve.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWalkInByReserve.LeftOrRight = false;
            this.btnWalkInByReserve.Location = new System.Drawing.Point(7, 76);
            this.btnWalkInByReserve.Margin = new System.Windows.Forms.Padding(1);
            this.btnWalkInByReserve.Name = "btnWalkInByReserve";
            this.btnWalkInByReserve.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWalkInByReserve.PaintImg = false;
            this.btnWalkInByReserve.Selected = false;
            this.btnWalkInByReserve.ShineColor = System.Drawing.Color.Empty;
            this.btnWalkInByReserve.Size = new System.Drawing.Size(109, 23);
            this.btnWalkInByReserve.TabIndex = 3;
            this.btnWalkInByReserve.Tabno1 = null;
            this.btnWalkInByReserve.Text = "预订转入住";
            this.btnWalkInByReserve.UseVisualStyleBackColor = false;
            this.btnWalkInByReserve.Click += new System.EventHandler(this.btnWalkInByReserve_Click);
            // 
            // btnSpellRoom
            // 
            this.btnSpellRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSpellRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSpellRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSpellRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.LeftOrRight = false;
            this.btnSpellRoom.Location = new System.Drawing.Point(7, 101);
            this.btnSpellRoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnSpellRoom.Name = "btnSpellRoom";
            this.btnSpellRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.PaintImg = false;
            this.btnSpellRoom.Selected = false;
            this.btnSpellRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.Size = new System.Drawing.Size(109, 23);
            this.btnSpellRoom.TabIndex = 4;
            this.btnSpellRoom.Tabno1 = null;
            this.btnSpellRoom.Text = "拼房";
            this.btnSpellRoom.UseVisualStyleBackColor = false;
            this.btnSpellRoom.Click += new System.EventHandler(this.btnSpellRoom_Click);
            // 
            // userPanelSetColor7
            // 
            this.userPanelSetColor7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.userPanelSetColor7.Controls.Add(this.sLabelEx14);
            this.userPanelSetColor7.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor7.Location = new System.Drawing.Point(0, 89);
            this.userPanelSetColor7.Name = "userPanelSetColor7";
            this.userPanelSetColor7.Size = new System.Drawing.Size(124, 14);
            this.userPanelSetColor7.TabIndex = 3;
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Dock = System.Windows.Forms.DockStyle.Left;
            this.sLabelEx14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx14.Location = new System.Drawing.Point(0, 0);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(44, 12);
            this.sLabelEx14.TabIndex = 0;
            this.sLabelEx14.Text = "接待区";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.btnReserve);
            this.flowLayoutPanel3.Controls.Add(this.btnNewGroup);
            this.flowLayoutPanel3.Controls.Add(this.btnDelReserve);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(124, 75);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // btnReserve
            // 
            this.btnReserve.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReserve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnReserve.GlowColor = System.Drawing.Color.Empty;
            this.btnReserve.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReserve.LeftOrRight = false;
            this.btnReserve.Location = new System.Drawing.Point(7, 1);
            this.btnReserve.Margin = new System.Windows.Forms.Padding(1);
            this.btnReserve.Name = "btnReserve";
            this.btnReserve.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReserve.PaintImg = false;
            this.btnReserve.Selected = false;
            this.btnReserve.ShineColor = System.Drawing.Color.Empty;
            this.btnReserve.Size = new System.Drawing.Size(109, 23);
            this.btnReserve.TabIndex = 0;
            this.btnReserve.Tabno1 = null;
            this.btnReserve.Text = "散客预订";
            this.btnReserve.UseVisualStyleBackColor = false;
            this.btnReserve.Click += new System.EventHandler(this.btnReserve_Click);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNewGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNewGroup.GlowColor = System.Drawing.Color.Empty;
            this.btnNewGroup.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnNewGroup.LeftOrRight = false;
            this.btnNewGroup.Location = new System.Drawing.Point(7, 26);
            this.btnNewGroup.Margin = new System.Windows.Forms.Padding(1);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnNewGroup.PaintImg = false;
            this.btnNewGroup.Selected = false;
            this.btnNewGroup.ShineColor = System.Drawing.Color.Empty;
            this.btnNewGroup.Size = new System.Drawing.Size(109, 23);
            this.btnNewGroup.TabIndex = 1;
            this.btnNewGroup.Tabno1 = null;
            this.btnNewGroup.Text = "团体预订";
            this.btnNewGroup.UseVisualStyleBackColor = false;
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnDelReserve
            // 
            this.btnDelReserve.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDelReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelReserve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelReserve.GlowColor = System.Drawing.Color.Empty;
            this.btnDelReserve.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDelReserve.LeftOrRight = false;
            this.btnDelReserve.Location = new System.Drawing.Point(7, 51);
            this.btnDelReserve.Margin = new System.Windows.Forms.Padding(1);
            this.btnDelReserve.Name = "btnDelReserve";
            this.btnDelReserve.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDelReserve.PaintImg = false;
            this.btnDelReserve.Selected = false;
            this.btnDelReserve.ShineColor = System.Drawing.Color.Empty;
            this.btnDelReserve.Size = new System.Drawing.Size(109, 23);
            this.btnDelReserve.TabIndex = 2;
            this.btnDelReserve.Tabno1 = null;
            this.btnDelReserve.Text = "取消预订";
            this.btnDelReserve.UseVisualStyleBackColor = false;
            this.btnDelReserve.Click += new System.EventHandler(this.btnDelReserve_Click);
            // 
            // panelReserve
            // 
            this.panelReserve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.panelReserve.Controls.Add(this.sLabelEx3);
            this.panelReserve.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelReserve.Location = new System.Drawing.Point(0, 0);
            this.panelReserve.Name = "panelReserve";
            this.panelReserve.Size = new System.Drawing.Size(124, 14);
            this.panelReserve.TabIndex = 1;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.Location = new System.Drawing.Point(0, 0);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(44, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "预订区";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage2.Controls.Add(this.userPanelSetColor11);
            this.tabPage2.Controls.Add(this.userPanelSetColor3);
            this.tabPage2.Controls.Add(this.pRoomMessage);
            this.tabPage2.Controls.Add(this.pTitleRoom);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(130, 627);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "信息区";
            // 
            // userPanelSetColor11
            // 
            this.userPanelSetColor11.Controls.Add(this.lbCustomerName);
            this.userPanelSetColor11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor11.Location = new System.Drawing.Point(3, 289);
            this.userPanelSetColor11.Name = "userPanelSetColor11";
            this.userPanelSetColor11.Size = new System.Drawing.Size(124, 335);
            this.userPanelSetColor11.TabIndex = 44;
            // 
            // lbCustomerName
            // 
            this.lbCustomerName.AutoSize = true;
            this.lbCustomerName.Location = new System.Drawing.Point(0, 6);
            this.lbCustomerName.Margin = new System.Windows.Forms.Padding(3);
            this.lbCustomerName.Name = "lbCustomerName";
            this.lbCustomerName.Padding = new System.Windows.Forms.Padding(3);
            this.lbCustomerName.Size = new System.Drawing.Size(6, 18);
            this.lbCustomerName.TabIndex = 33;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.userPanelSetColor13);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(3, 273);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(124, 16);
            this.userPanelSetColor3.TabIndex = 43;
            // 
            // userPanelSetColor13
            // 
            this.userPanelSetColor13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.userPanelSetColor13.Controls.Add(this.lbGuestUpDown);
            this.userPanelSetColor13.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor13.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor13.Name = "userPanelSetColor13";
            this.userPanelSetColor13.Size = new System.Drawing.Size(124, 16);
            this.userPanelSetColor13.TabIndex = 3;
            // 
            // lbGuestUpDown
            // 
            this.lbGuestUpDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGuestUpDown.Location = new System.Drawing.Point(0, 0);
            this.lbGuestUpDown.Name = "lbGuestUpDown";
            this.lbGuestUpDown.Size = new System.Drawing.Size(119, 12);
            this.lbGuestUpDown.TabIndex = 0;
            this.lbGuestUpDown.Text = "住客信息";
            // 
            // pRoomMessage
            // 
            this.pRoomMessage.Controls.Add(this.lbRoomNo);
            this.pRoomMessage.Controls.Add(this.lbRoomType);
            this.pRoomMessage.Controls.Add(this.lbOnFloor);
            this.pRoomMessage.Controls.Add(this.lbRoomRateType);
            this.pRoomMessage.Controls.Add(this.lbRoomRate);
            this.pRoomMessage.Controls.Add(this.lbBedtype);
            this.pRoomMessage.Controls.Add(this.lbbedcount);
            this.pRoomMessage.Controls.Add(this.lbInterTel);
            this.pRoomMessage.Controls.Add(this.lbOutTel);
            this.pRoomMessage.Controls.Add(this.lbRemark);
            this.pRoomMessage.Controls.Add(this.lbDep);
            this.pRoomMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pRoomMessage.Location = new System.Drawing.Point(3, 19);
            this.pRoomMessage.Name = "pRoomMessage";
            this.pRoomMessage.Size = new System.Drawing.Size(124, 254);
            this.pRoomMessage.TabIndex = 43;
            this.pRoomMessage.Paint += new System.Windows.Forms.PaintEventHandler(this.userPanelSetColor1_Paint);
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomNo.Location = new System.Drawing.Point(0, 2);
            this.lbRoomNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Padding = new System.Windows.Forms.Padding(2);
            this.lbRoomNo.Size = new System.Drawing.Size(45, 16);
            this.lbRoomNo.TabIndex = 21;
            this.lbRoomNo.Text = "房号：";
            // 
            // lbRoomType
            // 
            this.lbRoomType.AutoSize = true;
            this.lbRoomType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomType.Location = new System.Drawing.Point(0, 18);
            this.lbRoomType.Margin = new System.Windows.Forms.Padding(0);
            this.lbRoomType.Name = "lbRoomType";
            this.lbRoomType.Padding = new System.Windows.Forms.Padding(2);
            this.lbRoomType.Size = new System.Drawing.Size(45, 16);
            this.lbRoomType.TabIndex = 22;
            this.lbRoomType.Text = "房类：";
            // 
            // lbOnFloor
            // 
            this.lbOnFloor.AutoSize = true;
            this.lbOnFloor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbOnFloor.Location = new System.Drawing.Point(0, 34);
            this.lbOnFloor.Margin = new System.Windows.Forms.Padding(0);
            this.lbOnFloor.Name = "lbOnFloor";
            this.lbOnFloor.Padding = new System.Windows.Forms.Padding(2);
            this.lbOnFloor.Size = new System.Drawing.Size(45, 16);
            this.lbOnFloor.TabIndex = 23;
            this.lbOnFloor.Text = "楼层：";
            // 
            // lbRoomRateType
            // 
            this.lbRoomRateType.AutoSize = true;
            this.lbRoomRateType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomRateType.Location = new System.Drawing.Point(0, 50);
            this.lbRoomRateType.Margin = new System.Windows.Forms.Padding(0);
            this.lbRoomRateType.Name = "lbRoomRateType";
            this.lbRoomRateType.Padding = new System.Windows.Forms.Padding(2);
            this.lbRoomRateType.Size = new System.Drawing.Size(57, 16);
            this.lbRoomRateType.TabIndex = 24;
            this.lbRoomRateType.Text = "房价类：";
            // 
            // lbRoomRate
            // 
            this.lbRoomRate.AutoSize = true;
            this.lbRoomRate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomRate.Location = new System.Drawing.Point(0, 66);
            this.lbRoomRate.Margin = new System.Windows.Forms.Padding(0);
            this.lbRoomRate.Name = "lbRoomRate";
            this.lbRoomRate.Padding = new System.Windows.Forms.Padding(2);
            this.lbRoomRate.Size = new System.Drawing.Size(45, 16);
            this.lbRoomRate.TabIndex = 25;
            this.lbRoomRate.Text = "房价：";
            // 
            // lbBedtype
            // 
            this.lbBedtype.AutoSize = true;
            this.lbBedtype.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbBedtype.Location = new System.Drawing.Point(0, 82);
            this.lbBedtype.Margin = new System.Windows.Forms.Padding(0);
            this.lbBedtype.Name = "lbBedtype";
            this.lbBedtype.Padding = new System.Windows.Forms.Padding(2);
            this.lbBedtype.Size = new System.Drawing.Size(45, 16);
            this.lbBedtype.TabIndex = 26;
            this.lbBedtype.Text = "床型：";
            // 
            // lbbedcount
            // 
            this.lbbedcount.AutoSize = true;
            this.lbbedcount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbbedcount.Location = new System.Drawing.Point(0, 98);
            this.lbbedcount.Margin = new System.Windows.Forms.Padding(0);
            this.lbbedcount.Name = "lbbedcount";
            this.lbbedcount.Padding = new System.Windows.Forms.Padding(2);
            this.lbbedcount.Size = new System.Drawing.Size(45, 16);
            this.lbbedcount.TabIndex = 27;
            this.lbbedcount.Text = "床位：";
            // 
            // lbInterTel
            // 
            this.lbInterTel.AutoSize = true;
            this.lbInterTel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbInterTel.Location = new System.Drawing.Point(0, 114);
            this.lbInterTel.Margin = new System.Windows.Forms.Padding(0);
            this.lbInterTel.Name = "lbInterTel";
            this.lbInterTel.Padding = new System.Windows.Forms.Padding(2);
            this.lbInterTel.Size = new System.Drawing.Size(45, 16);
            this.lbInterTel.TabIndex = 28;
            this.lbInterTel.Text = "内线：";
            // 
            // lbOutTel
            // 
            this.lbOutTel.AutoSize = true;
            this.lbOutTel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbOutTel.Location = new System.Drawing.Point(0, 130);
            this.lbOutTel.Margin = new System.Windows.Forms.Padding(0);
            this.lbOutTel.Name = "lbOutTel";
            this.lbOutTel.Padding = new System.Windows.Forms.Padding(2);
            this.lbOutTel.Size = new System.Drawing.Size(45, 16);
            this.lbOutTel.TabIndex = 29;
            this.lbOutTel.Text = "外线：";
            // 
            // lbRemark
            // 
            this.lbRemark.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRemark.Location = new System.Drawing.Point(0, 146);
            this.lbRemark.Margin = new System.Windows.Forms.Padding(0);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Padding = new System.Windows.Forms.Padding(2);
            this.lbRemark.Size = new System.Drawing.Size(124, 54);
            this.lbRemark.TabIndex = 30;
            this.lbRemark.Text = "特征：";
            // 
            // lbDep
            // 
            this.lbDep.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbDep.Location = new System.Drawing.Point(0, 200);
            this.lbDep.Margin = new System.Windows.Forms.Padding(0);
            this.lbDep.Name = "lbDep";
            this.lbDep.Padding = new System.Windows.Forms.Padding(2);
            this.lbDep.Size = new System.Drawing.Size(124, 54);
            this.lbDep.TabIndex = 31;
            this.lbDep.Text = "备注：";
            // 
            // pTitleRoom
            // 
            this.pTitleRoom.Controls.Add(this.userPanelSetColor12);
            this.pTitleRoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTitleRoom.Location = new System.Drawing.Point(3, 3);
            this.pTitleRoom.Name = "pTitleRoom";
            this.pTitleRoom.Size = new System.Drawing.Size(124, 16);
            this.pTitleRoom.TabIndex = 42;
            // 
            // userPanelSetColor12
            // 
            this.userPanelSetColor12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.userPanelSetColor12.Controls.Add(this.lbRoomUpDown);
            this.userPanelSetColor12.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor12.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor12.Name = "userPanelSetColor12";
            this.userPanelSetColor12.Size = new System.Drawing.Size(124, 14);
            this.userPanelSetColor12.TabIndex = 2;
            // 
            // lbRoomUpDown
            // 
            this.lbRoomUpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoomUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbRoomUpDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRoomUpDown.Location = new System.Drawing.Point(0, 0);
            this.lbRoomUpDown.Name = "lbRoomUpDown";
            this.lbRoomUpDown.Size = new System.Drawing.Size(119, 14);
            this.lbRoomUpDown.TabIndex = 0;
            this.lbRoomUpDown.Text = "房间信息       ↑";
            this.lbRoomUpDown.Click += new System.EventHandler(this.lbRoomUpDown_Click);
            // 
            // userPanelSetColor6
            // 
            this.userPanelSetColor6.Controls.Add(this.btnLock);
            this.userPanelSetColor6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor6.Location = new System.Drawing.Point(1, 0);
            this.userPanelSetColor6.Name = "userPanelSetColor6";
            this.userPanelSetColor6.Size = new System.Drawing.Size(138, 22);
            this.userPanelSetColor6.TabIndex = 0;
            // 
            // btnLock
            // 
            this.btnLock.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnLock.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLock.GlowColor = System.Drawing.Color.Empty;
            this.btnLock.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnLock.LeftOrRight = false;
            this.btnLock.Location = new System.Drawing.Point(0, 0);
            this.btnLock.Name = "btnLock";
            this.btnLock.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnLock.PaintImg = false;
            this.btnLock.Selected = false;
            this.btnLock.ShineColor = System.Drawing.Color.Empty;
            this.btnLock.Size = new System.Drawing.Size(39, 22);
            this.btnLock.TabIndex = 1;
            this.btnLock.Tabno1 = null;
            this.btnLock.Text = "隐藏";
            this.btnLock.UseVisualStyleBackColor = false;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackgroundImage = global::Obneza.Hotel.Properties.Resources.h70_left;
            this.panelTop.Controls.Add(this.userPanelSetColor4);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1068, 67);
            this.panelTop.TabIndex = 0;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.toolStrip1);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor4.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(1068, 67);
            this.userPanelSetColor4.TabIndex = 23;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = global::Obneza.Hotel.Properties.Resources.h70_left;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton11,
            this.toolStripButton6,
            this.tsbTakeOut,
            this.toolStripButton12,
            this.tsbSet,
            this.toolStripButton1,
            this.toolStripButton2,
            this.tsLable,
            this.toolStripButton7});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1068, 67);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::Obneza.Hotel.Properties.Resources.散客_1_;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(73, 64);
            this.toolStripButton3.Text = "散客入住F2";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.btnWalkin_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::Obneza.Hotel.Properties.Resources.换房_1_;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(65, 64);
            this.toolStripButton8.Text = "  换房F3  ";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.ChangeRoom_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::Obneza.Hotel.Properties.Resources.折扣单;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(69, 64);
            this.toolStripButton9.Text = " 折扣单F4 ";
            this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton9.Click += new System.EventHandler(this.btnRoomDiscountBill_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::Obneza.Hotel.Properties.Resources.折扣单_1_;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(81, 64);
            this.toolStripButton4.Text = "当前宾客F5  ";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new System.EventHandler(this.btnDeposit_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::Obneza.Hotel.Properties.Resources.消费11;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(81, 64);
            this.toolStripButton5.Text = "已结账务F6  ";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.ToolTipText = "已结账务F6  ";
            this.toolStripButton5.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::Obneza.Hotel.Properties.Resources.财务_1_;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(65, 64);
            this.toolStripButton11.Text = "  账务F7  ";
            this.toolStripButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton11.Click += new System.EventHandler(this.btnGuestFolios_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(57, 64);
            this.toolStripButton6.Text = "  宾客F8";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // tsbTakeOut
            // 
            this.tsbTakeOut.Image = global::Obneza.Hotel.Properties.Resources.商品外卖;
            this.tsbTakeOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbTakeOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTakeOut.Name = "tsbTakeOut";
            this.tsbTakeOut.Size = new System.Drawing.Size(77, 64);
            this.tsbTakeOut.Text = "商品外卖F9 ";
            this.tsbTakeOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbTakeOut.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = global::Obneza.Hotel.Properties.Resources.锁屏幕;
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(72, 64);
            this.toolStripButton12.Text = "  锁屏F10  ";
            this.toolStripButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // tsbSet
            // 
            this.tsbSet.Image = global::Obneza.Hotel.Properties.Resources.ico_设置;
            this.tsbSet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSet.Name = "tsbSet";
            this.tsbSet.Size = new System.Drawing.Size(64, 64);
            this.tsbSet.Text = " 设置F11 ";
            this.tsbSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSet.Click += new System.EventHandler(this.btnTableStatus_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Obneza.Hotel.Properties.Resources.ico_刷新1;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(57, 64);
            this.toolStripButton1.Text = " 刷新(&R)";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Obneza.Hotel.Properties.Resources.退出;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(63, 64);
            this.toolStripButton2.Text = "退出(Esc)";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tsLable
            // 
            this.tsLable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsLable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLable.Image = global::Obneza.Hotel.Properties.Resources.软件广告;
            this.tsLable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsLable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLable.Margin = new System.Windows.Forms.Padding(0);
            this.tsLable.Name = "tsLable";
            this.tsLable.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsLable.Size = new System.Drawing.Size(260, 67);
            this.tsLable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsLable.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsLable.MouseEnter += new System.EventHandler(this.tsLable_MouseEnter);
            this.tsLable.Click += new System.EventHandler(this.tsLable_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::Obneza.Hotel.Properties.Resources.联房;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(54, 64);
            this.toolStripButton7.Text = "  联房  ";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Visible = false;
            this.toolStripButton7.Click += new System.EventHandler(this.btnCombinRoom_Click);
            // 
            // timerRoundStageUp
            // 
            this.timerRoundStageUp.Enabled = true;
            this.timerRoundStageUp.Interval = 10000;
            this.timerRoundStageUp.Tick += new System.EventHandler(this.timerRoundStageUp_Tick);
            // 
            // timerRoundServiceUp
            // 
            this.timerRoundServiceUp.Enabled = true;
            this.timerRoundServiceUp.Interval = 10000;
            this.timerRoundServiceUp.Tick += new System.EventHandler(this.timerRoundServiceUp_Tick);
            // 
            // FrmRoomsStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1068, 746);
            this.Controls.Add(this.PanelFull);
            this.Controls.Add(this.userPanelSetColor5);
            this.Controls.Add(this.userPanelSetColor10);
            this.Controls.Add(this.PanelLineLabel);
            this.Controls.Add(this.flpReserve);
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.panelTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRoomsStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "S";
            this.Text = "房态图";
            this.Load += new System.EventHandler(this.FrmRoomsStatus_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRoomsStatus_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmRoomsStatus_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRoomsStatus_KeyDown);
            this.MenuOCOD.ResumeLayout(false);
            this.MenuVC.ResumeLayout(false);
            this.DisplayStyleMenu.ResumeLayout(false);
            this.MenuVD.ResumeLayout(false);
            this.MenuOO.ResumeLayout(false);
            this.MenuBLO.ResumeLayout(false);
            this.mulItemMenu.ResumeLayout(false);
            this.PanelFull.ResumeLayout(false);
            this.userPanelSetColor5.ResumeLayout(false);
            this.userPanelSetColor5.PerformLayout();
            this.group4Rooms.ResumeLayout(false);
            this.group4Rooms.PerformLayout();
            this.userPanelSetColor10.ResumeLayout(false);
            this.userPanelSetColor10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOCGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbODGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBLOVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBLO)).EndInit();
            this.PanelLineLabel.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            this.tabLay.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor2.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.userPanelSetColor9.ResumeLayout(false);
            this.userPanelSetColor9.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.userPanelSetColor8.ResumeLayout(false);
            this.userPanelSetColor8.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.userPanelSetColor7.ResumeLayout(false);
            this.userPanelSetColor7.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panelReserve.ResumeLayout(false);
            this.panelReserve.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.userPanelSetColor11.ResumeLayout(false);
            this.userPanelSetColor11.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor13.ResumeLayout(false);
            this.pRoomMessage.ResumeLayout(false);
            this.pRoomMessage.PerformLayout();
            this.pTitleRoom.ResumeLayout(false);
            this.userPanelSetColor12.ResumeLayout(false);
            this.userPanelSetColor6.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.userPanelSetColor4.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 清理所有正在使用的资源：关闭后各时钟随 components 停止
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null only if InitializeComponent never ran. When disposing is false
            // (the finalizer path), managed components are left alone.
            if (disposing && (components != null))
            {
                // The context menus, image lists and timers are not children of the form, so this
                // call, not the control-tree disposal, is what releases them.
                components.Dispose();
            }
            // Form disposal then releases the docked panels and every control nested in them.
            base.Dispose(disposing);
        }

        #region 定义控件(InitializeComponent 创建的控件)
        /// <summary>
        /// Passed as owner to every timer, image list and context menu created in
        /// InitializeComponent. It is the only reference through which Dispose reaches them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds 31 entries, four of them separators. Several items reuse side-panel handlers
        /// (tsmiRelet calls btnContinue_Click, tsmiCombRoomNo calls btnCombinRoom_Click, mnuMini
        /// calls btnNoGuest_Click), so their behaviour follows those buttons.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuOCOD;
        private System.Windows.Forms.ToolStripMenuItem mnuDeposit;
        private System.Windows.Forms.ToolStripMenuItem mnuCharge;
        private System.Windows.Forms.ToolStripMenuItem GuestFoliosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GroupFoliosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuMini;
        private System.Windows.Forms.ToolStripMenuItem tsmiRoundRoom;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Hidden at start. It shares menuReserve4MulItem_Click with tsmiReserve, tsmi4Reserve and
        /// menuReserve4MulItem, so one handler serves reservation from four different menus.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmiReserve4MenuOCOD;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeRoom;
        private System.Windows.Forms.ToolStripMenuItem tsmiRelet;
        private System.Windows.Forms.ToolStripMenuItem tsmiCombRoomNo;
        private System.Windows.Forms.ToolStripMenuItem tsmiDiscountBill;
        /// <summary>
        /// turnOC_Click is also wired from MeunTurnVC4MulItem in mulItemMenu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem turnOC;
        /// <summary>
        /// Five items call mnuTurnVD_Click: this one, mnuTurn2VD, tsmTrunAllVD, MenuBLOMenuTurnVD
        /// and MeunTurnVD4MulItem. The handler is therefore raised from MenuOCOD, MenuVC, MenuVD,
        /// MenuBLO and mulItemMenu, and must work for each.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuTurnVD;
        private System.Windows.Forms.ToolStripMenuItem HourRoom2RoomMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAddRoom;
        private System.Windows.Forms.ToolStripMenuItem tsmiCcreateNewGuest;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmiborrowGoods;
        private System.Windows.Forms.ToolStripMenuItem tsmiReturnGoods;
        private System.Windows.Forms.ToolStripMenuItem tsmiCheckBaggageBill;
        private System.Windows.Forms.ToolStripMenuItem tsmiWakeUp;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        /// <summary>
        /// Shares 房卡ToolStripMenuItem_Click with 房卡ToolStripMenuItem1 in MenuBLO.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 房卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem menuPrintCheckIn;
        private System.Windows.Forms.ToolStripMenuItem menuModifyCheckIn;
        private System.Windows.Forms.ToolStripMenuItem menuModifyGuest;
        private System.Windows.Forms.ToolStripMenuItem menuReClubcardCheckIn;
        private System.Windows.Forms.ToolStripMenuItem rightButton_ReWHYClubcardCheckIn;
        private System.Windows.Forms.FlowLayoutPanel flpReserve;
        /// <summary>
        /// Images 0 to 5 carry empty keys and only 6 and 7 are named, so the first six can be
        /// reached by index alone. RoomStatusImg2 gives all nine of its images a key instead.
        /// </summary>
        private System.Windows.Forms.ImageList RoomStatusImg;
        private System.Windows.Forms.ContextMenuStrip MenuVC;
        private System.Windows.Forms.ToolStripMenuItem tsmiReserve;
        private System.Windows.Forms.ToolStripMenuItem menuCheckIn;
        private System.Windows.Forms.ToolStripMenuItem mnuTurn2VD;
        /// <summary>
        /// Hidden at start. It calls mnuGoRoom2RepairRoom_Click, the same handler as
        /// mnuGoRoom2RepairRoom in MenuVD.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuTurnRoom2RepairRoom;
        /// <summary>
        /// Enabled from construction and ticks every 30000 ms (30 s) on the UI thread. It is
        /// public, so code outside the form can stop or restart it.
        /// </summary>
        public System.Windows.Forms.Timer timerefurbish;
        private System.Windows.Forms.ContextMenuStrip DisplayStyleMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItemBigImg;
        private System.Windows.Forms.ToolStripMenuItem menuItemList;
        private System.Windows.Forms.ContextMenuStrip MenuVD;
        private System.Windows.Forms.ToolStripMenuItem tsmi4Reserve;
        private System.Windows.Forms.ToolStripMenuItem mnuGoRoom2ClearRoom;
        private System.Windows.Forms.ToolStripMenuItem tsmTrunAllVD;
        private System.Windows.Forms.ToolStripMenuItem mnuGoRoom2RepairRoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuCancleReserveBill;
        private System.Windows.Forms.ToolStripMenuItem MenuCancleReserveRoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip MenuOO;
        private System.Windows.Forms.ToolStripMenuItem ModifyRepairRoomMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RepairRoomMenuItem;
        private System.Windows.Forms.ContextMenuStrip MenuBLO;
        private System.Windows.Forms.ToolStripMenuItem reserveCheckInTSMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiReserveDeposit;
        private System.Windows.Forms.ToolStripMenuItem MenuBLOMenuTurnVD;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem reserveNoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EscReserveRoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsmiSendMessage;
        private System.Windows.Forms.ToolStripMenuItem 房卡ToolStripMenuItem1;
        /// <summary>
        /// Interval is 1000 ms, but the timer is left disabled here, so it ticks only once other
        /// code sets Enabled or calls Start. The same holds for timerSMS and lbTimer.
        /// </summary>
        private System.Windows.Forms.Timer timerHourRoom;
        private System.Windows.Forms.ImageList RoomStatusImg2;
        private System.Windows.Forms.ContextMenuStrip mulItemMenu;
        private System.Windows.Forms.ToolStripMenuItem menuReserve4MulItem;
        private System.Windows.Forms.ToolStripMenuItem MeunTurnVC4MulItem;
        private System.Windows.Forms.ToolStripMenuItem MeunTurnVD4MulItem;
        /// <summary>
        /// Public like timerefurbish, so it can be started or stopped from outside the form.
        /// </summary>
        public System.Windows.Forms.Timer timerSMS;
        private System.Windows.Forms.Timer lbTimer;
        private System.Windows.Forms.Panel PanelFull;
        /// <summary>
        /// Fills PanelFull, and its Selected event calls TabBuildIngRoom_Selected. No tab pages are
        /// added to it here.
        /// </summary>
        private Obneza.Generic.STabEx TabBuildIngRoom;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private Obneza.Generic.SButtonEx btnSearch;
        private Obneza.Generic.STextBoxEx txtSearch;
        private System.Windows.Forms.GroupBox group4Rooms;
        private Obneza.Generic.SComboBoxEx cbRoomStatus;
        /// <summary>
        /// SetDisplayRoom handles this box's SelectedIndexChanged and the CheckedChanged event of
        /// rbOnFloor, rbRoomType, rbRoomStatus and rbRelation. CheckedChanged is raised for the
        /// radio losing its check as well as the one gaining it, so one switch between these radios
        /// runs SetDisplayRoom twice.
        /// </summary>
        private Obneza.Generic.SComboBoxEx cbByFloor;
        private Obneza.Generic.SComboBoxEx cbRoomType;
        private Obneza.Generic.SRadioButtonEx rbOnFloor;
        private Obneza.Generic.SRadioButtonEx rbRoomType;
        private Obneza.Generic.SRadioButtonEx rbRoomStatus;
        private Obneza.Generic.SRadioButtonEx rbRoomTypeRoomStatus;
        private Obneza.Generic.SRadioButtonEx rbRelation;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label lbHotelBuessDate;
        private Obneza.Generic.SButtonEx btnReadRoomCard;
        private Obneza.Generic.SComboBoxEx cmbRoomLockType;
        private System.Windows.Forms.Panel userPanelSetColor10;
        private Obneza.Generic.SRadioButtonEx rbSingle;
        /// <summary>
        /// Checked at start, so rbSingle starts cleared. Both sit in the same panel, so one change
        /// raises both rbAll_CheckedChanged and rbSingle_CheckedChanged.
        /// </summary>
        private Obneza.Generic.SRadioButtonEx rbAll;
        private Obneza.Generic.SLabelEx lbRate;
        private Obneza.Generic.SLabelEx lbRoomCount;
        private Obneza.Generic.SLabelEx lbRoomStatusMessage;
        private Obneza.Generic.SLabelEx sLabelEx18;
        private Obneza.Generic.SLabelEx sLabelEx16;
        private Obneza.Generic.SLabelEx lbODGO;
        private Obneza.Generic.SLabelEx lbOCGO;
        private System.Windows.Forms.PictureBox pbOCGO;
        private System.Windows.Forms.PictureBox pbODGO;
        private Obneza.Generic.SLabelEx lbVDBLO;
        private Obneza.Generic.SLabelEx sLabelEx15;
        private System.Windows.Forms.PictureBox pbBLOVD;
        private Obneza.Generic.SLabelEx lbHour;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private System.Windows.Forms.PictureBox pbH;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private System.Windows.Forms.PictureBox pbVC;
        private Obneza.Generic.SLabelEx lbVD;
        private System.Windows.Forms.PictureBox pbVD;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lbVCCount;
        private Obneza.Generic.SLabelEx lbOO;
        private System.Windows.Forms.PictureBox pbOC;
        private System.Windows.Forms.PictureBox pbOO;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx lbGuestCount;
        private Obneza.Generic.SLabelEx lbOC;
        private Obneza.Generic.SLabelEx lbBLO;
        private System.Windows.Forms.PictureBox pbOD;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private System.Windows.Forms.PictureBox pbBLO;
        private Obneza.Generic.SLabelEx lbOD;
        private System.Windows.Forms.Panel PanelLineLabel;
        private Obneza.Generic.SLabelEx sLabelEx17;
        private System.Windows.Forms.Panel RightPanel;
        private Obneza.Generic.STabEx tabLay;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panelRight;
        /// <summary>
        /// Starts hidden, as does userPanelSetColor2. Several of its buttons' handlers are still
        /// reachable, because toolbar buttons and menu items are wired to the same methods.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Obneza.Generic.SButtonEx btnEditMessage;
        private Obneza.Generic.SButtonEx btnWalkin;
        private Obneza.Generic.SButtonEx btnCombinRoom;
        private Obneza.Generic.SButtonEx btnTableStatus;
        private Obneza.Generic.SButtonEx btnDeposit;
        private Obneza.Generic.SButtonEx btnCharge;
        private Obneza.Generic.SButtonEx btnCheckOut;
        private Obneza.Generic.SButtonEx btnChangeRoom;
        private Obneza.Generic.SButtonEx btnRoomDiscountBill;
        private Obneza.Generic.SButtonEx btnContinue;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Obneza.Generic.SButtonEx btnBorrow;
        private Obneza.Generic.SButtonEx btnReturnGoods;
        private Obneza.Generic.SButtonEx btnWakeUp;
        private Obneza.Generic.SButtonEx btnTurnClearRoom;
        private Obneza.Generic.SButtonEx btnNoGuest;
        private Obneza.Generic.SButtonEx btnRepairBill;
        private System.Windows.Forms.Panel userPanelSetColor9;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Obneza.Generic.SButtonEx btnGuestFolios;
        private Obneza.Generic.SButtonEx btnGroupFolios;
        private Obneza.Generic.SButtonEx btnCheckOutList;
        private Obneza.Generic.SButtonEx btnDepositReminder;
        private System.Windows.Forms.Panel userPanelSetColor8;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Obneza.Generic.SButtonEx btnCheckBaggage;
        private Obneza.Generic.SButtonEx btnHourRoom2Resident;
        private Obneza.Generic.SButtonEx btnResident2HourRoom;
        private Obneza.Generic.SButtonEx btnWalkInByReserve;
        private Obneza.Generic.SButtonEx btnSpellRoom;
        private System.Windows.Forms.Panel userPanelSetColor7;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Obneza.Generic.SButtonEx btnReserve;
        private Obneza.Generic.SButtonEx btnNewGroup;
        private Obneza.Generic.SButtonEx btnDelReserve;
        private System.Windows.Forms.Panel panelReserve;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel userPanelSetColor11;
        private Obneza.Generic.SLabelEx lbCustomerName;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private System.Windows.Forms.Panel userPanelSetColor13;
        private Obneza.Generic.SLabelEx lbGuestUpDown;
        private System.Windows.Forms.Panel pRoomMessage;
        private Obneza.Generic.SLabelEx lbRoomNo;
        private Obneza.Generic.SLabelEx lbRoomType;
        private Obneza.Generic.SLabelEx lbOnFloor;
        private Obneza.Generic.SLabelEx lbRoomRateType;
        private Obneza.Generic.SLabelEx lbRoomRate;
        private Obneza.Generic.SLabelEx lbBedtype;
        private Obneza.Generic.SLabelEx lbbedcount;
        private Obneza.Generic.SLabelEx lbInterTel;
        private Obneza.Generic.SLabelEx lbOutTel;
        private Obneza.Generic.SLabelEx lbRemark;
        private Obneza.Generic.SLabelEx lbDep;
        private System.Windows.Forms.Panel pTitleRoom;
        private System.Windows.Forms.Panel userPanelSetColor12;
        private Obneza.Generic.SLabelEx lbRoomUpDown;
        private System.Windows.Forms.Panel userPanelSetColor6;
        private Obneza.Generic.SButtonEx btnLock;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel userPanelSetColor4;
        /// <summary>
        /// Each button here has its own Click handler, and the strip also raises ItemClicked, so
        /// one click reaches both the button's handler and toolStrip1_ItemClicked. The buttons
        /// reuse side-panel handlers such as btnWalkin_Click and ChangeRoom_Click.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton tsbTakeOut;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton tsbSet;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel tsLable;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        /// <summary>
        /// Enabled with a 10000 ms interval, like timerRoundServiceUp, so both tick every 10 s from
        /// construction alongside the 30 s refresh timer.
        /// </summary>
        private System.Windows.Forms.Timer timerRoundStageUp;
        private System.Windows.Forms.Timer timerRoundServiceUp;
        #endregion
    }
}
