namespace Obneza.Hotel
{
    partial class FrmHotelBusinessMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHotelBusinessMain));
            this.menuStripBar = new System.Windows.Forms.MenuStrip();
            this.mnuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用导航ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作员留言ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TodayAwordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTodayReserve = new System.Windows.Forms.ToolStripMenuItem();
            this.接口注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReceiptCustomManage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUniteGuests = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMessageCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.早餐管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.房间早餐报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.黑名单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窗体打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.锁屏时间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.散客预订ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReserve = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReservationForms = new System.Windows.Forms.ToolStripMenuItem();
            this.房类清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAllReserveRoomRate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReception = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckin4Walkin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuests = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGuestBreakFast = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuChangeRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdjustRoomRate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRelet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHourRoom2Resident = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResident2HourRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCheckinQuickly = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckin4HourRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCombineRooms = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMConvertGuestsAndMember = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLine4CheckBaggage = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCheckBaggageBill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCheckBaggageReport = new System.Windows.Forms.ToolStripMenuItem();
            this.团体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGroupReserve = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiNewReserveMeeting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnyGroupCheckin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGroupList = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReserveMeeting4Search = new System.Windows.Forms.ToolStripMenuItem();
            this.前台收银ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeposit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsume = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckout = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDepositCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGuestFoliosList = new System.Windows.Forms.ToolStripMenuItem();
            this.已结账务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDepositReminder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDepositDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStrikeABalance = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReverseFolio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDespositList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInvoiceQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAiliPayReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTakeOutSale = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTodayTakeSale = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTakeOutStrikeQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReturnCommission = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCurrentCommission = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCommissionQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCommissionChargeQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCommissionStrikQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.toolWHYSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiWHY = new System.Windows.Forms.ToolStripMenuItem();
            this.会员卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewNetCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuclubcardLine1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReadClubCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReleaseClubCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReleaseSavingClubCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRenewSavingCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReturnCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClubCardAdjustSaving = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClubUpGradeByScore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClubUpGradeByMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClubstrick = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClubCardAdjuestScore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomerManage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClubCardSavingLogQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDebitClubCard = new System.Windows.Forms.ToolStripMenuItem();
            this.menuclubcardLine2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHotelNewCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHotelNewCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQuotaIMS = new System.Windows.Forms.ToolStripMenuItem();
            this.WhyCardManager = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyRegiste = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhySaleCard = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyGiftCard = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyOpenCard = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhySaveMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyReturnCard = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyBindCard = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhySaveCard = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhySaveCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyDepositConsumeDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyAccountDetailList = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyDepositOperateLog = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyPayDaily = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyPointLogList = new System.Windows.Forms.ToolStripMenuItem();
            this.HWhyPointDataList = new System.Windows.Forms.ToolStripMenuItem();
            this.收银交接班报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRelieve4Employee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRelieve = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCashierDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDepositByPaymentMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPostChargeByItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdjustmentAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.按班次查询交班报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCurrentDespositQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCheckOutDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.房务中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RoundRoomsList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuChangeRoomStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeRoomCleaner = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepairForm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMiniPosting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBorrowGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoomCardManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRoomStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoomInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReserveCenterType4Report = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHouseKeepingQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMiniBillList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHouseKeeperProductivity = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuWakeUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWakeUpReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeRoom2ODVD = new System.Windows.Forms.ToolStripMenuItem();
            this.夜间审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPostRoomCharge = new System.Windows.Forms.ToolStripMenuItem();
            this.夜审后抵店客人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当日抵当日离店客人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.今日ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收银报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.错账重结报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDailyCarryOver = new System.Windows.Forms.ToolStripMenuItem();
            this.日营业收入报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据备份ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCurrentRoomStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHourRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiBlockedRooms4ArrivalToday = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegistrationGuests4DepartureToday = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTodayArrivate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGuestFolios4CheckOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegistrationGuests4TheSameDay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCurrentGuests = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReservationForms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReservationCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiChangeRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdjustRoomRates = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmirelets = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHourRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRoomStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDNCOFolios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReversedFolios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBackUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInIt = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslWorkShiftName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslOperator = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssComputer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssServer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerWakeUp = new System.Windows.Forms.Timer(this.components);
            this.timerBreak = new System.Windows.Forms.Timer(this.components);
            this.timerTel = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerReserveUp = new System.Windows.Forms.Timer(this.components);
            this.timerReserveCancle = new System.Windows.Forms.Timer(this.components);
            this.whyTimer = new System.Windows.Forms.Timer(this.components);
            this.mnuCheckMobilePayFail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripBar
            // 
            this.menuStripBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.menuStripBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSystem,
            this.散客预订ToolStripMenuItem,
            this.mnuReception,
            this.团体ToolStripMenuItem,
            this.前台收银ToolStripMenuItem,
            this.会员卡ToolStripMenuItem,
            this.WhyCardManager,
            this.收银交接班报表ToolStripMenuItem,
            this.房务中心ToolStripMenuItem,
            this.夜间审核ToolStripMenuItem,
            this.tsmiReport,
            this.tsmiDataCenter,
            this.帮助ToolStripMenuItem});
            this.menuStripBar.Location = new System.Drawing.Point(0, 0);
            this.menuStripBar.Name = "menuStripBar";
            this.menuStripBar.Size = new System.Drawing.Size(906, 25);
            this.menuStripBar.TabIndex = 1;
            this.menuStripBar.Text = "menuStripBar";
            // 
            // mnuSystem
            // 
            this.mnuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用导航ToolStripMenuItem,
            this.操作员留言ToolStripMenuItem,
            this.TodayAwordToolStripMenuItem,
            this.mnuTodayReserve,
            this.接口注册ToolStripMenuItem,
            this.tsmiReceiptCustomManage,
            this.tsmiUniteGuests,
            this.tsmiDataUpload,
            this.tsmiReLogin,
            this.tsmiMessageCenter,
            this.tsmiSetting,
            this.早餐管理ToolStripMenuItem,
            this.房间早餐报表ToolStripMenuItem,
            this.黑名单ToolStripMenuItem,
            this.ExitToolStripMenuItem,
            this.系统参数ToolStripMenuItem,
            this.窗体打印ToolStripMenuItem,
            this.锁屏时间ToolStripMenuItem});
            this.mnuSystem.Name = "mnuSystem";
            this.mnuSystem.Size = new System.Drawing.Size(44, 21);
            this.mnuSystem.Text = "系统";
            // 
            // 使用导航ToolStripMenuItem
            // 
            this.使用导航ToolStripMenuItem.Name = "使用导航ToolStripMenuItem";
            this.使用导航ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.使用导航ToolStripMenuItem.Tag = "NavigationUsed";
            this.使用导航ToolStripMenuItem.Text = "使用导航";
            this.使用导航ToolStripMenuItem.Click += new System.EventHandler(this.使用导航ToolStripMenuItem_Click);
            // 
            // 操作员留言ToolStripMenuItem
            // 
            this.操作员留言ToolStripMenuItem.Name = "操作员留言ToolStripMenuItem";
            this.操作员留言ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.操作员留言ToolStripMenuItem.Text = "操作员留言";
            this.操作员留言ToolStripMenuItem.Click += new System.EventHandler(this.操作员留言ToolStripMenuItem_Click);
            // 
            // TodayAwordToolStripMenuItem
            // 
            this.TodayAwordToolStripMenuItem.Name = "TodayAwordToolStripMenuItem";
            this.TodayAwordToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.TodayAwordToolStripMenuItem.Text = "今日提示";
            this.TodayAwordToolStripMenuItem.Click += new System.EventHandler(this.TodayAwordToolStripMenuItem_Click);
            // 
            // mnuTodayReserve
            // 
            this.mnuTodayReserve.Name = "mnuTodayReserve";
            this.mnuTodayReserve.Size = new System.Drawing.Size(148, 22);
            this.mnuTodayReserve.Tag = "ReserveToday";
            this.mnuTodayReserve.Text = "今日预订";
            this.mnuTodayReserve.Click += new System.EventHandler(this.mnuTodayReserve_Click);
            // 
            // 接口注册ToolStripMenuItem
            // 
            this.接口注册ToolStripMenuItem.Name = "接口注册ToolStripMenuItem";
            this.接口注册ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.接口注册ToolStripMenuItem.Tag = "SecondIDCard";
            this.接口注册ToolStripMenuItem.Text = "二代证注册";
            this.接口注册ToolStripMenuItem.Click += new System.EventHandler(this.接口注册ToolStripMenuItem_Click);
            // 
            // tsmiReceiptCustomManage
            // 
            this.tsmiReceiptCustomManage.Name = "tsmiReceiptCustomManage";
            this.tsmiReceiptCustomManage.Size = new System.Drawing.Size(148, 22);
            this.tsmiReceiptCustomManage.Tag = "ReceiptCustomManage";
            this.tsmiReceiptCustomManage.Text = "单据管理";
            this.tsmiReceiptCustomManage.Click += new System.EventHandler(this.单据报表管理ToolStripMenuItem_Click);
            // 
            // tsmiUniteGuests
            // 
            this.tsmiUniteGuests.Name = "tsmiUniteGuests";
            this.tsmiUniteGuests.Size = new System.Drawing.Size(148, 22);
            this.tsmiUniteGuests.Tag = "UniteGuests";
            this.tsmiUniteGuests.Text = "客史合并";
            this.tsmiUniteGuests.Click += new System.EventHandler(this.tsmiUniteGuests_Click);
            // 
            // tsmiDataUpload
            // 
            this.tsmiDataUpload.Name = "tsmiDataUpload";
            this.tsmiDataUpload.Size = new System.Drawing.Size(148, 22);
            this.tsmiDataUpload.Text = "数据上传";
            this.tsmiDataUpload.Click += new System.EventHandler(this.数据上传ToolStripMenuItem_Click);
            // 
            // tsmiReLogin
            // 
            this.tsmiReLogin.Name = "tsmiReLogin";
            this.tsmiReLogin.Size = new System.Drawing.Size(148, 22);
            this.tsmiReLogin.Text = "重新登录";
            this.tsmiReLogin.Click += new System.EventHandler(this.tsmiReLogin_Click);
            // 
            // tsmiMessageCenter
            // 
            this.tsmiMessageCenter.Name = "tsmiMessageCenter";
            this.tsmiMessageCenter.Size = new System.Drawing.Size(148, 22);
            this.tsmiMessageCenter.Text = "短信中心";
            this.tsmiMessageCenter.Click += new System.EventHandler(this.tsmiMessageCenter_Click);
            // 
            // tsmiSetting
            // 
            this.tsmiSetting.Name = "tsmiSetting";
            this.tsmiSetting.Size = new System.Drawing.Size(148, 22);
            this.tsmiSetting.Tag = "HotelBusinessSetting";
            this.tsmiSetting.Text = "设置";
            this.tsmiSetting.Click += new System.EventHandler(this.tsmiSetting_Click);
            // 
            // 早餐管理ToolStripMenuItem
            // 
            this.早餐管理ToolStripMenuItem.Name = "早餐管理ToolStripMenuItem";
            this.早餐管理ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.早餐管理ToolStripMenuItem.Tag = "BreakFast";
            this.早餐管理ToolStripMenuItem.Text = "早餐管理";
            this.早餐管理ToolStripMenuItem.Click += new System.EventHandler(this.早餐管理ToolStripMenuItem_Click);
            // 
            // 房间早餐报表ToolStripMenuItem
            // 
            this.房间早餐报表ToolStripMenuItem.Name = "房间早餐报表ToolStripMenuItem";
            this.房间早餐报表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.房间早餐报表ToolStripMenuItem.Tag = "RoomBreakfastReport";
            this.房间早餐报表ToolStripMenuItem.Text = "房间早餐报表";
            this.房间早餐报表ToolStripMenuItem.Click += new System.EventHandler(this.房间早餐报表ToolStripMenuItem_Click);
            // 
            // 黑名单ToolStripMenuItem
            // 
            this.黑名单ToolStripMenuItem.Name = "黑名单ToolStripMenuItem";
            this.黑名单ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.黑名单ToolStripMenuItem.Tag = "BlackList";
            this.黑名单ToolStripMenuItem.Text = "黑名单";
            this.黑名单ToolStripMenuItem.Click += new System.EventHandler(this.黑名单ToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.ExitToolStripMenuItem.Text = "退出";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // 系统参数ToolStripMenuItem
            // 
            this.系统参数ToolStripMenuItem.Name = "系统参数ToolStripMenuItem";
            this.系统参数ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.系统参数ToolStripMenuItem.Text = "系统参数";
            this.系统参数ToolStripMenuItem.Visible = false;
            // 
            // 窗体打印ToolStripMenuItem
            // 
            this.窗体打印ToolStripMenuItem.Name = "窗体打印ToolStripMenuItem";
            this.窗体打印ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.窗体打印ToolStripMenuItem.Text = "窗体打印";
            this.窗体打印ToolStripMenuItem.Visible = false;
            this.窗体打印ToolStripMenuItem.Click += new System.EventHandler(this.窗体打印ToolStripMenuItem_Click);
            // 
            // 锁屏时间ToolStripMenuItem
            // 
            this.锁屏时间ToolStripMenuItem.Name = "锁屏时间ToolStripMenuItem";
            this.锁屏时间ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.锁屏时间ToolStripMenuItem.Text = "锁屏时间";
            this.锁屏时间ToolStripMenuItem.Visible = false;
            this.锁屏时间ToolStripMenuItem.Click += new System.EventHandler(this.锁屏时间ToolStripMenuItem_Click);
            // 
            // 散客预订ToolStripMenuItem
            // 
            this.散客预订ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReserve,
            this.mnuReservationForms,
            this.房类清单ToolStripMenuItem,
            this.tsmiAllReserveRoomRate});
            this.散客预订ToolStripMenuItem.Name = "散客预订ToolStripMenuItem";
            this.散客预订ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.散客预订ToolStripMenuItem.Text = "散客预订";
            // 
            // mnuReserve
            // 
            this.mnuReserve.Name = "mnuReserve";
            this.mnuReserve.Size = new System.Drawing.Size(172, 22);
            this.mnuReserve.Tag = "ReserveHotel";
            this.mnuReserve.Text = "新预订";
            this.mnuReserve.Click += new System.EventHandler(this.mnuReserve_Click);
            // 
            // mnuReservationForms
            // 
            this.mnuReservationForms.Name = "mnuReservationForms";
            this.mnuReservationForms.Size = new System.Drawing.Size(172, 22);
            this.mnuReservationForms.Tag = "ReserveHotel";
            this.mnuReservationForms.Text = "当前预订";
            this.mnuReservationForms.Click += new System.EventHandler(this.mnuReservationForms_Click);
            // 
            // 房类清单ToolStripMenuItem
            // 
            this.房类清单ToolStripMenuItem.Name = "房类清单ToolStripMenuItem";
            this.房类清单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.房类清单ToolStripMenuItem.Tag = "RoomNumberReport";
            this.房类清单ToolStripMenuItem.Text = "房源数量分析";
            this.房类清单ToolStripMenuItem.Click += new System.EventHandler(this.房类清单ToolStripMenuItem_Click);
            // 
            // tsmiAllReserveRoomRate
            // 
            this.tsmiAllReserveRoomRate.Name = "tsmiAllReserveRoomRate";
            this.tsmiAllReserveRoomRate.Size = new System.Drawing.Size(172, 22);
            this.tsmiAllReserveRoomRate.Tag = "ReserveRoomTypePriceReport";
            this.tsmiAllReserveRoomRate.Text = "预订房类房价查询";
            this.tsmiAllReserveRoomRate.Click += new System.EventHandler(this.tsmiAllReserveRoomRate_Click);
            // 
            // mnuReception
            // 
            this.mnuReception.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCheckin4Walkin,
            this.mnuGuests,
            this.tsmiGuestBreakFast,
            this.toolStripSeparator1,
            this.mnuChangeRoom,
            this.mnuAdjustRoomRate,
            this.mnuRelet,
            this.mnuHourRoom2Resident,
            this.mnuResident2HourRoom,
            this.toolStripSeparator2,
            this.mnuCheckinQuickly,
            this.mnuCheckin4HourRoom,
            this.mnuCombineRooms,
            this.TSMConvertGuestsAndMember,
            this.tsmiLine4CheckBaggage,
            this.tsmiCheckBaggageBill,
            this.tsmiCheckBaggageReport});
            this.mnuReception.Name = "mnuReception";
            this.mnuReception.Size = new System.Drawing.Size(68, 21);
            this.mnuReception.Text = "散客接待";
            // 
            // mnuCheckin4Walkin
            // 
            this.mnuCheckin4Walkin.Name = "mnuCheckin4Walkin";
            this.mnuCheckin4Walkin.Size = new System.Drawing.Size(148, 22);
            this.mnuCheckin4Walkin.Tag = "Checkin";
            this.mnuCheckin4Walkin.Text = "散客入住";
            this.mnuCheckin4Walkin.Click += new System.EventHandler(this.mnuCheckin4Walkin_Click);
            // 
            // mnuGuests
            // 
            this.mnuGuests.Name = "mnuGuests";
            this.mnuGuests.Size = new System.Drawing.Size(148, 22);
            this.mnuGuests.Tag = "CurGuestList";
            this.mnuGuests.Text = "当前宾客";
            this.mnuGuests.Click += new System.EventHandler(this.mnuGuests_Click);
            // 
            // tsmiGuestBreakFast
            // 
            this.tsmiGuestBreakFast.Name = "tsmiGuestBreakFast";
            this.tsmiGuestBreakFast.Size = new System.Drawing.Size(148, 22);
            this.tsmiGuestBreakFast.Tag = "GuestBreakfastReport";
            this.tsmiGuestBreakFast.Text = "住客早餐";
            this.tsmiGuestBreakFast.Click += new System.EventHandler(this.tsmiGuestBreakFast_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // mnuChangeRoom
            // 
            this.mnuChangeRoom.Name = "mnuChangeRoom";
            this.mnuChangeRoom.Size = new System.Drawing.Size(148, 22);
            this.mnuChangeRoom.Tag = "ChangeRoom";
            this.mnuChangeRoom.Text = "换房";
            this.mnuChangeRoom.Click += new System.EventHandler(this.mnuChangeRoom_Click);
            // 
            // mnuAdjustRoomRate
            // 
            this.mnuAdjustRoomRate.Name = "mnuAdjustRoomRate";
            this.mnuAdjustRoomRate.Size = new System.Drawing.Size(148, 22);
            this.mnuAdjustRoomRate.Tag = "AdjustRoomRate";
            this.mnuAdjustRoomRate.Text = "房价折扣单";
            this.mnuAdjustRoomRate.Click += new System.EventHandler(this.mnuAdjustRoomRate_Click);
            // 
            // mnuRelet
            // 
            this.mnuRelet.Name = "mnuRelet";
            this.mnuRelet.Size = new System.Drawing.Size(148, 22);
            this.mnuRelet.Text = "续住";
            this.mnuRelet.Visible = false;
            this.mnuRelet.Click += new System.EventHandler(this.mnuRelet_Click);
            // 
            // mnuHourRoom2Resident
            // 
            this.mnuHourRoom2Resident.Name = "mnuHourRoom2Resident";
            this.mnuHourRoom2Resident.Size = new System.Drawing.Size(148, 22);
            this.mnuHourRoom2Resident.Tag = "ChangeHourRoom2Residence";
            this.mnuHourRoom2Resident.Text = "钟点转普通";
            this.mnuHourRoom2Resident.Click += new System.EventHandler(this.mnuHourRoom2Resident_Click);
            // 
            // mnuResident2HourRoom
            // 
            this.mnuResident2HourRoom.Name = "mnuResident2HourRoom";
            this.mnuResident2HourRoom.Size = new System.Drawing.Size(148, 22);
            this.mnuResident2HourRoom.Tag = "ChangeResidence2HourRoom";
            this.mnuResident2HourRoom.Text = "普通转钟点";
            this.mnuResident2HourRoom.Click += new System.EventHandler(this.mnuResident2HourRoom_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // mnuCheckinQuickly
            // 
            this.mnuCheckinQuickly.Name = "mnuCheckinQuickly";
            this.mnuCheckinQuickly.ShowShortcutKeys = false;
            this.mnuCheckinQuickly.Size = new System.Drawing.Size(148, 22);
            this.mnuCheckinQuickly.Text = "快速入住";
            this.mnuCheckinQuickly.Visible = false;
            this.mnuCheckinQuickly.Click += new System.EventHandler(this.mnuCheckinQuickly_Click);
            // 
            // mnuCheckin4HourRoom
            // 
            this.mnuCheckin4HourRoom.Name = "mnuCheckin4HourRoom";
            this.mnuCheckin4HourRoom.Size = new System.Drawing.Size(148, 22);
            this.mnuCheckin4HourRoom.Text = "钟点房";
            this.mnuCheckin4HourRoom.Visible = false;
            this.mnuCheckin4HourRoom.Click += new System.EventHandler(this.mnuHourRoom_Click);
            // 
            // mnuCombineRooms
            // 
            this.mnuCombineRooms.Name = "mnuCombineRooms";
            this.mnuCombineRooms.Size = new System.Drawing.Size(148, 22);
            this.mnuCombineRooms.Tag = "CombineRooms";
            this.mnuCombineRooms.Text = "联房";
            this.mnuCombineRooms.Visible = false;
            this.mnuCombineRooms.Click += new System.EventHandler(this.mnuCombineRooms_Click);
            // 
            // TSMConvertGuestsAndMember
            // 
            this.TSMConvertGuestsAndMember.Name = "TSMConvertGuestsAndMember";
            this.TSMConvertGuestsAndMember.Size = new System.Drawing.Size(148, 22);
            this.TSMConvertGuestsAndMember.Tag = "ConvertGuestsAndMember";
            this.TSMConvertGuestsAndMember.Text = "散客成员转换";
            this.TSMConvertGuestsAndMember.Click += new System.EventHandler(this.TSMConvertGuestsAndMember_Click);
            // 
            // tsmiLine4CheckBaggage
            // 
            this.tsmiLine4CheckBaggage.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tsmiLine4CheckBaggage.Name = "tsmiLine4CheckBaggage";
            this.tsmiLine4CheckBaggage.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmiCheckBaggageBill
            // 
            this.tsmiCheckBaggageBill.Name = "tsmiCheckBaggageBill";
            this.tsmiCheckBaggageBill.Size = new System.Drawing.Size(148, 22);
            this.tsmiCheckBaggageBill.Tag = "CheckBaggage";
            this.tsmiCheckBaggageBill.Text = "寄存管理";
            this.tsmiCheckBaggageBill.Click += new System.EventHandler(this.tsmiCheckBaggageBill_Click);
            // 
            // tsmiCheckBaggageReport
            // 
            this.tsmiCheckBaggageReport.Name = "tsmiCheckBaggageReport";
            this.tsmiCheckBaggageReport.Size = new System.Drawing.Size(148, 22);
            this.tsmiCheckBaggageReport.Tag = "CheckBaggage";
            this.tsmiCheckBaggageReport.Text = "寄存单查询";
            this.tsmiCheckBaggageReport.Click += new System.EventHandler(this.tsmiCheckBaggageReport_Click);
            // 
            // 团体ToolStripMenuItem
            // 
            this.团体ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGroupReserve,
            this.TsmiNewReserveMeeting,
            this.mnyGroupCheckin,
            this.mnuGroupList,
            this.TsmiReserveMeeting4Search});
            this.团体ToolStripMenuItem.Name = "团体ToolStripMenuItem";
            this.团体ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.团体ToolStripMenuItem.Text = "团体接待";
            // 
            // mnuGroupReserve
            // 
            this.mnuGroupReserve.Name = "mnuGroupReserve";
            this.mnuGroupReserve.Size = new System.Drawing.Size(136, 22);
            this.mnuGroupReserve.Tag = "ReserveHotel";
            this.mnuGroupReserve.Text = "新团体";
            this.mnuGroupReserve.Click += new System.EventHandler(this.mnuGroupReserve_Click);
            // 
            // TsmiNewReserveMeeting
            // 
            this.TsmiNewReserveMeeting.Name = "TsmiNewReserveMeeting";
            this.TsmiNewReserveMeeting.Size = new System.Drawing.Size(136, 22);
            this.TsmiNewReserveMeeting.Tag = "ReserveHotel";
            this.TsmiNewReserveMeeting.Text = "新会议";
            this.TsmiNewReserveMeeting.Click += new System.EventHandler(this.TTsmiNewReserveMeeting_Click);
            // 
            // mnyGroupCheckin
            // 
            this.mnyGroupCheckin.Name = "mnyGroupCheckin";
            this.mnyGroupCheckin.Size = new System.Drawing.Size(136, 22);
            this.mnyGroupCheckin.Text = "团体入住";
            this.mnyGroupCheckin.Visible = false;
            // 
            // mnuGroupList
            // 
            this.mnuGroupList.Name = "mnuGroupList";
            this.mnuGroupList.Size = new System.Drawing.Size(136, 22);
            this.mnuGroupList.Tag = "CurGroupList";
            this.mnuGroupList.Text = "当前团体";
            this.mnuGroupList.Click += new System.EventHandler(this.mnuGroupList_Click);
            // 
            // TsmiReserveMeeting4Search
            // 
            this.TsmiReserveMeeting4Search.Name = "TsmiReserveMeeting4Search";
            this.TsmiReserveMeeting4Search.Size = new System.Drawing.Size(136, 22);
            this.TsmiReserveMeeting4Search.Tag = "ReserveHotel";
            this.TsmiReserveMeeting4Search.Text = "会议室查询";
            this.TsmiReserveMeeting4Search.Click += new System.EventHandler(this.TsmiReserveMeeting4Search_Click);
            // 
            // 前台收银ToolStripMenuItem
            // 
            this.前台收银ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDeposit,
            this.mnuConsume,
            this.mnuCheckout,
            this.MenuDepositCheckIn,
            this.toolStripSeparator3,
            this.mnuGuestFoliosList,
            this.已结账务ToolStripMenuItem,
            this.mnuDepositReminder,
            this.mnuDepositDetails,
            this.toolStripMenuItem2,
            this.mnuStrikeABalance,
            this.toolStripMenuItem1,
            this.mnuS,
            this.mnuReverseFolio,
            this.tsmiDespositList,
            this.mnuInvoiceQuery,
            this.mnuAiliPayReport,
            this.mnuCheckMobilePayFail,
            this.toolStripSeparator11,
            this.tsmiTakeOutSale,
            this.tsmiTodayTakeSale,
            this.tsmiTakeOutStrikeQuery,
            this.toolStripSeparator4,
            this.tsmiReturnCommission,
            this.tsmiCurrentCommission,
            this.tsmiCommissionQuery,
            this.tsmiCommissionChargeQuery,
            this.tsmiCommissionStrikQuery,
            this.toolWHYSeparator,
            this.tsmiWHY});
            this.前台收银ToolStripMenuItem.Name = "前台收银ToolStripMenuItem";
            this.前台收银ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.前台收银ToolStripMenuItem.Text = "前台收银";
            // 
            // mnuDeposit
            // 
            this.mnuDeposit.Name = "mnuDeposit";
            this.mnuDeposit.Size = new System.Drawing.Size(172, 22);
            this.mnuDeposit.Tag = "EnterChargePayment";
            this.mnuDeposit.Text = "押金";
            this.mnuDeposit.Click += new System.EventHandler(this.mnuDeposit_Click);
            // 
            // mnuConsume
            // 
            this.mnuConsume.Name = "mnuConsume";
            this.mnuConsume.Size = new System.Drawing.Size(172, 22);
            this.mnuConsume.Tag = "EnterChargePayment";
            this.mnuConsume.Text = "消费";
            this.mnuConsume.Click += new System.EventHandler(this.mnuConsume_Click);
            // 
            // mnuCheckout
            // 
            this.mnuCheckout.Name = "mnuCheckout";
            this.mnuCheckout.Size = new System.Drawing.Size(172, 22);
            this.mnuCheckout.Tag = "CheckOut4Hotel";
            this.mnuCheckout.Text = "结账";
            this.mnuCheckout.Visible = false;
            this.mnuCheckout.Click += new System.EventHandler(this.mnuCheckout_Click);
            // 
            // MenuDepositCheckIn
            // 
            this.MenuDepositCheckIn.Name = "MenuDepositCheckIn";
            this.MenuDepositCheckIn.Size = new System.Drawing.Size(172, 22);
            this.MenuDepositCheckIn.Tag = "DepositCheckInReport";
            this.MenuDepositCheckIn.Text = "在住押金统计";
            this.MenuDepositCheckIn.Click += new System.EventHandler(this.MenuDepositCheckIn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // mnuGuestFoliosList
            // 
            this.mnuGuestFoliosList.Name = "mnuGuestFoliosList";
            this.mnuGuestFoliosList.Size = new System.Drawing.Size(172, 22);
            this.mnuGuestFoliosList.Text = "宾客账务";
            this.mnuGuestFoliosList.Click += new System.EventHandler(this.mnuGuestFoliosList_Click);
            // 
            // 已结账务ToolStripMenuItem
            // 
            this.已结账务ToolStripMenuItem.Name = "已结账务ToolStripMenuItem";
            this.已结账务ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.已结账务ToolStripMenuItem.Text = "已结账务";
            this.已结账务ToolStripMenuItem.Click += new System.EventHandler(this.已结账务ToolStripMenuItem_Click);
            // 
            // mnuDepositReminder
            // 
            this.mnuDepositReminder.Name = "mnuDepositReminder";
            this.mnuDepositReminder.Size = new System.Drawing.Size(172, 22);
            this.mnuDepositReminder.Text = "押金催缴";
            this.mnuDepositReminder.Click += new System.EventHandler(this.mnuDepositReminder_Click);
            // 
            // mnuDepositDetails
            // 
            this.mnuDepositDetails.Name = "mnuDepositDetails";
            this.mnuDepositDetails.Size = new System.Drawing.Size(172, 22);
            this.mnuDepositDetails.Text = "入账查询";
            this.mnuDepositDetails.Visible = false;
            this.mnuDepositDetails.Click += new System.EventHandler(this.mnuDepositDetails_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem2.Text = "退房挂账";
            this.toolStripMenuItem2.Visible = false;
            // 
            // mnuStrikeABalance
            // 
            this.mnuStrikeABalance.Name = "mnuStrikeABalance";
            this.mnuStrikeABalance.Size = new System.Drawing.Size(172, 22);
            this.mnuStrikeABalance.Text = "冲账";
            this.mnuStrikeABalance.Visible = false;
            this.mnuStrikeABalance.Click += new System.EventHandler(this.mnuStrikeABalance_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem1.Text = "转账";
            this.toolStripMenuItem1.Visible = false;
            // 
            // mnuS
            // 
            this.mnuS.Name = "mnuS";
            this.mnuS.Size = new System.Drawing.Size(172, 22);
            this.mnuS.Text = "退房挂账账务";
            this.mnuS.Visible = false;
            // 
            // mnuReverseFolio
            // 
            this.mnuReverseFolio.Name = "mnuReverseFolio";
            this.mnuReverseFolio.Size = new System.Drawing.Size(172, 22);
            this.mnuReverseFolio.Text = "错账重结";
            this.mnuReverseFolio.Visible = false;
            this.mnuReverseFolio.Click += new System.EventHandler(this.mnuReverseFolio_Click);
            // 
            // tsmiDespositList
            // 
            this.tsmiDespositList.Name = "tsmiDespositList";
            this.tsmiDespositList.Size = new System.Drawing.Size(172, 22);
            this.tsmiDespositList.Tag = "AccountDetail";
            this.tsmiDespositList.Text = "账目明细查询";
            this.tsmiDespositList.Click += new System.EventHandler(this.tsmiDespositList_Click);
            // 
            // mnuInvoiceQuery
            // 
            this.mnuInvoiceQuery.Name = "mnuInvoiceQuery";
            this.mnuInvoiceQuery.Size = new System.Drawing.Size(172, 22);
            this.mnuInvoiceQuery.Tag = "HotelAllBalanceTicketByInvoiceQuery";
            this.mnuInvoiceQuery.Text = "发票查询";
            this.mnuInvoiceQuery.Click += new System.EventHandler(this.mnuInvoiceQuery_Click);
            // 
            // mnuAiliPayReport
            // 
            this.mnuAiliPayReport.Name = "mnuAiliPayReport";
            this.mnuAiliPayReport.Size = new System.Drawing.Size(172, 22);
            this.mnuAiliPayReport.Tag = "mnuAiliPayReport";
            this.mnuAiliPayReport.Text = "移动支付账单查询";
            this.mnuAiliPayReport.Visible = false;
            this.mnuAiliPayReport.Click += new System.EventHandler(this.mnuAiliPayReport_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiTakeOutSale
            // 
            this.tsmiTakeOutSale.Name = "tsmiTakeOutSale";
            this.tsmiTakeOutSale.Size = new System.Drawing.Size(172, 22);
            this.tsmiTakeOutSale.Tag = "HotelTakeOut";
            this.tsmiTakeOutSale.Text = "商品外卖";
            this.tsmiTakeOutSale.Click += new System.EventHandler(this.tsmiTakeOutSale_Click);
            // 
            // tsmiTodayTakeSale
            // 
            this.tsmiTodayTakeSale.Name = "tsmiTodayTakeSale";
            this.tsmiTodayTakeSale.Size = new System.Drawing.Size(172, 22);
            this.tsmiTodayTakeSale.Text = "当日外卖";
            this.tsmiTodayTakeSale.Click += new System.EventHandler(this.tsmiTodayTakeSale_Click);
            // 
            // tsmiTakeOutStrikeQuery
            // 
            this.tsmiTakeOutStrikeQuery.Name = "tsmiTakeOutStrikeQuery";
            this.tsmiTakeOutStrikeQuery.Size = new System.Drawing.Size(172, 22);
            this.tsmiTakeOutStrikeQuery.Tag = "HotelTakeOutSaleAllStrikeQuery";
            this.tsmiTakeOutStrikeQuery.Text = "外卖冲账查询";
            this.tsmiTakeOutStrikeQuery.Click += new System.EventHandler(this.tsmiTakeOutStrikeQuery_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiReturnCommission
            // 
            this.tsmiReturnCommission.Name = "tsmiReturnCommission";
            this.tsmiReturnCommission.Size = new System.Drawing.Size(172, 22);
            this.tsmiReturnCommission.Tag = "ReturnCommission";
            this.tsmiReturnCommission.Text = "佣金";
            this.tsmiReturnCommission.Click += new System.EventHandler(this.tsmiReturnCommission_Click);
            // 
            // tsmiCurrentCommission
            // 
            this.tsmiCurrentCommission.Name = "tsmiCurrentCommission";
            this.tsmiCurrentCommission.Size = new System.Drawing.Size(172, 22);
            this.tsmiCurrentCommission.Text = "当日佣金";
            this.tsmiCurrentCommission.Click += new System.EventHandler(this.tsmiCurrentCommission_Click);
            // 
            // tsmiCommissionQuery
            // 
            this.tsmiCommissionQuery.Name = "tsmiCommissionQuery";
            this.tsmiCommissionQuery.Size = new System.Drawing.Size(172, 22);
            this.tsmiCommissionQuery.Text = "佣金查询";
            this.tsmiCommissionQuery.Click += new System.EventHandler(this.tsmiCommissionQuery_Click);
            // 
            // tsmiCommissionChargeQuery
            // 
            this.tsmiCommissionChargeQuery.Name = "tsmiCommissionChargeQuery";
            this.tsmiCommissionChargeQuery.Size = new System.Drawing.Size(172, 22);
            this.tsmiCommissionChargeQuery.Text = "佣金明细查询";
            this.tsmiCommissionChargeQuery.Click += new System.EventHandler(this.tsmiCommissionChargeQuery_Click);
            // 
            // tsmiCommissionStrikQuery
            // 
            this.tsmiCommissionStrikQuery.Name = "tsmiCommissionStrikQuery";
            this.tsmiCommissionStrikQuery.Size = new System.Drawing.Size(172, 22);
            this.tsmiCommissionStrikQuery.Text = "佣金冲账查询";
            this.tsmiCommissionStrikQuery.Click += new System.EventHandler(this.tsmiCommissionStrikQuery_Click);
            // 
            // toolWHYSeparator
            // 
            this.toolWHYSeparator.Name = "toolWHYSeparator";
            this.toolWHYSeparator.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiWHY
            // 
            this.tsmiWHY.Name = "tsmiWHY";
            this.tsmiWHY.Size = new System.Drawing.Size(172, 22);
            this.tsmiWHY.Text = "好会员冲账";
            this.tsmiWHY.Click += new System.EventHandler(this.tsmiWHY_Click);
            // 
            // 会员卡ToolStripMenuItem
            // 
            this.会员卡ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewNetCustomer,
            this.menuclubcardLine1,
            this.tsmiReadClubCard,
            this.tsmiReleaseClubCard,
            this.tsmiReleaseSavingClubCard,
            this.tsmiRenewSavingCard,
            this.tsmiReturnCard,
            this.tsmiClubCardAdjustSaving,
            this.tsmiClubUpGradeByScore,
            this.tsmiClubUpGradeByMoney,
            this.tsmiClubstrick,
            this.tsmiClubCardAdjuestScore,
            this.tsmiCustomerManage,
            this.toolStripMenuItem3,
            this.tsmiClubCardSavingLogQuery,
            this.tsmiDebitClubCard,
            this.menuclubcardLine2,
            this.tsmiHotelNewCompany,
            this.tsmiHotelNewCustomer,
            this.tsmiQuotaIMS});
            this.会员卡ToolStripMenuItem.Name = "会员卡ToolStripMenuItem";
            this.会员卡ToolStripMenuItem.Size = new System.Drawing.Size(56, 21);
            this.会员卡ToolStripMenuItem.Text = "会员卡";
            // 
            // tsmiNewNetCustomer
            // 
            this.tsmiNewNetCustomer.Name = "tsmiNewNetCustomer";
            this.tsmiNewNetCustomer.Size = new System.Drawing.Size(172, 22);
            this.tsmiNewNetCustomer.Tag = "HotelNewNetCustomer";
            this.tsmiNewNetCustomer.Text = "网络会员注册";
            this.tsmiNewNetCustomer.Click += new System.EventHandler(this.tsmiNewNetCustomer_Click);
            // 
            // menuclubcardLine1
            // 
            this.menuclubcardLine1.Name = "menuclubcardLine1";
            this.menuclubcardLine1.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiReadClubCard
            // 
            this.tsmiReadClubCard.Name = "tsmiReadClubCard";
            this.tsmiReadClubCard.Size = new System.Drawing.Size(172, 22);
            this.tsmiReadClubCard.Tag = "HotelReadClubCard";
            this.tsmiReadClubCard.Text = "读卡";
            this.tsmiReadClubCard.Click += new System.EventHandler(this.tsmiReadClubCard_Click);
            // 
            // tsmiReleaseClubCard
            // 
            this.tsmiReleaseClubCard.Name = "tsmiReleaseClubCard";
            this.tsmiReleaseClubCard.Size = new System.Drawing.Size(172, 22);
            this.tsmiReleaseClubCard.Tag = "HotelReleaseClubCard";
            this.tsmiReleaseClubCard.Text = "发卡";
            this.tsmiReleaseClubCard.Click += new System.EventHandler(this.tsmiReleaseClubCard_Click);
            // 
            // tsmiReleaseSavingClubCard
            // 
            this.tsmiReleaseSavingClubCard.Name = "tsmiReleaseSavingClubCard";
            this.tsmiReleaseSavingClubCard.Size = new System.Drawing.Size(172, 22);
            this.tsmiReleaseSavingClubCard.Tag = "HotelReleaseSavingClubCard";
            this.tsmiReleaseSavingClubCard.Text = "售储值卡";
            this.tsmiReleaseSavingClubCard.Click += new System.EventHandler(this.tsmiReleaseSavingClubCard_Click);
            // 
            // tsmiRenewSavingCard
            // 
            this.tsmiRenewSavingCard.Name = "tsmiRenewSavingCard";
            this.tsmiRenewSavingCard.Size = new System.Drawing.Size(172, 22);
            this.tsmiRenewSavingCard.Tag = "HotelClubCardRenewSaving";
            this.tsmiRenewSavingCard.Text = "续存";
            this.tsmiRenewSavingCard.Click += new System.EventHandler(this.tsmiRenewSavingCard_Click);
            // 
            // tsmiReturnCard
            // 
            this.tsmiReturnCard.Name = "tsmiReturnCard";
            this.tsmiReturnCard.Size = new System.Drawing.Size(172, 22);
            this.tsmiReturnCard.Tag = "HotelClubcardReturn";
            this.tsmiReturnCard.Text = "退卡";
            this.tsmiReturnCard.Click += new System.EventHandler(this.tsmiReturnCard_Click);
            // 
            // tsmiClubCardAdjustSaving
            // 
            this.tsmiClubCardAdjustSaving.Name = "tsmiClubCardAdjustSaving";
            this.tsmiClubCardAdjustSaving.Size = new System.Drawing.Size(172, 22);
            this.tsmiClubCardAdjustSaving.Tag = "ClubCardAdjustment";
            this.tsmiClubCardAdjustSaving.Text = "调整金额";
            this.tsmiClubCardAdjustSaving.Click += new System.EventHandler(this.tsmiClubCardAdjustSaving_Click);
            // 
            // tsmiClubUpGradeByScore
            // 
            this.tsmiClubUpGradeByScore.Name = "tsmiClubUpGradeByScore";
            this.tsmiClubUpGradeByScore.Size = new System.Drawing.Size(172, 22);
            this.tsmiClubUpGradeByScore.Tag = "HotelClubUpGrade";
            this.tsmiClubUpGradeByScore.Text = "会员升级（积分）";
            this.tsmiClubUpGradeByScore.Click += new System.EventHandler(this.tsmiClubUpGradeByScore_Click);
            // 
            // tsmiClubUpGradeByMoney
            // 
            this.tsmiClubUpGradeByMoney.Name = "tsmiClubUpGradeByMoney";
            this.tsmiClubUpGradeByMoney.Size = new System.Drawing.Size(172, 22);
            this.tsmiClubUpGradeByMoney.Tag = "HotelClubUpGrade";
            this.tsmiClubUpGradeByMoney.Text = "会员升级（购买）";
            this.tsmiClubUpGradeByMoney.Click += new System.EventHandler(this.tsmiClubUpGradeByMoney_Click);
            // 
            // tsmiClubstrick
            // 
            this.tsmiClubstrick.Name = "tsmiClubstrick";
            this.tsmiClubstrick.Size = new System.Drawing.Size(172, 22);
            this.tsmiClubstrick.Tag = "HotelClubCardStrickIMS";
            this.tsmiClubstrick.Text = "会员储值冲账";
            this.tsmiClubstrick.Click += new System.EventHandler(this.tsmiClubstrick_Click);
            // 
            // tsmiClubCardAdjuestScore
            // 
            this.tsmiClubCardAdjuestScore.Name = "tsmiClubCardAdjuestScore";
            this.tsmiClubCardAdjuestScore.Size = new System.Drawing.Size(172, 22);
            this.tsmiClubCardAdjuestScore.Tag = "HotelClubCardAdjustScoreIMS";
            this.tsmiClubCardAdjuestScore.Text = "会员卡积分调整";
            this.tsmiClubCardAdjuestScore.Click += new System.EventHandler(this.tsmiClubCardAdjuestScore_Click);
            // 
            // tsmiCustomerManage
            // 
            this.tsmiCustomerManage.Name = "tsmiCustomerManage";
            this.tsmiCustomerManage.Size = new System.Drawing.Size(172, 22);
            this.tsmiCustomerManage.Text = "会员管理";
            this.tsmiCustomerManage.Click += new System.EventHandler(this.tsmiCustomerManage_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiClubCardSavingLogQuery
            // 
            this.tsmiClubCardSavingLogQuery.Name = "tsmiClubCardSavingLogQuery";
            this.tsmiClubCardSavingLogQuery.Size = new System.Drawing.Size(172, 22);
            this.tsmiClubCardSavingLogQuery.Tag = "HotelClubCardSavingLogQuery";
            this.tsmiClubCardSavingLogQuery.Text = "会员卡储值查询";
            this.tsmiClubCardSavingLogQuery.Click += new System.EventHandler(this.tsmiClubCardSavingLogQuery_Click);
            // 
            // tsmiDebitClubCard
            // 
            this.tsmiDebitClubCard.Name = "tsmiDebitClubCard";
            this.tsmiDebitClubCard.Size = new System.Drawing.Size(172, 22);
            this.tsmiDebitClubCard.Tag = "HotelAllDebitChargePayments4ClubCard";
            this.tsmiDebitClubCard.Text = "会员消费明细查询";
            this.tsmiDebitClubCard.Click += new System.EventHandler(this.tsmiDebitClubCard_Click);
            // 
            // menuclubcardLine2
            // 
            this.menuclubcardLine2.Name = "menuclubcardLine2";
            this.menuclubcardLine2.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiHotelNewCompany
            // 
            this.tsmiHotelNewCompany.Name = "tsmiHotelNewCompany";
            this.tsmiHotelNewCompany.Size = new System.Drawing.Size(172, 22);
            this.tsmiHotelNewCompany.Text = "新增客户";
            this.tsmiHotelNewCompany.Click += new System.EventHandler(this.tsmiHotelNewCompany_Click);
            // 
            // tsmiHotelNewCustomer
            // 
            this.tsmiHotelNewCustomer.Name = "tsmiHotelNewCustomer";
            this.tsmiHotelNewCustomer.Size = new System.Drawing.Size(172, 22);
            this.tsmiHotelNewCustomer.Text = "新增联系人";
            this.tsmiHotelNewCustomer.Click += new System.EventHandler(this.tsmiHotelNewCustomer_Click);
            // 
            // tsmiQuotaIMS
            // 
            this.tsmiQuotaIMS.Name = "tsmiQuotaIMS";
            this.tsmiQuotaIMS.Size = new System.Drawing.Size(172, 22);
            this.tsmiQuotaIMS.Text = "店面充值额度";
            this.tsmiQuotaIMS.Click += new System.EventHandler(this.tsmiQuotaIMS_Click);
            // 
            // WhyCardManager
            // 
            this.WhyCardManager.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HWhyRegiste,
            this.HWhySaleCard,
            this.HWhyGiftCard,
            this.HWhyOpenCard,
            this.HWhySaveMoney,
            this.HWhyReturnCard,
            this.HWhyBindCard,
            this.HWhySaveCard,
            this.HWhySaveCustomer,
            this.HWhyDepositConsumeDetail,
            this.HWhyAccountDetailList,
            this.HWhyDepositOperateLog,
            this.HWhyPayDaily,
            this.HWhyPointLogList,
            this.HWhyPointDataList});
            this.WhyCardManager.Name = "WhyCardManager";
            this.WhyCardManager.Size = new System.Drawing.Size(80, 21);
            this.WhyCardManager.Tag = "WhyCardManager";
            this.WhyCardManager.Text = "好会员管理";
            // 
            // HWhyRegiste
            // 
            this.HWhyRegiste.Name = "HWhyRegiste";
            this.HWhyRegiste.Size = new System.Drawing.Size(148, 22);
            this.HWhyRegiste.Tag = "HWhyRegiste";
            this.HWhyRegiste.Text = "销售会员卡";
            this.HWhyRegiste.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhySaleCard
            // 
            this.HWhySaleCard.Name = "HWhySaleCard";
            this.HWhySaleCard.Size = new System.Drawing.Size(148, 22);
            this.HWhySaleCard.Tag = "HWhySaleCard";
            this.HWhySaleCard.Text = "售卡开卡";
            this.HWhySaleCard.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyGiftCard
            // 
            this.HWhyGiftCard.Name = "HWhyGiftCard";
            this.HWhyGiftCard.Size = new System.Drawing.Size(148, 22);
            this.HWhyGiftCard.Tag = "HWhyGiftCard";
            this.HWhyGiftCard.Text = "售卡不开卡";
            this.HWhyGiftCard.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyOpenCard
            // 
            this.HWhyOpenCard.Name = "HWhyOpenCard";
            this.HWhyOpenCard.Size = new System.Drawing.Size(148, 22);
            this.HWhyOpenCard.Tag = "HWhyOpenCard";
            this.HWhyOpenCard.Text = "开卡";
            this.HWhyOpenCard.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhySaveMoney
            // 
            this.HWhySaveMoney.Name = "HWhySaveMoney";
            this.HWhySaveMoney.Size = new System.Drawing.Size(148, 22);
            this.HWhySaveMoney.Tag = "HWhySaveMoney";
            this.HWhySaveMoney.Text = "充值";
            this.HWhySaveMoney.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyReturnCard
            // 
            this.HWhyReturnCard.Name = "HWhyReturnCard";
            this.HWhyReturnCard.Size = new System.Drawing.Size(148, 22);
            this.HWhyReturnCard.Tag = "HWhyReturnCard";
            this.HWhyReturnCard.Text = "退卡";
            this.HWhyReturnCard.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyBindCard
            // 
            this.HWhyBindCard.Name = "HWhyBindCard";
            this.HWhyBindCard.Size = new System.Drawing.Size(148, 22);
            this.HWhyBindCard.Tag = "HWhyBindCard";
            this.HWhyBindCard.Text = "绑卡";
            this.HWhyBindCard.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhySaveCard
            // 
            this.HWhySaveCard.Name = "HWhySaveCard";
            this.HWhySaveCard.Size = new System.Drawing.Size(148, 22);
            this.HWhySaveCard.Tag = "HWhySaveCard";
            this.HWhySaveCard.Text = "售卡记录";
            this.HWhySaveCard.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhySaveCustomer
            // 
            this.HWhySaveCustomer.Name = "HWhySaveCustomer";
            this.HWhySaveCustomer.Size = new System.Drawing.Size(148, 22);
            this.HWhySaveCustomer.Tag = "HWhySaveCustomer";
            this.HWhySaveCustomer.Text = "储值会员";
            this.HWhySaveCustomer.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyDepositConsumeDetail
            // 
            this.HWhyDepositConsumeDetail.Name = "HWhyDepositConsumeDetail";
            this.HWhyDepositConsumeDetail.Size = new System.Drawing.Size(148, 22);
            this.HWhyDepositConsumeDetail.Tag = "HWhyDepositConsumeDetail";
            this.HWhyDepositConsumeDetail.Text = "储值消费明细";
            this.HWhyDepositConsumeDetail.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyAccountDetailList
            // 
            this.HWhyAccountDetailList.Name = "HWhyAccountDetailList";
            this.HWhyAccountDetailList.Size = new System.Drawing.Size(148, 22);
            this.HWhyAccountDetailList.Tag = "HWhyAccountDetailList";
            this.HWhyAccountDetailList.Text = "储值消费报表";
            this.HWhyAccountDetailList.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyDepositOperateLog
            // 
            this.HWhyDepositOperateLog.Name = "HWhyDepositOperateLog";
            this.HWhyDepositOperateLog.Size = new System.Drawing.Size(148, 22);
            this.HWhyDepositOperateLog.Tag = "HWhyDepositOperateLog";
            this.HWhyDepositOperateLog.Text = "储值操作日志";
            this.HWhyDepositOperateLog.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyPayDaily
            // 
            this.HWhyPayDaily.Name = "HWhyPayDaily";
            this.HWhyPayDaily.Size = new System.Drawing.Size(148, 22);
            this.HWhyPayDaily.Tag = "HWhyPayDaily";
            this.HWhyPayDaily.Text = "储值日报";
            this.HWhyPayDaily.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyPointLogList
            // 
            this.HWhyPointLogList.Name = "HWhyPointLogList";
            this.HWhyPointLogList.Size = new System.Drawing.Size(148, 22);
            this.HWhyPointLogList.Tag = "HWhyPointLogList";
            this.HWhyPointLogList.Text = "积分记录报表";
            this.HWhyPointLogList.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // HWhyPointDataList
            // 
            this.HWhyPointDataList.Name = "HWhyPointDataList";
            this.HWhyPointDataList.Size = new System.Drawing.Size(148, 22);
            this.HWhyPointDataList.Tag = "HWhyPointDataList";
            this.HWhyPointDataList.Text = "日积分统计";
            this.HWhyPointDataList.Click += new System.EventHandler(this.WhyRegiste_Click);
            // 
            // 收银交接班报表ToolStripMenuItem
            // 
            this.收银交接班报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRelieve4Employee,
            this.mnuRelieve,
            this.toolStripSeparator6,
            this.mnuCashierDetail,
            this.mnuDepositByPaymentMethod,
            this.mnuPostChargeByItem,
            this.mnuAdjustmentAccounts,
            this.按班次查询交班报表ToolStripMenuItem,
            this.toolStripSeparator9,
            this.tsmiCurrentDespositQuery,
            this.tsmiCheckOutDetails});
            this.收银交接班报表ToolStripMenuItem.Name = "收银交接班报表ToolStripMenuItem";
            this.收银交接班报表ToolStripMenuItem.Size = new System.Drawing.Size(56, 21);
            this.收银交接班报表ToolStripMenuItem.Text = "交接班";
            // 
            // mnuRelieve4Employee
            // 
            this.mnuRelieve4Employee.Name = "mnuRelieve4Employee";
            this.mnuRelieve4Employee.Size = new System.Drawing.Size(172, 22);
            this.mnuRelieve4Employee.Tag = "Relieve4Employee";
            this.mnuRelieve4Employee.Text = "人员交班";
            this.mnuRelieve4Employee.Click += new System.EventHandler(this.mnuRelieve4Employee_Click);
            // 
            // mnuRelieve
            // 
            this.mnuRelieve.Name = "mnuRelieve";
            this.mnuRelieve.Size = new System.Drawing.Size(172, 22);
            this.mnuRelieve.Tag = "HotelRelieve";
            this.mnuRelieve.Text = "班次交接报表";
            this.mnuRelieve.Click += new System.EventHandler(this.mnuRelieve_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(169, 6);
            // 
            // mnuCashierDetail
            // 
            this.mnuCashierDetail.Name = "mnuCashierDetail";
            this.mnuCashierDetail.Size = new System.Drawing.Size(172, 22);
            this.mnuCashierDetail.Text = "收银明细";
            this.mnuCashierDetail.Visible = false;
            this.mnuCashierDetail.Click += new System.EventHandler(this.mnuCashierDetail_Click);
            // 
            // mnuDepositByPaymentMethod
            // 
            this.mnuDepositByPaymentMethod.Name = "mnuDepositByPaymentMethod";
            this.mnuDepositByPaymentMethod.Size = new System.Drawing.Size(172, 22);
            this.mnuDepositByPaymentMethod.Tag = "HotelRelieve4Credit";
            this.mnuDepositByPaymentMethod.Text = "收款明细查询";
            this.mnuDepositByPaymentMethod.Click += new System.EventHandler(this.mnuDepositByPaymentMethod_Click);
            // 
            // mnuPostChargeByItem
            // 
            this.mnuPostChargeByItem.Name = "mnuPostChargeByItem";
            this.mnuPostChargeByItem.Size = new System.Drawing.Size(172, 22);
            this.mnuPostChargeByItem.Tag = "HotelRelieve4Debit";
            this.mnuPostChargeByItem.Text = "消费明细查询";
            this.mnuPostChargeByItem.Click += new System.EventHandler(this.mnuPostChargeByItem_Click);
            // 
            // mnuAdjustmentAccounts
            // 
            this.mnuAdjustmentAccounts.Name = "mnuAdjustmentAccounts";
            this.mnuAdjustmentAccounts.Size = new System.Drawing.Size(172, 22);
            this.mnuAdjustmentAccounts.Tag = "HotelRelieve4Chongtiao";
            this.mnuAdjustmentAccounts.Text = "账务冲调报表";
            this.mnuAdjustmentAccounts.Click += new System.EventHandler(this.mnuAdjustmentAccounts_Click);
            // 
            // 按班次查询交班报表ToolStripMenuItem
            // 
            this.按班次查询交班报表ToolStripMenuItem.Name = "按班次查询交班报表ToolStripMenuItem";
            this.按班次查询交班报表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.按班次查询交班报表ToolStripMenuItem.Text = "班次查询交班报表";
            this.按班次查询交班报表ToolStripMenuItem.Visible = false;
            this.按班次查询交班报表ToolStripMenuItem.Click += new System.EventHandler(this.按班次查询交班报表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiCurrentDespositQuery
            // 
            this.tsmiCurrentDespositQuery.Name = "tsmiCurrentDespositQuery";
            this.tsmiCurrentDespositQuery.Size = new System.Drawing.Size(172, 22);
            this.tsmiCurrentDespositQuery.Tag = "HotelCurrentDespositQuery";
            this.tsmiCurrentDespositQuery.Text = "在住押金明细";
            this.tsmiCurrentDespositQuery.Click += new System.EventHandler(this.tsmiCurrentDespositQuery_Click);
            // 
            // tsmiCheckOutDetails
            // 
            this.tsmiCheckOutDetails.Name = "tsmiCheckOutDetails";
            this.tsmiCheckOutDetails.Size = new System.Drawing.Size(172, 22);
            this.tsmiCheckOutDetails.Tag = "HotelCheckOutDetailsQuery";
            this.tsmiCheckOutDetails.Text = "结账收入交班明细";
            this.tsmiCheckOutDetails.Click += new System.EventHandler(this.tsmiCheckOutDetails_Click);
            // 
            // 房务中心ToolStripMenuItem
            // 
            this.房务中心ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RoundRoomsList,
            this.toolStripSeparator5,
            this.mnuChangeRoomStatus,
            this.mnuChangeRoomCleaner,
            this.mnuRepairForm,
            this.mnuMiniPosting,
            this.tsmiBorrowGoods,
            this.mnuRoomCardManagement,
            this.toolStripSeparator12,
            this.mnuRoomStatus,
            this.mnuRoomInventory,
            this.mnuReserveCenterType4Report,
            this.mnuHouseKeepingQuery,
            this.商品ToolStripMenuItem,
            this.mnuMiniBillList,
            this.mnuHouseKeeperProductivity,
            this.toolStripSeparator10,
            this.mnuWakeUp,
            this.mnuWakeUpReport,
            this.mnuChangeRoom2ODVD});
            this.房务中心ToolStripMenuItem.Name = "房务中心ToolStripMenuItem";
            this.房务中心ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.房务中心ToolStripMenuItem.Text = "房务中心";
            // 
            // RoundRoomsList
            // 
            this.RoundRoomsList.Name = "RoundRoomsList";
            this.RoundRoomsList.Size = new System.Drawing.Size(196, 22);
            this.RoundRoomsList.Tag = "RoundList";
            this.RoundRoomsList.Text = "查房清单";
            this.RoundRoomsList.Click += new System.EventHandler(this.RoundRoomsList_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuChangeRoomStatus
            // 
            this.mnuChangeRoomStatus.Name = "mnuChangeRoomStatus";
            this.mnuChangeRoomStatus.Size = new System.Drawing.Size(196, 22);
            this.mnuChangeRoomStatus.Tag = "ConvertCleanRoom";
            this.mnuChangeRoomStatus.Text = "转干净房";
            this.mnuChangeRoomStatus.Click += new System.EventHandler(this.mnuChangeRoomStatus_Click);
            // 
            // mnuChangeRoomCleaner
            // 
            this.mnuChangeRoomCleaner.Name = "mnuChangeRoomCleaner";
            this.mnuChangeRoomCleaner.Size = new System.Drawing.Size(196, 22);
            this.mnuChangeRoomCleaner.Text = "修改清洁员";
            this.mnuChangeRoomCleaner.Click += new System.EventHandler(this.mnuChangeRoomCleaner_Click);
            // 
            // mnuRepairForm
            // 
            this.mnuRepairForm.Name = "mnuRepairForm";
            this.mnuRepairForm.Size = new System.Drawing.Size(196, 22);
            this.mnuRepairForm.Tag = "RepairRoom";
            this.mnuRepairForm.Text = "维修单";
            this.mnuRepairForm.Click += new System.EventHandler(this.mnuRepairForm_Click);
            // 
            // mnuMiniPosting
            // 
            this.mnuMiniPosting.Name = "mnuMiniPosting";
            this.mnuMiniPosting.Size = new System.Drawing.Size(196, 22);
            this.mnuMiniPosting.Tag = "MiniBarPost";
            this.mnuMiniPosting.Text = "房务入账";
            this.mnuMiniPosting.Click += new System.EventHandler(this.mnuMiniPosting_Click);
            // 
            // tsmiBorrowGoods
            // 
            this.tsmiBorrowGoods.Name = "tsmiBorrowGoods";
            this.tsmiBorrowGoods.Size = new System.Drawing.Size(196, 22);
            this.tsmiBorrowGoods.Text = "借物管理";
            this.tsmiBorrowGoods.Click += new System.EventHandler(this.借物管理ToolStripMenuItem_Click);
            // 
            // mnuRoomCardManagement
            // 
            this.mnuRoomCardManagement.Name = "mnuRoomCardManagement";
            this.mnuRoomCardManagement.Size = new System.Drawing.Size(196, 22);
            this.mnuRoomCardManagement.Tag = "BorrowGoods";
            this.mnuRoomCardManagement.Text = "房卡管理";
            this.mnuRoomCardManagement.Click += new System.EventHandler(this.mnuRoomCardManagement_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuRoomStatus
            // 
            this.mnuRoomStatus.Name = "mnuRoomStatus";
            this.mnuRoomStatus.Size = new System.Drawing.Size(196, 22);
            this.mnuRoomStatus.Text = "房态图";
            this.mnuRoomStatus.Click += new System.EventHandler(this.mnuRoomStatus_Click);
            // 
            // mnuRoomInventory
            // 
            this.mnuRoomInventory.Name = "mnuRoomInventory";
            this.mnuRoomInventory.Size = new System.Drawing.Size(196, 22);
            this.mnuRoomInventory.Text = "房间状况";
            this.mnuRoomInventory.Click += new System.EventHandler(this.mnuRoomInventory_Click);
            // 
            // mnuReserveCenterType4Report
            // 
            this.mnuReserveCenterType4Report.Name = "mnuReserveCenterType4Report";
            this.mnuReserveCenterType4Report.Size = new System.Drawing.Size(196, 22);
            this.mnuReserveCenterType4Report.Tag = "ReserveCenterType4Report";
            this.mnuReserveCenterType4Report.Text = "当前在住客源渠道统计";
            this.mnuReserveCenterType4Report.Click += new System.EventHandler(this.mnuReserveCenterType4Report_Click);
            // 
            // mnuHouseKeepingQuery
            // 
            this.mnuHouseKeepingQuery.Name = "mnuHouseKeepingQuery";
            this.mnuHouseKeepingQuery.Size = new System.Drawing.Size(196, 22);
            this.mnuHouseKeepingQuery.Tag = "SaleCommoditiesQuery";
            this.mnuHouseKeepingQuery.Text = "房间商品查询";
            this.mnuHouseKeepingQuery.Click += new System.EventHandler(this.mnuHouseKeepingQuery_Click);
            // 
            // 商品ToolStripMenuItem
            // 
            this.商品ToolStripMenuItem.Name = "商品ToolStripMenuItem";
            this.商品ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.商品ToolStripMenuItem.Text = "商品";
            this.商品ToolStripMenuItem.Visible = false;
            this.商品ToolStripMenuItem.Click += new System.EventHandler(this.商品ToolStripMenuItem_Click);
            // 
            // mnuMiniBillList
            // 
            this.mnuMiniBillList.Name = "mnuMiniBillList";
            this.mnuMiniBillList.Size = new System.Drawing.Size(196, 22);
            this.mnuMiniBillList.Text = "商品销售明细";
            this.mnuMiniBillList.Visible = false;
            this.mnuMiniBillList.Click += new System.EventHandler(this.mnuMiniBillList_Click);
            // 
            // mnuHouseKeeperProductivity
            // 
            this.mnuHouseKeeperProductivity.Name = "mnuHouseKeeperProductivity";
            this.mnuHouseKeeperProductivity.Size = new System.Drawing.Size(196, 22);
            this.mnuHouseKeeperProductivity.Text = "清扫房间工作量统计";
            this.mnuHouseKeeperProductivity.Click += new System.EventHandler(this.mnuHouseKeeperProductivity_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuWakeUp
            // 
            this.mnuWakeUp.Name = "mnuWakeUp";
            this.mnuWakeUp.Size = new System.Drawing.Size(196, 22);
            this.mnuWakeUp.Tag = "WakeUp";
            this.mnuWakeUp.Text = "叫醒管理";
            this.mnuWakeUp.Click += new System.EventHandler(this.mnuWakeUp_Click);
            // 
            // mnuWakeUpReport
            // 
            this.mnuWakeUpReport.Name = "mnuWakeUpReport";
            this.mnuWakeUpReport.Size = new System.Drawing.Size(196, 22);
            this.mnuWakeUpReport.Tag = "WakeUpBillReport";
            this.mnuWakeUpReport.Text = "叫醒查询";
            this.mnuWakeUpReport.Click += new System.EventHandler(this.mnuWakeUpReport_Click);
            // 
            // mnuChangeRoom2ODVD
            // 
            this.mnuChangeRoom2ODVD.Name = "mnuChangeRoom2ODVD";
            this.mnuChangeRoom2ODVD.Size = new System.Drawing.Size(196, 22);
            this.mnuChangeRoom2ODVD.Tag = "ChangeRoom2ODVD";
            this.mnuChangeRoom2ODVD.Text = "转脏房";
            this.mnuChangeRoom2ODVD.Visible = false;
            // 
            // 夜间审核ToolStripMenuItem
            // 
            this.夜间审核ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPostRoomCharge,
            this.mnuCurrentRoomStatus,
            this.toolStripSeparator7,
            this.夜审后抵店客人ToolStripMenuItem,
            this.当日抵当日离店客人ToolStripMenuItem,
            this.mnuHourRoom,
            this.今日ToolStripMenuItem,
            this.收银报表ToolStripMenuItem,
            this.错账重结报表ToolStripMenuItem,
            this.toolStripSeparator8,
            this.tsmiDailyCarryOver,
            this.日营业收入报表ToolStripMenuItem,
            this.数据备份ToolStripMenuItem});
            this.夜间审核ToolStripMenuItem.Name = "夜间审核ToolStripMenuItem";
            this.夜间审核ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.夜间审核ToolStripMenuItem.Text = "夜间审核";
            // 
            // mnuPostRoomCharge
            // 
            this.mnuPostRoomCharge.Name = "mnuPostRoomCharge";
            this.mnuPostRoomCharge.Size = new System.Drawing.Size(184, 22);
            this.mnuPostRoomCharge.Tag = "NightAudit";
            this.mnuPostRoomCharge.Text = "房租过账";
            this.mnuPostRoomCharge.Click += new System.EventHandler(this.mnuPostRoomCharge_Click);
            // 
            // 夜审后抵店客人ToolStripMenuItem
            // 
            this.夜审后抵店客人ToolStripMenuItem.Name = "夜审后抵店客人ToolStripMenuItem";
            this.夜审后抵店客人ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.夜审后抵店客人ToolStripMenuItem.Text = "夜审后抵店客人";
            this.夜审后抵店客人ToolStripMenuItem.Visible = false;
            // 
            // 当日抵当日离店客人ToolStripMenuItem
            // 
            this.当日抵当日离店客人ToolStripMenuItem.Name = "当日抵当日离店客人ToolStripMenuItem";
            this.当日抵当日离店客人ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.当日抵当日离店客人ToolStripMenuItem.Text = "今日已抵离客人";
            this.当日抵当日离店客人ToolStripMenuItem.Visible = false;
            this.当日抵当日离店客人ToolStripMenuItem.Click += new System.EventHandler(this.当日抵当日离店客人ToolStripMenuItem_Click);
            // 
            // 今日ToolStripMenuItem
            // 
            this.今日ToolStripMenuItem.Name = "今日ToolStripMenuItem";
            this.今日ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.今日ToolStripMenuItem.Text = "退房挂账";
            this.今日ToolStripMenuItem.Visible = false;
            this.今日ToolStripMenuItem.Click += new System.EventHandler(this.今日ToolStripMenuItem_Click);
            // 
            // 收银报表ToolStripMenuItem
            // 
            this.收银报表ToolStripMenuItem.Name = "收银报表ToolStripMenuItem";
            this.收银报表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.收银报表ToolStripMenuItem.Text = "收银报表";
            this.收银报表ToolStripMenuItem.Visible = false;
            // 
            // 错账重结报表ToolStripMenuItem
            // 
            this.错账重结报表ToolStripMenuItem.Name = "错账重结报表ToolStripMenuItem";
            this.错账重结报表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.错账重结报表ToolStripMenuItem.Text = "错账重结报表";
            this.错账重结报表ToolStripMenuItem.Visible = false;
            this.错账重结报表ToolStripMenuItem.Click += new System.EventHandler(this.错账重结报表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiDailyCarryOver
            // 
            this.tsmiDailyCarryOver.Name = "tsmiDailyCarryOver";
            this.tsmiDailyCarryOver.Size = new System.Drawing.Size(184, 22);
            this.tsmiDailyCarryOver.Tag = "NightAudit";
            this.tsmiDailyCarryOver.Text = "日结转";
            this.tsmiDailyCarryOver.Click += new System.EventHandler(this.日结转ToolStripMenuItem_Click);
            // 
            // 日营业收入报表ToolStripMenuItem
            // 
            this.日营业收入报表ToolStripMenuItem.Name = "日营业收入报表ToolStripMenuItem";
            this.日营业收入报表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.日营业收入报表ToolStripMenuItem.Text = "日营业消费收入统计";
            this.日营业收入报表ToolStripMenuItem.Click += new System.EventHandler(this.日营业收入报表ToolStripMenuItem_Click);
            // 
            // 数据备份ToolStripMenuItem
            // 
            this.数据备份ToolStripMenuItem.Name = "数据备份ToolStripMenuItem";
            this.数据备份ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.数据备份ToolStripMenuItem.Text = "数据备份";
            this.数据备份ToolStripMenuItem.Visible = false;
            // 
            // tsmiReport
            // 
            this.tsmiReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReportCenter,
            this.tsmi1,
            this.tsmiBlockedRooms4ArrivalToday,
            this.tsmiRegistrationGuests4DepartureToday,
            this.tsmiTodayArrivate,
            this.tsmiGuestFolios4CheckOut,
            this.tsmiRegistrationGuests4TheSameDay,
            this.tsmiCurrentGuests,
            this.tsmi2,
            this.tsmiReservationForms,
            this.tsmiReservationCancel,
            this.tsmi3,
            this.tsmiChangeRoom,
            this.tsmiAdjustRoomRates,
            this.tsmirelets,
            this.tsmiHourRoom,
            this.tsmiRoomStatus,
            this.tsmi4,
            this.tsmiDNCOFolios,
            this.tsmiReversedFolios});
            this.tsmiReport.Name = "tsmiReport";
            this.tsmiReport.Size = new System.Drawing.Size(44, 21);
            this.tsmiReport.Text = "报表";
            // 
            // mnuCurrentRoomStatus
            // 
            this.mnuCurrentRoomStatus.Name = "mnuCurrentRoomStatus";
            this.mnuCurrentRoomStatus.Size = new System.Drawing.Size(184, 22);
            this.mnuCurrentRoomStatus.Tag = "HotelCurrentRoomStatus";
            this.mnuCurrentRoomStatus.Text = "当前房态报告";
            this.mnuCurrentRoomStatus.Click += new System.EventHandler(this.房态报告ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(181, 6);
            this.toolStripSeparator7.Visible = false;
            // 
            // mnuHourRoom
            // 
            this.mnuHourRoom.Name = "mnuHourRoom";
            this.mnuHourRoom.Size = new System.Drawing.Size(184, 22);
            this.mnuHourRoom.Text = "当前钟点房";
            this.mnuHourRoom.Visible = false;
            this.mnuHourRoom.Click += new System.EventHandler(this.mnuHourRoom_Click_1);
            // 
            // mnuReportCenter
            // 
            this.mnuReportCenter.Name = "mnuReportCenter";
            this.mnuReportCenter.Size = new System.Drawing.Size(136, 22);
            this.mnuReportCenter.Tag = "ReportCenter";
            this.mnuReportCenter.Text = "报表中心";
            this.mnuReportCenter.Click += new System.EventHandler(this.mnuReportCenter_Click);
            // 
            // tsmi1
            // 
            this.tsmi1.Name = "tsmi1";
            this.tsmi1.Size = new System.Drawing.Size(133, 6);
            this.tsmi1.Visible = false;
            // 
            // tsmiBlockedRooms4ArrivalToday
            // 
            this.tsmiBlockedRooms4ArrivalToday.Name = "tsmiBlockedRooms4ArrivalToday";
            this.tsmiBlockedRooms4ArrivalToday.Size = new System.Drawing.Size(136, 22);
            this.tsmiBlockedRooms4ArrivalToday.Text = "今日预抵";
            this.tsmiBlockedRooms4ArrivalToday.Visible = false;
            this.tsmiBlockedRooms4ArrivalToday.Click += new System.EventHandler(this.tsmiBlockedRooms4ArrivalToday_Click);
            // 
            // tsmiRegistrationGuests4DepartureToday
            // 
            this.tsmiRegistrationGuests4DepartureToday.Name = "tsmiRegistrationGuests4DepartureToday";
            this.tsmiRegistrationGuests4DepartureToday.Size = new System.Drawing.Size(136, 22);
            this.tsmiRegistrationGuests4DepartureToday.Text = "今日预离";
            this.tsmiRegistrationGuests4DepartureToday.Visible = false;
            this.tsmiRegistrationGuests4DepartureToday.Click += new System.EventHandler(this.tsmiRegistrationGuests4DepartureToday_Click);
            // 
            // tsmiTodayArrivate
            // 
            this.tsmiTodayArrivate.Name = "tsmiTodayArrivate";
            this.tsmiTodayArrivate.Size = new System.Drawing.Size(136, 22);
            this.tsmiTodayArrivate.Text = "今日已抵";
            this.tsmiTodayArrivate.Visible = false;
            this.tsmiTodayArrivate.Click += new System.EventHandler(this.tsmiTodayArrivate_Click);
            // 
            // tsmiGuestFolios4CheckOut
            // 
            this.tsmiGuestFolios4CheckOut.Name = "tsmiGuestFolios4CheckOut";
            this.tsmiGuestFolios4CheckOut.Size = new System.Drawing.Size(136, 22);
            this.tsmiGuestFolios4CheckOut.Text = "今日已离";
            this.tsmiGuestFolios4CheckOut.Visible = false;
            this.tsmiGuestFolios4CheckOut.Click += new System.EventHandler(this.tsmiGuestFolios4CheckOut_Click);
            // 
            // tsmiRegistrationGuests4TheSameDay
            // 
            this.tsmiRegistrationGuests4TheSameDay.Name = "tsmiRegistrationGuests4TheSameDay";
            this.tsmiRegistrationGuests4TheSameDay.Size = new System.Drawing.Size(136, 22);
            this.tsmiRegistrationGuests4TheSameDay.Text = "今日已抵离";
            this.tsmiRegistrationGuests4TheSameDay.Visible = false;
            this.tsmiRegistrationGuests4TheSameDay.Click += new System.EventHandler(this.tsmiRegistrationGuests4TheSameDay_Click);
            // 
            // tsmiCurrentGuests
            // 
            this.tsmiCurrentGuests.Name = "tsmiCurrentGuests";
            this.tsmiCurrentGuests.Size = new System.Drawing.Size(136, 22);
            this.tsmiCurrentGuests.Text = "当前住客";
            this.tsmiCurrentGuests.Visible = false;
            this.tsmiCurrentGuests.Click += new System.EventHandler(this.tsmiCurrentGuests_Click);
            // 
            // tsmi2
            // 
            this.tsmi2.Name = "tsmi2";
            this.tsmi2.Size = new System.Drawing.Size(133, 6);
            this.tsmi2.Visible = false;
            // 
            // tsmiReservationForms
            // 
            this.tsmiReservationForms.Name = "tsmiReservationForms";
            this.tsmiReservationForms.Size = new System.Drawing.Size(136, 22);
            this.tsmiReservationForms.Text = "预订单";
            this.tsmiReservationForms.Visible = false;
            this.tsmiReservationForms.Click += new System.EventHandler(this.tsmiReservationForms_Click);
            // 
            // tsmiReservationCancel
            // 
            this.tsmiReservationCancel.Name = "tsmiReservationCancel";
            this.tsmiReservationCancel.Size = new System.Drawing.Size(136, 22);
            this.tsmiReservationCancel.Text = "预订取消";
            this.tsmiReservationCancel.Visible = false;
            this.tsmiReservationCancel.Click += new System.EventHandler(this.tsmiReservationCancel_Click);
            // 
            // tsmi3
            // 
            this.tsmi3.Name = "tsmi3";
            this.tsmi3.Size = new System.Drawing.Size(133, 6);
            this.tsmi3.Visible = false;
            // 
            // tsmiChangeRoom
            // 
            this.tsmiChangeRoom.Name = "tsmiChangeRoom";
            this.tsmiChangeRoom.Size = new System.Drawing.Size(136, 22);
            this.tsmiChangeRoom.Text = "换房单";
            this.tsmiChangeRoom.Visible = false;
            this.tsmiChangeRoom.Click += new System.EventHandler(this.tsmiChangeRoom_Click);
            // 
            // tsmiAdjustRoomRates
            // 
            this.tsmiAdjustRoomRates.Name = "tsmiAdjustRoomRates";
            this.tsmiAdjustRoomRates.ShowShortcutKeys = false;
            this.tsmiAdjustRoomRates.Size = new System.Drawing.Size(136, 22);
            this.tsmiAdjustRoomRates.Text = "房价折扣单";
            this.tsmiAdjustRoomRates.Visible = false;
            this.tsmiAdjustRoomRates.Click += new System.EventHandler(this.tsmiAdjustRoomRates_Click);
            // 
            // tsmirelets
            // 
            this.tsmirelets.Name = "tsmirelets";
            this.tsmirelets.Size = new System.Drawing.Size(136, 22);
            this.tsmirelets.Text = "续住单";
            this.tsmirelets.Visible = false;
            this.tsmirelets.Click += new System.EventHandler(this.tsmirelets_Click);
            // 
            // tsmiHourRoom
            // 
            this.tsmiHourRoom.Name = "tsmiHourRoom";
            this.tsmiHourRoom.Size = new System.Drawing.Size(136, 22);
            this.tsmiHourRoom.Text = "钟点房";
            this.tsmiHourRoom.Visible = false;
            this.tsmiHourRoom.Click += new System.EventHandler(this.tsmiHourRoom_Click);
            // 
            // tsmiRoomStatus
            // 
            this.tsmiRoomStatus.Name = "tsmiRoomStatus";
            this.tsmiRoomStatus.Size = new System.Drawing.Size(136, 22);
            this.tsmiRoomStatus.Text = "房态";
            this.tsmiRoomStatus.Visible = false;
            this.tsmiRoomStatus.Click += new System.EventHandler(this.tsmiRoomStatus_Click);
            // 
            // tsmi4
            // 
            this.tsmi4.Name = "tsmi4";
            this.tsmi4.Size = new System.Drawing.Size(133, 6);
            this.tsmi4.Visible = false;
            // 
            // tsmiDNCOFolios
            // 
            this.tsmiDNCOFolios.Name = "tsmiDNCOFolios";
            this.tsmiDNCOFolios.Size = new System.Drawing.Size(136, 22);
            this.tsmiDNCOFolios.Text = "退房挂账";
            this.tsmiDNCOFolios.Visible = false;
            this.tsmiDNCOFolios.Click += new System.EventHandler(this.tsmiDNCOFolios_Click);
            // 
            // tsmiReversedFolios
            // 
            this.tsmiReversedFolios.Name = "tsmiReversedFolios";
            this.tsmiReversedFolios.Size = new System.Drawing.Size(136, 22);
            this.tsmiReversedFolios.Text = "错账重结";
            this.tsmiReversedFolios.Visible = false;
            this.tsmiReversedFolios.Click += new System.EventHandler(this.tsmiReversedFolios_Click);
            // 
            // tsmiDataCenter
            // 
            this.tsmiDataCenter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBackUp,
            this.tsmiRestore,
            this.tsmiInIt});
            this.tsmiDataCenter.Name = "tsmiDataCenter";
            this.tsmiDataCenter.Size = new System.Drawing.Size(68, 21);
            this.tsmiDataCenter.Text = "数据中心";
            // 
            // tsmiBackUp
            // 
            this.tsmiBackUp.Name = "tsmiBackUp";
            this.tsmiBackUp.Size = new System.Drawing.Size(136, 22);
            this.tsmiBackUp.Tag = "DataBackup";
            this.tsmiBackUp.Text = "数据备份";
            this.tsmiBackUp.Click += new System.EventHandler(this.tsmiBackUp_Click);
            // 
            // tsmiRestore
            // 
            this.tsmiRestore.Name = "tsmiRestore";
            this.tsmiRestore.Size = new System.Drawing.Size(136, 22);
            this.tsmiRestore.Tag = "DataRestore";
            this.tsmiRestore.Text = "数据还原";
            this.tsmiRestore.Click += new System.EventHandler(this.tsmiRestore_Click);
            // 
            // tsmiInIt
            // 
            this.tsmiInIt.Name = "tsmiInIt";
            this.tsmiInIt.Size = new System.Drawing.Size(136, 22);
            this.tsmiInIt.Tag = "DataInitialization";
            this.tsmiInIt.Text = "数据初始化";
            this.tsmiInIt.Click += new System.EventHandler(this.tsmiInIt_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp,
            this.mnuAbout});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "关于";
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(109, 22);
            this.mnuHelp.Text = "帮助...";
            this.mnuHelp.Visible = false;
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(109, 22);
            this.mnuAbout.Text = "关于...";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslWorkShiftName,
            this.tsslOperator,
            this.tssComputer,
            this.tssServer,
            this.tsslVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 457);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(906, 26);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslWorkShiftName
            // 
            this.tsslWorkShiftName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tsslWorkShiftName.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tsslWorkShiftName.Name = "tsslWorkShiftName";
            this.tsslWorkShiftName.Size = new System.Drawing.Size(36, 21);
            this.tsslWorkShiftName.Text = "班次";
            // 
            // tsslOperator
            // 
            this.tsslOperator.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tsslOperator.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tsslOperator.Name = "tsslOperator";
            this.tsslOperator.Size = new System.Drawing.Size(48, 21);
            this.tsslOperator.Text = "操作员";
            // 
            // tssComputer
            // 
            this.tssComputer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tssComputer.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tssComputer.Name = "tssComputer";
            this.tssComputer.Size = new System.Drawing.Size(71, 21);
            this.tssComputer.Text = "计算机名ip";
            // 
            // tssServer
            // 
            this.tssServer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tssServer.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tssServer.Name = "tssServer";
            this.tssServer.Size = new System.Drawing.Size(48, 21);
            this.tssServer.Text = "服务器";
            // 
            // tsslVersion
            // 
            this.tsslVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tsslVersion.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tsslVersion.Name = "tsslVersion";
            this.tsslVersion.Size = new System.Drawing.Size(60, 21);
            this.tsslVersion.Text = "软件版本";
            // 
            // timerWakeUp
            // 
            this.timerWakeUp.Enabled = true;
            this.timerWakeUp.Tick += new System.EventHandler(this.timerWakeUp_Tick);
            // 
            // timerBreak
            // 
            this.timerBreak.Interval = 5000;
            this.timerBreak.Tick += new System.EventHandler(this.timerBreak_Tick);
            // 
            // timerTel
            // 
            this.timerTel.Enabled = true;
            this.timerTel.Interval = 1000;
            this.timerTel.Tick += new System.EventHandler(this.timerTel_Tick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerReserveUp
            // 
            this.timerReserveUp.Interval = 5000;
            this.timerReserveUp.Tick += new System.EventHandler(this.timerReserveUp_Tick);
            // 
            // timerReserveCancle
            // 
            this.timerReserveCancle.Interval = 5000;
            this.timerReserveCancle.Tick += new System.EventHandler(this.timerReserveCancle_Tick);
            // 
            // whyTimer
            // 
            this.whyTimer.Tick += new System.EventHandler(this.whyTimer_Tick);
            // 
            // mnuCheckMobilePayFail
            // 
            this.mnuCheckMobilePayFail.Name = "mnuCheckMobilePayFail";
            this.mnuCheckMobilePayFail.Size = new System.Drawing.Size(172, 22);
            this.mnuCheckMobilePayFail.Tag = "CheckMobilePaymentFail";
            this.mnuCheckMobilePayFail.Text = "支付状态检测";
            this.mnuCheckMobilePayFail.Click += new System.EventHandler(this.mnuCheckMobilePayFail_Click);
            // 
            // FrmHotelBusinessMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(906, 483);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStripBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripBar;
            this.Name = "FrmHotelBusinessMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客房管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.FrmHotelBusinessMain_Deactivate);
            this.Load += new System.EventHandler(this.FrmHotelBusinessMain_Load);
            this.Activated += new System.EventHandler(this.FrmHotelBusinessMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHotelBusinessMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHotelBusinessMain_KeyDown);
            this.menuStripBar.ResumeLayout(false);
            this.menuStripBar.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
