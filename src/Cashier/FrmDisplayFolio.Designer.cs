namespace Obneza.Hotel.Cashier
{
    partial class FrmDisplayFolio
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.lblTelephone_Title = new Obneza.Generic.SLabelEx();
            this.lblTelephone = new Obneza.Generic.SLabelEx();
            this.lblMobile_Title = new Obneza.Generic.SLabelEx();
            this.lblMobile = new Obneza.Generic.SLabelEx();
            this.lbDescription = new Obneza.Generic.SLabelEx();
            this.sLabelEx16 = new Obneza.Generic.SLabelEx();
            this.lbScoreMessage = new Obneza.Generic.SLabelEx();
            this.lbScores = new Obneza.Generic.SLabelEx();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbCompany = new Obneza.Generic.SLabelEx();
            this.lbRoomRate = new Obneza.Generic.SLabelEx();
            this.lbGroupName = new Obneza.Generic.SLabelEx();
            this.lbGroupNo = new Obneza.Generic.SLabelEx();
            this.lbDepartureDate = new Obneza.Generic.SLabelEx();
            this.lbtArrivalDate = new Obneza.Generic.SLabelEx();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.lbFoliosNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbGuestName = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvRoomAndGuest = new Obneza.Generic.SDataGridViewEx();
            this.roomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vRegistrationGuestsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sPanelEx2 = new System.Windows.Forms.Panel();
            this.lbSumRoom = new Obneza.Generic.SLabelEx();
            this.sLabelEx18 = new Obneza.Generic.SLabelEx();
            this.btnCancelDepartRoom = new Obneza.Generic.SButtonEx();
            this.btnCombinRoom = new Obneza.Generic.SButtonEx();
            this.btnDepartRoom = new Obneza.Generic.SButtonEx();
            this.panelGoodOut = new System.Windows.Forms.Panel();
            this.dgvGoods = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.canreturnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VBillsGoodsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sPanelEx3 = new System.Windows.Forms.Panel();
            this.btnBorrow = new Obneza.Generic.SButtonEx();
            this.btnGiveBack = new Obneza.Generic.SButtonEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.panelCreditLock = new System.Windows.Forms.Panel();
            this.panelCreditLockBottom = new System.Windows.Forms.Panel();
            this.btnCreditLock_refstate = new Obneza.Generic.SButtonEx();
            this.btnCreditLock_Un = new Obneza.Generic.SButtonEx();
            this.dgvCreditLock = new Obneza.Generic.SDataGridViewEx();
            this.CardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LockDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditLockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx19 = new Obneza.Generic.SLabelEx();
            this.dgvByRoom = new Obneza.Generic.SDataGridViewEx();
            this.noDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SummaryByRoombBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnTransfer = new Obneza.Generic.SButtonEx();
            this.btnStrikeABalance = new Obneza.Generic.SButtonEx();
            this.dgvGuestFoliosDeatils = new Obneza.Generic.SDataGridViewEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChargePaymentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsTransfer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsStrikeABalance = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isDebit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chargeTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectRowFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestFoliosDeatilsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.btnDeposit = new Obneza.Generic.SButtonEx();
            this.btnEnterCharge = new Obneza.Generic.SButtonEx();
            this.btnCheckOut = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnSuspendAccount = new Obneza.Generic.SButtonEx();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnImportSuspendAccount = new Obneza.Generic.SButtonEx();
            this.btnModifyMiniPost = new Obneza.Generic.SButtonEx();
            this.btnHouseKeeping = new Obneza.Generic.SButtonEx();
            this.btnDepositPrint = new Obneza.Generic.SButtonEx();
            this.btnPayTheBills = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor6 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.TabAll = new Obneza.Generic.STabEx();
            this.tabBillDetail = new System.Windows.Forms.TabPage();
            this.userPanelSetColor12 = new System.Windows.Forms.Panel();
            this.btnDerate = new Obneza.Generic.SButtonEx();
            this.btnScores = new Obneza.Generic.SButtonEx();
            this.btnMTransfer = new Obneza.Generic.SButtonEx();
            this.btnStrikeABalance4OnTicket = new Obneza.Generic.SButtonEx();
            this.btnSeparate4Bill = new Obneza.Generic.SButtonEx();
            this.tabItemDetails = new System.Windows.Forms.TabPage();
            this.dgvLedgerSummaryByChargeOrRoomNo = new Obneza.Generic.SDataGridViewEx();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chargename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SummaryByChargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor13 = new System.Windows.Forms.Panel();
            this.btnItemTransfer = new Obneza.Generic.SButtonEx();
            this.btnItemStrikeABalance = new Obneza.Generic.SButtonEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.rbAllClear = new Obneza.Generic.SRadioButtonEx();
            this.rbInverse = new Obneza.Generic.SRadioButtonEx();
            this.rbAllSelect = new Obneza.Generic.SRadioButtonEx();
            this.sBCheckRefund = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor7 = new System.Windows.Forms.Panel();
            this.lbSelectCount = new Obneza.Generic.SLabelEx();
            this.lbSelectCountLabel = new Obneza.Generic.SLabelEx();
            this.lbSelectBalance = new Obneza.Generic.SLabelEx();
            this.lbSelectBalanceLabel = new Obneza.Generic.SLabelEx();
            this.lbBalance = new Obneza.Generic.SLabelEx();
            this.lbCharge = new Obneza.Generic.SLabelEx();
            this.lbPayment = new Obneza.Generic.SLabelEx();
            this.lbFolioCount = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx4 = new System.Windows.Forms.GroupBox();
            this.btnFind = new Obneza.Generic.SButtonEx();
            this.dtpEndTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.sLabelEx17 = new Obneza.Generic.SLabelEx();
            this.dtpbeginTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.rbTime = new Obneza.Generic.SRadioButtonEx();
            this.rbAll = new Obneza.Generic.SRadioButtonEx();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.operatorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.beginLoad = new System.Windows.Forms.Timer(this.components);
            this.ChargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomAndGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vRegistrationGuestsDataTableBindingSource)).BeginInit();
            this.sPanelEx2.SuspendLayout();
            this.panelGoodOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VBillsGoodsBindingSource)).BeginInit();
            this.sPanelEx3.SuspendLayout();
            this.panelCreditLock.SuspendLayout();
            this.panelCreditLockBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditLockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvByRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryByRoombBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuestFoliosDeatils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestFoliosDeatilsBindingSource)).BeginInit();
            this.sPanelEx1.SuspendLayout();
            this.userPanelSetColor6.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            this.TabAll.SuspendLayout();
            this.tabBillDetail.SuspendLayout();
            this.userPanelSetColor12.SuspendLayout();
            this.tabItemDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedgerSummaryByChargeOrRoomNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryByChargeBindingSource)).BeginInit();
            this.userPanelSetColor13.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor7.SuspendLayout();
            this.sGroupBoxEx4.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorBindingSource)).BeginInit();
            this.userPanelSetColor4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.lblTelephone_Title);
            this.sGroupBoxEx1.Controls.Add(this.lblTelephone);
            this.sGroupBoxEx1.Controls.Add(this.lblMobile_Title);
            this.sGroupBoxEx1.Controls.Add(this.lblMobile);
            this.sGroupBoxEx1.Controls.Add(this.lbDescription);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx16);
            this.sGroupBoxEx1.Controls.Add(this.lbScoreMessage);
            this.sGroupBoxEx1.Controls.Add(this.lbScores);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx15);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.lbCompany);
            this.sGroupBoxEx1.Controls.Add(this.lbRoomRate);
            this.sGroupBoxEx1.Controls.Add(this.lbGroupName);
            this.sGroupBoxEx1.Controls.Add(this.lbGroupNo);
            this.sGroupBoxEx1.Controls.Add(this.lbDepartureDate);
            this.sGroupBoxEx1.Controls.Add(this.lbtArrivalDate);
            this.sGroupBoxEx1.Controls.Add(this.lbRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.lbFoliosNo);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.lbGuestName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(3, 0);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(662, 107);
            this.sGroupBoxEx1.TabIndex = 1;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "主账户信息";
            this.sGroupBoxEx1.Enter += new System.EventHandler(this.sGroupBoxEx1_Enter);
            // 
            // lblTelephone_Title
            // 
            this.lblTelephone_Title.AutoSize = true;
            this.lblTelephone_Title.Location = new System.Drawing.Point(162, 39);
            this.lblTelephone_Title.Name = "lblTelephone_Title";
            this.lblTelephone_Title.Size = new System.Drawing.Size(41, 12);
            this.lblTelephone_Title.TabIndex = 20;
            this.lblTelephone_Title.Text = "电话：";
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(203, 39);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(0, 12);
            this.lblTelephone.TabIndex = 19;
            // 
            // lblMobile_Title
            // 
            this.lblMobile_Title.AutoSize = true;
            this.lblMobile_Title.Location = new System.Drawing.Point(11, 39);
            this.lblMobile_Title.Name = "lblMobile_Title";
            this.lblMobile_Title.Size = new System.Drawing.Size(41, 12);
            this.lblMobile_Title.TabIndex = 18;
            this.lblMobile_Title.Text = "手机：";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(52, 39);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(0, 12);
            this.lblMobile.TabIndex = 17;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lbDescription.Location = new System.Drawing.Point(50, 77);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(0, 12);
            this.lbDescription.TabIndex = 16;
            // 
            // sLabelEx16
            // 
            this.sLabelEx16.AutoSize = true;
            this.sLabelEx16.Location = new System.Drawing.Point(11, 77);
            this.sLabelEx16.Name = "sLabelEx16";
            this.sLabelEx16.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx16.TabIndex = 15;
            this.sLabelEx16.Text = "备注：";
            // 
            // lbScoreMessage
            // 
            this.lbScoreMessage.AutoSize = true;
            this.lbScoreMessage.ForeColor = System.Drawing.Color.Red;
            this.lbScoreMessage.Location = new System.Drawing.Point(392, 58);
            this.lbScoreMessage.Name = "lbScoreMessage";
            this.lbScoreMessage.Size = new System.Drawing.Size(65, 12);
            this.lbScoreMessage.TabIndex = 14;
            this.lbScoreMessage.Text = "兑换提示：";
            // 
            // lbScores
            // 
            this.lbScores.AutoSize = true;
            this.lbScores.Location = new System.Drawing.Point(422, 39);
            this.lbScores.Name = "lbScores";
            this.lbScores.Size = new System.Drawing.Size(11, 12);
            this.lbScores.TabIndex = 13;
            this.lbScores.Text = "0";
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Location = new System.Drawing.Point(392, 39);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx15.TabIndex = 12;
            this.sLabelEx15.Text = "积分：";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(392, 20);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx8.TabIndex = 0;
            this.sLabelEx8.Text = "房价：";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(162, 20);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx2.TabIndex = 12;
            this.sLabelEx2.Text = "姓名：";
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(329, 58);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(0, 12);
            this.lbCompany.TabIndex = 10;
            // 
            // lbRoomRate
            // 
            this.lbRoomRate.AutoSize = true;
            this.lbRoomRate.Location = new System.Drawing.Point(433, 20);
            this.lbRoomRate.Name = "lbRoomRate";
            this.lbRoomRate.Size = new System.Drawing.Size(0, 12);
            this.lbRoomRate.TabIndex = 9;
            // 
            // lbGroupName
            // 
            this.lbGroupName.AutoSize = true;
            this.lbGroupName.Location = new System.Drawing.Point(54, 58);
            this.lbGroupName.Name = "lbGroupName";
            this.lbGroupName.Size = new System.Drawing.Size(0, 12);
            this.lbGroupName.TabIndex = 8;
            // 
            // lbGroupNo
            // 
            this.lbGroupNo.AutoSize = true;
            this.lbGroupNo.Location = new System.Drawing.Point(206, 58);
            this.lbGroupNo.Name = "lbGroupNo";
            this.lbGroupNo.Size = new System.Drawing.Size(0, 12);
            this.lbGroupNo.TabIndex = 7;
            // 
            // lbDepartureDate
            // 
            this.lbDepartureDate.AutoSize = true;
            this.lbDepartureDate.Location = new System.Drawing.Point(558, 20);
            this.lbDepartureDate.Name = "lbDepartureDate";
            this.lbDepartureDate.Size = new System.Drawing.Size(0, 12);
            this.lbDepartureDate.TabIndex = 6;
            // 
            // lbtArrivalDate
            // 
            this.lbtArrivalDate.AutoSize = true;
            this.lbtArrivalDate.Location = new System.Drawing.Point(558, 39);
            this.lbtArrivalDate.Name = "lbtArrivalDate";
            this.lbtArrivalDate.Size = new System.Drawing.Size(0, 12);
            this.lbtArrivalDate.TabIndex = 5;
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.Location = new System.Drawing.Point(327, 20);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(0, 12);
            this.lbRoomNo.TabIndex = 4;
            // 
            // lbFoliosNo
            // 
            this.lbFoliosNo.AutoSize = true;
            this.lbFoliosNo.Location = new System.Drawing.Point(52, 20);
            this.lbFoliosNo.Name = "lbFoliosNo";
            this.lbFoliosNo.Size = new System.Drawing.Size(0, 12);
            this.lbFoliosNo.TabIndex = 2;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(517, 20);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 0;
            this.sLabelEx5.Text = "离店：";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(288, 58);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx9.TabIndex = 0;
            this.sLabelEx9.Text = "客户：";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(517, 39);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "抵店：";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(288, 20);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "房号：";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(11, 58);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx7.TabIndex = 0;
            this.sLabelEx7.Text = "团名：";
            // 
            // lbGuestName
            // 
            this.lbGuestName.AutoSize = true;
            this.lbGuestName.Location = new System.Drawing.Point(206, 20);
            this.lbGuestName.Name = "lbGuestName";
            this.lbGuestName.Size = new System.Drawing.Size(0, 12);
            this.lbGuestName.TabIndex = 0;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(162, 58);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx6.TabIndex = 0;
            this.sLabelEx6.Text = "团号：";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(11, 20);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "账号：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(6, 20);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvRoomAndGuest);
            this.splitContainer1.Panel1.Controls.Add(this.sPanelEx2);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelGoodOut);
            this.splitContainer1.Panel2.Controls.Add(this.panelCreditLock);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(322, 665);
            this.splitContainer1.SplitterDistance = 297;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgvRoomAndGuest
            // 
            this.dgvRoomAndGuest.AllowUserToAddRows = false;
            this.dgvRoomAndGuest.AllowUserToDeleteRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRoomAndGuest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvRoomAndGuest.AutoGenerateColumns = false;
            this.dgvRoomAndGuest.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvRoomAndGuest.BackgroundColor = System.Drawing.Color.White;
            this.dgvRoomAndGuest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRoomAndGuest.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvRoomAndGuest.ColumnDeep = 1;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomAndGuest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvRoomAndGuest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomAndGuest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNo,
            this.guestNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn});
            this.dgvRoomAndGuest.ColumnTreeView = null;
            this.dgvRoomAndGuest.DataSource = this.vRegistrationGuestsDataTableBindingSource;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRoomAndGuest.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvRoomAndGuest.DisplayRowNumber = true;
            this.dgvRoomAndGuest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRoomAndGuest.GridColor = System.Drawing.SystemColors.Control;
            this.dgvRoomAndGuest.Location = new System.Drawing.Point(0, 0);
            this.dgvRoomAndGuest.MultiSelect = false;
            this.dgvRoomAndGuest.Name = "dgvRoomAndGuest";
            this.dgvRoomAndGuest.ReadOnly = true;
            this.dgvRoomAndGuest.RowTemplate.Height = 23;
            this.dgvRoomAndGuest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvRoomAndGuest.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvRoomAndGuest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoomAndGuest.Size = new System.Drawing.Size(322, 265);
            this.dgvRoomAndGuest.TabIndex = 3;
            // 
            // roomNo
            // 
            this.roomNo.DataPropertyName = "RoomNo";
            this.roomNo.HeaderText = "房号";
            this.roomNo.Name = "roomNo";
            this.roomNo.ReadOnly = true;
            this.roomNo.Width = 80;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "#########0.00";
            dataGridViewCellStyle31.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle31;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 80;
            // 
            // vRegistrationGuestsDataTableBindingSource
            // 
            this.vRegistrationGuestsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // sPanelEx2
            // 
            this.sPanelEx2.Controls.Add(this.lbSumRoom);
            this.sPanelEx2.Controls.Add(this.sLabelEx18);
            this.sPanelEx2.Controls.Add(this.btnCancelDepartRoom);
            this.sPanelEx2.Controls.Add(this.btnCombinRoom);
            this.sPanelEx2.Controls.Add(this.btnDepartRoom);
            this.sPanelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelEx2.Location = new System.Drawing.Point(0, 265);
            this.sPanelEx2.Name = "sPanelEx2";
            this.sPanelEx2.Size = new System.Drawing.Size(322, 32);
            this.sPanelEx2.TabIndex = 6;
            // 
            // lbSumRoom
            // 
            this.lbSumRoom.AutoSize = true;
            this.lbSumRoom.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbSumRoom.ForeColor = System.Drawing.Color.Black;
            this.lbSumRoom.Location = new System.Drawing.Point(52, 9);
            this.lbSumRoom.Name = "lbSumRoom";
            this.lbSumRoom.Size = new System.Drawing.Size(15, 14);
            this.lbSumRoom.TabIndex = 8;
            this.lbSumRoom.Text = "1";
            // 
            // sLabelEx18
            // 
            this.sLabelEx18.AutoSize = true;
            this.sLabelEx18.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx18.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx18.Location = new System.Drawing.Point(0, 9);
            this.sLabelEx18.Name = "sLabelEx18";
            this.sLabelEx18.Size = new System.Drawing.Size(67, 14);
            this.sLabelEx18.TabIndex = 7;
            this.sLabelEx18.Text = "联房数：";
            // 
            // btnCancelDepartRoom
            // 
            this.btnCancelDepartRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelDepartRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancelDepartRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelDepartRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnCancelDepartRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancelDepartRoom.LeftOrRight = false;
            this.btnCancelDepartRoom.Location = new System.Drawing.Point(242, 5);
            this.btnCancelDepartRoom.Name = "btnCancelDepartRoom";
            this.btnCancelDepartRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancelDepartRoom.PaintImg = false;
            this.btnCancelDepartRoom.Selected = false;
            this.btnCancelDepartRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnCancelDepartRoom.Size = new System.Drawing.Size(75, 23);
            this.btnCancelDepartRoom.TabIndex = 6;
            this.btnCancelDepartRoom.Tabno1 = "1";
            this.btnCancelDepartRoom.Text = "取消退房";
            this.btnCancelDepartRoom.UseVisualStyleBackColor = false;
            this.btnCancelDepartRoom.Click += new System.EventHandler(this.btnCancelDepartRoom_Click);
            // 
            // btnCombinRoom
            // 
            this.btnCombinRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCombinRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCombinRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCombinRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnCombinRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCombinRoom.LeftOrRight = false;
            this.btnCombinRoom.Location = new System.Drawing.Point(82, 5);
            this.btnCombinRoom.Name = "btnCombinRoom";
            this.btnCombinRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCombinRoom.PaintImg = false;
            this.btnCombinRoom.Selected = false;
            this.btnCombinRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnCombinRoom.Size = new System.Drawing.Size(75, 23);
            this.btnCombinRoom.TabIndex = 5;
            this.btnCombinRoom.Tabno1 = "2";
            this.btnCombinRoom.Text = "联房(&N)";
            this.btnCombinRoom.UseVisualStyleBackColor = false;
            this.btnCombinRoom.Click += new System.EventHandler(this.btnCombinRoom_Click);
            // 
            // btnDepartRoom
            // 
            this.btnDepartRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDepartRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDepartRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDepartRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnDepartRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDepartRoom.LeftOrRight = false;
            this.btnDepartRoom.Location = new System.Drawing.Point(162, 5);
            this.btnDepartRoom.Name = "btnDepartRoom";
            this.btnDepartRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDepartRoom.PaintImg = false;
            this.btnDepartRoom.Selected = false;
            this.btnDepartRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnDepartRoom.Size = new System.Drawing.Size(75, 23);
            this.btnDepartRoom.TabIndex = 5;
            this.btnDepartRoom.Tabno1 = "1";
            this.btnDepartRoom.Text = "退房";
            this.btnDepartRoom.UseVisualStyleBackColor = false;
            this.btnDepartRoom.Click += new System.EventHandler(this.btnDepartRoom_Click);
            // 
            // panelGoodOut
            // 
            this.panelGoodOut.Controls.Add(this.dgvGoods);
            this.panelGoodOut.Controls.Add(this.sPanelEx3);
            this.panelGoodOut.Controls.Add(this.sLabelEx10);
            this.panelGoodOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGoodOut.Location = new System.Drawing.Point(0, 209);
            this.panelGoodOut.Name = "panelGoodOut";
            this.panelGoodOut.Size = new System.Drawing.Size(322, 155);
            this.panelGoodOut.TabIndex = 1;
            // 
            // dgvGoods
            // 
            this.dgvGoods.AllowUserToAddRows = false;
            this.dgvGoods.AllowUserToDeleteRows = false;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvGoods.AutoGenerateColumns = false;
            this.dgvGoods.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGoods.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGoods.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGoods.ColumnDeep = 1;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn2,
            this.goodsNameDataGridViewTextBoxColumn,
            this.canreturnDataGridViewTextBoxColumn});
            this.dgvGoods.ColumnTreeView = null;
            this.dgvGoods.DataSource = this.VBillsGoodsBindingSource;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoods.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgvGoods.DisplayRowNumber = true;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGoods.Location = new System.Drawing.Point(0, 12);
            this.dgvGoods.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.ReadOnly = true;
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoods.Size = new System.Drawing.Size(322, 111);
            this.dgvGoods.TabIndex = 8;
            // 
            // roomNoDataGridViewTextBoxColumn2
            // 
            this.roomNoDataGridViewTextBoxColumn2.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn2.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn2.Name = "roomNoDataGridViewTextBoxColumn2";
            this.roomNoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn2.Width = 80;
            // 
            // goodsNameDataGridViewTextBoxColumn
            // 
            this.goodsNameDataGridViewTextBoxColumn.DataPropertyName = "GoodsName";
            this.goodsNameDataGridViewTextBoxColumn.HeaderText = "名称";
            this.goodsNameDataGridViewTextBoxColumn.Name = "goodsNameDataGridViewTextBoxColumn";
            this.goodsNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodsNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // canreturnDataGridViewTextBoxColumn
            // 
            this.canreturnDataGridViewTextBoxColumn.DataPropertyName = "canreturn";
            this.canreturnDataGridViewTextBoxColumn.HeaderText = "数量";
            this.canreturnDataGridViewTextBoxColumn.Name = "canreturnDataGridViewTextBoxColumn";
            this.canreturnDataGridViewTextBoxColumn.ReadOnly = true;
            this.canreturnDataGridViewTextBoxColumn.Width = 80;
            // 
            // VBillsGoodsBindingSource
            // 
            this.VBillsGoodsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsDataTable);
            // 
            // sPanelEx3
            // 
            this.sPanelEx3.Controls.Add(this.btnBorrow);
            this.sPanelEx3.Controls.Add(this.btnGiveBack);
            this.sPanelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelEx3.Location = new System.Drawing.Point(0, 123);
            this.sPanelEx3.Name = "sPanelEx3";
            this.sPanelEx3.Size = new System.Drawing.Size(322, 32);
            this.sPanelEx3.TabIndex = 10;
            // 
            // btnBorrow
            // 
            this.btnBorrow.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBorrow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBorrow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBorrow.GlowColor = System.Drawing.Color.Empty;
            this.btnBorrow.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBorrow.LeftOrRight = false;
            this.btnBorrow.Location = new System.Drawing.Point(162, 5);
            this.btnBorrow.Name = "btnBorrow";
            this.btnBorrow.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBorrow.PaintImg = false;
            this.btnBorrow.Selected = false;
            this.btnBorrow.ShineColor = System.Drawing.Color.Empty;
            this.btnBorrow.Size = new System.Drawing.Size(75, 23);
            this.btnBorrow.TabIndex = 5;
            this.btnBorrow.Tabno1 = "2";
            this.btnBorrow.Text = "借物";
            this.btnBorrow.UseVisualStyleBackColor = false;
            this.btnBorrow.Click += new System.EventHandler(this.btnBorrow_Click);
            // 
            // btnGiveBack
            // 
            this.btnGiveBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGiveBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGiveBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGiveBack.GlowColor = System.Drawing.Color.Empty;
            this.btnGiveBack.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGiveBack.LeftOrRight = false;
            this.btnGiveBack.Location = new System.Drawing.Point(242, 5);
            this.btnGiveBack.Name = "btnGiveBack";
            this.btnGiveBack.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGiveBack.PaintImg = false;
            this.btnGiveBack.Selected = false;
            this.btnGiveBack.ShineColor = System.Drawing.Color.Empty;
            this.btnGiveBack.Size = new System.Drawing.Size(75, 23);
            this.btnGiveBack.TabIndex = 5;
            this.btnGiveBack.Tabno1 = "1";
            this.btnGiveBack.Text = "还物";
            this.btnGiveBack.UseVisualStyleBackColor = false;
            this.btnGiveBack.Click += new System.EventHandler(this.btnGiveBack_Click);
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Dock = System.Windows.Forms.DockStyle.Top;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.Location = new System.Drawing.Point(0, 0);
            this.sLabelEx10.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(57, 12);
            this.sLabelEx10.TabIndex = 9;
            this.sLabelEx10.Text = "借物信息";
            // 
            // panelCreditLock
            // 
            this.panelCreditLock.Controls.Add(this.panelCreditLockBottom);
            this.panelCreditLock.Controls.Add(this.dgvCreditLock);
            this.panelCreditLock.Controls.Add(this.sLabelEx19);
            this.panelCreditLock.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCreditLock.Location = new System.Drawing.Point(0, 5);
            this.panelCreditLock.Name = "panelCreditLock";
            this.panelCreditLock.Size = new System.Drawing.Size(322, 204);
            this.panelCreditLock.TabIndex = 0;
            // 
            // panelCreditLockBottom
            // 
            this.panelCreditLockBottom.Controls.Add(this.btnCreditLock_refstate);
            this.panelCreditLockBottom.Controls.Add(this.btnCreditLock_Un);
            this.panelCreditLockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCreditLockBottom.Location = new System.Drawing.Point(0, 172);
            this.panelCreditLockBottom.Name = "panelCreditLockBottom";
            this.panelCreditLockBottom.Size = new System.Drawing.Size(322, 32);
            this.panelCreditLockBottom.TabIndex = 5;
            // 
            // btnCreditLock_refstate
            // 
            this.btnCreditLock_refstate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCreditLock_refstate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreditLock_refstate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCreditLock_refstate.GlowColor = System.Drawing.Color.Empty;
            this.btnCreditLock_refstate.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCreditLock_refstate.LeftOrRight = false;
            this.btnCreditLock_refstate.Location = new System.Drawing.Point(157, 6);
            this.btnCreditLock_refstate.Name = "btnCreditLock_refstate";
            this.btnCreditLock_refstate.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCreditLock_refstate.PaintImg = false;
            this.btnCreditLock_refstate.Selected = false;
            this.btnCreditLock_refstate.ShineColor = System.Drawing.Color.Empty;
            this.btnCreditLock_refstate.Size = new System.Drawing.Size(75, 23);
            this.btnCreditLock_refstate.TabIndex = 8;
            this.btnCreditLock_refstate.Tabno1 = "2";
            this.btnCreditLock_refstate.Text = "检测状态";
            this.btnCreditLock_refstate.UseVisualStyleBackColor = false;
            this.btnCreditLock_refstate.Click += new System.EventHandler(this.btnCreditLock_refstate_Click);
            // 
            // btnCreditLock_Un
            // 
            this.btnCreditLock_Un.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCreditLock_Un.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreditLock_Un.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCreditLock_Un.GlowColor = System.Drawing.Color.Empty;
            this.btnCreditLock_Un.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCreditLock_Un.LeftOrRight = false;
            this.btnCreditLock_Un.Location = new System.Drawing.Point(240, 6);
            this.btnCreditLock_Un.Name = "btnCreditLock_Un";
            this.btnCreditLock_Un.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCreditLock_Un.PaintImg = false;
            this.btnCreditLock_Un.Selected = false;
            this.btnCreditLock_Un.ShineColor = System.Drawing.Color.Empty;
            this.btnCreditLock_Un.Size = new System.Drawing.Size(75, 23);
            this.btnCreditLock_Un.TabIndex = 7;
            this.btnCreditLock_Un.Tabno1 = "2";
            this.btnCreditLock_Un.Text = "解冻";
            this.btnCreditLock_Un.UseVisualStyleBackColor = false;
            this.btnCreditLock_Un.Click += new System.EventHandler(this.btnCreditLock_Un_Click);
            // 
            // dgvCreditLock
            // 
            this.dgvCreditLock.AllowUserToAddRows = false;
            this.dgvCreditLock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCreditLock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvCreditLock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCreditLock.AutoGenerateColumns = false;
            this.dgvCreditLock.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCreditLock.BackgroundColor = System.Drawing.Color.White;
            this.dgvCreditLock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCreditLock.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCreditLock.ColumnDeep = 1;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCreditLock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgvCreditLock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCreditLock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardNo,
            this.dataGridViewTextBoxColumn1,
            this.Amount,
            this.StatusText,
            this.LockDateTime,
            this.Id,
            this.CardId,
            this.Status});
            this.dgvCreditLock.ColumnTreeView = null;
            this.dgvCreditLock.DataSource = this.CreditLockBindingSource;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCreditLock.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvCreditLock.DisplayRowNumber = true;
            this.dgvCreditLock.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCreditLock.Location = new System.Drawing.Point(0, 12);
            this.dgvCreditLock.MultiSelect = false;
            this.dgvCreditLock.Name = "dgvCreditLock";
            this.dgvCreditLock.ReadOnly = true;
            this.dgvCreditLock.RowTemplate.Height = 23;
            this.dgvCreditLock.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvCreditLock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCreditLock.Size = new System.Drawing.Size(322, 160);
            this.dgvCreditLock.TabIndex = 4;
            // 
            // CardNo
            // 
            this.CardNo.DataPropertyName = "CardNo";
            this.CardNo.HeaderText = "卡号";
            this.CardNo.Name = "CardNo";
            this.CardNo.ReadOnly = true;
            this.CardNo.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.dataGridViewTextBoxColumn1.HeaderText = "房间";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            this.Amount.HeaderText = "金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // StatusText
            // 
            this.StatusText.HeaderText = "状态";
            this.StatusText.Name = "StatusText";
            this.StatusText.ReadOnly = true;
            this.StatusText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StatusText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StatusText.Width = 60;
            // 
            // LockDateTime
            // 
            this.LockDateTime.DataPropertyName = "LockDateTime";
            dataGridViewCellStyle38.Format = "G";
            dataGridViewCellStyle38.NullValue = null;
            this.LockDateTime.DefaultCellStyle = dataGridViewCellStyle38;
            this.LockDateTime.HeaderText = "锁定时间";
            this.LockDateTime.Name = "LockDateTime";
            this.LockDateTime.ReadOnly = true;
            this.LockDateTime.Width = 150;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // CardId
            // 
            this.CardId.DataPropertyName = "CardId";
            this.CardId.HeaderText = "CardId";
            this.CardId.Name = "CardId";
            this.CardId.ReadOnly = true;
            this.CardId.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态-";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            this.Status.Width = 60;
            // 
            // CreditLockBindingSource
            // 
            this.CreditLockBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.Hotel_CreditLockDataTable);
            // 
            // sLabelEx19
            // 
            this.sLabelEx19.AutoSize = true;
            this.sLabelEx19.Dock = System.Windows.Forms.DockStyle.Top;
            this.sLabelEx19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.sLabelEx19.Location = new System.Drawing.Point(0, 0);
            this.sLabelEx19.Name = "sLabelEx19";
            this.sLabelEx19.Size = new System.Drawing.Size(57, 12);
            this.sLabelEx19.TabIndex = 0;
            this.sLabelEx19.Text = "冻结信息";
            // 
            // dgvByRoom
            // 
            this.dgvByRoom.AllowUserToAddRows = false;
            this.dgvByRoom.AllowUserToDeleteRows = false;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvByRoom.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle39;
            this.dgvByRoom.AutoGenerateColumns = false;
            this.dgvByRoom.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvByRoom.BackgroundColor = System.Drawing.Color.White;
            this.dgvByRoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvByRoom.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvByRoom.ColumnDeep = 1;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvByRoom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dgvByRoom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvByRoom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noDataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn2});
            this.dgvByRoom.ColumnTreeView = null;
            this.dgvByRoom.DataSource = this.SummaryByRoombBindingSource;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvByRoom.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgvByRoom.DisplayRowNumber = true;
            this.dgvByRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvByRoom.GridColor = System.Drawing.SystemColors.Control;
            this.dgvByRoom.Location = new System.Drawing.Point(3, 3);
            this.dgvByRoom.MultiSelect = false;
            this.dgvByRoom.Name = "dgvByRoom";
            this.dgvByRoom.ReadOnly = true;
            this.dgvByRoom.RowTemplate.Height = 23;
            this.dgvByRoom.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvByRoom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvByRoom.Size = new System.Drawing.Size(642, 429);
            this.dgvByRoom.TabIndex = 4;
            // 
            // noDataGridViewTextBoxColumn4
            // 
            this.noDataGridViewTextBoxColumn4.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn4.HeaderText = "房号";
            this.noDataGridViewTextBoxColumn4.Name = "noDataGridViewTextBoxColumn4";
            this.noDataGridViewTextBoxColumn4.ReadOnly = true;
            this.noDataGridViewTextBoxColumn4.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Credit";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "0.00";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle42;
            this.dataGridViewTextBoxColumn3.HeaderText = "押金";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Debit";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "0.00";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle43;
            this.dataGridViewTextBoxColumn2.HeaderText = "消费";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // SummaryByRoombBindingSource
            // 
            this.SummaryByRoombBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByRoomDataTable);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTransfer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTransfer.GlowColor = System.Drawing.Color.Empty;
            this.btnTransfer.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnTransfer.LeftOrRight = false;
            this.btnTransfer.Location = new System.Drawing.Point(405, 5);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnTransfer.PaintImg = false;
            this.btnTransfer.Selected = false;
            this.btnTransfer.ShineColor = System.Drawing.Color.Empty;
            this.btnTransfer.Size = new System.Drawing.Size(75, 23);
            this.btnTransfer.TabIndex = 5;
            this.btnTransfer.Tabno1 = "2";
            this.btnTransfer.Text = "按单据转账";
            this.btnTransfer.UseVisualStyleBackColor = false;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnStrikeABalance
            // 
            this.btnStrikeABalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStrikeABalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStrikeABalance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStrikeABalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnStrikeABalance.GlowColor = System.Drawing.Color.Empty;
            this.btnStrikeABalance.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnStrikeABalance.LeftOrRight = false;
            this.btnStrikeABalance.Location = new System.Drawing.Point(483, 5);
            this.btnStrikeABalance.Name = "btnStrikeABalance";
            this.btnStrikeABalance.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnStrikeABalance.PaintImg = false;
            this.btnStrikeABalance.Selected = false;
            this.btnStrikeABalance.ShineColor = System.Drawing.Color.Empty;
            this.btnStrikeABalance.Size = new System.Drawing.Size(75, 23);
            this.btnStrikeABalance.TabIndex = 5;
            this.btnStrikeABalance.Tabno1 = "1";
            this.btnStrikeABalance.Text = "按单据冲账";
            this.btnStrikeABalance.UseVisualStyleBackColor = false;
            this.btnStrikeABalance.Click += new System.EventHandler(this.btnStrikeABalance_Click);
            // 
            // dgvGuestFoliosDeatils
            // 
            this.dgvGuestFoliosDeatils.AllowUserToAddRows = false;
            this.dgvGuestFoliosDeatils.AllowUserToDeleteRows = false;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGuestFoliosDeatils.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvGuestFoliosDeatils.AutoGenerateColumns = false;
            this.dgvGuestFoliosDeatils.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGuestFoliosDeatils.BackgroundColor = System.Drawing.Color.White;
            this.dgvGuestFoliosDeatils.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGuestFoliosDeatils.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGuestFoliosDeatils.ColumnDeep = 1;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGuestFoliosDeatils.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.dgvGuestFoliosDeatils.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGuestFoliosDeatils.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.ChargePaymentId,
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn1,
            this.itemName,
            this.descriptionDataGridViewTextBoxColumn,
            this.Credit,
            this.Debit,
            this._Balance,
            this.chargeTypeNameDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn,
            this.IsTransfer,
            this.IsStrikeABalance,
            this.isDebit,
            this.chargeTypeNoDataGridViewTextBoxColumn,
            this.SelectRowFlag});
            this.dgvGuestFoliosDeatils.ColumnTreeView = null;
            this.dgvGuestFoliosDeatils.DataSource = this.GuestFoliosDeatilsBindingSource;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGuestFoliosDeatils.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgvGuestFoliosDeatils.DisplayRowNumber = true;
            this.dgvGuestFoliosDeatils.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGuestFoliosDeatils.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGuestFoliosDeatils.Location = new System.Drawing.Point(3, 3);
            this.dgvGuestFoliosDeatils.Name = "dgvGuestFoliosDeatils";
            this.dgvGuestFoliosDeatils.ReadOnly = true;
            this.dgvGuestFoliosDeatils.RowTemplate.Height = 23;
            this.dgvGuestFoliosDeatils.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGuestFoliosDeatils.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuestFoliosDeatils.Size = new System.Drawing.Size(642, 398);
            this.dgvGuestFoliosDeatils.TabIndex = 3;
            this.dgvGuestFoliosDeatils.DoubleClick += new System.EventHandler(this.dgvGuestFoliosDeatils_DoubleClick);
            this.dgvGuestFoliosDeatils.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGuestFoliosDeatils_CellPainting);
            this.dgvGuestFoliosDeatils.Click += new System.EventHandler(this.dgvGuestFoliosDeatils_Click);
            this.dgvGuestFoliosDeatils.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGuestFoliosDeatils_CellContentClick);
            // 
            // isCheck
            // 
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isCheck.Width = 25;
            // 
            // ChargePaymentId
            // 
            this.ChargePaymentId.DataPropertyName = "ChargePaymentId";
            this.ChargePaymentId.HeaderText = "ChargePaymentId";
            this.ChargePaymentId.Name = "ChargePaymentId";
            this.ChargePaymentId.ReadOnly = true;
            this.ChargePaymentId.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 60;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn1.Width = 80;
            // 
            // itemName
            // 
            this.itemName.DataPropertyName = "ItemName";
            this.itemName.HeaderText = "项目名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            this.itemName.Width = 80;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Width = 110;
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "Credit";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "#########0.00";
            dataGridViewCellStyle47.NullValue = null;
            this.Credit.DefaultCellStyle = dataGridViewCellStyle47;
            this.Credit.HeaderText = "收款";
            this.Credit.Name = "Credit";
            this.Credit.ReadOnly = true;
            this.Credit.Width = 75;
            // 
            // Debit
            // 
            this.Debit.DataPropertyName = "Debit";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "#########0.00";
            dataGridViewCellStyle48.NullValue = null;
            this.Debit.DefaultCellStyle = dataGridViewCellStyle48;
            this.Debit.HeaderText = "消费";
            this.Debit.Name = "Debit";
            this.Debit.ReadOnly = true;
            this.Debit.Width = 75;
            // 
            // _Balance
            // 
            this._Balance.DataPropertyName = "Balance";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "#########0.00";
            dataGridViewCellStyle49.NullValue = null;
            this._Balance.DefaultCellStyle = dataGridViewCellStyle49;
            this._Balance.HeaderText = "余额";
            this._Balance.Name = "_Balance";
            this._Balance.ReadOnly = true;
            this._Balance.Width = 75;
            // 
            // chargeTypeNameDataGridViewTextBoxColumn
            // 
            this.chargeTypeNameDataGridViewTextBoxColumn.DataPropertyName = "ChargeTypeName";
            this.chargeTypeNameDataGridViewTextBoxColumn.HeaderText = "消费类型";
            this.chargeTypeNameDataGridViewTextBoxColumn.Name = "chargeTypeNameDataGridViewTextBoxColumn";
            this.chargeTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargeTypeNameDataGridViewTextBoxColumn.Visible = false;
            this.chargeTypeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle50;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            this.employeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.employeeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // IsTransfer
            // 
            this.IsTransfer.DataPropertyName = "IsTransfer";
            this.IsTransfer.HeaderText = "转账标志";
            this.IsTransfer.Name = "IsTransfer";
            this.IsTransfer.ReadOnly = true;
            this.IsTransfer.Visible = false;
            // 
            // IsStrikeABalance
            // 
            this.IsStrikeABalance.DataPropertyName = "IsStrikeABalance";
            this.IsStrikeABalance.HeaderText = "冲账标志";
            this.IsStrikeABalance.Name = "IsStrikeABalance";
            this.IsStrikeABalance.ReadOnly = true;
            this.IsStrikeABalance.Visible = false;
            // 
            // isDebit
            // 
            this.isDebit.DataPropertyName = "IsDebit";
            this.isDebit.HeaderText = "IsDebit";
            this.isDebit.Name = "isDebit";
            this.isDebit.ReadOnly = true;
            this.isDebit.Visible = false;
            // 
            // chargeTypeNoDataGridViewTextBoxColumn
            // 
            this.chargeTypeNoDataGridViewTextBoxColumn.DataPropertyName = "ChargeTypeNo";
            this.chargeTypeNoDataGridViewTextBoxColumn.HeaderText = "ChargeTypeNo";
            this.chargeTypeNoDataGridViewTextBoxColumn.Name = "chargeTypeNoDataGridViewTextBoxColumn";
            this.chargeTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargeTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // SelectRowFlag
            // 
            this.SelectRowFlag.HeaderText = "选择标识";
            this.SelectRowFlag.Name = "SelectRowFlag";
            this.SelectRowFlag.ReadOnly = true;
            this.SelectRowFlag.Visible = false;
            // 
            // GuestFoliosDeatilsBindingSource
            // 
            this.GuestFoliosDeatilsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable);
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx11.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx11.Location = new System.Drawing.Point(3, 9);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(52, 14);
            this.sLabelEx11.TabIndex = 0;
            this.sLabelEx11.Text = "笔数：";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx12.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx12.Location = new System.Drawing.Point(72, 9);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(52, 14);
            this.sLabelEx12.TabIndex = 0;
            this.sLabelEx12.Text = "收款：";
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx13.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx13.Location = new System.Drawing.Point(188, 9);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(52, 14);
            this.sLabelEx13.TabIndex = 0;
            this.sLabelEx13.Text = "消费：";
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx14.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx14.Location = new System.Drawing.Point(290, 9);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(52, 14);
            this.sLabelEx14.TabIndex = 0;
            this.sLabelEx14.Text = "余额：";
            // 
            // btnDeposit
            // 
            this.btnDeposit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeposit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeposit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDeposit.GlowColor = System.Drawing.Color.Empty;
            this.btnDeposit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDeposit.LeftOrRight = true;
            this.btnDeposit.Location = new System.Drawing.Point(5, 5);
            this.btnDeposit.Name = "btnDeposit";
            this.btnDeposit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDeposit.PaintImg = false;
            this.btnDeposit.Selected = false;
            this.btnDeposit.ShineColor = System.Drawing.Color.Empty;
            this.btnDeposit.Size = new System.Drawing.Size(75, 23);
            this.btnDeposit.TabIndex = 0;
            this.btnDeposit.Tabno1 = "1";
            this.btnDeposit.Text = "押金(&D)";
            this.btnDeposit.UseVisualStyleBackColor = false;
            this.btnDeposit.Click += new System.EventHandler(this.btnDeposit_Click);
            // 
            // btnEnterCharge
            // 
            this.btnEnterCharge.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEnterCharge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnterCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEnterCharge.GlowColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.LeftOrRight = true;
            this.btnEnterCharge.Location = new System.Drawing.Point(85, 5);
            this.btnEnterCharge.Name = "btnEnterCharge";
            this.btnEnterCharge.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.PaintImg = false;
            this.btnEnterCharge.Selected = false;
            this.btnEnterCharge.ShineColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.Size = new System.Drawing.Size(75, 23);
            this.btnEnterCharge.TabIndex = 1;
            this.btnEnterCharge.Tabno1 = "2";
            this.btnEnterCharge.Text = "消费(&C)";
            this.btnEnterCharge.UseVisualStyleBackColor = false;
            this.btnEnterCharge.Click += new System.EventHandler(this.btnEnterCharge_Click);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckOut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckOut.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckOut.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOut.LeftOrRight = true;
            this.btnCheckOut.Location = new System.Drawing.Point(672, 5);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOut.PaintImg = false;
            this.btnCheckOut.Selected = false;
            this.btnCheckOut.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckOut.Size = new System.Drawing.Size(88, 23);
            this.btnCheckOut.TabIndex = 8;
            this.btnCheckOut.Tabno1 = "9";
            this.btnCheckOut.Text = "结账退房(&O)";
            this.btnCheckOut.UseVisualStyleBackColor = false;
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(921, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 10;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(527, 17);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Tabno1 = "2";
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSuspendAccount
            // 
            this.btnSuspendAccount.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSuspendAccount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSuspendAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSuspendAccount.GlowColor = System.Drawing.Color.Empty;
            this.btnSuspendAccount.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSuspendAccount.LeftOrRight = true;
            this.btnSuspendAccount.Location = new System.Drawing.Point(592, 5);
            this.btnSuspendAccount.Name = "btnSuspendAccount";
            this.btnSuspendAccount.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSuspendAccount.PaintImg = false;
            this.btnSuspendAccount.Selected = false;
            this.btnSuspendAccount.ShineColor = System.Drawing.Color.Empty;
            this.btnSuspendAccount.Size = new System.Drawing.Size(75, 23);
            this.btnSuspendAccount.TabIndex = 7;
            this.btnSuspendAccount.Tabno1 = "8";
            this.btnSuspendAccount.Text = "退房挂账";
            this.btnSuspendAccount.UseVisualStyleBackColor = false;
            this.btnSuspendAccount.Click += new System.EventHandler(this.btnSuspendAccount_Click);
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnImportSuspendAccount);
            this.sPanelEx1.Controls.Add(this.btnModifyMiniPost);
            this.sPanelEx1.Controls.Add(this.btnHouseKeeping);
            this.sPanelEx1.Controls.Add(this.btnDepositPrint);
            this.sPanelEx1.Controls.Add(this.btnDeposit);
            this.sPanelEx1.Controls.Add(this.btnExit);
            this.sPanelEx1.Controls.Add(this.btnEnterCharge);
            this.sPanelEx1.Controls.Add(this.btnSuspendAccount);
            this.sPanelEx1.Controls.Add(this.btnCheckOut);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(1008, 39);
            this.sPanelEx1.TabIndex = 6;
            // 
            // btnImportSuspendAccount
            // 
            this.btnImportSuspendAccount.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnImportSuspendAccount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportSuspendAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnImportSuspendAccount.GlowColor = System.Drawing.Color.Empty;
            this.btnImportSuspendAccount.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnImportSuspendAccount.LeftOrRight = true;
            this.btnImportSuspendAccount.Location = new System.Drawing.Point(425, 5);
            this.btnImportSuspendAccount.Name = "btnImportSuspendAccount";
            this.btnImportSuspendAccount.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnImportSuspendAccount.PaintImg = false;
            this.btnImportSuspendAccount.Selected = false;
            this.btnImportSuspendAccount.ShineColor = System.Drawing.Color.Empty;
            this.btnImportSuspendAccount.Size = new System.Drawing.Size(75, 23);
            this.btnImportSuspendAccount.TabIndex = 14;
            this.btnImportSuspendAccount.Tabno1 = "5";
            this.btnImportSuspendAccount.Text = "调入挂账";
            this.btnImportSuspendAccount.UseVisualStyleBackColor = false;
            this.btnImportSuspendAccount.Click += new System.EventHandler(this.btnImportSuspendAccount_Click);
            // 
            // btnModifyMiniPost
            // 
            this.btnModifyMiniPost.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyMiniPost.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyMiniPost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModifyMiniPost.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyMiniPost.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyMiniPost.LeftOrRight = true;
            this.btnModifyMiniPost.Location = new System.Drawing.Point(327, 5);
            this.btnModifyMiniPost.Name = "btnModifyMiniPost";
            this.btnModifyMiniPost.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyMiniPost.PaintImg = false;
            this.btnModifyMiniPost.Selected = false;
            this.btnModifyMiniPost.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyMiniPost.Size = new System.Drawing.Size(94, 23);
            this.btnModifyMiniPost.TabIndex = 13;
            this.btnModifyMiniPost.Tabno1 = "5";
            this.btnModifyMiniPost.Text = "修改房务入账";
            this.btnModifyMiniPost.UseVisualStyleBackColor = false;
            this.btnModifyMiniPost.Click += new System.EventHandler(this.btnModifyMiniPost_Click);
            // 
            // btnHouseKeeping
            // 
            this.btnHouseKeeping.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHouseKeeping.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHouseKeeping.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHouseKeeping.GlowColor = System.Drawing.Color.Empty;
            this.btnHouseKeeping.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHouseKeeping.LeftOrRight = true;
            this.btnHouseKeeping.Location = new System.Drawing.Point(246, 5);
            this.btnHouseKeeping.Name = "btnHouseKeeping";
            this.btnHouseKeeping.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHouseKeeping.PaintImg = false;
            this.btnHouseKeeping.Selected = false;
            this.btnHouseKeeping.ShineColor = System.Drawing.Color.Empty;
            this.btnHouseKeeping.Size = new System.Drawing.Size(75, 23);
            this.btnHouseKeeping.TabIndex = 12;
            this.btnHouseKeeping.Tabno1 = "4";
            this.btnHouseKeeping.Text = "房务入账";
            this.btnHouseKeeping.UseVisualStyleBackColor = false;
            this.btnHouseKeeping.Click += new System.EventHandler(this.btnHouseKeeping_Click);
            // 
            // btnDepositPrint
            // 
            this.btnDepositPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDepositPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDepositPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDepositPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnDepositPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDepositPrint.LeftOrRight = true;
            this.btnDepositPrint.Location = new System.Drawing.Point(165, 5);
            this.btnDepositPrint.Name = "btnDepositPrint";
            this.btnDepositPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDepositPrint.PaintImg = false;
            this.btnDepositPrint.Selected = false;
            this.btnDepositPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnDepositPrint.Size = new System.Drawing.Size(75, 23);
            this.btnDepositPrint.TabIndex = 2;
            this.btnDepositPrint.Tabno1 = "3";
            this.btnDepositPrint.Text = "单据补打";
            this.btnDepositPrint.UseVisualStyleBackColor = false;
            this.btnDepositPrint.Click += new System.EventHandler(this.btnDepositPrint_Click);
            // 
            // btnPayTheBills
            // 
            this.btnPayTheBills.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPayTheBills.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPayTheBills.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPayTheBills.GlowColor = System.Drawing.Color.Empty;
            this.btnPayTheBills.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPayTheBills.LeftOrRight = true;
            this.btnPayTheBills.Location = new System.Drawing.Point(346, 1);
            this.btnPayTheBills.Name = "btnPayTheBills";
            this.btnPayTheBills.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPayTheBills.PaintImg = false;
            this.btnPayTheBills.Selected = false;
            this.btnPayTheBills.ShineColor = System.Drawing.Color.Empty;
            this.btnPayTheBills.Size = new System.Drawing.Size(75, 23);
            this.btnPayTheBills.TabIndex = 6;
            this.btnPayTheBills.Tabno1 = "7";
            this.btnPayTheBills.Text = "部分结账";
            this.btnPayTheBills.UseVisualStyleBackColor = false;
            this.btnPayTheBills.Click += new System.EventHandler(this.btnPayTheBills_Click);
            // 
            // userPanelSetColor6
            // 
            this.userPanelSetColor6.Controls.Add(this.sGroupBoxEx2);
            this.userPanelSetColor6.Controls.Add(this.sGroupBoxEx4);
            this.userPanelSetColor6.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor6.Location = new System.Drawing.Point(0, 39);
            this.userPanelSetColor6.Name = "userPanelSetColor6";
            this.userPanelSetColor6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.userPanelSetColor6.Size = new System.Drawing.Size(668, 691);
            this.userPanelSetColor6.TabIndex = 10;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.TabAll);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor1);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor7);
            this.sGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx2.Location = new System.Drawing.Point(3, 153);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(662, 538);
            this.sGroupBoxEx2.TabIndex = 18;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "账务明细";
            // 
            // TabAll
            // 
            this.TabAll.Controls.Add(this.tabBillDetail);
            this.TabAll.Controls.Add(this.tabItemDetails);
            this.TabAll.Controls.Add(this.tabPage1);
            this.TabAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabAll.Location = new System.Drawing.Point(3, 40);
            this.TabAll.Name = "TabAll";
            this.TabAll.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.TabAll.SelectedIndex = 0;
            this.TabAll.Size = new System.Drawing.Size(656, 465);
            this.TabAll.TabIndex = 14;
            this.TabAll.SelectedIndexChanged += new System.EventHandler(this.TabAll_SelectedIndexChanged);
            // 
            // tabBillDetail
            // 
            this.tabBillDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabBillDetail.Controls.Add(this.dgvGuestFoliosDeatils);
            this.tabBillDetail.Controls.Add(this.userPanelSetColor12);
            this.tabBillDetail.Location = new System.Drawing.Point(4, 26);
            this.tabBillDetail.Name = "tabBillDetail";
            this.tabBillDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabBillDetail.Size = new System.Drawing.Size(648, 435);
            this.tabBillDetail.TabIndex = 0;
            this.tabBillDetail.Text = "单据明细";
            // 
            // userPanelSetColor12
            // 
            this.userPanelSetColor12.Controls.Add(this.btnDerate);
            this.userPanelSetColor12.Controls.Add(this.btnScores);
            this.userPanelSetColor12.Controls.Add(this.btnMTransfer);
            this.userPanelSetColor12.Controls.Add(this.btnStrikeABalance4OnTicket);
            this.userPanelSetColor12.Controls.Add(this.btnSeparate4Bill);
            this.userPanelSetColor12.Controls.Add(this.btnTransfer);
            this.userPanelSetColor12.Controls.Add(this.btnStrikeABalance);
            this.userPanelSetColor12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor12.Location = new System.Drawing.Point(3, 401);
            this.userPanelSetColor12.Name = "userPanelSetColor12";
            this.userPanelSetColor12.Size = new System.Drawing.Size(642, 31);
            this.userPanelSetColor12.TabIndex = 4;
            // 
            // btnDerate
            // 
            this.btnDerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDerate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDerate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDerate.GlowColor = System.Drawing.Color.Empty;
            this.btnDerate.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDerate.LeftOrRight = false;
            this.btnDerate.Location = new System.Drawing.Point(248, 5);
            this.btnDerate.Name = "btnDerate";
            this.btnDerate.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDerate.PaintImg = false;
            this.btnDerate.Selected = false;
            this.btnDerate.ShineColor = System.Drawing.Color.Empty;
            this.btnDerate.Size = new System.Drawing.Size(75, 23);
            this.btnDerate.TabIndex = 10;
            this.btnDerate.Tabno1 = "1";
            this.btnDerate.Text = "减免";
            this.btnDerate.UseVisualStyleBackColor = false;
            this.btnDerate.Click += new System.EventHandler(this.btnDerate_Click);
            // 
            // btnScores
            // 
            this.btnScores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScores.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnScores.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnScores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnScores.GlowColor = System.Drawing.Color.Empty;
            this.btnScores.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnScores.LeftOrRight = false;
            this.btnScores.Location = new System.Drawing.Point(169, 5);
            this.btnScores.Name = "btnScores";
            this.btnScores.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnScores.PaintImg = false;
            this.btnScores.Selected = false;
            this.btnScores.ShineColor = System.Drawing.Color.Empty;
            this.btnScores.Size = new System.Drawing.Size(75, 23);
            this.btnScores.TabIndex = 9;
            this.btnScores.Tabno1 = "1";
            this.btnScores.Text = "积分兑换";
            this.btnScores.UseVisualStyleBackColor = false;
            this.btnScores.Click += new System.EventHandler(this.btnScores_Click);
            // 
            // btnMTransfer
            // 
            this.btnMTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMTransfer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMTransfer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMTransfer.GlowColor = System.Drawing.Color.Empty;
            this.btnMTransfer.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMTransfer.LeftOrRight = false;
            this.btnMTransfer.Location = new System.Drawing.Point(327, 5);
            this.btnMTransfer.Name = "btnMTransfer";
            this.btnMTransfer.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMTransfer.PaintImg = false;
            this.btnMTransfer.Selected = false;
            this.btnMTransfer.ShineColor = System.Drawing.Color.Empty;
            this.btnMTransfer.Size = new System.Drawing.Size(75, 23);
            this.btnMTransfer.TabIndex = 8;
            this.btnMTransfer.Tabno1 = "2";
            this.btnMTransfer.Text = "多单据转账";
            this.btnMTransfer.UseVisualStyleBackColor = false;
            this.btnMTransfer.Click += new System.EventHandler(this.btnMTransfer_Click);
            // 
            // btnStrikeABalance4OnTicket
            // 
            this.btnStrikeABalance4OnTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStrikeABalance4OnTicket.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStrikeABalance4OnTicket.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStrikeABalance4OnTicket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnStrikeABalance4OnTicket.GlowColor = System.Drawing.Color.Empty;
            this.btnStrikeABalance4OnTicket.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnStrikeABalance4OnTicket.LeftOrRight = false;
            this.btnStrikeABalance4OnTicket.Location = new System.Drawing.Point(91, 5);
            this.btnStrikeABalance4OnTicket.Name = "btnStrikeABalance4OnTicket";
            this.btnStrikeABalance4OnTicket.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnStrikeABalance4OnTicket.PaintImg = false;
            this.btnStrikeABalance4OnTicket.Selected = false;
            this.btnStrikeABalance4OnTicket.ShineColor = System.Drawing.Color.Empty;
            this.btnStrikeABalance4OnTicket.Size = new System.Drawing.Size(75, 23);
            this.btnStrikeABalance4OnTicket.TabIndex = 7;
            this.btnStrikeABalance4OnTicket.Tabno1 = "1";
            this.btnStrikeABalance4OnTicket.Text = "签单冲账";
            this.btnStrikeABalance4OnTicket.UseVisualStyleBackColor = false;
            this.btnStrikeABalance4OnTicket.Click += new System.EventHandler(this.btnStrikeABalance4OnTicket_Click);
            // 
            // btnSeparate4Bill
            // 
            this.btnSeparate4Bill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeparate4Bill.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSeparate4Bill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSeparate4Bill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSeparate4Bill.GlowColor = System.Drawing.Color.Empty;
            this.btnSeparate4Bill.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSeparate4Bill.LeftOrRight = false;
            this.btnSeparate4Bill.Location = new System.Drawing.Point(561, 5);
            this.btnSeparate4Bill.Name = "btnSeparate4Bill";
            this.btnSeparate4Bill.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSeparate4Bill.PaintImg = false;
            this.btnSeparate4Bill.Selected = false;
            this.btnSeparate4Bill.ShineColor = System.Drawing.Color.Empty;
            this.btnSeparate4Bill.Size = new System.Drawing.Size(75, 23);
            this.btnSeparate4Bill.TabIndex = 6;
            this.btnSeparate4Bill.Tabno1 = "2";
            this.btnSeparate4Bill.Text = "按单据分账";
            this.btnSeparate4Bill.UseVisualStyleBackColor = false;
            this.btnSeparate4Bill.Click += new System.EventHandler(this.btnSeparate4Bill_Click);
            // 
            // tabItemDetails
            // 
            this.tabItemDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabItemDetails.Controls.Add(this.dgvLedgerSummaryByChargeOrRoomNo);
            this.tabItemDetails.Controls.Add(this.userPanelSetColor13);
            this.tabItemDetails.Location = new System.Drawing.Point(4, 26);
            this.tabItemDetails.Name = "tabItemDetails";
            this.tabItemDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemDetails.Size = new System.Drawing.Size(648, 435);
            this.tabItemDetails.TabIndex = 1;
            this.tabItemDetails.Text = "项目合计";
            // 
            // dgvLedgerSummaryByChargeOrRoomNo
            // 
            this.dgvLedgerSummaryByChargeOrRoomNo.AllowUserToAddRows = false;
            this.dgvLedgerSummaryByChargeOrRoomNo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvLedgerSummaryByChargeOrRoomNo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle51;
            this.dgvLedgerSummaryByChargeOrRoomNo.AutoGenerateColumns = false;
            this.dgvLedgerSummaryByChargeOrRoomNo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvLedgerSummaryByChargeOrRoomNo.BackgroundColor = System.Drawing.Color.White;
            this.dgvLedgerSummaryByChargeOrRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLedgerSummaryByChargeOrRoomNo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvLedgerSummaryByChargeOrRoomNo.ColumnDeep = 1;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLedgerSummaryByChargeOrRoomNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.dgvLedgerSummaryByChargeOrRoomNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLedgerSummaryByChargeOrRoomNo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noDataGridViewTextBoxColumn,
            this.Chargename,
            this.creditDataGridViewTextBoxColumn1,
            this.debitDataGridViewTextBoxColumn});
            this.dgvLedgerSummaryByChargeOrRoomNo.ColumnTreeView = null;
            this.dgvLedgerSummaryByChargeOrRoomNo.DataSource = this.SummaryByChargeBindingSource;
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle54.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle54.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle54.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLedgerSummaryByChargeOrRoomNo.DefaultCellStyle = dataGridViewCellStyle54;
            this.dgvLedgerSummaryByChargeOrRoomNo.DisplayRowNumber = true;
            this.dgvLedgerSummaryByChargeOrRoomNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLedgerSummaryByChargeOrRoomNo.GridColor = System.Drawing.SystemColors.Control;
            this.dgvLedgerSummaryByChargeOrRoomNo.Location = new System.Drawing.Point(3, 3);
            this.dgvLedgerSummaryByChargeOrRoomNo.MultiSelect = false;
            this.dgvLedgerSummaryByChargeOrRoomNo.Name = "dgvLedgerSummaryByChargeOrRoomNo";
            this.dgvLedgerSummaryByChargeOrRoomNo.ReadOnly = true;
            this.dgvLedgerSummaryByChargeOrRoomNo.RowTemplate.Height = 23;
            this.dgvLedgerSummaryByChargeOrRoomNo.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvLedgerSummaryByChargeOrRoomNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLedgerSummaryByChargeOrRoomNo.Size = new System.Drawing.Size(642, 398);
            this.dgvLedgerSummaryByChargeOrRoomNo.TabIndex = 3;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "编号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Width = 80;
            // 
            // Chargename
            // 
            this.Chargename.DataPropertyName = "Chargename";
            this.Chargename.HeaderText = "项目名称";
            this.Chargename.Name = "Chargename";
            this.Chargename.ReadOnly = true;
            // 
            // creditDataGridViewTextBoxColumn1
            // 
            this.creditDataGridViewTextBoxColumn1.DataPropertyName = "Credit";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "#########0.00";
            dataGridViewCellStyle55.NullValue = null;
            this.creditDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle55;
            this.creditDataGridViewTextBoxColumn1.HeaderText = "押金";
            this.creditDataGridViewTextBoxColumn1.Name = "creditDataGridViewTextBoxColumn1";
            this.creditDataGridViewTextBoxColumn1.ReadOnly = true;
            this.creditDataGridViewTextBoxColumn1.Width = 70;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "#########0.00";
            dataGridViewCellStyle56.NullValue = null;
            this.debitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle56;
            this.debitDataGridViewTextBoxColumn.HeaderText = "消费";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            this.debitDataGridViewTextBoxColumn.Width = 70;
            // 
            // SummaryByChargeBindingSource
            // 
            this.SummaryByChargeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeDataTable);
            // 
            // userPanelSetColor13
            // 
            this.userPanelSetColor13.Controls.Add(this.btnItemTransfer);
            this.userPanelSetColor13.Controls.Add(this.btnItemStrikeABalance);
            this.userPanelSetColor13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor13.Location = new System.Drawing.Point(3, 401);
            this.userPanelSetColor13.Name = "userPanelSetColor13";
            this.userPanelSetColor13.Size = new System.Drawing.Size(642, 31);
            this.userPanelSetColor13.TabIndex = 5;
            // 
            // btnItemTransfer
            // 
            this.btnItemTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnItemTransfer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnItemTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnItemTransfer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnItemTransfer.GlowColor = System.Drawing.Color.Empty;
            this.btnItemTransfer.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnItemTransfer.LeftOrRight = false;
            this.btnItemTransfer.Location = new System.Drawing.Point(485, 5);
            this.btnItemTransfer.Name = "btnItemTransfer";
            this.btnItemTransfer.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnItemTransfer.PaintImg = false;
            this.btnItemTransfer.Selected = false;
            this.btnItemTransfer.ShineColor = System.Drawing.Color.Empty;
            this.btnItemTransfer.Size = new System.Drawing.Size(75, 23);
            this.btnItemTransfer.TabIndex = 5;
            this.btnItemTransfer.Tabno1 = "2";
            this.btnItemTransfer.Text = "按项目转账";
            this.btnItemTransfer.UseVisualStyleBackColor = false;
            this.btnItemTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnItemStrikeABalance
            // 
            this.btnItemStrikeABalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnItemStrikeABalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnItemStrikeABalance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnItemStrikeABalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnItemStrikeABalance.GlowColor = System.Drawing.Color.Empty;
            this.btnItemStrikeABalance.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnItemStrikeABalance.LeftOrRight = false;
            this.btnItemStrikeABalance.Location = new System.Drawing.Point(564, 5);
            this.btnItemStrikeABalance.Name = "btnItemStrikeABalance";
            this.btnItemStrikeABalance.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnItemStrikeABalance.PaintImg = false;
            this.btnItemStrikeABalance.Selected = false;
            this.btnItemStrikeABalance.ShineColor = System.Drawing.Color.Empty;
            this.btnItemStrikeABalance.Size = new System.Drawing.Size(75, 23);
            this.btnItemStrikeABalance.TabIndex = 5;
            this.btnItemStrikeABalance.Tabno1 = "1";
            this.btnItemStrikeABalance.Text = "按项目冲账";
            this.btnItemStrikeABalance.UseVisualStyleBackColor = false;
            this.btnItemStrikeABalance.Click += new System.EventHandler(this.btnStrikeABalance_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage1.Controls.Add(this.dgvByRoom);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(648, 435);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "房间合计";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.rbAllClear);
            this.userPanelSetColor1.Controls.Add(this.rbInverse);
            this.userPanelSetColor1.Controls.Add(this.rbAllSelect);
            this.userPanelSetColor1.Controls.Add(this.sBCheckRefund);
            this.userPanelSetColor1.Controls.Add(this.btnPayTheBills);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 14);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(656, 26);
            this.userPanelSetColor1.TabIndex = 19;
            // 
            // rbAllClear
            // 
            this.rbAllClear.AutoSize = true;
            this.rbAllClear.BackColor = System.Drawing.Color.Transparent;
            this.rbAllClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAllClear.Location = new System.Drawing.Point(170, 4);
            this.rbAllClear.Name = "rbAllClear";
            this.rbAllClear.Size = new System.Drawing.Size(46, 16);
            this.rbAllClear.TabIndex = 3;
            this.rbAllClear.Text = "全清";
            this.rbAllClear.UseVisualStyleBackColor = true;
            this.rbAllClear.Click += new System.EventHandler(this.rbAllClear_Click);
            // 
            // rbInverse
            // 
            this.rbInverse.AutoSize = true;
            this.rbInverse.BackColor = System.Drawing.Color.Transparent;
            this.rbInverse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInverse.Location = new System.Drawing.Point(271, 4);
            this.rbInverse.Name = "rbInverse";
            this.rbInverse.Size = new System.Drawing.Size(46, 16);
            this.rbInverse.TabIndex = 2;
            this.rbInverse.Text = "反选";
            this.rbInverse.UseVisualStyleBackColor = true;
            this.rbInverse.Click += new System.EventHandler(this.rbInverse_Click);
            // 
            // rbAllSelect
            // 
            this.rbAllSelect.AutoSize = true;
            this.rbAllSelect.BackColor = System.Drawing.Color.Transparent;
            this.rbAllSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAllSelect.Location = new System.Drawing.Point(65, 4);
            this.rbAllSelect.Name = "rbAllSelect";
            this.rbAllSelect.Size = new System.Drawing.Size(46, 16);
            this.rbAllSelect.TabIndex = 1;
            this.rbAllSelect.Text = "全选";
            this.rbAllSelect.UseVisualStyleBackColor = true;
            this.rbAllSelect.Click += new System.EventHandler(this.rbAllSelect_Click);
            // 
            // sBCheckRefund
            // 
            this.sBCheckRefund.Cursor = System.Windows.Forms.Cursors.Default;
            this.sBCheckRefund.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sBCheckRefund.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sBCheckRefund.GlowColor = System.Drawing.Color.Empty;
            this.sBCheckRefund.InnerBorderColor = System.Drawing.Color.Empty;
            this.sBCheckRefund.LeftOrRight = true;
            this.sBCheckRefund.Location = new System.Drawing.Point(430, 1);
            this.sBCheckRefund.Name = "sBCheckRefund";
            this.sBCheckRefund.OuterBorderColor = System.Drawing.Color.Empty;
            this.sBCheckRefund.PaintImg = false;
            this.sBCheckRefund.Selected = false;
            this.sBCheckRefund.ShineColor = System.Drawing.Color.Empty;
            this.sBCheckRefund.Size = new System.Drawing.Size(75, 23);
            this.sBCheckRefund.TabIndex = 6;
            this.sBCheckRefund.Tabno1 = "7";
            this.sBCheckRefund.Text = "退款检测";
            this.sBCheckRefund.UseVisualStyleBackColor = false;
            this.sBCheckRefund.Click += new System.EventHandler(this.sBCheckRefund_Click);
            // 
            // userPanelSetColor7
            // 
            this.userPanelSetColor7.Controls.Add(this.lbSelectCount);
            this.userPanelSetColor7.Controls.Add(this.lbSelectCountLabel);
            this.userPanelSetColor7.Controls.Add(this.lbSelectBalance);
            this.userPanelSetColor7.Controls.Add(this.lbSelectBalanceLabel);
            this.userPanelSetColor7.Controls.Add(this.lbBalance);
            this.userPanelSetColor7.Controls.Add(this.lbCharge);
            this.userPanelSetColor7.Controls.Add(this.lbPayment);
            this.userPanelSetColor7.Controls.Add(this.lbFolioCount);
            this.userPanelSetColor7.Controls.Add(this.sLabelEx11);
            this.userPanelSetColor7.Controls.Add(this.sLabelEx13);
            this.userPanelSetColor7.Controls.Add(this.sLabelEx12);
            this.userPanelSetColor7.Controls.Add(this.sLabelEx14);
            this.userPanelSetColor7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor7.Location = new System.Drawing.Point(3, 505);
            this.userPanelSetColor7.Name = "userPanelSetColor7";
            this.userPanelSetColor7.Size = new System.Drawing.Size(656, 30);
            this.userPanelSetColor7.TabIndex = 11;
            this.userPanelSetColor7.Paint += new System.Windows.Forms.PaintEventHandler(this.userPanelSetColor7_Paint);
            // 
            // lbSelectCount
            // 
            this.lbSelectCount.AutoSize = true;
            this.lbSelectCount.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbSelectCount.Location = new System.Drawing.Point(493, 9);
            this.lbSelectCount.Name = "lbSelectCount";
            this.lbSelectCount.Size = new System.Drawing.Size(15, 14);
            this.lbSelectCount.TabIndex = 11;
            this.lbSelectCount.Text = "0";
            // 
            // lbSelectCountLabel
            // 
            this.lbSelectCountLabel.AutoSize = true;
            this.lbSelectCountLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbSelectCountLabel.Location = new System.Drawing.Point(410, 9);
            this.lbSelectCountLabel.Name = "lbSelectCountLabel";
            this.lbSelectCountLabel.Size = new System.Drawing.Size(97, 14);
            this.lbSelectCountLabel.TabIndex = 10;
            this.lbSelectCountLabel.Text = "勾选记录数：";
            // 
            // lbSelectBalance
            // 
            this.lbSelectBalance.AutoSize = true;
            this.lbSelectBalance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbSelectBalance.Location = new System.Drawing.Point(588, 9);
            this.lbSelectBalance.Name = "lbSelectBalance";
            this.lbSelectBalance.Size = new System.Drawing.Size(39, 14);
            this.lbSelectBalance.TabIndex = 7;
            this.lbSelectBalance.Text = "0.00";
            // 
            // lbSelectBalanceLabel
            // 
            this.lbSelectBalanceLabel.AutoSize = true;
            this.lbSelectBalanceLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbSelectBalanceLabel.Location = new System.Drawing.Point(519, 9);
            this.lbSelectBalanceLabel.Name = "lbSelectBalanceLabel";
            this.lbSelectBalanceLabel.Size = new System.Drawing.Size(82, 14);
            this.lbSelectBalanceLabel.TabIndex = 6;
            this.lbSelectBalanceLabel.Text = "勾选金额：";
            // 
            // lbBalance
            // 
            this.lbBalance.AutoSize = true;
            this.lbBalance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbBalance.ForeColor = System.Drawing.Color.Red;
            this.lbBalance.Location = new System.Drawing.Point(328, 9);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(55, 14);
            this.lbBalance.TabIndex = 5;
            this.lbBalance.Text = "100.00";
            // 
            // lbCharge
            // 
            this.lbCharge.AutoSize = true;
            this.lbCharge.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbCharge.ForeColor = System.Drawing.Color.Red;
            this.lbCharge.Location = new System.Drawing.Point(226, 9);
            this.lbCharge.Name = "lbCharge";
            this.lbCharge.Size = new System.Drawing.Size(39, 14);
            this.lbCharge.TabIndex = 4;
            this.lbCharge.Text = "0.00";
            // 
            // lbPayment
            // 
            this.lbPayment.AutoSize = true;
            this.lbPayment.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbPayment.ForeColor = System.Drawing.Color.Red;
            this.lbPayment.Location = new System.Drawing.Point(109, 9);
            this.lbPayment.Name = "lbPayment";
            this.lbPayment.Size = new System.Drawing.Size(55, 14);
            this.lbPayment.TabIndex = 3;
            this.lbPayment.Text = "100.00";
            // 
            // lbFolioCount
            // 
            this.lbFolioCount.AutoSize = true;
            this.lbFolioCount.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbFolioCount.ForeColor = System.Drawing.Color.Red;
            this.lbFolioCount.Location = new System.Drawing.Point(43, 9);
            this.lbFolioCount.Name = "lbFolioCount";
            this.lbFolioCount.Size = new System.Drawing.Size(15, 14);
            this.lbFolioCount.TabIndex = 2;
            this.lbFolioCount.Text = "1";
            // 
            // sGroupBoxEx4
            // 
            this.sGroupBoxEx4.Controls.Add(this.btnFind);
            this.sGroupBoxEx4.Controls.Add(this.dtpEndTime);
            this.sGroupBoxEx4.Controls.Add(this.sLabelEx17);
            this.sGroupBoxEx4.Controls.Add(this.btnPrint);
            this.sGroupBoxEx4.Controls.Add(this.dtpbeginTime);
            this.sGroupBoxEx4.Controls.Add(this.rbTime);
            this.sGroupBoxEx4.Controls.Add(this.rbAll);
            this.sGroupBoxEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx4.Location = new System.Drawing.Point(3, 107);
            this.sGroupBoxEx4.Name = "sGroupBoxEx4";
            this.sGroupBoxEx4.Size = new System.Drawing.Size(662, 46);
            this.sGroupBoxEx4.TabIndex = 20;
            this.sGroupBoxEx4.TabStop = false;
            this.sGroupBoxEx4.Text = "检索账务";
            // 
            // btnFind
            // 
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFind.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFind.GlowColor = System.Drawing.Color.Empty;
            this.btnFind.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFind.LeftOrRight = true;
            this.btnFind.Location = new System.Drawing.Point(446, 17);
            this.btnFind.Name = "btnFind";
            this.btnFind.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFind.PaintImg = false;
            this.btnFind.Selected = false;
            this.btnFind.ShineColor = System.Drawing.Color.Empty;
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 14;
            this.btnFind.Tabno1 = "7";
            this.btnFind.Text = "检索账务";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpEndTime.Enabled = false;
            this.dtpEndTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpEndTime.Location = new System.Drawing.Point(333, 18);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(107, 21);
            this.dtpEndTime.TabIndex = 18;
            // 
            // sLabelEx17
            // 
            this.sLabelEx17.AutoSize = true;
            this.sLabelEx17.Location = new System.Drawing.Point(311, 22);
            this.sLabelEx17.Name = "sLabelEx17";
            this.sLabelEx17.Size = new System.Drawing.Size(17, 12);
            this.sLabelEx17.TabIndex = 17;
            this.sLabelEx17.Text = "--";
            // 
            // dtpbeginTime
            // 
            this.dtpbeginTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpbeginTime.Enabled = false;
            this.dtpbeginTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpbeginTime.Location = new System.Drawing.Point(201, 18);
            this.dtpbeginTime.Name = "dtpbeginTime";
            this.dtpbeginTime.Size = new System.Drawing.Size(107, 21);
            this.dtpbeginTime.TabIndex = 2;
            // 
            // rbTime
            // 
            this.rbTime.AutoSize = true;
            this.rbTime.BackColor = System.Drawing.Color.Transparent;
            this.rbTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTime.Location = new System.Drawing.Point(117, 20);
            this.rbTime.Name = "rbTime";
            this.rbTime.Size = new System.Drawing.Size(82, 16);
            this.rbTime.TabIndex = 1;
            this.rbTime.Text = "按时间查询";
            this.rbTime.UseVisualStyleBackColor = true;
            this.rbTime.CheckedChanged += new System.EventHandler(this.rbTime_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.BackColor = System.Drawing.Color.Transparent;
            this.rbAll.Checked = true;
            this.rbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAll.Location = new System.Drawing.Point(68, 20);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(46, 16);
            this.rbAll.TabIndex = 0;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.splitContainer1);
            this.sGroupBoxEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx3.Location = new System.Drawing.Point(0, 0);
            this.sGroupBoxEx3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Padding = new System.Windows.Forms.Padding(6);
            this.sGroupBoxEx3.Size = new System.Drawing.Size(334, 691);
            this.sGroupBoxEx3.TabIndex = 3;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "房间信息";
            // 
            // operatorBindingSource
            // 
            this.operatorBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.sGroupBoxEx3);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Right;
            this.userPanelSetColor4.Location = new System.Drawing.Point(668, 39);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.userPanelSetColor4.Size = new System.Drawing.Size(340, 691);
            this.userPanelSetColor4.TabIndex = 13;
            // 
            // beginLoad
            // 
            this.beginLoad.Interval = 1;
            this.beginLoad.Tick += new System.EventHandler(this.beginLoad_Tick);
            // 
            // ChargeBindingSource
            // 
            this.ChargeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable);
            // 
            // FrmDisplayFolio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.userPanelSetColor6);
            this.Controls.Add(this.userPanelSetColor4);
            this.Controls.Add(this.sPanelEx1);
            this.Name = "FrmDisplayFolio";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "宾客账务";
            this.Load += new System.EventHandler(this.FrmDisplayFolio_Load);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomAndGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vRegistrationGuestsDataTableBindingSource)).EndInit();
            this.sPanelEx2.ResumeLayout(false);
            this.sPanelEx2.PerformLayout();
            this.panelGoodOut.ResumeLayout(false);
            this.panelGoodOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VBillsGoodsBindingSource)).EndInit();
            this.sPanelEx3.ResumeLayout(false);
            this.panelCreditLock.ResumeLayout(false);
            this.panelCreditLock.PerformLayout();
            this.panelCreditLockBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditLockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvByRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryByRoombBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuestFoliosDeatils)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestFoliosDeatilsBindingSource)).EndInit();
            this.sPanelEx1.ResumeLayout(false);
            this.userPanelSetColor6.ResumeLayout(false);
            this.sGroupBoxEx2.ResumeLayout(false);
            this.TabAll.ResumeLayout(false);
            this.tabBillDetail.ResumeLayout(false);
            this.userPanelSetColor12.ResumeLayout(false);
            this.tabItemDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedgerSummaryByChargeOrRoomNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryByChargeBindingSource)).EndInit();
            this.userPanelSetColor13.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.userPanelSetColor7.ResumeLayout(false);
            this.userPanelSetColor7.PerformLayout();
            this.sGroupBoxEx4.ResumeLayout(false);
            this.sGroupBoxEx4.PerformLayout();
            this.sGroupBoxEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.operatorBindingSource)).EndInit();
            this.userPanelSetColor4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChargeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
