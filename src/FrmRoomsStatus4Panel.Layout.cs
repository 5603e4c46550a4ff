using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房态图
    /// </summary>
    public partial class FrmRoomsStatus4Panel : Form
    {
        #region Implement by CODEREFACTOR @ 2012-02-14 11:00:08
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Code CODEREFACTOR

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoomsStatus4Panel));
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
            this.btnRefurbish = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.tsLable = new System.Windows.Forms.ToolStripLabel();
            this.panelRight1 = new System.Windows.Forms.Panel();
            this.tabLay = new Obneza.Generic.STabEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelRight = new System.Windows.Forms.Panel();
            this.btnRepairBill = new Obneza.Generic.SButtonEx();
            this.btnNoGuest = new Obneza.Generic.SButtonEx();
            this.btnTurnClearRoom = new Obneza.Generic.SButtonEx();
            this.btnWakeUp = new Obneza.Generic.SButtonEx();
            this.btnReturnGoods = new Obneza.Generic.SButtonEx();
            this.btnBorrow = new Obneza.Generic.SButtonEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.btnDepositReminder = new Obneza.Generic.SButtonEx();
            this.btnCheckOutList = new Obneza.Generic.SButtonEx();
            this.btnGroupFolios = new Obneza.Generic.SButtonEx();
            this.btnGuestFolios = new Obneza.Generic.SButtonEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.btnSpellRoom = new Obneza.Generic.SButtonEx();
            this.btnWalkInByReserve = new Obneza.Generic.SButtonEx();
            this.btnResident2HourRoom = new Obneza.Generic.SButtonEx();
            this.btnHourRoom2Resident = new Obneza.Generic.SButtonEx();
            this.btnCheckBaggage = new Obneza.Generic.SButtonEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.btnDelReserve = new Obneza.Generic.SButtonEx();
            this.btnNewGroup = new Obneza.Generic.SButtonEx();
            this.btnReserve = new Obneza.Generic.SButtonEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.lbCustomerName = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.userPanelSetColor12 = new System.Windows.Forms.Panel();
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
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.userPanelSetColor11 = new System.Windows.Forms.Panel();
            this.lbRoomUpDown = new Obneza.Generic.SLabelEx();
            this.btnLock = new Obneza.Generic.SButtonEx();
            this.panelRight2 = new System.Windows.Forms.Panel();
            this.sLabelEx17 = new Obneza.Generic.SLabelEx();
            this.panelFullFull = new System.Windows.Forms.Panel();
            this.lbMessage = new Obneza.Generic.SLabelEx();
            this.TabBuildIngRoom = new Obneza.Generic.STabEx();
            this.userPanelSetColor10 = new System.Windows.Forms.Panel();
            this.rbSingle = new Obneza.Generic.SRadioButtonEx();
            this.rbAll = new Obneza.Generic.SRadioButtonEx();
            this.lbRoomStatusMessage = new Obneza.Generic.SLabelEx();
            this.sLabelEx18 = new Obneza.Generic.SLabelEx();
            this.sLabelEx16 = new Obneza.Generic.SLabelEx();
            this.pbOCGO = new System.Windows.Forms.PictureBox();
            this.pbODGO = new System.Windows.Forms.PictureBox();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.pbBLOVD = new System.Windows.Forms.PictureBox();
            this.lbRate = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.pbH = new System.Windows.Forms.PictureBox();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.pbVC = new System.Windows.Forms.PictureBox();
            this.lbRoomCount = new Obneza.Generic.SLabelEx();
            this.pbVD = new System.Windows.Forms.PictureBox();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbVCCount = new Obneza.Generic.SLabelEx();
            this.pbOC = new System.Windows.Forms.PictureBox();
            this.pbOO = new System.Windows.Forms.PictureBox();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbGuestCount = new Obneza.Generic.SLabelEx();
            this.lbOC = new Obneza.Generic.SLabelEx();
            this.pbOD = new System.Windows.Forms.PictureBox();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.pbBLO = new System.Windows.Forms.PictureBox();
            this.lbOD = new Obneza.Generic.SLabelEx();
            this.lbODGO = new Obneza.Generic.SLabelEx();
            this.lbOCGO = new Obneza.Generic.SLabelEx();
            this.lbHour = new Obneza.Generic.SLabelEx();
            this.lbVD = new Obneza.Generic.SLabelEx();
            this.lbBLO = new Obneza.Generic.SLabelEx();
            this.lbVDBLO = new Obneza.Generic.SLabelEx();
            this.lbOO = new Obneza.Generic.SLabelEx();
            this.panelFullTop = new System.Windows.Forms.Panel();
            this.cbRoomStatus = new Obneza.Generic.SComboBoxEx();
            this.btnReadRoomCard = new Obneza.Generic.SButtonEx();
            this.cbRoomType = new Obneza.Generic.SComboBoxEx();
            this.lbHotelBuessDate = new System.Windows.Forms.Label();
            this.cbByFloor = new Obneza.Generic.SComboBoxEx();
            this.lbTime = new System.Windows.Forms.Label();
            this.rbOnFloor = new Obneza.Generic.SRadioButtonEx();
            this.rbRoomType = new Obneza.Generic.SRadioButtonEx();
            this.btnSearch = new Obneza.Generic.SButtonEx();
            this.rbRoomStatus = new Obneza.Generic.SRadioButtonEx();
            this.txtSearch = new Obneza.Generic.STextBoxEx();
            this.rbRoomTypeRoomStatus = new Obneza.Generic.SRadioButtonEx();
            this.cmbRoomLockType = new Obneza.Generic.SComboBoxEx();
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
            this.timerSMS = new System.Windows.Forms.Timer(this.components);
            this.RoomStatusImg = new System.Windows.Forms.ImageList(this.components);
            this.DisplayStyleMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemBigImg = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemList = new System.Windows.Forms.ToolStripMenuItem();
            this.RoomStatusImg2 = new System.Windows.Forms.ImageList(this.components);
            this.mulItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuReserve4MulItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeunTurnVC4MulItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeunTurnVD4MulItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVC = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiReserve = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTurn2VD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTurnRoom2RepairRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVD = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi4Reserve = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoRoom2ClearRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTrunAllVD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoRoom2RepairRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuCancleReserRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCancleReserveBill = new System.Windows.Forms.ToolStripMenuItem();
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
            this.timer4LbMessage = new System.Windows.Forms.Timer(this.components);
            this.lbTimer = new System.Windows.Forms.Timer(this.components);
            this.loadTimer = new System.Windows.Forms.Timer(this.components);
            this.timerRoundServiceUp = new System.Windows.Forms.Timer(this.components);
            this.timerRoundStageUp = new System.Windows.Forms.Timer(this.components);
            this.timerefurbish = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.panelRight1.SuspendLayout();
            this.tabLay.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.userPanelSetColor5.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            this.userPanelSetColor12.SuspendLayout();
            this.pRoomMessage.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor11.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelFullFull.SuspendLayout();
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
            this.panelFullTop.SuspendLayout();
            this.MenuOCOD.SuspendLayout();
            this.DisplayStyleMenu.SuspendLayout();
            this.mulItemMenu.SuspendLayout();
            this.MenuVC.SuspendLayout();
            this.MenuVD.SuspendLayout();
            this.MenuOO.SuspendLayout();
            this.MenuBLO.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = Obneza.Hotel.Properties.Resources.h70_left;
            this.toolStrip1.CanOverflow = false;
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
            this.btnRefurbish,
            this.btnExit,
            this.tsLable});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1104, 71);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::Obneza.Hotel.Properties.Resources.散客_1_;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(73, 68);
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
            this.toolStripButton8.Size = new System.Drawing.Size(65, 68);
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
            this.toolStripButton9.Size = new System.Drawing.Size(69, 68);
            this.toolStripButton9.Text = " 折扣单F4 ";
            this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton9.Click += new System.EventHandler(this.btnRoomDiscountBill_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::Obneza.Hotel.Properties.Resources.押金_1_;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(81, 68);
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
            this.toolStripButton5.Size = new System.Drawing.Size(81, 68);
            this.toolStripButton5.Text = "已结账务F6  ";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::Obneza.Hotel.Properties.Resources.财务_1_;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(65, 68);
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
            this.toolStripButton6.Size = new System.Drawing.Size(65, 68);
            this.toolStripButton6.Text = "  宾客F8  ";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // tsbTakeOut
            // 
            this.tsbTakeOut.Image = global::Obneza.Hotel.Properties.Resources.商品外卖;
            this.tsbTakeOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbTakeOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTakeOut.Name = "tsbTakeOut";
            this.tsbTakeOut.Size = new System.Drawing.Size(77, 68);
            this.tsbTakeOut.Text = "商品外卖F9 ";
            this.tsbTakeOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbTakeOut.Click += new System.EventHandler(this.tsbTakeOut_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = global::Obneza.Hotel.Properties.Resources.锁屏幕;
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(72, 68);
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
            this.tsbSet.Size = new System.Drawing.Size(64, 68);
            this.tsbSet.Text = " 设置F11 ";
            this.tsbSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSet.Click += new System.EventHandler(this.tsbSet_Click);
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.Image = global::Obneza.Hotel.Properties.Resources.ico_刷新1;
            this.btnRefurbish.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefurbish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefurbish.Name = "btnRefurbish";
            this.btnRefurbish.Size = new System.Drawing.Size(57, 68);
            this.btnRefurbish.Text = " 刷新(&R)";
            this.btnRefurbish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefurbish.Click += new System.EventHandler(this.btnRefurbish_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::Obneza.Hotel.Properties.Resources.退出;
            this.btnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(63, 68);
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tsLable
            // 
            this.tsLable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsLable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLable.Image = global::Obneza.Hotel.Properties.Resources.软件广告1;
            this.tsLable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsLable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLable.Margin = new System.Windows.Forms.Padding(0);
            this.tsLable.Name = "tsLable";
            this.tsLable.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsLable.Size = new System.Drawing.Size(260, 71);
            this.tsLable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsLable.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsLable.Click += new System.EventHandler(this.tsLable_Click);
            // 
            // panelRight1
            // 
            this.panelRight1.Controls.Add(this.tabLay);
            this.panelRight1.Controls.Add(this.btnLock);
            this.panelRight1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight1.Location = new System.Drawing.Point(963, 71);
            this.panelRight1.Name = "panelRight1";
            this.panelRight1.Size = new System.Drawing.Size(141, 675);
            this.panelRight1.TabIndex = 1;
            // 
            // tabLay
            // 
            this.tabLay.Controls.Add(this.tabPage1);
            this.tabLay.Controls.Add(this.tabPage2);
            this.tabLay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLay.Location = new System.Drawing.Point(0, 21);
            this.tabLay.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.tabLay.Name = "tabLay";
            this.tabLay.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.tabLay.SelectedIndex = 0;
            this.tabLay.Size = new System.Drawing.Size(141, 654);
            this.tabLay.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.tabPage1.Controls.Add(this.panelRight);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(133, 624);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "操作区";
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.btnRepairBill);
            this.panelRight.Controls.Add(this.btnNoGuest);
            this.panelRight.Controls.Add(this.btnTurnClearRoom);
            this.panelRight.Controls.Add(this.btnWakeUp);
            this.panelRight.Controls.Add(this.btnReturnGoods);
            this.panelRight.Controls.Add(this.btnBorrow);
            this.panelRight.Controls.Add(this.sLabelEx5);
            this.panelRight.Controls.Add(this.btnDepositReminder);
            this.panelRight.Controls.Add(this.btnCheckOutList);
            this.panelRight.Controls.Add(this.btnGroupFolios);
            this.panelRight.Controls.Add(this.btnGuestFolios);
            this.panelRight.Controls.Add(this.sLabelEx6);
            this.panelRight.Controls.Add(this.btnSpellRoom);
            this.panelRight.Controls.Add(this.btnWalkInByReserve);
            this.panelRight.Controls.Add(this.btnResident2HourRoom);
            this.panelRight.Controls.Add(this.btnHourRoom2Resident);
            this.panelRight.Controls.Add(this.btnCheckBaggage);
            this.panelRight.Controls.Add(this.sLabelEx14);
            this.panelRight.Controls.Add(this.btnDelReserve);
            this.panelRight.Controls.Add(this.btnNewGroup);
            this.panelRight.Controls.Add(this.btnReserve);
            this.panelRight.Controls.Add(this.sLabelEx3);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(3, 3);
            this.panelRight.Margin = new System.Windows.Forms.Padding(1);
            this.panelRight.Name = "panelRight";
            this.panelRight.Padding = new System.Windows.Forms.Padding(1);
            this.panelRight.Size = new System.Drawing.Size(127, 618);
            this.panelRight.TabIndex = 6;
            // 
            // btnRepairBill
            // 
            this.btnRepairBill.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRepairBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRepairBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRepairBill.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnRepairBill.GlowColor = System.Drawing.Color.Empty;
            this.btnRepairBill.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRepairBill.LeftOrRight = false;
            this.btnRepairBill.Location = new System.Drawing.Point(1, 452);
            this.btnRepairBill.Margin = new System.Windows.Forms.Padding(1);
            this.btnRepairBill.Name = "btnRepairBill";
            this.btnRepairBill.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRepairBill.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnRepairBill.PaintImg = false;
            this.btnRepairBill.Selected = false;
            this.btnRepairBill.ShineColor = System.Drawing.Color.Empty;
            this.btnRepairBill.Size = new System.Drawing.Size(125, 23);
            this.btnRepairBill.TabIndex = 4;
            this.btnRepairBill.Tabno1 = null;
            this.btnRepairBill.Text = "维修单";
            this.btnRepairBill.UseVisualStyleBackColor = false;
            this.btnRepairBill.Click += new System.EventHandler(this.btnRepairBill_Click);
            // 
            // btnNoGuest
            // 
            this.btnNoGuest.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNoGuest.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNoGuest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNoGuest.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnNoGuest.GlowColor = System.Drawing.Color.Empty;
            this.btnNoGuest.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnNoGuest.LeftOrRight = false;
            this.btnNoGuest.Location = new System.Drawing.Point(1, 429);
            this.btnNoGuest.Margin = new System.Windows.Forms.Padding(1);
            this.btnNoGuest.Name = "btnNoGuest";
            this.btnNoGuest.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnNoGuest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnNoGuest.PaintImg = false;
            this.btnNoGuest.Selected = false;
            this.btnNoGuest.ShineColor = System.Drawing.Color.Empty;
            this.btnNoGuest.Size = new System.Drawing.Size(125, 23);
            this.btnNoGuest.TabIndex = 3;
            this.btnNoGuest.Tabno1 = null;
            this.btnNoGuest.Text = "房务入账";
            this.btnNoGuest.UseVisualStyleBackColor = false;
            this.btnNoGuest.Click += new System.EventHandler(this.btnNoGuest_Click);
            // 
            // btnTurnClearRoom
            // 
            this.btnTurnClearRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTurnClearRoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTurnClearRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTurnClearRoom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnTurnClearRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnTurnClearRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnTurnClearRoom.LeftOrRight = false;
            this.btnTurnClearRoom.Location = new System.Drawing.Point(1, 406);
            this.btnTurnClearRoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnTurnClearRoom.Name = "btnTurnClearRoom";
            this.btnTurnClearRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnTurnClearRoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnTurnClearRoom.PaintImg = false;
            this.btnTurnClearRoom.Selected = false;
            this.btnTurnClearRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnTurnClearRoom.Size = new System.Drawing.Size(125, 23);
            this.btnTurnClearRoom.TabIndex = 2;
            this.btnTurnClearRoom.Tabno1 = null;
            this.btnTurnClearRoom.Text = "转干净房";
            this.btnTurnClearRoom.UseVisualStyleBackColor = false;
            this.btnTurnClearRoom.Click += new System.EventHandler(this.btnTurnClearRoom_Click);
            // 
            // btnWakeUp
            // 
            this.btnWakeUp.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWakeUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnWakeUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWakeUp.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnWakeUp.GlowColor = System.Drawing.Color.Empty;
            this.btnWakeUp.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWakeUp.LeftOrRight = false;
            this.btnWakeUp.Location = new System.Drawing.Point(1, 383);
            this.btnWakeUp.Margin = new System.Windows.Forms.Padding(1);
            this.btnWakeUp.Name = "btnWakeUp";
            this.btnWakeUp.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWakeUp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnWakeUp.PaintImg = false;
            this.btnWakeUp.Selected = false;
            this.btnWakeUp.ShineColor = System.Drawing.Color.Empty;
            this.btnWakeUp.Size = new System.Drawing.Size(125, 23);
            this.btnWakeUp.TabIndex = 1;
            this.btnWakeUp.Tabno1 = null;
            this.btnWakeUp.Text = "叫醒";
            this.btnWakeUp.UseVisualStyleBackColor = false;
            this.btnWakeUp.Click += new System.EventHandler(this.btnWakeUp_Click);
            // 
            // btnReturnGoods
            // 
            this.btnReturnGoods.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReturnGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReturnGoods.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReturnGoods.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnReturnGoods.GlowColor = System.Drawing.Color.Empty;
            this.btnReturnGoods.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReturnGoods.LeftOrRight = false;
            this.btnReturnGoods.Location = new System.Drawing.Point(1, 360);
            this.btnReturnGoods.Margin = new System.Windows.Forms.Padding(1);
            this.btnReturnGoods.Name = "btnReturnGoods";
            this.btnReturnGoods.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReturnGoods.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnReturnGoods.PaintImg = false;
            this.btnReturnGoods.Selected = false;
            this.btnReturnGoods.ShineColor = System.Drawing.Color.Empty;
            this.btnReturnGoods.Size = new System.Drawing.Size(125, 23);
            this.btnReturnGoods.TabIndex = 5;
            this.btnReturnGoods.Tabno1 = null;
            this.btnReturnGoods.Text = "还物";
            this.btnReturnGoods.UseVisualStyleBackColor = false;
            this.btnReturnGoods.Click += new System.EventHandler(this.btnReturnGoods_Click);
            // 
            // btnBorrow
            // 
            this.btnBorrow.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBorrow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBorrow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBorrow.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBorrow.GlowColor = System.Drawing.Color.Empty;
            this.btnBorrow.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBorrow.LeftOrRight = false;
            this.btnBorrow.Location = new System.Drawing.Point(1, 337);
            this.btnBorrow.Margin = new System.Windows.Forms.Padding(1);
            this.btnBorrow.Name = "btnBorrow";
            this.btnBorrow.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBorrow.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnBorrow.PaintImg = false;
            this.btnBorrow.Selected = false;
            this.btnBorrow.ShineColor = System.Drawing.Color.Empty;
            this.btnBorrow.Size = new System.Drawing.Size(125, 23);
            this.btnBorrow.TabIndex = 0;
            this.btnBorrow.Tabno1 = null;
            this.btnBorrow.Text = "借物";
            this.btnBorrow.UseVisualStyleBackColor = false;
            this.btnBorrow.Click += new System.EventHandler(this.btnBorrow_Click);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(1, 322);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.sLabelEx5.Size = new System.Drawing.Size(44, 15);
            this.sLabelEx5.TabIndex = 0;
            this.sLabelEx5.Text = "房务区";
            // 
            // btnDepositReminder
            // 
            this.btnDepositReminder.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDepositReminder.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDepositReminder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDepositReminder.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDepositReminder.GlowColor = System.Drawing.Color.Empty;
            this.btnDepositReminder.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDepositReminder.LeftOrRight = false;
            this.btnDepositReminder.Location = new System.Drawing.Point(1, 299);
            this.btnDepositReminder.Margin = new System.Windows.Forms.Padding(1);
            this.btnDepositReminder.Name = "btnDepositReminder";
            this.btnDepositReminder.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDepositReminder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnDepositReminder.PaintImg = false;
            this.btnDepositReminder.Selected = false;
            this.btnDepositReminder.ShineColor = System.Drawing.Color.Empty;
            this.btnDepositReminder.Size = new System.Drawing.Size(125, 23);
            this.btnDepositReminder.TabIndex = 3;
            this.btnDepositReminder.Tabno1 = null;
            this.btnDepositReminder.Text = "押金催缴";
            this.btnDepositReminder.UseVisualStyleBackColor = false;
            this.btnDepositReminder.Click += new System.EventHandler(this.btnDepositReminder_Click);
            // 
            // btnCheckOutList
            // 
            this.btnCheckOutList.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckOutList.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCheckOutList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckOutList.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCheckOutList.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckOutList.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOutList.LeftOrRight = false;
            this.btnCheckOutList.Location = new System.Drawing.Point(1, 276);
            this.btnCheckOutList.Margin = new System.Windows.Forms.Padding(1);
            this.btnCheckOutList.Name = "btnCheckOutList";
            this.btnCheckOutList.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOutList.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnCheckOutList.PaintImg = false;
            this.btnCheckOutList.Selected = false;
            this.btnCheckOutList.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckOutList.Size = new System.Drawing.Size(125, 23);
            this.btnCheckOutList.TabIndex = 2;
            this.btnCheckOutList.Tabno1 = null;
            this.btnCheckOutList.Text = "已结账务";
            this.btnCheckOutList.UseVisualStyleBackColor = false;
            this.btnCheckOutList.Click += new System.EventHandler(this.btnCheckOutList_Click);
            // 
            // btnGroupFolios
            // 
            this.btnGroupFolios.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGroupFolios.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGroupFolios.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGroupFolios.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnGroupFolios.GlowColor = System.Drawing.Color.Empty;
            this.btnGroupFolios.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGroupFolios.LeftOrRight = false;
            this.btnGroupFolios.Location = new System.Drawing.Point(1, 253);
            this.btnGroupFolios.Margin = new System.Windows.Forms.Padding(1);
            this.btnGroupFolios.Name = "btnGroupFolios";
            this.btnGroupFolios.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGroupFolios.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnGroupFolios.PaintImg = false;
            this.btnGroupFolios.Selected = false;
            this.btnGroupFolios.ShineColor = System.Drawing.Color.Empty;
            this.btnGroupFolios.Size = new System.Drawing.Size(125, 23);
            this.btnGroupFolios.TabIndex = 1;
            this.btnGroupFolios.Tabno1 = null;
            this.btnGroupFolios.Text = "团体账务";
            this.btnGroupFolios.UseVisualStyleBackColor = false;
            this.btnGroupFolios.Click += new System.EventHandler(this.btnGroupFolios_Click);
            // 
            // btnGuestFolios
            // 
            this.btnGuestFolios.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGuestFolios.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGuestFolios.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGuestFolios.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnGuestFolios.GlowColor = System.Drawing.Color.Empty;
            this.btnGuestFolios.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGuestFolios.LeftOrRight = false;
            this.btnGuestFolios.Location = new System.Drawing.Point(1, 230);
            this.btnGuestFolios.Margin = new System.Windows.Forms.Padding(1);
            this.btnGuestFolios.Name = "btnGuestFolios";
            this.btnGuestFolios.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGuestFolios.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnGuestFolios.PaintImg = false;
            this.btnGuestFolios.Selected = false;
            this.btnGuestFolios.ShineColor = System.Drawing.Color.Empty;
            this.btnGuestFolios.Size = new System.Drawing.Size(125, 23);
            this.btnGuestFolios.TabIndex = 0;
            this.btnGuestFolios.Tabno1 = null;
            this.btnGuestFolios.Text = "散客账务";
            this.btnGuestFolios.UseVisualStyleBackColor = false;
            this.btnGuestFolios.Click += new System.EventHandler(this.btnGuestFolios_Click);
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx6.Location = new System.Drawing.Point(1, 215);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.sLabelEx6.Size = new System.Drawing.Size(44, 15);
            this.sLabelEx6.TabIndex = 0;
            this.sLabelEx6.Text = "账务区";
            this.sLabelEx6.Click += new System.EventHandler(this.sLabelEx6_Click);
            // 
            // btnSpellRoom
            // 
            this.btnSpellRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSpellRoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSpellRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSpellRoom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSpellRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.LeftOrRight = false;
            this.btnSpellRoom.Location = new System.Drawing.Point(1, 192);
            this.btnSpellRoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnSpellRoom.Name = "btnSpellRoom";
            this.btnSpellRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnSpellRoom.PaintImg = false;
            this.btnSpellRoom.Selected = false;
            this.btnSpellRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.Size = new System.Drawing.Size(125, 23);
            this.btnSpellRoom.TabIndex = 4;
            this.btnSpellRoom.Tabno1 = null;
            this.btnSpellRoom.Text = "拼房";
            this.btnSpellRoom.UseVisualStyleBackColor = false;
            this.btnSpellRoom.Click += new System.EventHandler(this.btnSpellRoom_Click);
            // 
            // btnWalkInByReserve
            // 
            this.btnWalkInByReserve.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWalkInByReserve.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnWalkInByReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWalkInByReserve.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnWalkInByReserve.GlowColor = System.Drawing.Color.Empty;
            this.btnWalkInByReserve.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWalkInByReserve.LeftOrRight = false;
            this.btnWalkInByReserve.Location = new System.Drawing.Point(1, 169);
            this.btnWalkInByReserve.Margin = new System.Windows.Forms.Padding(1);
            this.btnWalkInByReserve.Name = "btnWalkInByReserve";
            this.btnWalkInByReserve.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWalkInByReserve.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnWalkInByReserve.PaintImg = false;
            this.btnWalkInByReserve.Selected = false;
            this.btnWalkInByReserve.ShineColor = System.Drawing.Color.Empty;
            this.btnWalkInByReserve.Size = new System.Drawing.Size(125, 23);
            this.btnWalkInByReserve.TabIndex = 3;
            this.btnWalkInByReserve.Tabno1 = null;
            this.btnWalkInByReserve.Text = "预订转入住";
            this.btnWalkInByReserve.UseVisualStyleBackColor = false;
            this.btnWalkInByReserve.Click += new System.EventHandler(this.btnWalkInByReserve_Click);
            // 
            // btnResident2HourRoom
            // 
            this.btnResident2HourRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnResident2HourRoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnResident2HourRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResident2HourRoom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnResident2HourRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnResident2HourRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnResident2HourRoom.LeftOrRight = false;
            this.btnResident2HourRoom.Location = new System.Drawing.Point(1, 146);
            this.btnResident2HourRoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnResident2HourRoom.Name = "btnResident2HourRoom";
            this.btnResident2HourRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnResident2HourRoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnResident2HourRoom.PaintImg = false;
            this.btnResident2HourRoom.Selected = false;
            this.btnResident2HourRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnResident2HourRoom.Size = new System.Drawing.Size(125, 23);
            this.btnResident2HourRoom.TabIndex = 2;
            this.btnResident2HourRoom.Tabno1 = null;
            this.btnResident2HourRoom.Text = "普通转钟点";
            this.btnResident2HourRoom.UseVisualStyleBackColor = false;
            this.btnResident2HourRoom.Click += new System.EventHandler(this.btnResident2HourRoom_Click);
            // 
            // btnHourRoom2Resident
            // 
            this.btnHourRoom2Resident.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHourRoom2Resident.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHourRoom2Resident.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHourRoom2Resident.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnHourRoom2Resident.GlowColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Resident.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Resident.LeftOrRight = false;
            this.btnHourRoom2Resident.Location = new System.Drawing.Point(1, 123);
            this.btnHourRoom2Resident.Margin = new System.Windows.Forms.Padding(1);
            this.btnHourRoom2Resident.Name = "btnHourRoom2Resident";
            this.btnHourRoom2Resident.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Resident.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnHourRoom2Resident.PaintImg = false;
            this.btnHourRoom2Resident.Selected = false;
            this.btnHourRoom2Resident.ShineColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Resident.Size = new System.Drawing.Size(125, 23);
            this.btnHourRoom2Resident.TabIndex = 1;
            this.btnHourRoom2Resident.Tabno1 = null;
            this.btnHourRoom2Resident.Text = "钟点转普通";
            this.btnHourRoom2Resident.UseVisualStyleBackColor = false;
            this.btnHourRoom2Resident.Click += new System.EventHandler(this.btnHourRoom2Resident_Click);
            // 
            // btnCheckBaggage
            // 
            this.btnCheckBaggage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckBaggage.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCheckBaggage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckBaggage.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCheckBaggage.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckBaggage.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckBaggage.LeftOrRight = false;
            this.btnCheckBaggage.Location = new System.Drawing.Point(1, 100);
            this.btnCheckBaggage.Margin = new System.Windows.Forms.Padding(1);
            this.btnCheckBaggage.Name = "btnCheckBaggage";
            this.btnCheckBaggage.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckBaggage.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnCheckBaggage.PaintImg = false;
            this.btnCheckBaggage.Selected = false;
            this.btnCheckBaggage.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckBaggage.Size = new System.Drawing.Size(125, 23);
            this.btnCheckBaggage.TabIndex = 0;
            this.btnCheckBaggage.Tabno1 = null;
            this.btnCheckBaggage.Text = "寄存";
            this.btnCheckBaggage.UseVisualStyleBackColor = false;
            this.btnCheckBaggage.Click += new System.EventHandler(this.btnCheckBaggage_Click);
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.sLabelEx14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx14.Location = new System.Drawing.Point(1, 85);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.sLabelEx14.Size = new System.Drawing.Size(44, 15);
            this.sLabelEx14.TabIndex = 0;
            this.sLabelEx14.Text = "接待区";
            // 
            // btnDelReserve
            // 
            this.btnDelReserve.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDelReserve.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDelReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelReserve.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDelReserve.GlowColor = System.Drawing.Color.Empty;
            this.btnDelReserve.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDelReserve.LeftOrRight = false;
            this.btnDelReserve.Location = new System.Drawing.Point(1, 62);
            this.btnDelReserve.Margin = new System.Windows.Forms.Padding(1);
            this.btnDelReserve.Name = "btnDelReserve";
            this.btnDelReserve.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDelReserve.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnDelReserve.PaintImg = false;
            this.btnDelReserve.Selected = false;
            this.btnDelReserve.ShineColor = System.Drawing.Color.Empty;
            this.btnDelReserve.Size = new System.Drawing.Size(125, 23);
            this.btnDelReserve.TabIndex = 2;
            this.btnDelReserve.Tabno1 = null;
            this.btnDelReserve.Text = "取消预订";
            this.btnDelReserve.UseVisualStyleBackColor = false;
            this.btnDelReserve.Click += new System.EventHandler(this.btnDelReserve_Click);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNewGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNewGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewGroup.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnNewGroup.GlowColor = System.Drawing.Color.Empty;
            this.btnNewGroup.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnNewGroup.LeftOrRight = false;
            this.btnNewGroup.Location = new System.Drawing.Point(1, 39);
            this.btnNewGroup.Margin = new System.Windows.Forms.Padding(1);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnNewGroup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnNewGroup.PaintImg = false;
            this.btnNewGroup.Selected = false;
            this.btnNewGroup.ShineColor = System.Drawing.Color.Empty;
            this.btnNewGroup.Size = new System.Drawing.Size(125, 23);
            this.btnNewGroup.TabIndex = 1;
            this.btnNewGroup.Tabno1 = null;
            this.btnNewGroup.Text = "团体预订";
            this.btnNewGroup.UseVisualStyleBackColor = false;
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnReserve
            // 
            this.btnReserve.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReserve.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReserve.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnReserve.GlowColor = System.Drawing.Color.Empty;
            this.btnReserve.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReserve.LeftOrRight = false;
            this.btnReserve.Location = new System.Drawing.Point(1, 16);
            this.btnReserve.Margin = new System.Windows.Forms.Padding(1);
            this.btnReserve.Name = "btnReserve";
            this.btnReserve.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReserve.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnReserve.PaintImg = false;
            this.btnReserve.Selected = false;
            this.btnReserve.ShineColor = System.Drawing.Color.Empty;
            this.btnReserve.Size = new System.Drawing.Size(125, 23);
            this.btnReserve.TabIndex = 0;
            this.btnReserve.Tabno1 = null;
            this.btnReserve.Text = "散客预订";
            this.btnReserve.UseVisualStyleBackColor = false;
            this.btnReserve.Click += new System.EventHandler(this.btnReserve_Click);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.Location = new System.Drawing.Point(1, 1);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.sLabelEx3.Size = new System.Drawing.Size(44, 15);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "预订区";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.tabPage2.Controls.Add(this.userPanelSetColor5);
            this.tabPage2.Controls.Add(this.userPanelSetColor4);
            this.tabPage2.Controls.Add(this.pRoomMessage);
            this.tabPage2.Controls.Add(this.userPanelSetColor1);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(133, 624);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "信息区";
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.lbCustomerName);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor5.Location = new System.Drawing.Point(3, 285);
            this.userPanelSetColor5.Margin = new System.Windows.Forms.Padding(0);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(127, 336);
            this.userPanelSetColor5.TabIndex = 55;
            // 
            // lbCustomerName
            // 
            this.lbCustomerName.AutoSize = true;
            this.lbCustomerName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCustomerName.Location = new System.Drawing.Point(0, 0);
            this.lbCustomerName.Margin = new System.Windows.Forms.Padding(0);
            this.lbCustomerName.Name = "lbCustomerName";
            this.lbCustomerName.Padding = new System.Windows.Forms.Padding(2);
            this.lbCustomerName.Size = new System.Drawing.Size(4, 16);
            this.lbCustomerName.TabIndex = 53;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.userPanelSetColor12);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor4.Location = new System.Drawing.Point(3, 270);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(127, 15);
            this.userPanelSetColor4.TabIndex = 55;
            // 
            // userPanelSetColor12
            // 
            this.userPanelSetColor12.BackColor = System.Drawing.Color.FromArgb(185, 199, 214);
            this.userPanelSetColor12.Controls.Add(this.lbGuestUpDown);
            this.userPanelSetColor12.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor12.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor12.Name = "userPanelSetColor12";
            this.userPanelSetColor12.Size = new System.Drawing.Size(127, 14);
            this.userPanelSetColor12.TabIndex = 2;
            // 
            // lbGuestUpDown
            // 
            this.lbGuestUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbGuestUpDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGuestUpDown.Location = new System.Drawing.Point(0, 0);
            this.lbGuestUpDown.Name = "lbGuestUpDown";
            this.lbGuestUpDown.Size = new System.Drawing.Size(122, 14);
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
            this.pRoomMessage.Location = new System.Drawing.Point(3, 18);
            this.pRoomMessage.Name = "pRoomMessage";
            this.pRoomMessage.Size = new System.Drawing.Size(127, 252);
            this.pRoomMessage.TabIndex = 55;
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomNo.Location = new System.Drawing.Point(0, 0);
            this.lbRoomNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Padding = new System.Windows.Forms.Padding(2);
            this.lbRoomNo.Size = new System.Drawing.Size(39, 16);
            this.lbRoomNo.TabIndex = 41;
            this.lbRoomNo.Text = "房号:";
            // 
            // lbRoomType
            // 
            this.lbRoomType.AutoSize = true;
            this.lbRoomType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomType.Location = new System.Drawing.Point(0, 16);
            this.lbRoomType.Margin = new System.Windows.Forms.Padding(0);
            this.lbRoomType.Name = "lbRoomType";
            this.lbRoomType.Padding = new System.Windows.Forms.Padding(2);
            this.lbRoomType.Size = new System.Drawing.Size(39, 16);
            this.lbRoomType.TabIndex = 42;
            this.lbRoomType.Text = "房类:";
            // 
            // lbOnFloor
            // 
            this.lbOnFloor.AutoSize = true;
            this.lbOnFloor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbOnFloor.Location = new System.Drawing.Point(0, 32);
            this.lbOnFloor.Margin = new System.Windows.Forms.Padding(0);
            this.lbOnFloor.Name = "lbOnFloor";
            this.lbOnFloor.Padding = new System.Windows.Forms.Padding(2);
            this.lbOnFloor.Size = new System.Drawing.Size(39, 16);
            this.lbOnFloor.TabIndex = 43;
            this.lbOnFloor.Text = "楼层:";
            // 
            // lbRoomRateType
            // 
            this.lbRoomRateType.AutoSize = true;
            this.lbRoomRateType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomRateType.Location = new System.Drawing.Point(0, 48);
            this.lbRoomRateType.Margin = new System.Windows.Forms.Padding(0);
            this.lbRoomRateType.Name = "lbRoomRateType";
            this.lbRoomRateType.Padding = new System.Windows.Forms.Padding(2);
            this.lbRoomRateType.Size = new System.Drawing.Size(51, 16);
            this.lbRoomRateType.TabIndex = 44;
            this.lbRoomRateType.Text = "房价类:";
            // 
            // lbRoomRate
            // 
            this.lbRoomRate.AutoSize = true;
            this.lbRoomRate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomRate.Location = new System.Drawing.Point(0, 64);
            this.lbRoomRate.Margin = new System.Windows.Forms.Padding(0);
            this.lbRoomRate.Name = "lbRoomRate";
            this.lbRoomRate.Padding = new System.Windows.Forms.Padding(2);
            this.lbRoomRate.Size = new System.Drawing.Size(39, 16);
            this.lbRoomRate.TabIndex = 45;
            this.lbRoomRate.Text = "房价:";
            this.lbRoomRate.Click += new System.EventHandler(this.lbRoomRate_Click);
            // 
            // lbBedtype
            // 
            this.lbBedtype.AutoSize = true;
            this.lbBedtype.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbBedtype.Location = new System.Drawing.Point(0, 80);
            this.lbBedtype.Margin = new System.Windows.Forms.Padding(0);
            this.lbBedtype.Name = "lbBedtype";
            this.lbBedtype.Padding = new System.Windows.Forms.Padding(2);
            this.lbBedtype.Size = new System.Drawing.Size(39, 16);
            this.lbBedtype.TabIndex = 46;
            this.lbBedtype.Text = "床型:";
            // 
            // lbbedcount
            // 
            this.lbbedcount.AutoSize = true;
            this.lbbedcount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbbedcount.Location = new System.Drawing.Point(0, 96);
            this.lbbedcount.Margin = new System.Windows.Forms.Padding(0);
            this.lbbedcount.Name = "lbbedcount";
            this.lbbedcount.Padding = new System.Windows.Forms.Padding(2);
            this.lbbedcount.Size = new System.Drawing.Size(39, 16);
            this.lbbedcount.TabIndex = 47;
            this.lbbedcount.Text = "床位:";
            // 
            // lbInterTel
            // 
            this.lbInterTel.AutoSize = true;
            this.lbInterTel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbInterTel.Location = new System.Drawing.Point(0, 112);
            this.lbInterTel.Margin = new System.Windows.Forms.Padding(0);
            this.lbInterTel.Name = "lbInterTel";
            this.lbInterTel.Padding = new System.Windows.Forms.Padding(2);
            this.lbInterTel.Size = new System.Drawing.Size(39, 16);
            this.lbInterTel.TabIndex = 48;
            this.lbInterTel.Text = "内线:";
            // 
            // lbOutTel
            // 
            this.lbOutTel.AutoSize = true;
            this.lbOutTel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbOutTel.Location = new System.Drawing.Point(0, 128);
            this.lbOutTel.Margin = new System.Windows.Forms.Padding(0);
            this.lbOutTel.Name = "lbOutTel";
            this.lbOutTel.Padding = new System.Windows.Forms.Padding(2);
            this.lbOutTel.Size = new System.Drawing.Size(39, 16);
            this.lbOutTel.TabIndex = 49;
            this.lbOutTel.Text = "外线:";
            // 
            // lbRemark
            // 
            this.lbRemark.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRemark.Location = new System.Drawing.Point(0, 144);
            this.lbRemark.Margin = new System.Windows.Forms.Padding(0);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Padding = new System.Windows.Forms.Padding(2);
            this.lbRemark.Size = new System.Drawing.Size(127, 54);
            this.lbRemark.TabIndex = 50;
            this.lbRemark.Text = "特征:";
            // 
            // lbDep
            // 
            this.lbDep.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbDep.Location = new System.Drawing.Point(0, 198);
            this.lbDep.Margin = new System.Windows.Forms.Padding(0);
            this.lbDep.Name = "lbDep";
            this.lbDep.Padding = new System.Windows.Forms.Padding(2);
            this.lbDep.Size = new System.Drawing.Size(127, 54);
            this.lbDep.TabIndex = 51;
            this.lbDep.Text = "备注:";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor11);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 3);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(127, 15);
            this.userPanelSetColor1.TabIndex = 54;
            // 
            // userPanelSetColor11
            // 
            this.userPanelSetColor11.BackColor = System.Drawing.Color.FromArgb(185, 199, 214);
            this.userPanelSetColor11.Controls.Add(this.lbRoomUpDown);
            this.userPanelSetColor11.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor11.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor11.Name = "userPanelSetColor11";
            this.userPanelSetColor11.Size = new System.Drawing.Size(127, 14);
            this.userPanelSetColor11.TabIndex = 2;
            // 
            // lbRoomUpDown
            // 
            this.lbRoomUpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoomUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbRoomUpDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRoomUpDown.Location = new System.Drawing.Point(0, 0);
            this.lbRoomUpDown.Name = "lbRoomUpDown";
            this.lbRoomUpDown.Size = new System.Drawing.Size(122, 14);
            this.lbRoomUpDown.TabIndex = 0;
            this.lbRoomUpDown.Text = "房间信息       ↑";
            this.lbRoomUpDown.Click += new System.EventHandler(this.sLabelEx19_Click);
            // 
            // btnLock
            // 
            this.btnLock.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnLock.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLock.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnLock.GlowColor = System.Drawing.Color.Empty;
            this.btnLock.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnLock.LeftOrRight = false;
            this.btnLock.Location = new System.Drawing.Point(0, 0);
            this.btnLock.Name = "btnLock";
            this.btnLock.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnLock.PaintImg = false;
            this.btnLock.Selected = false;
            this.btnLock.ShineColor = System.Drawing.Color.Empty;
            this.btnLock.Size = new System.Drawing.Size(141, 21);
            this.btnLock.TabIndex = 1;
            this.btnLock.Tabno1 = null;
            this.btnLock.Text = "隐藏";
            this.btnLock.UseVisualStyleBackColor = false;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.sLabelEx17);
            this.panelRight2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight2.Location = new System.Drawing.Point(951, 71);
            this.panelRight2.Name = "panelRight2";
            this.panelRight2.Size = new System.Drawing.Size(12, 675);
            this.panelRight2.TabIndex = 2;
            // 
            // sLabelEx17
            // 
            this.sLabelEx17.Dock = System.Windows.Forms.DockStyle.Right;
            this.sLabelEx17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx17.Location = new System.Drawing.Point(4, 0);
            this.sLabelEx17.Name = "sLabelEx17";
            this.sLabelEx17.Size = new System.Drawing.Size(8, 675);
            this.sLabelEx17.TabIndex = 1;
            this.sLabelEx17.Text = "<";
            this.sLabelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sLabelEx17.Click += new System.EventHandler(this.sLabelEx17_Click);
            // 
            // panelFullFull
            // 
            this.panelFullFull.Controls.Add(this.lbMessage);
            this.panelFullFull.Controls.Add(this.TabBuildIngRoom);
            this.panelFullFull.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFullFull.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelFullFull.Location = new System.Drawing.Point(0, 118);
            this.panelFullFull.Name = "panelFullFull";
            this.panelFullFull.Size = new System.Drawing.Size(951, 574);
            this.panelFullFull.TabIndex = 0;
            // 
            // lbMessage
            // 
            this.lbMessage.AutoEllipsis = true;
            this.lbMessage.AutoSize = true;
            this.lbMessage.Location = new System.Drawing.Point(324, 3);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Padding = new System.Windows.Forms.Padding(3);
            this.lbMessage.Size = new System.Drawing.Size(59, 18);
            this.lbMessage.TabIndex = 33;
            this.lbMessage.Text = "气泡信息";
            this.lbMessage.Visible = false;
            // 
            // TabBuildIngRoom
            // 
            this.TabBuildIngRoom.Location = new System.Drawing.Point(0, 269);
            this.TabBuildIngRoom.Name = "TabBuildIngRoom";
            this.TabBuildIngRoom.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.TabBuildIngRoom.SelectedIndex = 0;
            this.TabBuildIngRoom.Size = new System.Drawing.Size(680, 303);
            this.TabBuildIngRoom.TabIndex = 2;
            this.TabBuildIngRoom.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabBuildIngRoom_Selected);
            // 
            // userPanelSetColor10
            // 
            this.userPanelSetColor10.Controls.Add(this.rbSingle);
            this.userPanelSetColor10.Controls.Add(this.rbAll);
            this.userPanelSetColor10.Controls.Add(this.lbRoomStatusMessage);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx18);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx16);
            this.userPanelSetColor10.Controls.Add(this.pbOCGO);
            this.userPanelSetColor10.Controls.Add(this.pbODGO);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx15);
            this.userPanelSetColor10.Controls.Add(this.pbBLOVD);
            this.userPanelSetColor10.Controls.Add(this.lbRate);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor10.Controls.Add(this.pbH);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx9);
            this.userPanelSetColor10.Controls.Add(this.pbVC);
            this.userPanelSetColor10.Controls.Add(this.lbRoomCount);
            this.userPanelSetColor10.Controls.Add(this.pbVD);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx8);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor10.Controls.Add(this.lbVCCount);
            this.userPanelSetColor10.Controls.Add(this.pbOC);
            this.userPanelSetColor10.Controls.Add(this.pbOO);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx10);
            this.userPanelSetColor10.Controls.Add(this.lbGuestCount);
            this.userPanelSetColor10.Controls.Add(this.lbOC);
            this.userPanelSetColor10.Controls.Add(this.pbOD);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx13);
            this.userPanelSetColor10.Controls.Add(this.sLabelEx12);
            this.userPanelSetColor10.Controls.Add(this.pbBLO);
            this.userPanelSetColor10.Controls.Add(this.lbOD);
            this.userPanelSetColor10.Controls.Add(this.lbODGO);
            this.userPanelSetColor10.Controls.Add(this.lbOCGO);
            this.userPanelSetColor10.Controls.Add(this.lbHour);
            this.userPanelSetColor10.Controls.Add(this.lbVD);
            this.userPanelSetColor10.Controls.Add(this.lbBLO);
            this.userPanelSetColor10.Controls.Add(this.lbVDBLO);
            this.userPanelSetColor10.Controls.Add(this.lbOO);
            this.userPanelSetColor10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor10.Location = new System.Drawing.Point(0, 692);
            this.userPanelSetColor10.Name = "userPanelSetColor10";
            this.userPanelSetColor10.Size = new System.Drawing.Size(951, 54);
            this.userPanelSetColor10.TabIndex = 13;
            this.userPanelSetColor10.Paint += new System.Windows.Forms.PaintEventHandler(this.userPanelSetColor10_Paint);
            // 
            // rbSingle
            // 
            this.rbSingle.AutoSize = true;
            this.rbSingle.BackColor = System.Drawing.Color.Transparent;
            this.rbSingle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSingle.Location = new System.Drawing.Point(12, 33);
            this.rbSingle.Name = "rbSingle";
            this.rbSingle.Size = new System.Drawing.Size(70, 16);
            this.rbSingle.TabIndex = 37;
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
            this.rbAll.Location = new System.Drawing.Point(12, 11);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(46, 16);
            this.rbAll.TabIndex = 36;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // lbRoomStatusMessage
            // 
            this.lbRoomStatusMessage.AutoSize = true;
            this.lbRoomStatusMessage.Location = new System.Drawing.Point(627, 3);
            this.lbRoomStatusMessage.Name = "lbRoomStatusMessage";
            this.lbRoomStatusMessage.Size = new System.Drawing.Size(107, 12);
            this.lbRoomStatusMessage.TabIndex = 33;
            this.lbRoomStatusMessage.Text = "空闲：56 在住：20";
            // 
            // sLabelEx18
            // 
            this.sLabelEx18.AutoSize = true;
            this.sLabelEx18.Location = new System.Drawing.Point(297, 38);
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
            // pbOCGO
            // 
            this.pbOCGO.Image = global::Obneza.Hotel.Properties.Resources.空房;
            this.pbOCGO.Location = new System.Drawing.Point(196, 4);
            this.pbOCGO.Name = "pbOCGO";
            this.pbOCGO.Size = new System.Drawing.Size(34, 31);
            this.pbOCGO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOCGO.TabIndex = 28;
            this.pbOCGO.TabStop = false;
            // 
            // pbODGO
            // 
            this.pbODGO.Image = global::Obneza.Hotel.Properties.Resources.空房;
            this.pbODGO.Location = new System.Drawing.Point(306, 4);
            this.pbODGO.Name = "pbODGO";
            this.pbODGO.Size = new System.Drawing.Size(34, 31);
            this.pbODGO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbODGO.TabIndex = 27;
            this.pbODGO.TabStop = false;
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Location = new System.Drawing.Point(517, 38);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx15.TabIndex = 25;
            this.sLabelEx15.Text = "预订脏";
            // 
            // pbBLOVD
            // 
            this.pbBLOVD.Image = global::Obneza.Hotel.Properties.Resources.预订房;
            this.pbBLOVD.Location = new System.Drawing.Point(519, 4);
            this.pbBLOVD.Name = "pbBLOVD";
            this.pbBLOVD.Size = new System.Drawing.Size(34, 31);
            this.pbBLOVD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBLOVD.TabIndex = 24;
            this.pbBLOVD.TabStop = false;
            // 
            // lbRate
            // 
            this.lbRate.AutoSize = true;
            this.lbRate.Location = new System.Drawing.Point(717, 20);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(59, 12);
            this.lbRate.TabIndex = 23;
            this.lbRate.Text = "出租率： ";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(362, 38);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 21;
            this.sLabelEx4.Text = "钟点";
            // 
            // pbH
            // 
            this.pbH.Image = global::Obneza.Hotel.Properties.Resources.钟点房;
            this.pbH.Location = new System.Drawing.Point(360, 5);
            this.pbH.Name = "pbH";
            this.pbH.Size = new System.Drawing.Size(34, 31);
            this.pbH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbH.TabIndex = 20;
            this.pbH.TabStop = false;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(414, 38);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx9.TabIndex = 19;
            this.sLabelEx9.Text = "走客";
            // 
            // pbVC
            // 
            this.pbVC.Image = global::Obneza.Hotel.Properties.Resources.空房;
            this.pbVC.Location = new System.Drawing.Point(88, 4);
            this.pbVC.Name = "pbVC";
            this.pbVC.Size = new System.Drawing.Size(34, 31);
            this.pbVC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVC.TabIndex = 0;
            this.pbVC.TabStop = false;
            // 
            // lbRoomCount
            // 
            this.lbRoomCount.AutoSize = true;
            this.lbRoomCount.Location = new System.Drawing.Point(627, 20);
            this.lbRoomCount.Name = "lbRoomCount";
            this.lbRoomCount.Size = new System.Drawing.Size(83, 12);
            this.lbRoomCount.TabIndex = 1;
            this.lbRoomCount.Text = "总房间数：40 ";
            // 
            // pbVD
            // 
            this.pbVD.Image = global::Obneza.Hotel.Properties.Resources.走客房;
            this.pbVD.Location = new System.Drawing.Point(413, 4);
            this.pbVD.Name = "pbVD";
            this.pbVD.Size = new System.Drawing.Size(34, 31);
            this.pbVD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVD.TabIndex = 17;
            this.pbVD.TabStop = false;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(91, 38);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx8.TabIndex = 2;
            this.sLabelEx8.Text = "空闲";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(573, 38);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 16;
            this.sLabelEx2.Text = "维修";
            // 
            // lbVCCount
            // 
            this.lbVCCount.AutoSize = true;
            this.lbVCCount.Location = new System.Drawing.Point(121, 15);
            this.lbVCCount.Name = "lbVCCount";
            this.lbVCCount.Size = new System.Drawing.Size(17, 12);
            this.lbVCCount.TabIndex = 3;
            this.lbVCCount.Text = "10";
            // 
            // pbOC
            // 
            this.pbOC.Image = global::Obneza.Hotel.Properties.Resources.住客房;
            this.pbOC.Location = new System.Drawing.Point(143, 4);
            this.pbOC.Name = "pbOC";
            this.pbOC.Size = new System.Drawing.Size(34, 31);
            this.pbOC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOC.TabIndex = 4;
            this.pbOC.TabStop = false;
            // 
            // pbOO
            // 
            this.pbOO.Image = global::Obneza.Hotel.Properties.Resources.维修房;
            this.pbOO.Location = new System.Drawing.Point(571, 4);
            this.pbOO.Name = "pbOO";
            this.pbOO.Size = new System.Drawing.Size(34, 31);
            this.pbOO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOO.TabIndex = 14;
            this.pbOO.TabStop = false;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(146, 38);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx10.TabIndex = 5;
            this.sLabelEx10.Text = "住净";
            // 
            // lbGuestCount
            // 
            this.lbGuestCount.AutoSize = true;
            this.lbGuestCount.Location = new System.Drawing.Point(627, 37);
            this.lbGuestCount.Name = "lbGuestCount";
            this.lbGuestCount.Size = new System.Drawing.Size(83, 12);
            this.lbGuestCount.TabIndex = 13;
            this.lbGuestCount.Text = "在住人数：40 ";
            // 
            // lbOC
            // 
            this.lbOC.AutoSize = true;
            this.lbOC.Location = new System.Drawing.Point(176, 15);
            this.lbOC.Name = "lbOC";
            this.lbOC.Size = new System.Drawing.Size(17, 12);
            this.lbOC.TabIndex = 6;
            this.lbOC.Text = "10";
            // 
            // pbOD
            // 
            this.pbOD.Image = global::Obneza.Hotel.Properties.Resources.脏1_1;
            this.pbOD.Location = new System.Drawing.Point(252, 4);
            this.pbOD.Name = "pbOD";
            this.pbOD.Size = new System.Drawing.Size(34, 31);
            this.pbOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOD.TabIndex = 7;
            this.pbOD.TabStop = false;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Location = new System.Drawing.Point(470, 38);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx13.TabIndex = 11;
            this.sLabelEx13.Text = "预订";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Location = new System.Drawing.Point(254, 38);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx12.TabIndex = 8;
            this.sLabelEx12.Text = "住脏";
            // 
            // pbBLO
            // 
            this.pbBLO.Image = global::Obneza.Hotel.Properties.Resources.预订房;
            this.pbBLO.Location = new System.Drawing.Point(466, 4);
            this.pbBLO.Name = "pbBLO";
            this.pbBLO.Size = new System.Drawing.Size(34, 31);
            this.pbBLO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBLO.TabIndex = 10;
            this.pbBLO.TabStop = false;
            // 
            // lbOD
            // 
            this.lbOD.AutoSize = true;
            this.lbOD.Location = new System.Drawing.Point(284, 15);
            this.lbOD.Name = "lbOD";
            this.lbOD.Size = new System.Drawing.Size(17, 12);
            this.lbOD.TabIndex = 9;
            this.lbOD.Text = "10";
            // 
            // lbODGO
            // 
            this.lbODGO.AutoSize = true;
            this.lbODGO.Location = new System.Drawing.Point(339, 15);
            this.lbODGO.Name = "lbODGO";
            this.lbODGO.Size = new System.Drawing.Size(17, 12);
            this.lbODGO.TabIndex = 30;
            this.lbODGO.Text = "10";
            // 
            // lbOCGO
            // 
            this.lbOCGO.AutoSize = true;
            this.lbOCGO.Location = new System.Drawing.Point(229, 15);
            this.lbOCGO.Name = "lbOCGO";
            this.lbOCGO.Size = new System.Drawing.Size(17, 12);
            this.lbOCGO.TabIndex = 29;
            this.lbOCGO.Text = "10";
            // 
            // lbHour
            // 
            this.lbHour.AutoSize = true;
            this.lbHour.Location = new System.Drawing.Point(393, 15);
            this.lbHour.Name = "lbHour";
            this.lbHour.Size = new System.Drawing.Size(17, 12);
            this.lbHour.TabIndex = 22;
            this.lbHour.Text = "10";
            // 
            // lbVD
            // 
            this.lbVD.AutoSize = true;
            this.lbVD.Location = new System.Drawing.Point(446, 15);
            this.lbVD.Name = "lbVD";
            this.lbVD.Size = new System.Drawing.Size(17, 12);
            this.lbVD.TabIndex = 18;
            this.lbVD.Text = "10";
            // 
            // lbBLO
            // 
            this.lbBLO.AutoSize = true;
            this.lbBLO.Location = new System.Drawing.Point(499, 15);
            this.lbBLO.Name = "lbBLO";
            this.lbBLO.Size = new System.Drawing.Size(17, 12);
            this.lbBLO.TabIndex = 12;
            this.lbBLO.Text = "10";
            // 
            // lbVDBLO
            // 
            this.lbVDBLO.AutoSize = true;
            this.lbVDBLO.Location = new System.Drawing.Point(552, 15);
            this.lbVDBLO.Name = "lbVDBLO";
            this.lbVDBLO.Size = new System.Drawing.Size(17, 12);
            this.lbVDBLO.TabIndex = 26;
            this.lbVDBLO.Text = "10";
            // 
            // lbOO
            // 
            this.lbOO.AutoSize = true;
            this.lbOO.Location = new System.Drawing.Point(604, 15);
            this.lbOO.Name = "lbOO";
            this.lbOO.Size = new System.Drawing.Size(17, 12);
            this.lbOO.TabIndex = 15;
            this.lbOO.Text = "10";
            // 
            // panelFullTop
            // 
            this.panelFullTop.Controls.Add(this.cbRoomStatus);
            this.panelFullTop.Controls.Add(this.btnReadRoomCard);
            this.panelFullTop.Controls.Add(this.cbRoomType);
            this.panelFullTop.Controls.Add(this.lbHotelBuessDate);
            this.panelFullTop.Controls.Add(this.cbByFloor);
            this.panelFullTop.Controls.Add(this.lbTime);
            this.panelFullTop.Controls.Add(this.rbOnFloor);
            this.panelFullTop.Controls.Add(this.rbRoomType);
            this.panelFullTop.Controls.Add(this.btnSearch);
            this.panelFullTop.Controls.Add(this.rbRoomStatus);
            this.panelFullTop.Controls.Add(this.txtSearch);
            this.panelFullTop.Controls.Add(this.rbRoomTypeRoomStatus);
            this.panelFullTop.Controls.Add(this.cmbRoomLockType);
            this.panelFullTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFullTop.Location = new System.Drawing.Point(0, 71);
            this.panelFullTop.Name = "panelFullTop";
            this.panelFullTop.Size = new System.Drawing.Size(951, 47);
            this.panelFullTop.TabIndex = 2;
            // 
            // cbRoomStatus
            // 
            this.cbRoomStatus.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.cbRoomStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoomStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRoomStatus.FormattingEnabled = true;
            this.cbRoomStatus.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.cbRoomStatus.Items.AddRange(new object[] {
            "全部",
            "空闲",
            "住净房",
            "走客房",
            "预订",
            "住脏房",
            "维修房",
            "预订脏房",
            "预离住净房",
            "预离住脏房"});
            this.cbRoomStatus.Location = new System.Drawing.Point(525, 14);
            this.cbRoomStatus.Name = "cbRoomStatus";
            this.cbRoomStatus.Size = new System.Drawing.Size(85, 20);
            this.cbRoomStatus.TabIndex = 16;
            this.cbRoomStatus.SelectedIndexChanged += new System.EventHandler(this.SetisResetPanelControlValue);
            // 
            // btnReadRoomCard
            // 
            this.btnReadRoomCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReadRoomCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReadRoomCard.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnReadRoomCard.GlowColor = System.Drawing.Color.Empty;
            this.btnReadRoomCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReadRoomCard.LeftOrRight = false;
            this.btnReadRoomCard.Location = new System.Drawing.Point(777, 14);
            this.btnReadRoomCard.Margin = new System.Windows.Forms.Padding(1);
            this.btnReadRoomCard.Name = "btnReadRoomCard";
            this.btnReadRoomCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReadRoomCard.PaintImg = false;
            this.btnReadRoomCard.Selected = false;
            this.btnReadRoomCard.ShineColor = System.Drawing.Color.Empty;
            this.btnReadRoomCard.Size = new System.Drawing.Size(73, 23);
            this.btnReadRoomCard.TabIndex = 23;
            this.btnReadRoomCard.Tabno1 = null;
            this.btnReadRoomCard.Text = "读房卡";
            this.btnReadRoomCard.UseVisualStyleBackColor = false;
            this.btnReadRoomCard.Click += new System.EventHandler(this.btnReadRoomCard_Click);
            // 
            // cbRoomType
            // 
            this.cbRoomType.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.cbRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoomType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRoomType.FormattingEnabled = true;
            this.cbRoomType.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.cbRoomType.Location = new System.Drawing.Point(434, 14);
            this.cbRoomType.Name = "cbRoomType";
            this.cbRoomType.Size = new System.Drawing.Size(85, 20);
            this.cbRoomType.TabIndex = 15;
            this.cbRoomType.SelectedIndexChanged += new System.EventHandler(this.SetisResetPanelControlValue);
            // 
            // lbHotelBuessDate
            // 
            this.lbHotelBuessDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHotelBuessDate.Location = new System.Drawing.Point(3, 3);
            this.lbHotelBuessDate.Name = "lbHotelBuessDate";
            this.lbHotelBuessDate.Size = new System.Drawing.Size(98, 42);
            this.lbHotelBuessDate.TabIndex = 22;
            this.lbHotelBuessDate.Text = "当前营业日\r\n2017-02-04";
            this.lbHotelBuessDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbByFloor
            // 
            this.cbByFloor.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.cbByFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbByFloor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbByFloor.FormattingEnabled = true;
            this.cbByFloor.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.cbByFloor.Items.AddRange(new object[] {
            "升序",
            "降序"});
            this.cbByFloor.Location = new System.Drawing.Point(165, 14);
            this.cbByFloor.Name = "cbByFloor";
            this.cbByFloor.Size = new System.Drawing.Size(65, 20);
            this.cbByFloor.TabIndex = 10;
            this.cbByFloor.SelectedIndexChanged += new System.EventHandler(this.SetisResetPanelControlValue);
            // 
            // lbTime
            // 
            this.lbTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTime.Location = new System.Drawing.Point(865, 1);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(85, 42);
            this.lbTime.TabIndex = 21;
            this.lbTime.Text = "21:30:40";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbOnFloor
            // 
            this.rbOnFloor.AutoSize = true;
            this.rbOnFloor.BackColor = System.Drawing.Color.Transparent;
            this.rbOnFloor.Checked = true;
            this.rbOnFloor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbOnFloor.Location = new System.Drawing.Point(107, 14);
            this.rbOnFloor.Name = "rbOnFloor";
            this.rbOnFloor.Size = new System.Drawing.Size(58, 16);
            this.rbOnFloor.TabIndex = 7;
            this.rbOnFloor.TabStop = true;
            this.rbOnFloor.Tag = "OnFloor";
            this.rbOnFloor.Text = "按楼层";
            this.rbOnFloor.UseVisualStyleBackColor = true;
            this.rbOnFloor.CheckedChanged += new System.EventHandler(this.SetisResetPanelControlValue);
            // 
            // rbRoomType
            // 
            this.rbRoomType.AutoSize = true;
            this.rbRoomType.BackColor = System.Drawing.Color.Transparent;
            this.rbRoomType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoomType.Location = new System.Drawing.Point(236, 14);
            this.rbRoomType.Name = "rbRoomType";
            this.rbRoomType.Size = new System.Drawing.Size(58, 16);
            this.rbRoomType.TabIndex = 9;
            this.rbRoomType.Tag = "RoomType";
            this.rbRoomType.Text = "按房类";
            this.rbRoomType.UseVisualStyleBackColor = true;
            this.rbRoomType.CheckedChanged += new System.EventHandler(this.SetisResetPanelControlValue);
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSearch.GlowColor = System.Drawing.Color.Empty;
            this.btnSearch.Image = global::Obneza.Hotel.Properties.Resources.搜;
            this.btnSearch.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.LeftOrRight = false;
            this.btnSearch.Location = new System.Drawing.Point(740, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.PaintImg = false;
            this.btnSearch.Selected = false;
            this.btnSearch.ShineColor = System.Drawing.Color.Empty;
            this.btnSearch.Size = new System.Drawing.Size(27, 25);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Tabno1 = null;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // rbRoomStatus
            // 
            this.rbRoomStatus.AutoSize = true;
            this.rbRoomStatus.BackColor = System.Drawing.Color.Transparent;
            this.rbRoomStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoomStatus.Location = new System.Drawing.Point(294, 14);
            this.rbRoomStatus.Name = "rbRoomStatus";
            this.rbRoomStatus.Size = new System.Drawing.Size(58, 16);
            this.rbRoomStatus.TabIndex = 8;
            this.rbRoomStatus.Tag = "RoomStatus";
            this.rbRoomStatus.Text = "按房态";
            this.rbRoomStatus.UseVisualStyleBackColor = true;
            this.rbRoomStatus.CheckedChanged += new System.EventHandler(this.SetisResetPanelControlValue);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtSearch.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtSearch.Location = new System.Drawing.Point(625, 14);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(109, 21);
            this.txtSearch.TabIndex = 19;
            this.txtSearch.Text = "录入房号,姓名,备注等";
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            // 
            // rbRoomTypeRoomStatus
            // 
            this.rbRoomTypeRoomStatus.AutoSize = true;
            this.rbRoomTypeRoomStatus.BackColor = System.Drawing.Color.Transparent;
            this.rbRoomTypeRoomStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoomTypeRoomStatus.Location = new System.Drawing.Point(352, 14);
            this.rbRoomTypeRoomStatus.Name = "rbRoomTypeRoomStatus";
            this.rbRoomTypeRoomStatus.Size = new System.Drawing.Size(82, 16);
            this.rbRoomTypeRoomStatus.TabIndex = 14;
            this.rbRoomTypeRoomStatus.TabStop = true;
            this.rbRoomTypeRoomStatus.Text = "按房类房态";
            this.rbRoomTypeRoomStatus.UseVisualStyleBackColor = true;
            this.rbRoomTypeRoomStatus.CheckedChanged += new System.EventHandler(this.SetisResetPanelControlValue);
            // 
            // cmbRoomLockType
            // 
            this.cmbRoomLockType.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.cmbRoomLockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomLockType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbRoomLockType.FormattingEnabled = true;
            this.cmbRoomLockType.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.cmbRoomLockType.Location = new System.Drawing.Point(791, 14);
            this.cmbRoomLockType.Name = "cmbRoomLockType";
            this.cmbRoomLockType.Size = new System.Drawing.Size(46, 20);
            this.cmbRoomLockType.TabIndex = 37;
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
            this.mnuMini.Click += new System.EventHandler(this.mnuMini_Click);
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
            this.tsmiReserve4MenuOCOD.Click += new System.EventHandler(this.tsmiReserve_Click);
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
            this.tsmiRelet.Click += new System.EventHandler(this.tsmiRelet_Click);
            // 
            // tsmiCombRoomNo
            // 
            this.tsmiCombRoomNo.Name = "tsmiCombRoomNo";
            this.tsmiCombRoomNo.Size = new System.Drawing.Size(153, 22);
            this.tsmiCombRoomNo.Tag = "S";
            this.tsmiCombRoomNo.Text = "联房";
            this.tsmiCombRoomNo.Click += new System.EventHandler(this.tsmiCombRoomNo_Click);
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
            this.turnOC.Click += new System.EventHandler(this.btnTurnClearRoom_Click);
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
            this.tsmiCcreateNewGuest.Click += new System.EventHandler(this.tsmiCcreateNewGuest_Click);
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
            this.menuPrintCheckIn.Click += new System.EventHandler(this.menuPrintCheckIn_Click);
            // 
            // menuModifyCheckIn
            // 
            this.menuModifyCheckIn.Name = "menuModifyCheckIn";
            this.menuModifyCheckIn.Size = new System.Drawing.Size(153, 22);
            this.menuModifyCheckIn.Tag = "S";
            this.menuModifyCheckIn.Text = "修改入住单";
            this.menuModifyCheckIn.Click += new System.EventHandler(this.menuModifyCheckIn_Click);
            // 
            // menuModifyGuest
            // 
            this.menuModifyGuest.Name = "menuModifyGuest";
            this.menuModifyGuest.Size = new System.Drawing.Size(153, 22);
            this.menuModifyGuest.Tag = "S";
            this.menuModifyGuest.Text = "修改宾客";
            this.menuModifyGuest.Click += new System.EventHandler(this.menuModifyGuest_Click);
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
            // timerSMS
            // 
            this.timerSMS.Interval = 1000;
            this.timerSMS.Tick += new System.EventHandler(this.timerSMS_Tick);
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
            // 
            // menuItemList
            // 
            this.menuItemList.Name = "menuItemList";
            this.menuItemList.Size = new System.Drawing.Size(124, 22);
            this.menuItemList.Text = "列表显示";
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
            this.menuReserve4MulItem.Click += new System.EventHandler(this.tsmiReserve_Click);
            // 
            // MeunTurnVC4MulItem
            // 
            this.MeunTurnVC4MulItem.Name = "MeunTurnVC4MulItem";
            this.MeunTurnVC4MulItem.Size = new System.Drawing.Size(124, 22);
            this.MeunTurnVC4MulItem.Tag = "M";
            this.MeunTurnVC4MulItem.Text = "转干净房";
            this.MeunTurnVC4MulItem.Click += new System.EventHandler(this.btnTurnClearRoom_Click);
            // 
            // MeunTurnVD4MulItem
            // 
            this.MeunTurnVD4MulItem.Name = "MeunTurnVD4MulItem";
            this.MeunTurnVD4MulItem.Size = new System.Drawing.Size(124, 22);
            this.MeunTurnVD4MulItem.Tag = "M";
            this.MeunTurnVD4MulItem.Text = "转脏房";
            this.MeunTurnVD4MulItem.Click += new System.EventHandler(this.mnuTurnVD_Click);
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
            this.tsmiReserve.Click += new System.EventHandler(this.tsmiReserve_Click);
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
            this.mnuTurn2VD.Click += new System.EventHandler(this.mnuTurn2VD_Click);
            // 
            // mnuTurnRoom2RepairRoom
            // 
            this.mnuTurnRoom2RepairRoom.Name = "mnuTurnRoom2RepairRoom";
            this.mnuTurnRoom2RepairRoom.Size = new System.Drawing.Size(112, 22);
            this.mnuTurnRoom2RepairRoom.Tag = "S";
            this.mnuTurnRoom2RepairRoom.Text = "维修单";
            this.mnuTurnRoom2RepairRoom.Visible = false;
            this.mnuTurnRoom2RepairRoom.Click += new System.EventHandler(this.mnuTurnRoom2RepairRoom_Click);
            // 
            // MenuVD
            // 
            this.MenuVD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi4Reserve,
            this.mnuGoRoom2ClearRoom,
            this.tsmTrunAllVD,
            this.mnuGoRoom2RepairRoom,
            this.toolStripSeparator1,
            this.MenuCancleReserRoom,
            this.MenuCancleReserveBill,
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
            this.tsmi4Reserve.Click += new System.EventHandler(this.tsmiReserve_Click);
            // 
            // mnuGoRoom2ClearRoom
            // 
            this.mnuGoRoom2ClearRoom.Name = "mnuGoRoom2ClearRoom";
            this.mnuGoRoom2ClearRoom.Size = new System.Drawing.Size(148, 22);
            this.mnuGoRoom2ClearRoom.Tag = "M";
            this.mnuGoRoom2ClearRoom.Text = "转干净房";
            this.mnuGoRoom2ClearRoom.Click += new System.EventHandler(this.btnTurnClearRoom_Click);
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
            this.mnuGoRoom2RepairRoom.Click += new System.EventHandler(this.mnuTurnRoom2RepairRoom_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator1.Tag = "S";
            // 
            // MenuCancleReserRoom
            // 
            this.MenuCancleReserRoom.Name = "MenuCancleReserRoom";
            this.MenuCancleReserRoom.Size = new System.Drawing.Size(148, 22);
            this.MenuCancleReserRoom.Tag = "S";
            this.MenuCancleReserRoom.Text = "取消预订房间";
            this.MenuCancleReserRoom.Click += new System.EventHandler(this.MenuCancleReserRoom_Click);
            // 
            // MenuCancleReserveBill
            // 
            this.MenuCancleReserveBill.Name = "MenuCancleReserveBill";
            this.MenuCancleReserveBill.Size = new System.Drawing.Size(148, 22);
            this.MenuCancleReserveBill.Tag = "S";
            this.MenuCancleReserveBill.Text = "取消预订单";
            this.MenuCancleReserveBill.Click += new System.EventHandler(this.MenuCancleReserveBill_Click);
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
            this.MenuBLOMenuTurnVD.Click += new System.EventHandler(this.mnuTurn2VD_Click);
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
            this.tsmiSendMessage.Click += new System.EventHandler(this.tsmiSendMessage_Click);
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
            this.timerHourRoom.Interval = 2500;
            this.timerHourRoom.Tick += new System.EventHandler(this.timerHourRoom_Tick);
            // 
            // timer4LbMessage
            // 
            this.timer4LbMessage.Interval = 3000;
            this.timer4LbMessage.Tick += new System.EventHandler(this.timer4LbMessage_Tick);
            // 
            // lbTimer
            // 
            this.lbTimer.Interval = 1000;
            this.lbTimer.Tick += new System.EventHandler(this.lbTimer_Tick);
            // 
            // loadTimer
            // 
            this.loadTimer.Tick += new System.EventHandler(this.loadTimer_Tick);
            // 
            // timerRoundServiceUp
            // 
            this.timerRoundServiceUp.Enabled = true;
            this.timerRoundServiceUp.Interval = 10000;
            this.timerRoundServiceUp.Tick += new System.EventHandler(this.timerRound_Tick);
            // 
            // timerRoundStageUp
            // 
            this.timerRoundStageUp.Enabled = true;
            this.timerRoundStageUp.Interval = 10000;
            this.timerRoundStageUp.Tick += new System.EventHandler(this.timerRoundStageUp_Tick);
            // 
            // timerefurbish
            // 
            this.timerefurbish.Enabled = true;
            this.timerefurbish.Interval = 30000;
            this.timerefurbish.Tick += new System.EventHandler(this.timerefurbish_Tick);
            // 
            // FrmRoomsStatus4Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(1104, 746);
            this.Controls.Add(this.panelFullFull);
            this.Controls.Add(this.userPanelSetColor10);
            this.Controls.Add(this.panelFullTop);
            this.Controls.Add(this.panelRight2);
            this.Controls.Add(this.panelRight1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmRoomsStatus4Panel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "房态图";
            this.Load += new System.EventHandler(this.FrmRoomsStatus4Panel_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRoomsStatus4Panel_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmRoomsStatus4Panel_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRoomsStatus4Panel_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRoomsStatus4Panel_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelRight1.ResumeLayout(false);
            this.tabLay.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.userPanelSetColor5.ResumeLayout(false);
            this.userPanelSetColor5.PerformLayout();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor12.ResumeLayout(false);
            this.pRoomMessage.ResumeLayout(false);
            this.pRoomMessage.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor11.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelFullFull.ResumeLayout(false);
            this.panelFullFull.PerformLayout();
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
            this.panelFullTop.ResumeLayout(false);
            this.panelFullTop.PerformLayout();
            this.MenuOCOD.ResumeLayout(false);
            this.DisplayStyleMenu.ResumeLayout(false);
            this.mulItemMenu.ResumeLayout(false);
            this.MenuVC.ResumeLayout(false);
            this.MenuVD.ResumeLayout(false);
            this.MenuOO.ResumeLayout(false);
            this.MenuBLO.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
