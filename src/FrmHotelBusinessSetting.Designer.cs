namespace Obneza.Hotel
{
    partial class FrmHotelBusinessSetting
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHotelBusinessSetting));
            this.tbSetting = new Obneza.Generic.STabEx();
            this.tabBusiness = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.sGroupBoxEx20 = new System.Windows.Forms.GroupBox();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.cbMiniPosting = new Obneza.Generic.SCheckBoxEx();
            this.cbBorrowGoods = new Obneza.Generic.SCheckBoxEx();
            this.cbStrikeABalance = new Obneza.Generic.SCheckBoxEx();
            this.cbRepairForm = new Obneza.Generic.SCheckBoxEx();
            this.cbReturnCommission = new Obneza.Generic.SCheckBoxEx();
            this.cbConsumeRoom = new Obneza.Generic.SCheckBoxEx();
            this.cbCheckBaggage = new Obneza.Generic.SCheckBoxEx();
            this.cbAdjustRoomRate = new Obneza.Generic.SCheckBoxEx();
            this.cbReletRoom = new Obneza.Generic.SCheckBoxEx();
            this.cbChangeRoom = new Obneza.Generic.SCheckBoxEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtlistDeparts = new Obneza.Generic.UserTextBoxListBoxEx();
            this.vRoom2DepartmentsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx19 = new System.Windows.Forms.GroupBox();
            this.cbStageRound = new Obneza.Generic.SCheckBoxEx();
            this.cbRoomService = new Obneza.Generic.SCheckBoxEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx18 = new System.Windows.Forms.GroupBox();
            this.btnFile = new Obneza.Generic.SButtonEx();
            this.txtVCRURL = new Obneza.Generic.STextBoxEx();
            this.sGroupBoxEx17 = new System.Windows.Forms.GroupBox();
            this.rbPeople2 = new Obneza.Generic.SRadioButtonEx();
            this.rbPeople1 = new Obneza.Generic.SRadioButtonEx();
            this.sGroupBoxEx16 = new System.Windows.Forms.GroupBox();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.cbHandPen = new Obneza.Generic.SCheckBoxEx();
            this.sGroupBoxEx13 = new System.Windows.Forms.GroupBox();
            this.cbDisplayGuestName = new Obneza.Generic.SCheckBoxEx();
            this.sGroupBoxEx15 = new System.Windows.Forms.GroupBox();
            this.cbxCidType = new Obneza.Generic.SComboBoxEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx14 = new System.Windows.Forms.GroupBox();
            this.cbReserveUp = new Obneza.Generic.SCheckBoxEx();
            this.cbWakeUp = new Obneza.Generic.SCheckBoxEx();
            this.sGroupBoxEx12 = new System.Windows.Forms.GroupBox();
            this.cResertCardBeforeCheckOut = new Obneza.Generic.SCheckBoxEx();
            this.cbMakeRoomCard = new Obneza.Generic.SCheckBoxEx();
            this.sGroupBoxEx4 = new System.Windows.Forms.GroupBox();
            this.cbHostGuestReportMode = new Obneza.Generic.SCheckBoxEx();
            this.cbContinuePrint = new Obneza.Generic.SCheckBoxEx();
            this.rb120 = new Obneza.Generic.SRadioButtonEx();
            this.labReceiptText = new Obneza.Generic.SLabelEx();
            this.rb76 = new Obneza.Generic.SRadioButtonEx();
            this.rb58 = new Obneza.Generic.SRadioButtonEx();
            this.rbA4 = new Obneza.Generic.SRadioButtonEx();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.txtRoomStatusRefurbish = new Obneza.Generic.STextBoxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.txtLockScreen = new Obneza.Generic.STextBoxEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx5 = new System.Windows.Forms.GroupBox();
            this.rbDetail = new Obneza.Generic.SRadioButtonEx();
            this.rbRoom = new Obneza.Generic.SRadioButtonEx();
            this.rbItem = new Obneza.Generic.SRadioButtonEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnSettingExit = new Obneza.Generic.SButtonEx();
            this.btnSettingSave = new Obneza.Generic.SButtonEx();
            this.tabSMS = new System.Windows.Forms.TabPage();
            this.sGroupBoxEx10 = new System.Windows.Forms.GroupBox();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx11 = new System.Windows.Forms.GroupBox();
            this.lbNoteHotel2 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx9 = new System.Windows.Forms.GroupBox();
            this.sTextBoxEx3 = new Obneza.Generic.STextBoxEx();
            this.btnCancelView = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx8 = new System.Windows.Forms.GroupBox();
            this.txtCancel = new Obneza.Generic.STextBoxEx();
            this.cbIfCancelSend = new Obneza.Generic.SCheckBoxEx();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbNoteHotel1 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx7 = new System.Windows.Forms.GroupBox();
            this.sTextBoxEx1 = new Obneza.Generic.STextBoxEx();
            this.btnOKView = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx6 = new System.Windows.Forms.GroupBox();
            this.txtSuccess = new Obneza.Generic.STextBoxEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.btnSaveSMSStyle = new Obneza.Generic.SButtonEx();
            this.btnExitSMSStyle = new Obneza.Generic.SButtonEx();
            this.tabRoomStatus = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbPlan2 = new Obneza.Generic.SRadioButtonEx();
            this.rbPlan1 = new Obneza.Generic.SRadioButtonEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.pbTableUserODGo = new System.Windows.Forms.PictureBox();
            this.pbTableUserOCGo = new System.Windows.Forms.PictureBox();
            this.pbSystem2ODGo = new System.Windows.Forms.PictureBox();
            this.pbSystem2OCGo = new System.Windows.Forms.PictureBox();
            this.pbSystemODGo = new System.Windows.Forms.PictureBox();
            this.pbSystemOCGo = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pbSystemBLOOD = new System.Windows.Forms.PictureBox();
            this.pbSystem2BLOOD = new System.Windows.Forms.PictureBox();
            this.pbTableUserBLOOD = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rb128 = new Obneza.Generic.SRadioButtonEx();
            this.rb64 = new Obneza.Generic.SRadioButtonEx();
            this.rb48 = new Obneza.Generic.SRadioButtonEx();
            this.rb32 = new Obneza.Generic.SRadioButtonEx();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pbTableSystemOD = new System.Windows.Forms.PictureBox();
            this.pbTableSystemOC = new System.Windows.Forms.PictureBox();
            this.pbTableSystemBLO = new System.Windows.Forms.PictureBox();
            this.pbTableSystemVC = new System.Windows.Forms.PictureBox();
            this.pbSystemHourOut = new System.Windows.Forms.PictureBox();
            this.pbSystemHour = new System.Windows.Forms.PictureBox();
            this.pbSystemOO = new System.Windows.Forms.PictureBox();
            this.pbSystemVD = new System.Windows.Forms.PictureBox();
            this.pbTableSystem2OD = new System.Windows.Forms.PictureBox();
            this.pbTableSystem2OC = new System.Windows.Forms.PictureBox();
            this.pbTableSystem2BLO = new System.Windows.Forms.PictureBox();
            this.pbTableSystem2VC = new System.Windows.Forms.PictureBox();
            this.pbSystem2HourOut = new System.Windows.Forms.PictureBox();
            this.pbSystem2Hour = new System.Windows.Forms.PictureBox();
            this.pbSystem2OO = new System.Windows.Forms.PictureBox();
            this.pbSystem2VD = new System.Windows.Forms.PictureBox();
            this.rbuser = new Obneza.Generic.SRadioButtonEx();
            this.pbTableUserVD = new System.Windows.Forms.PictureBox();
            this.rbsystem1 = new Obneza.Generic.SRadioButtonEx();
            this.rbsystem2 = new Obneza.Generic.SRadioButtonEx();
            this.pbTableUserOC = new System.Windows.Forms.PictureBox();
            this.pbTableUserBLO = new System.Windows.Forms.PictureBox();
            this.pbTableUserVC = new System.Windows.Forms.PictureBox();
            this.pbTableUserHourOut = new System.Windows.Forms.PictureBox();
            this.pbTableUserHour = new System.Windows.Forms.PictureBox();
            this.pbTableUserOO = new System.Windows.Forms.PictureBox();
            this.pbTableUserOD = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.tbSetting.SuspendLayout();
            this.tabBusiness.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.sGroupBoxEx20.SuspendLayout();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vRoom2DepartmentsDataTableBindingSource)).BeginInit();
            this.sGroupBoxEx19.SuspendLayout();
            this.sGroupBoxEx18.SuspendLayout();
            this.sGroupBoxEx17.SuspendLayout();
            this.sGroupBoxEx16.SuspendLayout();
            this.sGroupBoxEx13.SuspendLayout();
            this.sGroupBoxEx15.SuspendLayout();
            this.sGroupBoxEx14.SuspendLayout();
            this.sGroupBoxEx12.SuspendLayout();
            this.sGroupBoxEx4.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            this.sGroupBoxEx5.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.tabSMS.SuspendLayout();
            this.sGroupBoxEx10.SuspendLayout();
            this.sGroupBoxEx11.SuspendLayout();
            this.sGroupBoxEx9.SuspendLayout();
            this.sGroupBoxEx8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.sGroupBoxEx7.SuspendLayout();
            this.sGroupBoxEx6.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.tabRoomStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserODGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserOCGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2ODGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2OCGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemODGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemOCGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemBLOOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2BLOOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserBLOOD)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystemOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystemOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystemBLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystemVC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemHourOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemOO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystem2OD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystem2OC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystem2BLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystem2VC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2HourOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2Hour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2OO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2VD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserBLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserVC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserHourOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserOO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserOD)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSetting
            // 
            this.tbSetting.Controls.Add(this.tabBusiness);
            this.tbSetting.Controls.Add(this.tabSMS);
            this.tbSetting.Controls.Add(this.tabRoomStatus);
            this.tbSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSetting.Location = new System.Drawing.Point(0, 0);
            this.tbSetting.Name = "tbSetting";
            this.tbSetting.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.tbSetting.SelectedIndex = 0;
            this.tbSetting.Size = new System.Drawing.Size(836, 635);
            this.tbSetting.TabIndex = 2;
            this.tbSetting.SelectedIndexChanged += new System.EventHandler(this.tbSetting_SelectedIndexChanged);
            // 
            // tabBusiness
            // 
            this.tabBusiness.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabBusiness.Controls.Add(this.groupBox2);
            this.tabBusiness.Controls.Add(this.userPanelSetColor1);
            this.tabBusiness.Location = new System.Drawing.Point(4, 26);
            this.tabBusiness.Name = "tabBusiness";
            this.tabBusiness.Padding = new System.Windows.Forms.Padding(3);
            this.tabBusiness.Size = new System.Drawing.Size(828, 605);
            this.tabBusiness.TabIndex = 2;
            this.tabBusiness.Text = "前台设置";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.sGroupBoxEx20);
            this.groupBox2.Controls.Add(this.sGroupBoxEx1);
            this.groupBox2.Controls.Add(this.sGroupBoxEx19);
            this.groupBox2.Controls.Add(this.sGroupBoxEx18);
            this.groupBox2.Controls.Add(this.sGroupBoxEx17);
            this.groupBox2.Controls.Add(this.sGroupBoxEx16);
            this.groupBox2.Controls.Add(this.sGroupBoxEx13);
            this.groupBox2.Controls.Add(this.sGroupBoxEx15);
            this.groupBox2.Controls.Add(this.sGroupBoxEx14);
            this.groupBox2.Controls.Add(this.sGroupBoxEx12);
            this.groupBox2.Controls.Add(this.sGroupBoxEx4);
            this.groupBox2.Controls.Add(this.sGroupBoxEx3);
            this.groupBox2.Controls.Add(this.sGroupBoxEx2);
            this.groupBox2.Controls.Add(this.sGroupBoxEx5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(822, 559);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "前台设置";
            // 
            // sGroupBoxEx20
            // 
            this.sGroupBoxEx20.Controls.Add(this.sLabelEx12);
            this.sGroupBoxEx20.Controls.Add(this.cbMiniPosting);
            this.sGroupBoxEx20.Controls.Add(this.cbBorrowGoods);
            this.sGroupBoxEx20.Controls.Add(this.cbStrikeABalance);
            this.sGroupBoxEx20.Controls.Add(this.cbRepairForm);
            this.sGroupBoxEx20.Controls.Add(this.cbReturnCommission);
            this.sGroupBoxEx20.Controls.Add(this.cbConsumeRoom);
            this.sGroupBoxEx20.Controls.Add(this.cbCheckBaggage);
            this.sGroupBoxEx20.Controls.Add(this.cbAdjustRoomRate);
            this.sGroupBoxEx20.Controls.Add(this.cbReletRoom);
            this.sGroupBoxEx20.Controls.Add(this.cbChangeRoom);
            this.sGroupBoxEx20.Location = new System.Drawing.Point(403, 362);
            this.sGroupBoxEx20.Name = "sGroupBoxEx20";
            this.sGroupBoxEx20.Size = new System.Drawing.Size(413, 177);
            this.sGroupBoxEx20.TabIndex = 53;
            this.sGroupBoxEx20.TabStop = false;
            this.sGroupBoxEx20.Text = "业务单据打印设置";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx12.Location = new System.Drawing.Point(14, 151);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(323, 12);
            this.sLabelEx12.TabIndex = 14;
            this.sLabelEx12.Text = "备注：选择客房对应单将提示打印,不选择将不提示也不打印";
            this.sLabelEx12.UseOutlineText = false;
            // 
            // cbMiniPosting
            // 
            this.cbMiniPosting.AutoSize = true;
            this.cbMiniPosting.BackColor = System.Drawing.Color.Transparent;
            this.cbMiniPosting.Checked = true;
            this.cbMiniPosting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMiniPosting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMiniPosting.Location = new System.Drawing.Point(15, 121);
            this.cbMiniPosting.Name = "cbMiniPosting";
            this.cbMiniPosting.Size = new System.Drawing.Size(129, 16);
            this.cbMiniPosting.TabIndex = 10;
            this.cbMiniPosting.Text = "房务入帐单提示打印";
            this.cbMiniPosting.UseVisualStyleBackColor = true;
            // 
            // cbBorrowGoods
            // 
            this.cbBorrowGoods.AutoSize = true;
            this.cbBorrowGoods.BackColor = System.Drawing.Color.Transparent;
            this.cbBorrowGoods.Checked = true;
            this.cbBorrowGoods.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBorrowGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBorrowGoods.Location = new System.Drawing.Point(299, 88);
            this.cbBorrowGoods.Name = "cbBorrowGoods";
            this.cbBorrowGoods.Size = new System.Drawing.Size(105, 16);
            this.cbBorrowGoods.TabIndex = 9;
            this.cbBorrowGoods.Text = "借物单提示打印";
            this.cbBorrowGoods.UseVisualStyleBackColor = true;
            // 
            // cbStrikeABalance
            // 
            this.cbStrikeABalance.AutoSize = true;
            this.cbStrikeABalance.BackColor = System.Drawing.Color.Transparent;
            this.cbStrikeABalance.Checked = true;
            this.cbStrikeABalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStrikeABalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbStrikeABalance.Location = new System.Drawing.Point(154, 88);
            this.cbStrikeABalance.Name = "cbStrikeABalance";
            this.cbStrikeABalance.Size = new System.Drawing.Size(105, 16);
            this.cbStrikeABalance.TabIndex = 8;
            this.cbStrikeABalance.Text = "冲账单提示打印";
            this.cbStrikeABalance.UseVisualStyleBackColor = true;
            // 
            // cbRepairForm
            // 
            this.cbRepairForm.AutoSize = true;
            this.cbRepairForm.BackColor = System.Drawing.Color.Transparent;
            this.cbRepairForm.Checked = true;
            this.cbRepairForm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRepairForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRepairForm.Location = new System.Drawing.Point(15, 88);
            this.cbRepairForm.Name = "cbRepairForm";
            this.cbRepairForm.Size = new System.Drawing.Size(105, 16);
            this.cbRepairForm.TabIndex = 7;
            this.cbRepairForm.Text = "维修单提示打印";
            this.cbRepairForm.UseVisualStyleBackColor = true;
            // 
            // cbReturnCommission
            // 
            this.cbReturnCommission.AutoSize = true;
            this.cbReturnCommission.BackColor = System.Drawing.Color.Transparent;
            this.cbReturnCommission.Checked = true;
            this.cbReturnCommission.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbReturnCommission.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbReturnCommission.Location = new System.Drawing.Point(299, 57);
            this.cbReturnCommission.Name = "cbReturnCommission";
            this.cbReturnCommission.Size = new System.Drawing.Size(105, 16);
            this.cbReturnCommission.TabIndex = 6;
            this.cbReturnCommission.Text = "佣金单提示打印";
            this.cbReturnCommission.UseVisualStyleBackColor = true;
            // 
            // cbConsumeRoom
            // 
            this.cbConsumeRoom.AutoSize = true;
            this.cbConsumeRoom.BackColor = System.Drawing.Color.Transparent;
            this.cbConsumeRoom.Checked = true;
            this.cbConsumeRoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbConsumeRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbConsumeRoom.Location = new System.Drawing.Point(154, 57);
            this.cbConsumeRoom.Name = "cbConsumeRoom";
            this.cbConsumeRoom.Size = new System.Drawing.Size(105, 16);
            this.cbConsumeRoom.TabIndex = 5;
            this.cbConsumeRoom.Text = "消费单提示打印";
            this.cbConsumeRoom.UseVisualStyleBackColor = true;
            // 
            // cbCheckBaggage
            // 
            this.cbCheckBaggage.AutoSize = true;
            this.cbCheckBaggage.BackColor = System.Drawing.Color.Transparent;
            this.cbCheckBaggage.Checked = true;
            this.cbCheckBaggage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCheckBaggage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCheckBaggage.Location = new System.Drawing.Point(15, 57);
            this.cbCheckBaggage.Name = "cbCheckBaggage";
            this.cbCheckBaggage.Size = new System.Drawing.Size(105, 16);
            this.cbCheckBaggage.TabIndex = 4;
            this.cbCheckBaggage.Text = "寄存单提示打印";
            this.cbCheckBaggage.UseVisualStyleBackColor = true;
            // 
            // cbAdjustRoomRate
            // 
            this.cbAdjustRoomRate.AutoSize = true;
            this.cbAdjustRoomRate.BackColor = System.Drawing.Color.Transparent;
            this.cbAdjustRoomRate.Checked = true;
            this.cbAdjustRoomRate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAdjustRoomRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAdjustRoomRate.Location = new System.Drawing.Point(154, 25);
            this.cbAdjustRoomRate.Name = "cbAdjustRoomRate";
            this.cbAdjustRoomRate.Size = new System.Drawing.Size(105, 16);
            this.cbAdjustRoomRate.TabIndex = 3;
            this.cbAdjustRoomRate.Text = "折扣单提示打印";
            this.cbAdjustRoomRate.UseVisualStyleBackColor = true;
            // 
            // cbReletRoom
            // 
            this.cbReletRoom.AutoSize = true;
            this.cbReletRoom.BackColor = System.Drawing.Color.Transparent;
            this.cbReletRoom.Checked = true;
            this.cbReletRoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbReletRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbReletRoom.Location = new System.Drawing.Point(299, 25);
            this.cbReletRoom.Name = "cbReletRoom";
            this.cbReletRoom.Size = new System.Drawing.Size(105, 16);
            this.cbReletRoom.TabIndex = 2;
            this.cbReletRoom.Text = "续住单提示打印";
            this.cbReletRoom.UseVisualStyleBackColor = true;
            // 
            // cbChangeRoom
            // 
            this.cbChangeRoom.AutoSize = true;
            this.cbChangeRoom.BackColor = System.Drawing.Color.Transparent;
            this.cbChangeRoom.Checked = true;
            this.cbChangeRoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbChangeRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbChangeRoom.Location = new System.Drawing.Point(16, 25);
            this.cbChangeRoom.Name = "cbChangeRoom";
            this.cbChangeRoom.Size = new System.Drawing.Size(105, 16);
            this.cbChangeRoom.TabIndex = 1;
            this.cbChangeRoom.Text = "换房单提示打印";
            this.cbChangeRoom.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtlistDeparts);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(404, 216);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(185, 79);
            this.sGroupBoxEx1.TabIndex = 15;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "外卖客房商品部";
            // 
            // txtlistDeparts
            // 
            this.txtlistDeparts.BindingSourceFilterString = "";
            this.txtlistDeparts.Datatablesearchbyall = null;
            this.txtlistDeparts.Datavalidata = false;
            this.txtlistDeparts.DisplayText = null;
            this.txtlistDeparts.DisplayTextAllTime = false;
            this.txtlistDeparts.Importdatasource = this.vRoom2DepartmentsDataTableBindingSource;
            this.txtlistDeparts.Itemcount = 2;
            this.txtlistDeparts.Location = new System.Drawing.Point(15, 23);
            this.txtlistDeparts.Name = "txtlistDeparts";
            this.txtlistDeparts.Ontouchscreen = false;
            this.txtlistDeparts.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistDeparts.ReturnCol = "DepartmentId";
            this.txtlistDeparts.ReturnstringId = null;
            this.txtlistDeparts.Searchbyall = false;
            this.txtlistDeparts.Searchname = "DepartmentName";
            this.txtlistDeparts.Searchno = "No";
            this.txtlistDeparts.Searchspell = "Spell";
            this.txtlistDeparts.ShowList = false;
            this.txtlistDeparts.Size = new System.Drawing.Size(149, 21);
            this.txtlistDeparts.TabIndex = 13;
            // 
            // vRoom2DepartmentsDataTableBindingSource
            // 
            this.vRoom2DepartmentsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_Room2DepartmentsDataTable);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx5.Location = new System.Drawing.Point(8, 53);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(161, 12);
            this.sLabelEx5.TabIndex = 12;
            this.sLabelEx5.Text = "设置默认客房商品部，可修改";
            this.sLabelEx5.UseOutlineText = false;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx6.Location = new System.Drawing.Point(146, 33);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(0, 12);
            this.sLabelEx6.TabIndex = 11;
            this.sLabelEx6.UseOutlineText = false;
            // 
            // sGroupBoxEx19
            // 
            this.sGroupBoxEx19.Controls.Add(this.cbStageRound);
            this.sGroupBoxEx19.Controls.Add(this.cbRoomService);
            this.sGroupBoxEx19.Controls.Add(this.sLabelEx13);
            this.sGroupBoxEx19.Location = new System.Drawing.Point(403, 164);
            this.sGroupBoxEx19.Name = "sGroupBoxEx19";
            this.sGroupBoxEx19.Size = new System.Drawing.Size(413, 50);
            this.sGroupBoxEx19.TabIndex = 52;
            this.sGroupBoxEx19.TabStop = false;
            this.sGroupBoxEx19.Text = "查房设置";
            // 
            // cbStageRound
            // 
            this.cbStageRound.AutoSize = true;
            this.cbStageRound.BackColor = System.Drawing.Color.Transparent;
            this.cbStageRound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbStageRound.Location = new System.Drawing.Point(187, 19);
            this.cbStageRound.Name = "cbStageRound";
            this.cbStageRound.Size = new System.Drawing.Size(141, 16);
            this.cbStageRound.TabIndex = 14;
            this.cbStageRound.Text = "前台弹出查房信息反馈";
            this.cbStageRound.UseVisualStyleBackColor = true;
            this.cbStageRound.CheckedChanged += new System.EventHandler(this.cbRoomService_CheckedChanged);
            // 
            // cbRoomService
            // 
            this.cbRoomService.AutoSize = true;
            this.cbRoomService.BackColor = System.Drawing.Color.Transparent;
            this.cbRoomService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRoomService.Location = new System.Drawing.Point(15, 19);
            this.cbRoomService.Name = "cbRoomService";
            this.cbRoomService.Size = new System.Drawing.Size(141, 16);
            this.cbRoomService.TabIndex = 13;
            this.cbRoomService.Text = "房务中心弹出查房请求";
            this.cbRoomService.UseVisualStyleBackColor = true;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx13.Location = new System.Drawing.Point(146, 33);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(0, 12);
            this.sLabelEx13.TabIndex = 11;
            this.sLabelEx13.UseOutlineText = false;
            // 
            // sGroupBoxEx18
            // 
            this.sGroupBoxEx18.Controls.Add(this.btnFile);
            this.sGroupBoxEx18.Controls.Add(this.txtVCRURL);
            this.sGroupBoxEx18.Location = new System.Drawing.Point(17, 483);
            this.sGroupBoxEx18.Name = "sGroupBoxEx18";
            this.sGroupBoxEx18.Size = new System.Drawing.Size(377, 56);
            this.sGroupBoxEx18.TabIndex = 20;
            this.sGroupBoxEx18.TabStop = false;
            this.sGroupBoxEx18.Text = "宣传片路径设置(双屏)";
            // 
            // btnFile
            // 
            this.btnFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFile.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFile.ForeColor = System.Drawing.Color.Black;
            this.btnFile.GlowColor = System.Drawing.Color.Empty;
            this.btnFile.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFile.LeftOrRight = false;
            this.btnFile.Location = new System.Drawing.Point(332, 19);
            this.btnFile.Name = "btnFile";
            this.btnFile.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFile.PaintImg = false;
            this.btnFile.Selected = false;
            this.btnFile.ShineColor = System.Drawing.Color.Empty;
            this.btnFile.Size = new System.Drawing.Size(34, 23);
            this.btnFile.TabIndex = 8;
            this.btnFile.Tabno1 = "1";
            this.btnFile.Text = "...";
            this.btnFile.UseVisualStyleBackColor = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // txtVCRURL
            // 
            this.txtVCRURL.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtVCRURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVCRURL.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtVCRURL.Location = new System.Drawing.Point(15, 19);
            this.txtVCRURL.MaxLength = 3;
            this.txtVCRURL.Name = "txtVCRURL";
            this.txtVCRURL.Size = new System.Drawing.Size(311, 21);
            this.txtVCRURL.TabIndex = 1;
            // 
            // sGroupBoxEx17
            // 
            this.sGroupBoxEx17.Controls.Add(this.rbPeople2);
            this.sGroupBoxEx17.Controls.Add(this.rbPeople1);
            this.sGroupBoxEx17.Location = new System.Drawing.Point(17, 419);
            this.sGroupBoxEx17.Name = "sGroupBoxEx17";
            this.sGroupBoxEx17.Size = new System.Drawing.Size(377, 58);
            this.sGroupBoxEx17.TabIndex = 19;
            this.sGroupBoxEx17.TabStop = false;
            this.sGroupBoxEx17.Text = "入住人数默认值设置";
            // 
            // rbPeople2
            // 
            this.rbPeople2.AutoSize = true;
            this.rbPeople2.BackColor = System.Drawing.Color.Transparent;
            this.rbPeople2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbPeople2.Location = new System.Drawing.Point(106, 31);
            this.rbPeople2.Name = "rbPeople2";
            this.rbPeople2.Size = new System.Drawing.Size(106, 16);
            this.rbPeople2.TabIndex = 15;
            this.rbPeople2.Text = "使用房间床位数";
            this.rbPeople2.UseVisualStyleBackColor = true;
            // 
            // rbPeople1
            // 
            this.rbPeople1.AutoSize = true;
            this.rbPeople1.BackColor = System.Drawing.Color.Transparent;
            this.rbPeople1.Checked = true;
            this.rbPeople1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbPeople1.Location = new System.Drawing.Point(27, 31);
            this.rbPeople1.Name = "rbPeople1";
            this.rbPeople1.Size = new System.Drawing.Size(64, 16);
            this.rbPeople1.TabIndex = 14;
            this.rbPeople1.TabStop = true;
            this.rbPeople1.Text = "默认为1";
            this.rbPeople1.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx16
            // 
            this.sGroupBoxEx16.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx16.Controls.Add(this.cbHandPen);
            this.sGroupBoxEx16.Location = new System.Drawing.Point(403, 303);
            this.sGroupBoxEx16.Name = "sGroupBoxEx16";
            this.sGroupBoxEx16.Size = new System.Drawing.Size(413, 55);
            this.sGroupBoxEx16.TabIndex = 51;
            this.sGroupBoxEx16.TabStop = false;
            this.sGroupBoxEx16.Text = "数字签名设置";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx9.Location = new System.Drawing.Point(102, 30);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(305, 12);
            this.sLabelEx9.TabIndex = 13;
            this.sLabelEx9.Text = "提示：支持蒙恬笔(自在)，支持系统WinXP，Win7，Vista";
            this.sLabelEx9.UseOutlineText = false;
            // 
            // cbHandPen
            // 
            this.cbHandPen.AutoSize = true;
            this.cbHandPen.BackColor = System.Drawing.Color.Transparent;
            this.cbHandPen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHandPen.Location = new System.Drawing.Point(15, 28);
            this.cbHandPen.Name = "cbHandPen";
            this.cbHandPen.Size = new System.Drawing.Size(81, 16);
            this.cbHandPen.TabIndex = 1;
            this.cbHandPen.Text = "使用手写板";
            this.cbHandPen.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx13
            // 
            this.sGroupBoxEx13.Controls.Add(this.cbDisplayGuestName);
            this.sGroupBoxEx13.Location = new System.Drawing.Point(17, 362);
            this.sGroupBoxEx13.Name = "sGroupBoxEx13";
            this.sGroupBoxEx13.Size = new System.Drawing.Size(377, 52);
            this.sGroupBoxEx13.TabIndex = 18;
            this.sGroupBoxEx13.TabStop = false;
            this.sGroupBoxEx13.Text = "房态图设置";
            // 
            // cbDisplayGuestName
            // 
            this.cbDisplayGuestName.AutoSize = true;
            this.cbDisplayGuestName.BackColor = System.Drawing.Color.Transparent;
            this.cbDisplayGuestName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDisplayGuestName.Location = new System.Drawing.Point(16, 25);
            this.cbDisplayGuestName.Name = "cbDisplayGuestName";
            this.cbDisplayGuestName.Size = new System.Drawing.Size(105, 16);
            this.cbDisplayGuestName.TabIndex = 0;
            this.cbDisplayGuestName.Text = "隐藏联系人姓名";
            this.cbDisplayGuestName.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx15
            // 
            this.sGroupBoxEx15.Controls.Add(this.cbxCidType);
            this.sGroupBoxEx15.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx15.Location = new System.Drawing.Point(595, 216);
            this.sGroupBoxEx15.Name = "sGroupBoxEx15";
            this.sGroupBoxEx15.Size = new System.Drawing.Size(222, 79);
            this.sGroupBoxEx15.TabIndex = 20;
            this.sGroupBoxEx15.TabStop = false;
            this.sGroupBoxEx15.Text = "来电显示";
            // 
            // cbxCidType
            // 
            this.cbxCidType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbxCidType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbxCidType.FormattingEnabled = true;
            this.cbxCidType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbxCidType.Location = new System.Drawing.Point(91, 26);
            this.cbxCidType.Name = "cbxCidType";
            this.cbxCidType.Size = new System.Drawing.Size(121, 20);
            this.cbxCidType.TabIndex = 49;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Location = new System.Drawing.Point(13, 30);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx11.TabIndex = 50;
            this.sLabelEx11.Text = "来电显示线路";
            this.sLabelEx11.UseOutlineText = false;
            // 
            // sGroupBoxEx14
            // 
            this.sGroupBoxEx14.Controls.Add(this.cbReserveUp);
            this.sGroupBoxEx14.Controls.Add(this.cbWakeUp);
            this.sGroupBoxEx14.Location = new System.Drawing.Point(403, 94);
            this.sGroupBoxEx14.Name = "sGroupBoxEx14";
            this.sGroupBoxEx14.Size = new System.Drawing.Size(413, 61);
            this.sGroupBoxEx14.TabIndex = 18;
            this.sGroupBoxEx14.TabStop = false;
            this.sGroupBoxEx14.Text = "叫醒设置";
            // 
            // cbReserveUp
            // 
            this.cbReserveUp.AutoSize = true;
            this.cbReserveUp.BackColor = System.Drawing.Color.Transparent;
            this.cbReserveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbReserveUp.Location = new System.Drawing.Point(134, 28);
            this.cbReserveUp.Name = "cbReserveUp";
            this.cbReserveUp.Size = new System.Drawing.Size(105, 16);
            this.cbReserveUp.TabIndex = 2;
            this.cbReserveUp.Text = "弹出新预订提示";
            this.cbReserveUp.UseVisualStyleBackColor = true;
            // 
            // cbWakeUp
            // 
            this.cbWakeUp.AutoSize = true;
            this.cbWakeUp.BackColor = System.Drawing.Color.Transparent;
            this.cbWakeUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWakeUp.Location = new System.Drawing.Point(15, 28);
            this.cbWakeUp.Name = "cbWakeUp";
            this.cbWakeUp.Size = new System.Drawing.Size(93, 16);
            this.cbWakeUp.TabIndex = 0;
            this.cbWakeUp.Text = "弹出叫醒提示";
            this.cbWakeUp.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx12
            // 
            this.sGroupBoxEx12.Controls.Add(this.cResertCardBeforeCheckOut);
            this.sGroupBoxEx12.Controls.Add(this.cbMakeRoomCard);
            this.sGroupBoxEx12.Location = new System.Drawing.Point(17, 303);
            this.sGroupBoxEx12.Name = "sGroupBoxEx12";
            this.sGroupBoxEx12.Size = new System.Drawing.Size(377, 55);
            this.sGroupBoxEx12.TabIndex = 17;
            this.sGroupBoxEx12.TabStop = false;
            this.sGroupBoxEx12.Text = "房卡设置";
            // 
            // cResertCardBeforeCheckOut
            // 
            this.cResertCardBeforeCheckOut.AutoSize = true;
            this.cResertCardBeforeCheckOut.BackColor = System.Drawing.Color.Transparent;
            this.cResertCardBeforeCheckOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cResertCardBeforeCheckOut.Location = new System.Drawing.Point(136, 27);
            this.cResertCardBeforeCheckOut.Name = "cResertCardBeforeCheckOut";
            this.cResertCardBeforeCheckOut.Size = new System.Drawing.Size(177, 16);
            this.cResertCardBeforeCheckOut.TabIndex = 1;
            this.cResertCardBeforeCheckOut.Text = "换房/退房/结帐前需注销房卡";
            this.cResertCardBeforeCheckOut.UseVisualStyleBackColor = true;
            // 
            // cbMakeRoomCard
            // 
            this.cbMakeRoomCard.AutoSize = true;
            this.cbMakeRoomCard.BackColor = System.Drawing.Color.Transparent;
            this.cbMakeRoomCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMakeRoomCard.Location = new System.Drawing.Point(16, 28);
            this.cbMakeRoomCard.Name = "cbMakeRoomCard";
            this.cbMakeRoomCard.Size = new System.Drawing.Size(105, 16);
            this.cbMakeRoomCard.TabIndex = 0;
            this.cbMakeRoomCard.Text = "入住同时制房卡";
            this.cbMakeRoomCard.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx4
            // 
            this.sGroupBoxEx4.Controls.Add(this.cbHostGuestReportMode);
            this.sGroupBoxEx4.Controls.Add(this.cbContinuePrint);
            this.sGroupBoxEx4.Controls.Add(this.rb120);
            this.sGroupBoxEx4.Controls.Add(this.labReceiptText);
            this.sGroupBoxEx4.Controls.Add(this.rb76);
            this.sGroupBoxEx4.Controls.Add(this.rb58);
            this.sGroupBoxEx4.Controls.Add(this.rbA4);
            this.sGroupBoxEx4.Location = new System.Drawing.Point(17, 164);
            this.sGroupBoxEx4.Name = "sGroupBoxEx4";
            this.sGroupBoxEx4.Size = new System.Drawing.Size(377, 131);
            this.sGroupBoxEx4.TabIndex = 15;
            this.sGroupBoxEx4.TabStop = false;
            this.sGroupBoxEx4.Text = "打印设置";
            // 
            // cbHostGuestReportMode
            // 
            this.cbHostGuestReportMode.AutoSize = true;
            this.cbHostGuestReportMode.BackColor = System.Drawing.Color.Transparent;
            this.cbHostGuestReportMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHostGuestReportMode.Location = new System.Drawing.Point(178, 105);
            this.cbHostGuestReportMode.Name = "cbHostGuestReportMode";
            this.cbHostGuestReportMode.Size = new System.Drawing.Size(69, 16);
            this.cbHostGuestReportMode.TabIndex = 15;
            this.cbHostGuestReportMode.Text = "宾客模式";
            this.cbHostGuestReportMode.UseVisualStyleBackColor = true;
            // 
            // cbContinuePrint
            // 
            this.cbContinuePrint.AutoSize = true;
            this.cbContinuePrint.BackColor = System.Drawing.Color.Transparent;
            this.cbContinuePrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbContinuePrint.Location = new System.Drawing.Point(16, 105);
            this.cbContinuePrint.Name = "cbContinuePrint";
            this.cbContinuePrint.Size = new System.Drawing.Size(153, 16);
            this.cbContinuePrint.TabIndex = 14;
            this.cbContinuePrint.Text = "打印机即打即停（单据）";
            this.cbContinuePrint.UseVisualStyleBackColor = true;
            // 
            // rb120
            // 
            this.rb120.AutoSize = true;
            this.rb120.BackColor = System.Drawing.Color.Transparent;
            this.rb120.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb120.Location = new System.Drawing.Point(95, 30);
            this.rb120.Name = "rb120";
            this.rb120.Size = new System.Drawing.Size(40, 16);
            this.rb120.TabIndex = 13;
            this.rb120.Text = "120";
            this.rb120.UseVisualStyleBackColor = true;
            // 
            // labReceiptText
            // 
            this.labReceiptText.AutoSize = true;
            this.labReceiptText.ForeColor = System.Drawing.Color.Maroon;
            this.labReceiptText.Location = new System.Drawing.Point(14, 59);
            this.labReceiptText.Name = "labReceiptText";
            this.labReceiptText.Size = new System.Drawing.Size(137, 12);
            this.labReceiptText.TabIndex = 12;
            this.labReceiptText.Text = "支持纸张设置的单据有：";
            this.labReceiptText.UseOutlineText = false;
            // 
            // rb76
            // 
            this.rb76.AutoSize = true;
            this.rb76.BackColor = System.Drawing.Color.Transparent;
            this.rb76.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb76.Location = new System.Drawing.Point(156, 30);
            this.rb76.Name = "rb76";
            this.rb76.Size = new System.Drawing.Size(52, 16);
            this.rb76.TabIndex = 2;
            this.rb76.Text = "Pos76";
            this.rb76.UseVisualStyleBackColor = true;
            // 
            // rb58
            // 
            this.rb58.AutoSize = true;
            this.rb58.BackColor = System.Drawing.Color.Transparent;
            this.rb58.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb58.Location = new System.Drawing.Point(227, 30);
            this.rb58.Name = "rb58";
            this.rb58.Size = new System.Drawing.Size(52, 16);
            this.rb58.TabIndex = 1;
            this.rb58.Text = "Pos58";
            this.rb58.UseVisualStyleBackColor = true;
            // 
            // rbA4
            // 
            this.rbA4.AutoSize = true;
            this.rbA4.BackColor = System.Drawing.Color.Transparent;
            this.rbA4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbA4.Location = new System.Drawing.Point(16, 30);
            this.rbA4.Name = "rbA4";
            this.rbA4.Size = new System.Drawing.Size(58, 16);
            this.rbA4.TabIndex = 0;
            this.rbA4.Text = "A4/241";
            this.rbA4.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.txtRoomStatusRefurbish);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(404, 30);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new System.Drawing.Size(412, 58);
            this.sGroupBoxEx3.TabIndex = 14;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "房态图刷新时间设置";
            // 
            // txtRoomStatusRefurbish
            // 
            this.txtRoomStatusRefurbish.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomStatusRefurbish.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomStatusRefurbish.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomStatusRefurbish.Location = new System.Drawing.Point(15, 25);
            this.txtRoomStatusRefurbish.MaxLength = 3;
            this.txtRoomStatusRefurbish.Name = "txtRoomStatusRefurbish";
            this.txtRoomStatusRefurbish.Size = new System.Drawing.Size(100, 21);
            this.txtRoomStatusRefurbish.TabIndex = 0;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(118, 27);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(17, 12);
            this.sLabelEx2.TabIndex = 12;
            this.sLabelEx2.Text = "秒";
            this.sLabelEx2.UseOutlineText = false;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx3.Location = new System.Drawing.Point(146, 27);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(221, 12);
            this.sLabelEx3.TabIndex = 11;
            this.sLabelEx3.Text = "提示：每隔多长时间房态图自动刷新一次";
            this.sLabelEx3.UseOutlineText = false;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.txtLockScreen);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(17, 32);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(377, 58);
            this.sGroupBoxEx2.TabIndex = 13;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "锁屏时间设置";
            // 
            // txtLockScreen
            // 
            this.txtLockScreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtLockScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLockScreen.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtLockScreen.Location = new System.Drawing.Point(15, 23);
            this.txtLockScreen.MaxLength = 2;
            this.txtLockScreen.Name = "txtLockScreen";
            this.txtLockScreen.Size = new System.Drawing.Size(100, 21);
            this.txtLockScreen.TabIndex = 0;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(118, 25);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 12;
            this.sLabelEx1.Text = "分钟";
            this.sLabelEx1.UseOutlineText = false;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx4.Location = new System.Drawing.Point(146, 25);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(167, 12);
            this.sLabelEx4.TabIndex = 11;
            this.sLabelEx4.Text = "提示：设置0分钟锁屏功能失效";
            this.sLabelEx4.UseOutlineText = false;
            // 
            // sGroupBoxEx5
            // 
            this.sGroupBoxEx5.Controls.Add(this.rbDetail);
            this.sGroupBoxEx5.Controls.Add(this.rbRoom);
            this.sGroupBoxEx5.Controls.Add(this.rbItem);
            this.sGroupBoxEx5.Location = new System.Drawing.Point(17, 94);
            this.sGroupBoxEx5.Name = "sGroupBoxEx5";
            this.sGroupBoxEx5.Size = new System.Drawing.Size(377, 61);
            this.sGroupBoxEx5.TabIndex = 16;
            this.sGroupBoxEx5.TabStop = false;
            this.sGroupBoxEx5.Text = "结账单直接打印格式设置";
            // 
            // rbDetail
            // 
            this.rbDetail.AutoSize = true;
            this.rbDetail.BackColor = System.Drawing.Color.Transparent;
            this.rbDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDetail.Location = new System.Drawing.Point(252, 27);
            this.rbDetail.Name = "rbDetail";
            this.rbDetail.Size = new System.Drawing.Size(70, 16);
            this.rbDetail.TabIndex = 2;
            this.rbDetail.Text = "显示明细";
            this.rbDetail.UseVisualStyleBackColor = true;
            // 
            // rbRoom
            // 
            this.rbRoom.AutoSize = true;
            this.rbRoom.BackColor = System.Drawing.Color.Transparent;
            this.rbRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoom.Location = new System.Drawing.Point(137, 27);
            this.rbRoom.Name = "rbRoom";
            this.rbRoom.Size = new System.Drawing.Size(82, 16);
            this.rbRoom.TabIndex = 1;
            this.rbRoom.Text = "按房间汇总";
            this.rbRoom.UseVisualStyleBackColor = true;
            // 
            // rbItem
            // 
            this.rbItem.AutoSize = true;
            this.rbItem.BackColor = System.Drawing.Color.Transparent;
            this.rbItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbItem.Location = new System.Drawing.Point(15, 27);
            this.rbItem.Name = "rbItem";
            this.rbItem.Size = new System.Drawing.Size(82, 16);
            this.rbItem.TabIndex = 0;
            this.rbItem.Text = "按项目汇总";
            this.rbItem.UseVisualStyleBackColor = true;
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userPanelSetColor1.Controls.Add(this.btnSettingExit);
            this.userPanelSetColor1.Controls.Add(this.btnSettingSave);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 562);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(822, 40);
            this.userPanelSetColor1.TabIndex = 17;
            // 
            // btnSettingExit
            // 
            this.btnSettingExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSettingExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSettingExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSettingExit.ForeColor = System.Drawing.Color.Black;
            this.btnSettingExit.GlowColor = System.Drawing.Color.Empty;
            this.btnSettingExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSettingExit.LeftOrRight = false;
            this.btnSettingExit.Location = new System.Drawing.Point(741, 7);
            this.btnSettingExit.Name = "btnSettingExit";
            this.btnSettingExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSettingExit.PaintImg = false;
            this.btnSettingExit.Selected = false;
            this.btnSettingExit.ShineColor = System.Drawing.Color.Empty;
            this.btnSettingExit.Size = new System.Drawing.Size(75, 23);
            this.btnSettingExit.TabIndex = 7;
            this.btnSettingExit.Tabno1 = "1";
            this.btnSettingExit.Text = "取消(Esc)";
            this.btnSettingExit.UseVisualStyleBackColor = false;
            this.btnSettingExit.Click += new System.EventHandler(this.btnSettingExit_Click);
            // 
            // btnSettingSave
            // 
            this.btnSettingSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSettingSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSettingSave.ForeColor = System.Drawing.Color.Black;
            this.btnSettingSave.GlowColor = System.Drawing.Color.Empty;
            this.btnSettingSave.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSettingSave.LeftOrRight = false;
            this.btnSettingSave.Location = new System.Drawing.Point(663, 7);
            this.btnSettingSave.Name = "btnSettingSave";
            this.btnSettingSave.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSettingSave.PaintImg = false;
            this.btnSettingSave.Selected = false;
            this.btnSettingSave.ShineColor = System.Drawing.Color.Empty;
            this.btnSettingSave.Size = new System.Drawing.Size(75, 23);
            this.btnSettingSave.TabIndex = 6;
            this.btnSettingSave.Tabno1 = "2";
            this.btnSettingSave.Text = "保存(&O)";
            this.btnSettingSave.UseVisualStyleBackColor = false;
            this.btnSettingSave.Click += new System.EventHandler(this.btnSettingSave_Click);
            // 
            // tabSMS
            // 
            this.tabSMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabSMS.Controls.Add(this.sGroupBoxEx10);
            this.tabSMS.Controls.Add(this.userPanelSetColor2);
            this.tabSMS.Location = new System.Drawing.Point(4, 26);
            this.tabSMS.Name = "tabSMS";
            this.tabSMS.Padding = new System.Windows.Forms.Padding(3);
            this.tabSMS.Size = new System.Drawing.Size(828, 605);
            this.tabSMS.TabIndex = 4;
            this.tabSMS.Text = "预订短信格式";
            // 
            // sGroupBoxEx10
            // 
            this.sGroupBoxEx10.BackColor = System.Drawing.Color.White;
            this.sGroupBoxEx10.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx10.Controls.Add(this.sGroupBoxEx11);
            this.sGroupBoxEx10.Controls.Add(this.cbIfCancelSend);
            this.sGroupBoxEx10.Controls.Add(this.groupBox4);
            this.sGroupBoxEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx10.Location = new System.Drawing.Point(3, 3);
            this.sGroupBoxEx10.Name = "sGroupBoxEx10";
            this.sGroupBoxEx10.Size = new System.Drawing.Size(822, 559);
            this.sGroupBoxEx10.TabIndex = 6;
            this.sGroupBoxEx10.TabStop = false;
            this.sGroupBoxEx10.Text = "短信格式设置";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx7.Location = new System.Drawing.Point(28, 465);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(257, 12);
            this.sLabelEx7.TabIndex = 8;
            this.sLabelEx7.Text = "提示：中括号及中括号中的内容不能修改及删除";
            this.sLabelEx7.UseOutlineText = false;
            // 
            // sGroupBoxEx11
            // 
            this.sGroupBoxEx11.Controls.Add(this.lbNoteHotel2);
            this.sGroupBoxEx11.Controls.Add(this.sGroupBoxEx9);
            this.sGroupBoxEx11.Controls.Add(this.btnCancelView);
            this.sGroupBoxEx11.Controls.Add(this.sGroupBoxEx8);
            this.sGroupBoxEx11.Location = new System.Drawing.Point(14, 257);
            this.sGroupBoxEx11.Name = "sGroupBoxEx11";
            this.sGroupBoxEx11.Size = new System.Drawing.Size(797, 193);
            this.sGroupBoxEx11.TabIndex = 7;
            this.sGroupBoxEx11.TabStop = false;
            this.sGroupBoxEx11.Text = "预订取消模板";
            // 
            // lbNoteHotel2
            // 
            this.lbNoteHotel2.AutoSize = true;
            this.lbNoteHotel2.ForeColor = System.Drawing.Color.Maroon;
            this.lbNoteHotel2.Location = new System.Drawing.Point(25, 168);
            this.lbNoteHotel2.Name = "lbNoteHotel2";
            this.lbNoteHotel2.Size = new System.Drawing.Size(521, 12);
            this.lbNoteHotel2.TabIndex = 14;
            this.lbNoteHotel2.Text = "每67个字作为一条短信，如果生成的短信超过67个字则按多条短信发送。当前模板生成的短信大约";
            this.lbNoteHotel2.UseOutlineText = false;
            // 
            // sGroupBoxEx9
            // 
            this.sGroupBoxEx9.Controls.Add(this.sTextBoxEx3);
            this.sGroupBoxEx9.Location = new System.Drawing.Point(408, 20);
            this.sGroupBoxEx9.Name = "sGroupBoxEx9";
            this.sGroupBoxEx9.Size = new System.Drawing.Size(381, 140);
            this.sGroupBoxEx9.TabIndex = 5;
            this.sGroupBoxEx9.TabStop = false;
            this.sGroupBoxEx9.Text = "预订信息";
            // 
            // sTextBoxEx3
            // 
            this.sTextBoxEx3.BackColor = System.Drawing.Color.White;
            this.sTextBoxEx3.BorderColor = System.Drawing.Color.Silver;
            this.sTextBoxEx3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sTextBoxEx3.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.sTextBoxEx3.Location = new System.Drawing.Point(11, 20);
            this.sTextBoxEx3.Multiline = true;
            this.sTextBoxEx3.Name = "sTextBoxEx3";
            this.sTextBoxEx3.ReadOnly = true;
            this.sTextBoxEx3.Size = new System.Drawing.Size(356, 105);
            this.sTextBoxEx3.TabIndex = 2;
            this.sTextBoxEx3.Text = "短信模板中的客户预订信息由以下格式代替：\r\n预订信息      格式                例子\r\n客人" +
                "姓名      [客人姓名]          张先生\r\n预订时间      [预订时间]          20" +
                "11-01-01 18:00 星期六\r\n房类房数房号  [预订房类房数房号]  标准间：2(606,808)";
            // 
            // btnCancelView
            // 
            this.btnCancelView.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancelView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelView.GlowColor = System.Drawing.Color.Empty;
            this.btnCancelView.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancelView.LeftOrRight = false;
            this.btnCancelView.Location = new System.Drawing.Point(714, 163);
            this.btnCancelView.Name = "btnCancelView";
            this.btnCancelView.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancelView.PaintImg = false;
            this.btnCancelView.Selected = false;
            this.btnCancelView.ShineColor = System.Drawing.Color.Empty;
            this.btnCancelView.Size = new System.Drawing.Size(75, 23);
            this.btnCancelView.TabIndex = 6;
            this.btnCancelView.Tabno1 = null;
            this.btnCancelView.Text = "预览";
            this.btnCancelView.UseVisualStyleBackColor = false;
            this.btnCancelView.Click += new System.EventHandler(this.btnCancelView_Click);
            // 
            // sGroupBoxEx8
            // 
            this.sGroupBoxEx8.Controls.Add(this.txtCancel);
            this.sGroupBoxEx8.Location = new System.Drawing.Point(16, 20);
            this.sGroupBoxEx8.Name = "sGroupBoxEx8";
            this.sGroupBoxEx8.Size = new System.Drawing.Size(381, 140);
            this.sGroupBoxEx8.TabIndex = 4;
            this.sGroupBoxEx8.TabStop = false;
            this.sGroupBoxEx8.Text = "模板";
            // 
            // txtCancel
            // 
            this.txtCancel.BorderColor = System.Drawing.Color.Silver;
            this.txtCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCancel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCancel.Location = new System.Drawing.Point(12, 20);
            this.txtCancel.MaxLength = 100;
            this.txtCancel.Multiline = true;
            this.txtCancel.Name = "txtCancel";
            this.txtCancel.Size = new System.Drawing.Size(357, 105);
            this.txtCancel.TabIndex = 0;
            this.txtCancel.Text = "尊敬的[客人姓名]您好:您于[预订时间]在本酒店的预订已取消,目前预订的房间为:[预订房类房数房号]我们期待您的下次光临,祝您旅途愉快.";
            this.txtCancel.TextChanged += new System.EventHandler(this.txtCancel_TextChanged);
            // 
            // cbIfCancelSend
            // 
            this.cbIfCancelSend.AutoSize = true;
            this.cbIfCancelSend.BackColor = System.Drawing.Color.Transparent;
            this.cbIfCancelSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbIfCancelSend.Location = new System.Drawing.Point(41, 29);
            this.cbIfCancelSend.Name = "cbIfCancelSend";
            this.cbIfCancelSend.Size = new System.Drawing.Size(129, 16);
            this.cbIfCancelSend.TabIndex = 1;
            this.cbIfCancelSend.Text = "预订取消时发送短信";
            this.cbIfCancelSend.UseVisualStyleBackColor = true;
            this.cbIfCancelSend.CheckedChanged += new System.EventHandler(this.cbIfCancelSend_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbNoteHotel1);
            this.groupBox4.Controls.Add(this.sGroupBoxEx7);
            this.groupBox4.Controls.Add(this.btnOKView);
            this.groupBox4.Controls.Add(this.sGroupBoxEx6);
            this.groupBox4.Location = new System.Drawing.Point(14, 65);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(797, 186);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "预订成功模板";
            // 
            // lbNoteHotel1
            // 
            this.lbNoteHotel1.AutoSize = true;
            this.lbNoteHotel1.ForeColor = System.Drawing.Color.Maroon;
            this.lbNoteHotel1.Location = new System.Drawing.Point(25, 164);
            this.lbNoteHotel1.Name = "lbNoteHotel1";
            this.lbNoteHotel1.Size = new System.Drawing.Size(521, 12);
            this.lbNoteHotel1.TabIndex = 13;
            this.lbNoteHotel1.Text = "每67个字作为一条短信，如果生成的短信超过67个字则按多条短信发送。当前模板生成的短信大约";
            this.lbNoteHotel1.UseOutlineText = false;
            // 
            // sGroupBoxEx7
            // 
            this.sGroupBoxEx7.Controls.Add(this.sTextBoxEx1);
            this.sGroupBoxEx7.Location = new System.Drawing.Point(408, 19);
            this.sGroupBoxEx7.Name = "sGroupBoxEx7";
            this.sGroupBoxEx7.Size = new System.Drawing.Size(381, 138);
            this.sGroupBoxEx7.TabIndex = 7;
            this.sGroupBoxEx7.TabStop = false;
            this.sGroupBoxEx7.Text = "预订信息";
            // 
            // sTextBoxEx1
            // 
            this.sTextBoxEx1.BackColor = System.Drawing.Color.White;
            this.sTextBoxEx1.BorderColor = System.Drawing.Color.Silver;
            this.sTextBoxEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sTextBoxEx1.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.sTextBoxEx1.Location = new System.Drawing.Point(12, 20);
            this.sTextBoxEx1.Multiline = true;
            this.sTextBoxEx1.Name = "sTextBoxEx1";
            this.sTextBoxEx1.ReadOnly = true;
            this.sTextBoxEx1.Size = new System.Drawing.Size(356, 105);
            this.sTextBoxEx1.TabIndex = 2;
            this.sTextBoxEx1.Text = resources.GetString("sTextBoxEx1.Text");
            // 
            // btnOKView
            // 
            this.btnOKView.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOKView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOKView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOKView.GlowColor = System.Drawing.Color.Empty;
            this.btnOKView.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOKView.LeftOrRight = false;
            this.btnOKView.Location = new System.Drawing.Point(714, 159);
            this.btnOKView.Name = "btnOKView";
            this.btnOKView.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOKView.PaintImg = false;
            this.btnOKView.Selected = false;
            this.btnOKView.ShineColor = System.Drawing.Color.Empty;
            this.btnOKView.Size = new System.Drawing.Size(75, 23);
            this.btnOKView.TabIndex = 6;
            this.btnOKView.Tabno1 = null;
            this.btnOKView.Text = "预览";
            this.btnOKView.UseVisualStyleBackColor = false;
            this.btnOKView.Click += new System.EventHandler(this.btnOKView_Click);
            // 
            // sGroupBoxEx6
            // 
            this.sGroupBoxEx6.Controls.Add(this.txtSuccess);
            this.sGroupBoxEx6.Location = new System.Drawing.Point(16, 19);
            this.sGroupBoxEx6.Name = "sGroupBoxEx6";
            this.sGroupBoxEx6.Size = new System.Drawing.Size(381, 138);
            this.sGroupBoxEx6.TabIndex = 2;
            this.sGroupBoxEx6.TabStop = false;
            this.sGroupBoxEx6.Text = "模板";
            // 
            // txtSuccess
            // 
            this.txtSuccess.BorderColor = System.Drawing.Color.Silver;
            this.txtSuccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSuccess.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtSuccess.Location = new System.Drawing.Point(11, 20);
            this.txtSuccess.MaxLength = 100;
            this.txtSuccess.Multiline = true;
            this.txtSuccess.Name = "txtSuccess";
            this.txtSuccess.Size = new System.Drawing.Size(357, 105);
            this.txtSuccess.TabIndex = 0;
            this.txtSuccess.Text = "尊敬的[客人姓名]您好:您于[预订时间]在本酒店的预订已成功,预订的房间为:[预订房类房数房号]预抵时间为:[预抵时间],我们期待您的光临,祝您旅途愉快.";
            this.txtSuccess.TextChanged += new System.EventHandler(this.txtSuccess_TextChanged);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnSaveSMSStyle);
            this.userPanelSetColor2.Controls.Add(this.btnExitSMSStyle);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor2.Location = new System.Drawing.Point(3, 562);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(822, 40);
            this.userPanelSetColor2.TabIndex = 0;
            // 
            // btnSaveSMSStyle
            // 
            this.btnSaveSMSStyle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSaveSMSStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveSMSStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSaveSMSStyle.GlowColor = System.Drawing.Color.Empty;
            this.btnSaveSMSStyle.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSaveSMSStyle.LeftOrRight = false;
            this.btnSaveSMSStyle.Location = new System.Drawing.Point(641, 7);
            this.btnSaveSMSStyle.Name = "btnSaveSMSStyle";
            this.btnSaveSMSStyle.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSaveSMSStyle.PaintImg = false;
            this.btnSaveSMSStyle.Selected = false;
            this.btnSaveSMSStyle.ShineColor = System.Drawing.Color.Empty;
            this.btnSaveSMSStyle.Size = new System.Drawing.Size(75, 23);
            this.btnSaveSMSStyle.TabIndex = 4;
            this.btnSaveSMSStyle.Tabno1 = null;
            this.btnSaveSMSStyle.Text = "保存(&O)";
            this.btnSaveSMSStyle.UseVisualStyleBackColor = false;
            this.btnSaveSMSStyle.Click += new System.EventHandler(this.btnSaveSMSStyle_Click);
            // 
            // btnExitSMSStyle
            // 
            this.btnExitSMSStyle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExitSMSStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExitSMSStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExitSMSStyle.GlowColor = System.Drawing.Color.Empty;
            this.btnExitSMSStyle.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExitSMSStyle.LeftOrRight = false;
            this.btnExitSMSStyle.Location = new System.Drawing.Point(728, 7);
            this.btnExitSMSStyle.Name = "btnExitSMSStyle";
            this.btnExitSMSStyle.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExitSMSStyle.PaintImg = false;
            this.btnExitSMSStyle.Selected = false;
            this.btnExitSMSStyle.ShineColor = System.Drawing.Color.Empty;
            this.btnExitSMSStyle.Size = new System.Drawing.Size(75, 23);
            this.btnExitSMSStyle.TabIndex = 3;
            this.btnExitSMSStyle.Tabno1 = null;
            this.btnExitSMSStyle.Text = "退出(Esc)";
            this.btnExitSMSStyle.UseVisualStyleBackColor = false;
            this.btnExitSMSStyle.Click += new System.EventHandler(this.btnExitSMSStyle_Click);
            // 
            // tabRoomStatus
            // 
            this.tabRoomStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabRoomStatus.Controls.Add(this.groupBox1);
            this.tabRoomStatus.Controls.Add(this.panel1);
            this.tabRoomStatus.Location = new System.Drawing.Point(4, 26);
            this.tabRoomStatus.Name = "tabRoomStatus";
            this.tabRoomStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabRoomStatus.Size = new System.Drawing.Size(828, 605);
            this.tabRoomStatus.TabIndex = 1;
            this.tabRoomStatus.Text = "房间状态图";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.sLabelEx10);
            this.groupBox1.Controls.Add(this.sLabelEx8);
            this.groupBox1.Controls.Add(this.pbTableUserODGo);
            this.groupBox1.Controls.Add(this.pbTableUserOCGo);
            this.groupBox1.Controls.Add(this.pbSystem2ODGo);
            this.groupBox1.Controls.Add(this.pbSystem2OCGo);
            this.groupBox1.Controls.Add(this.pbSystemODGo);
            this.groupBox1.Controls.Add(this.pbSystemOCGo);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pbSystemBLOOD);
            this.groupBox1.Controls.Add(this.pbSystem2BLOOD);
            this.groupBox1.Controls.Add(this.pbTableUserBLOOD);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.pbTableSystemOD);
            this.groupBox1.Controls.Add(this.pbTableSystemOC);
            this.groupBox1.Controls.Add(this.pbTableSystemBLO);
            this.groupBox1.Controls.Add(this.pbTableSystemVC);
            this.groupBox1.Controls.Add(this.pbSystemHourOut);
            this.groupBox1.Controls.Add(this.pbSystemHour);
            this.groupBox1.Controls.Add(this.pbSystemOO);
            this.groupBox1.Controls.Add(this.pbSystemVD);
            this.groupBox1.Controls.Add(this.pbTableSystem2OD);
            this.groupBox1.Controls.Add(this.pbTableSystem2OC);
            this.groupBox1.Controls.Add(this.pbTableSystem2BLO);
            this.groupBox1.Controls.Add(this.pbTableSystem2VC);
            this.groupBox1.Controls.Add(this.pbSystem2HourOut);
            this.groupBox1.Controls.Add(this.pbSystem2Hour);
            this.groupBox1.Controls.Add(this.pbSystem2OO);
            this.groupBox1.Controls.Add(this.pbSystem2VD);
            this.groupBox1.Controls.Add(this.rbuser);
            this.groupBox1.Controls.Add(this.pbTableUserVD);
            this.groupBox1.Controls.Add(this.rbsystem1);
            this.groupBox1.Controls.Add(this.rbsystem2);
            this.groupBox1.Controls.Add(this.pbTableUserOC);
            this.groupBox1.Controls.Add(this.pbTableUserBLO);
            this.groupBox1.Controls.Add(this.pbTableUserVC);
            this.groupBox1.Controls.Add(this.pbTableUserHourOut);
            this.groupBox1.Controls.Add(this.pbTableUserHour);
            this.groupBox1.Controls.Add(this.pbTableUserOO);
            this.groupBox1.Controls.Add(this.pbTableUserOD);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(822, 559);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "房间状态图使用图标";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.rbPlan2);
            this.panel3.Controls.Add(this.rbPlan1);
            this.panel3.Location = new System.Drawing.Point(113, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(604, 29);
            this.panel3.TabIndex = 42;
            // 
            // rbPlan2
            // 
            this.rbPlan2.AutoSize = true;
            this.rbPlan2.BackColor = System.Drawing.Color.Transparent;
            this.rbPlan2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbPlan2.Location = new System.Drawing.Point(97, 5);
            this.rbPlan2.Name = "rbPlan2";
            this.rbPlan2.Size = new System.Drawing.Size(52, 16);
            this.rbPlan2.TabIndex = 41;
            this.rbPlan2.Text = "方案B";
            this.rbPlan2.UseVisualStyleBackColor = true;
            this.rbPlan2.CheckedChanged += new System.EventHandler(this.rbPlan2_CheckedChanged);
            // 
            // rbPlan1
            // 
            this.rbPlan1.AutoSize = true;
            this.rbPlan1.BackColor = System.Drawing.Color.Transparent;
            this.rbPlan1.Checked = true;
            this.rbPlan1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbPlan1.Location = new System.Drawing.Point(21, 5);
            this.rbPlan1.Name = "rbPlan1";
            this.rbPlan1.Size = new System.Drawing.Size(52, 16);
            this.rbPlan1.TabIndex = 41;
            this.rbPlan1.TabStop = true;
            this.rbPlan1.Text = "方案A";
            this.rbPlan1.UseVisualStyleBackColor = true;
            this.rbPlan1.CheckedChanged += new System.EventHandler(this.rbPlan1_CheckedChanged);
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(31, 34);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx10.TabIndex = 58;
            this.sLabelEx10.Text = "房态图方案";
            this.sLabelEx10.UseOutlineText = false;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx8.Location = new System.Drawing.Point(20, 489);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(695, 48);
            this.sLabelEx8.TabIndex = 57;
            this.sLabelEx8.Text = resources.GetString("sLabelEx8.Text");
            this.sLabelEx8.UseOutlineText = false;
            // 
            // pbTableUserODGo
            // 
            this.pbTableUserODGo.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserODGo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserODGo.Location = new System.Drawing.Point(618, 384);
            this.pbTableUserODGo.Name = "pbTableUserODGo";
            this.pbTableUserODGo.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserODGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserODGo.TabIndex = 56;
            this.pbTableUserODGo.TabStop = false;
            this.pbTableUserODGo.Click += new System.EventHandler(this.pbTableUserODGo_Click);
            // 
            // pbTableUserOCGo
            // 
            this.pbTableUserOCGo.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserOCGo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserOCGo.Location = new System.Drawing.Point(556, 384);
            this.pbTableUserOCGo.Name = "pbTableUserOCGo";
            this.pbTableUserOCGo.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserOCGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserOCGo.TabIndex = 55;
            this.pbTableUserOCGo.TabStop = false;
            this.pbTableUserOCGo.Click += new System.EventHandler(this.pbTableUserOCGo_Click);
            // 
            // pbSystem2ODGo
            // 
            this.pbSystem2ODGo.BackColor = System.Drawing.Color.White;
            this.pbSystem2ODGo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystem2ODGo.Location = new System.Drawing.Point(618, 277);
            this.pbSystem2ODGo.Name = "pbSystem2ODGo";
            this.pbSystem2ODGo.Size = new System.Drawing.Size(34, 34);
            this.pbSystem2ODGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystem2ODGo.TabIndex = 54;
            this.pbSystem2ODGo.TabStop = false;
            // 
            // pbSystem2OCGo
            // 
            this.pbSystem2OCGo.BackColor = System.Drawing.Color.White;
            this.pbSystem2OCGo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystem2OCGo.Location = new System.Drawing.Point(556, 277);
            this.pbSystem2OCGo.Name = "pbSystem2OCGo";
            this.pbSystem2OCGo.Size = new System.Drawing.Size(34, 34);
            this.pbSystem2OCGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystem2OCGo.TabIndex = 53;
            this.pbSystem2OCGo.TabStop = false;
            // 
            // pbSystemODGo
            // 
            this.pbSystemODGo.BackColor = System.Drawing.Color.White;
            this.pbSystemODGo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystemODGo.Location = new System.Drawing.Point(618, 171);
            this.pbSystemODGo.Name = "pbSystemODGo";
            this.pbSystemODGo.Size = new System.Drawing.Size(34, 34);
            this.pbSystemODGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystemODGo.TabIndex = 52;
            this.pbSystemODGo.TabStop = false;
            // 
            // pbSystemOCGo
            // 
            this.pbSystemOCGo.BackColor = System.Drawing.Color.White;
            this.pbSystemOCGo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystemOCGo.Location = new System.Drawing.Point(556, 171);
            this.pbSystemOCGo.Name = "pbSystemOCGo";
            this.pbSystemOCGo.Size = new System.Drawing.Size(34, 34);
            this.pbSystemOCGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystemOCGo.TabIndex = 51;
            this.pbSystemOCGo.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(605, 134);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 50;
            this.label12.Text = "预离住脏房";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(539, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 49;
            this.label10.Text = "预离住净房";
            // 
            // pbSystemBLOOD
            // 
            this.pbSystemBLOOD.BackColor = System.Drawing.Color.White;
            this.pbSystemBLOOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystemBLOOD.Location = new System.Drawing.Point(246, 171);
            this.pbSystemBLOOD.Name = "pbSystemBLOOD";
            this.pbSystemBLOOD.Size = new System.Drawing.Size(34, 34);
            this.pbSystemBLOOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystemBLOOD.TabIndex = 48;
            this.pbSystemBLOOD.TabStop = false;
            // 
            // pbSystem2BLOOD
            // 
            this.pbSystem2BLOOD.BackColor = System.Drawing.Color.White;
            this.pbSystem2BLOOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystem2BLOOD.Location = new System.Drawing.Point(246, 277);
            this.pbSystem2BLOOD.Name = "pbSystem2BLOOD";
            this.pbSystem2BLOOD.Size = new System.Drawing.Size(34, 34);
            this.pbSystem2BLOOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystem2BLOOD.TabIndex = 47;
            this.pbSystem2BLOOD.TabStop = false;
            // 
            // pbTableUserBLOOD
            // 
            this.pbTableUserBLOOD.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserBLOOD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableUserBLOOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserBLOOD.Location = new System.Drawing.Point(246, 384);
            this.pbTableUserBLOOD.Name = "pbTableUserBLOOD";
            this.pbTableUserBLOOD.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserBLOOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserBLOOD.TabIndex = 46;
            this.pbTableUserBLOOD.TabStop = false;
            this.pbTableUserBLOOD.Click += new System.EventHandler(this.pbTableUserBLOOD_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(238, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 45;
            this.label9.Text = "预订脏房";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(736, 134);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 44;
            this.label8.Text = "钟点过期";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(676, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 43;
            this.label7.Text = "钟点房";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(489, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 42;
            this.label2.Text = "维修房";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(430, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "走客房";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rb128);
            this.panel2.Controls.Add(this.rb64);
            this.panel2.Controls.Add(this.rb48);
            this.panel2.Controls.Add(this.rb32);
            this.panel2.Location = new System.Drawing.Point(113, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(604, 29);
            this.panel2.TabIndex = 40;
            // 
            // rb128
            // 
            this.rb128.AutoSize = true;
            this.rb128.BackColor = System.Drawing.Color.Transparent;
            this.rb128.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb128.Location = new System.Drawing.Point(253, 5);
            this.rb128.Name = "rb128";
            this.rb128.Size = new System.Drawing.Size(70, 16);
            this.rb128.TabIndex = 41;
            this.rb128.Text = "128×128";
            this.rb128.UseVisualStyleBackColor = true;
            // 
            // rb64
            // 
            this.rb64.AutoSize = true;
            this.rb64.BackColor = System.Drawing.Color.Transparent;
            this.rb64.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb64.Location = new System.Drawing.Point(175, 5);
            this.rb64.Name = "rb64";
            this.rb64.Size = new System.Drawing.Size(58, 16);
            this.rb64.TabIndex = 41;
            this.rb64.Text = "64×64";
            this.rb64.UseVisualStyleBackColor = true;
            // 
            // rb48
            // 
            this.rb48.AutoSize = true;
            this.rb48.BackColor = System.Drawing.Color.Transparent;
            this.rb48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb48.Location = new System.Drawing.Point(97, 5);
            this.rb48.Name = "rb48";
            this.rb48.Size = new System.Drawing.Size(58, 16);
            this.rb48.TabIndex = 41;
            this.rb48.Text = "48×48";
            this.rb48.UseVisualStyleBackColor = true;
            // 
            // rb32
            // 
            this.rb32.AutoSize = true;
            this.rb32.BackColor = System.Drawing.Color.Transparent;
            this.rb32.Checked = true;
            this.rb32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb32.Location = new System.Drawing.Point(21, 5);
            this.rb32.Name = "rb32";
            this.rb32.Size = new System.Drawing.Size(58, 16);
            this.rb32.TabIndex = 41;
            this.rb32.TabStop = true;
            this.rb32.Text = "32×32";
            this.rb32.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(29, 77);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 35;
            this.label14.Text = "图标大小：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Maroon;
            this.label11.Location = new System.Drawing.Point(20, 433);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(491, 24);
            this.label11.TabIndex = 34;
            this.label11.Text = "“用户方案”模式下设置图标： 1 如果没有设置过图标，则单击图标框，设置图标\r\n  " +
                "                           2 如果已经设置了图标，则需要到程序目录下更" +
                "换同名图标";
            // 
            // pbTableSystemOD
            // 
            this.pbTableSystemOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableSystemOD.Location = new System.Drawing.Point(370, 171);
            this.pbTableSystemOD.Name = "pbTableSystemOD";
            this.pbTableSystemOD.Size = new System.Drawing.Size(34, 34);
            this.pbTableSystemOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableSystemOD.TabIndex = 33;
            this.pbTableSystemOD.TabStop = false;
            // 
            // pbTableSystemOC
            // 
            this.pbTableSystemOC.BackColor = System.Drawing.Color.White;
            this.pbTableSystemOC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableSystemOC.Location = new System.Drawing.Point(308, 171);
            this.pbTableSystemOC.Name = "pbTableSystemOC";
            this.pbTableSystemOC.Size = new System.Drawing.Size(34, 34);
            this.pbTableSystemOC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableSystemOC.TabIndex = 32;
            this.pbTableSystemOC.TabStop = false;
            // 
            // pbTableSystemBLO
            // 
            this.pbTableSystemBLO.BackColor = System.Drawing.Color.White;
            this.pbTableSystemBLO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableSystemBLO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableSystemBLO.Location = new System.Drawing.Point(184, 171);
            this.pbTableSystemBLO.Name = "pbTableSystemBLO";
            this.pbTableSystemBLO.Size = new System.Drawing.Size(34, 34);
            this.pbTableSystemBLO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableSystemBLO.TabIndex = 31;
            this.pbTableSystemBLO.TabStop = false;
            // 
            // pbTableSystemVC
            // 
            this.pbTableSystemVC.BackColor = System.Drawing.Color.White;
            this.pbTableSystemVC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableSystemVC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableSystemVC.Location = new System.Drawing.Point(122, 171);
            this.pbTableSystemVC.Name = "pbTableSystemVC";
            this.pbTableSystemVC.Size = new System.Drawing.Size(34, 34);
            this.pbTableSystemVC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableSystemVC.TabIndex = 30;
            this.pbTableSystemVC.TabStop = false;
            // 
            // pbSystemHourOut
            // 
            this.pbSystemHourOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystemHourOut.Location = new System.Drawing.Point(742, 171);
            this.pbSystemHourOut.Name = "pbSystemHourOut";
            this.pbSystemHourOut.Size = new System.Drawing.Size(34, 34);
            this.pbSystemHourOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystemHourOut.TabIndex = 29;
            this.pbSystemHourOut.TabStop = false;
            // 
            // pbSystemHour
            // 
            this.pbSystemHour.BackColor = System.Drawing.Color.White;
            this.pbSystemHour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystemHour.Location = new System.Drawing.Point(680, 171);
            this.pbSystemHour.Name = "pbSystemHour";
            this.pbSystemHour.Size = new System.Drawing.Size(34, 34);
            this.pbSystemHour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystemHour.TabIndex = 28;
            this.pbSystemHour.TabStop = false;
            // 
            // pbSystemOO
            // 
            this.pbSystemOO.BackColor = System.Drawing.Color.White;
            this.pbSystemOO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystemOO.Location = new System.Drawing.Point(494, 171);
            this.pbSystemOO.Name = "pbSystemOO";
            this.pbSystemOO.Size = new System.Drawing.Size(34, 34);
            this.pbSystemOO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystemOO.TabIndex = 27;
            this.pbSystemOO.TabStop = false;
            // 
            // pbSystemVD
            // 
            this.pbSystemVD.BackColor = System.Drawing.Color.White;
            this.pbSystemVD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystemVD.Location = new System.Drawing.Point(432, 171);
            this.pbSystemVD.Name = "pbSystemVD";
            this.pbSystemVD.Size = new System.Drawing.Size(34, 34);
            this.pbSystemVD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystemVD.TabIndex = 26;
            this.pbSystemVD.TabStop = false;
            // 
            // pbTableSystem2OD
            // 
            this.pbTableSystem2OD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableSystem2OD.Location = new System.Drawing.Point(370, 277);
            this.pbTableSystem2OD.Name = "pbTableSystem2OD";
            this.pbTableSystem2OD.Size = new System.Drawing.Size(34, 34);
            this.pbTableSystem2OD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableSystem2OD.TabIndex = 23;
            this.pbTableSystem2OD.TabStop = false;
            // 
            // pbTableSystem2OC
            // 
            this.pbTableSystem2OC.BackColor = System.Drawing.Color.White;
            this.pbTableSystem2OC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableSystem2OC.Location = new System.Drawing.Point(308, 277);
            this.pbTableSystem2OC.Name = "pbTableSystem2OC";
            this.pbTableSystem2OC.Size = new System.Drawing.Size(34, 34);
            this.pbTableSystem2OC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableSystem2OC.TabIndex = 22;
            this.pbTableSystem2OC.TabStop = false;
            // 
            // pbTableSystem2BLO
            // 
            this.pbTableSystem2BLO.BackColor = System.Drawing.Color.White;
            this.pbTableSystem2BLO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableSystem2BLO.Location = new System.Drawing.Point(184, 277);
            this.pbTableSystem2BLO.Name = "pbTableSystem2BLO";
            this.pbTableSystem2BLO.Size = new System.Drawing.Size(34, 34);
            this.pbTableSystem2BLO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableSystem2BLO.TabIndex = 21;
            this.pbTableSystem2BLO.TabStop = false;
            // 
            // pbTableSystem2VC
            // 
            this.pbTableSystem2VC.BackColor = System.Drawing.Color.White;
            this.pbTableSystem2VC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableSystem2VC.Location = new System.Drawing.Point(122, 277);
            this.pbTableSystem2VC.Name = "pbTableSystem2VC";
            this.pbTableSystem2VC.Size = new System.Drawing.Size(34, 34);
            this.pbTableSystem2VC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableSystem2VC.TabIndex = 20;
            this.pbTableSystem2VC.TabStop = false;
            // 
            // pbSystem2HourOut
            // 
            this.pbSystem2HourOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystem2HourOut.Location = new System.Drawing.Point(744, 277);
            this.pbSystem2HourOut.Name = "pbSystem2HourOut";
            this.pbSystem2HourOut.Size = new System.Drawing.Size(34, 34);
            this.pbSystem2HourOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystem2HourOut.TabIndex = 19;
            this.pbSystem2HourOut.TabStop = false;
            // 
            // pbSystem2Hour
            // 
            this.pbSystem2Hour.BackColor = System.Drawing.Color.White;
            this.pbSystem2Hour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystem2Hour.Location = new System.Drawing.Point(680, 277);
            this.pbSystem2Hour.Name = "pbSystem2Hour";
            this.pbSystem2Hour.Size = new System.Drawing.Size(34, 34);
            this.pbSystem2Hour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystem2Hour.TabIndex = 18;
            this.pbSystem2Hour.TabStop = false;
            // 
            // pbSystem2OO
            // 
            this.pbSystem2OO.BackColor = System.Drawing.Color.White;
            this.pbSystem2OO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystem2OO.Location = new System.Drawing.Point(494, 277);
            this.pbSystem2OO.Name = "pbSystem2OO";
            this.pbSystem2OO.Size = new System.Drawing.Size(34, 34);
            this.pbSystem2OO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystem2OO.TabIndex = 17;
            this.pbSystem2OO.TabStop = false;
            // 
            // pbSystem2VD
            // 
            this.pbSystem2VD.BackColor = System.Drawing.Color.White;
            this.pbSystem2VD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSystem2VD.Location = new System.Drawing.Point(432, 277);
            this.pbSystem2VD.Name = "pbSystem2VD";
            this.pbSystem2VD.Size = new System.Drawing.Size(34, 34);
            this.pbSystem2VD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystem2VD.TabIndex = 16;
            this.pbSystem2VD.TabStop = false;
            // 
            // rbuser
            // 
            this.rbuser.AutoSize = true;
            this.rbuser.BackColor = System.Drawing.Color.Transparent;
            this.rbuser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbuser.Location = new System.Drawing.Point(18, 384);
            this.rbuser.Name = "rbuser";
            this.rbuser.Size = new System.Drawing.Size(70, 16);
            this.rbuser.TabIndex = 2;
            this.rbuser.Text = "用户方案";
            this.rbuser.UseVisualStyleBackColor = true;
            // 
            // pbTableUserVD
            // 
            this.pbTableUserVD.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserVD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableUserVD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserVD.Location = new System.Drawing.Point(432, 384);
            this.pbTableUserVD.Name = "pbTableUserVD";
            this.pbTableUserVD.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserVD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserVD.TabIndex = 13;
            this.pbTableUserVD.TabStop = false;
            this.pbTableUserVD.Click += new System.EventHandler(this.pbTableUserVD_Click);
            // 
            // rbsystem1
            // 
            this.rbsystem1.AutoSize = true;
            this.rbsystem1.BackColor = System.Drawing.Color.Transparent;
            this.rbsystem1.Checked = true;
            this.rbsystem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbsystem1.Location = new System.Drawing.Point(18, 171);
            this.rbsystem1.Name = "rbsystem1";
            this.rbsystem1.Size = new System.Drawing.Size(76, 16);
            this.rbsystem1.TabIndex = 0;
            this.rbsystem1.TabStop = true;
            this.rbsystem1.Text = "系统方案A";
            this.rbsystem1.UseVisualStyleBackColor = true;
            // 
            // rbsystem2
            // 
            this.rbsystem2.AutoSize = true;
            this.rbsystem2.BackColor = System.Drawing.Color.Transparent;
            this.rbsystem2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbsystem2.Location = new System.Drawing.Point(18, 278);
            this.rbsystem2.Name = "rbsystem2";
            this.rbsystem2.Size = new System.Drawing.Size(76, 16);
            this.rbsystem2.TabIndex = 1;
            this.rbsystem2.Text = "系统方案B";
            this.rbsystem2.UseVisualStyleBackColor = true;
            // 
            // pbTableUserOC
            // 
            this.pbTableUserOC.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserOC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableUserOC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserOC.Location = new System.Drawing.Point(308, 384);
            this.pbTableUserOC.Name = "pbTableUserOC";
            this.pbTableUserOC.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserOC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserOC.TabIndex = 12;
            this.pbTableUserOC.TabStop = false;
            this.pbTableUserOC.Click += new System.EventHandler(this.pbTableUserOC_Click);
            // 
            // pbTableUserBLO
            // 
            this.pbTableUserBLO.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserBLO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableUserBLO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserBLO.Location = new System.Drawing.Point(184, 384);
            this.pbTableUserBLO.Name = "pbTableUserBLO";
            this.pbTableUserBLO.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserBLO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserBLO.TabIndex = 11;
            this.pbTableUserBLO.TabStop = false;
            this.pbTableUserBLO.Click += new System.EventHandler(this.pbTableUserBLO_Click);
            // 
            // pbTableUserVC
            // 
            this.pbTableUserVC.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserVC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserVC.Location = new System.Drawing.Point(122, 383);
            this.pbTableUserVC.Name = "pbTableUserVC";
            this.pbTableUserVC.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserVC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserVC.TabIndex = 10;
            this.pbTableUserVC.TabStop = false;
            this.pbTableUserVC.Click += new System.EventHandler(this.pbTableUserVC_Click);
            // 
            // pbTableUserHourOut
            // 
            this.pbTableUserHourOut.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserHourOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableUserHourOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserHourOut.Location = new System.Drawing.Point(744, 384);
            this.pbTableUserHourOut.Name = "pbTableUserHourOut";
            this.pbTableUserHourOut.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserHourOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserHourOut.TabIndex = 9;
            this.pbTableUserHourOut.TabStop = false;
            this.pbTableUserHourOut.Click += new System.EventHandler(this.pbTableUserHourOut_Click);
            // 
            // pbTableUserHour
            // 
            this.pbTableUserHour.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserHour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableUserHour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserHour.Location = new System.Drawing.Point(680, 384);
            this.pbTableUserHour.Name = "pbTableUserHour";
            this.pbTableUserHour.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserHour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserHour.TabIndex = 8;
            this.pbTableUserHour.TabStop = false;
            this.pbTableUserHour.Click += new System.EventHandler(this.pbTableUserHour_Click);
            // 
            // pbTableUserOO
            // 
            this.pbTableUserOO.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserOO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableUserOO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserOO.Location = new System.Drawing.Point(494, 384);
            this.pbTableUserOO.Name = "pbTableUserOO";
            this.pbTableUserOO.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserOO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserOO.TabIndex = 7;
            this.pbTableUserOO.TabStop = false;
            this.pbTableUserOO.Click += new System.EventHandler(this.pbTableUserOO_Click);
            // 
            // pbTableUserOD
            // 
            this.pbTableUserOD.BackColor = System.Drawing.Color.Transparent;
            this.pbTableUserOD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbTableUserOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTableUserOD.Location = new System.Drawing.Point(370, 384);
            this.pbTableUserOD.Name = "pbTableUserOD";
            this.pbTableUserOD.Size = new System.Drawing.Size(34, 34);
            this.pbTableUserOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTableUserOD.TabIndex = 6;
            this.pbTableUserOD.TabStop = false;
            this.pbTableUserOD.Click += new System.EventHandler(this.pbTableUserOD_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(306, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "住净房";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(182, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "预订房";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(368, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "住脏房";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(119, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "空闲房";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 562);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(822, 40);
            this.panel1.TabIndex = 14;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(741, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnSettingExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(663, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Tabno1 = "2";
            this.btnOk.Text = "保存(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmHotelBusinessSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(836, 635);
            this.Controls.Add(this.tbSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHotelBusinessSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客房前台设置";
            this.Load += new System.EventHandler(this.FrmHotelBusinessSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHotelBusinessSetting_KeyDown);
            this.tbSetting.ResumeLayout(false);
            this.tabBusiness.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.sGroupBoxEx20.ResumeLayout(false);
            this.sGroupBoxEx20.PerformLayout();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vRoom2DepartmentsDataTableBindingSource)).EndInit();
            this.sGroupBoxEx19.ResumeLayout(false);
            this.sGroupBoxEx19.PerformLayout();
            this.sGroupBoxEx18.ResumeLayout(false);
            this.sGroupBoxEx18.PerformLayout();
            this.sGroupBoxEx17.ResumeLayout(false);
            this.sGroupBoxEx17.PerformLayout();
            this.sGroupBoxEx16.ResumeLayout(false);
            this.sGroupBoxEx16.PerformLayout();
            this.sGroupBoxEx13.ResumeLayout(false);
            this.sGroupBoxEx13.PerformLayout();
            this.sGroupBoxEx15.ResumeLayout(false);
            this.sGroupBoxEx15.PerformLayout();
            this.sGroupBoxEx14.ResumeLayout(false);
            this.sGroupBoxEx14.PerformLayout();
            this.sGroupBoxEx12.ResumeLayout(false);
            this.sGroupBoxEx12.PerformLayout();
            this.sGroupBoxEx4.ResumeLayout(false);
            this.sGroupBoxEx4.PerformLayout();
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.sGroupBoxEx5.ResumeLayout(false);
            this.sGroupBoxEx5.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.tabSMS.ResumeLayout(false);
            this.sGroupBoxEx10.ResumeLayout(false);
            this.sGroupBoxEx10.PerformLayout();
            this.sGroupBoxEx11.ResumeLayout(false);
            this.sGroupBoxEx11.PerformLayout();
            this.sGroupBoxEx9.ResumeLayout(false);
            this.sGroupBoxEx9.PerformLayout();
            this.sGroupBoxEx8.ResumeLayout(false);
            this.sGroupBoxEx8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.sGroupBoxEx7.ResumeLayout(false);
            this.sGroupBoxEx7.PerformLayout();
            this.sGroupBoxEx6.ResumeLayout(false);
            this.sGroupBoxEx6.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.tabRoomStatus.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserODGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserOCGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2ODGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2OCGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemODGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemOCGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemBLOOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2BLOOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserBLOOD)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystemOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystemOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystemBLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystemVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemHourOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemOO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystem2OD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystem2OC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystem2BLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableSystem2VC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2HourOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2Hour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2OO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem2VD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserBLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserHourOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserOO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTableUserOD)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
