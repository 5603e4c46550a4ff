namespace Obneza.Hotel
{
    public partial class FrmCheckin4Walkin
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label13 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.tabMessage = new Obneza.Generic.STabEx();
            this.tabCheckin4WalkinMessage = new System.Windows.Forms.TabPage();
            this.cbCustomerMessage = new Obneza.Generic.SCheckBoxEx();
            this.btnFreeDiscount4RoomType = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtRoomRate = new Obneza.Generic.STextBoxEx();
            this.txtListCustomerManage = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CustomerManageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistCenterType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ReserveCenterTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.cbLongStay = new Obneza.Generic.SCheckBoxEx();
            this.cbVip = new Obneza.Generic.SCheckBoxEx();
            this.txtListRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.txtListRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.roomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListRoomRateType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListCustomerType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CustomerTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListAgency = new Obneza.Generic.UserTextBoxListBoxEx();
            this.AgencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.gbHourRooms = new System.Windows.Forms.GroupBox();
            this.comHours = new Obneza.Generic.SComboBoxEx();
            this.lbHours = new Obneza.Generic.STextBoxEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.lb = new Obneza.Generic.SLabelEx();
            this.lbRaiseAnHour = new Obneza.Generic.UserlabeltextboxEx();
            this.lbBegionRoomRate = new Obneza.Generic.UserlabeltextboxEx();
            this.txtListDiscountReason = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateDiscountReasonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CompanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtChildren = new Obneza.Generic.STextBoxEx();
            this.btnAgencySelect = new Obneza.Generic.SButtonEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.btnCompany = new Obneza.Generic.SButtonEx();
            this.label50 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.label44 = new System.Windows.Forms.Label();
            this.cbHourRoom = new Obneza.Generic.SCheckBoxEx();
            this.cbSecrecy = new Obneza.Generic.SCheckBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.cbBreakFast = new Obneza.Generic.SCheckBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCustomerNumber = new Obneza.Generic.UserlabeltextboxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDayNumber = new Obneza.Generic.STextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.dtDepartureTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtDepartureDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.lbDiscountReason = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dtArrivalDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtArrivalTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.txtMobile = new Obneza.Generic.STextBoxEx();
            this.label51 = new System.Windows.Forms.Label();
            this.txtScores = new Obneza.Generic.STextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txtListIdType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.iDTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListNation = new Obneza.Generic.UserTextBoxListBoxEx();
            this.NationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.CombHelpSex = new Obneza.Generic.SComboBoxEx();
            this.txtListCustomerLevel = new Obneza.Generic.UserTextBoxListBoxEx();
            this.customerLevelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtHelpAddress = new Obneza.Generic.STextBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCustomerName = new Obneza.Generic.STextBoxEx();
            this.label53 = new System.Windows.Forms.Label();
            this.dtBirthday = new Obneza.Generic.SDateTimerPickerUserEx();
            this.label16 = new System.Windows.Forms.Label();
            this.txtIdNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.label45 = new System.Windows.Forms.Label();
            this.btnCustomer = new Obneza.Generic.SButtonEx();
            this.btnClubCard = new Obneza.Generic.SButtonEx();
            this.label11 = new System.Windows.Forms.Label();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.txtClubCard = new Obneza.Generic.STextBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.gbGuest = new System.Windows.Forms.GroupBox();
            this.dgvCustomerAll = new Obneza.Generic.SDataGridViewEx();
            this.roomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_RegistrationFormBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnModifyCustomerMessage = new Obneza.Generic.SButtonEx();
            this.btnAddGuest = new Obneza.Generic.SButtonEx();
            this.btnAddRoom = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.tabHelpMessage = new System.Windows.Forms.TabPage();
            this.sGroupBoxEx5 = new System.Windows.Forms.GroupBox();
            this.txtListHelpClubCardType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ClubCardTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbHelpBalance = new Obneza.Generic.SCheckBoxEx();
            this.cbHelpScore = new Obneza.Generic.SCheckBoxEx();
            this.dtpHelpValidDt = new Obneza.Generic.SDateTimerPickerUserEx();
            this.label49 = new System.Windows.Forms.Label();
            this.txtHelpClubCardScore = new Obneza.Generic.STextBoxEx();
            this.txtHelpClubCardMoney = new Obneza.Generic.STextBoxEx();
            this.txtHelpClubCardState = new Obneza.Generic.STextBoxEx();
            this.txtHelpClubCardNo = new Obneza.Generic.STextBoxEx();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.sGroupBoxEx4 = new System.Windows.Forms.GroupBox();
            this.txtListCountry = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CountryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListVisaType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.visaTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtHelpCustomerLevel = new Obneza.Generic.STextBoxEx();
            this.txtHelpCustomerType = new Obneza.Generic.STextBoxEx();
            this.txtHelpName = new Obneza.Generic.STextBoxEx();
            this.label32 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.label55 = new System.Windows.Forms.Label();
            this.txtHelpTel = new Obneza.Generic.STextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.txtHelpCompany = new Obneza.Generic.STextBoxEx();
            this.dtVisaDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtWhereCome = new Obneza.Generic.STextBoxEx();
            this.txtFavourites = new Obneza.Generic.STextBoxEx();
            this.ReserveNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ReserveTypebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ReserveChannelbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userTextBoxListBoxEx26 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.userTextBoxListBoxEx27 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.label34 = new System.Windows.Forms.Label();
            this.userTextBoxListBoxEx28 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.label35 = new System.Windows.Forms.Label();
            this.userTextBoxListBoxEx29 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.userTextBoxListBoxEx30 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.sTextBoxEx7 = new Obneza.Generic.STextBoxEx();
            this.userTextBoxListBoxEx31 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.label36 = new System.Windows.Forms.Label();
            this.userTextBoxListBoxEx32 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.label37 = new System.Windows.Forms.Label();
            this.userTextBoxListBoxEx33 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.sComboBoxEx2 = new Obneza.Generic.SComboBoxEx();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.LoadTimer = new System.Windows.Forms.Timer(this.components);
            this.timerLoadBegin = new System.Windows.Forms.Timer(this.components);
            this.btnWhyClubCard = new Obneza.Generic.SButtonEx();
            this.tabMessage.SuspendLayout();
            this.tabCheckin4WalkinMessage.SuspendLayout();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerManageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyBindingSource)).BeginInit();
            this.gbHourRooms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateDiscountReasonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iDTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLevelBindingSource)).BeginInit();
            this.gbGuest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationFormBindingSource)).BeginInit();
            this.tabHelpMessage.SuspendLayout();
            this.sGroupBoxEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClubCardTypeBindingSource)).BeginInit();
            this.sGroupBoxEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visaTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveTypebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveChannelbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(41, 302);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 44;
            this.label13.Text = "客户";
            this.label13.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 63);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 43;
            this.label27.Text = "会员类别";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(542, 576);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tabMessage
            // 
            this.tabMessage.Controls.Add(this.tabCheckin4WalkinMessage);
            this.tabMessage.Controls.Add(this.tabHelpMessage);
            this.tabMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMessage.Location = new System.Drawing.Point(0, 0);
            this.tabMessage.Name = "tabMessage";
            this.tabMessage.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.tabMessage.SelectedIndex = 0;
            this.tabMessage.Size = new System.Drawing.Size(726, 642);
            this.tabMessage.TabIndex = 0;
            this.tabMessage.SelectedIndexChanged += new System.EventHandler(this.tabMessage_SelectedIndexChanged);
            // 
            // tabCheckin4WalkinMessage
            // 
            this.tabCheckin4WalkinMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.tabCheckin4WalkinMessage.Controls.Add(this.cbCustomerMessage);
            this.tabCheckin4WalkinMessage.Controls.Add(this.btnFreeDiscount4RoomType);
            this.tabCheckin4WalkinMessage.Controls.Add(this.sGroupBoxEx1);
            this.tabCheckin4WalkinMessage.Controls.Add(this.sGroupBoxEx2);
            this.tabCheckin4WalkinMessage.Controls.Add(this.btnOk);
            this.tabCheckin4WalkinMessage.Controls.Add(this.gbGuest);
            this.tabCheckin4WalkinMessage.Controls.Add(this.btnExit);
            this.tabCheckin4WalkinMessage.Location = new System.Drawing.Point(4, 26);
            this.tabCheckin4WalkinMessage.Name = "tabCheckin4WalkinMessage";
            this.tabCheckin4WalkinMessage.Padding = new System.Windows.Forms.Padding(3);
            this.tabCheckin4WalkinMessage.Size = new System.Drawing.Size(718, 612);
            this.tabCheckin4WalkinMessage.TabIndex = 0;
            this.tabCheckin4WalkinMessage.Text = "入住登记";
            // 
            // cbCustomerMessage
            // 
            this.cbCustomerMessage.AutoSize = true;
            this.cbCustomerMessage.BackColor = System.Drawing.Color.Transparent;
            this.cbCustomerMessage.Enabled = false;
            this.cbCustomerMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCustomerMessage.Location = new System.Drawing.Point(8, 579);
            this.cbCustomerMessage.Name = "cbCustomerMessage";
            this.cbCustomerMessage.Size = new System.Drawing.Size(81, 16);
            this.cbCustomerMessage.TabIndex = 90;
            this.cbCustomerMessage.Text = "阅读器状态";
            this.cbCustomerMessage.UseVisualStyleBackColor = true;
            // 
            // btnFreeDiscount4RoomType
            // 
            this.btnFreeDiscount4RoomType.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFreeDiscount4RoomType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFreeDiscount4RoomType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFreeDiscount4RoomType.GlowColor = System.Drawing.Color.Empty;
            this.btnFreeDiscount4RoomType.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFreeDiscount4RoomType.LeftOrRight = false;
            this.btnFreeDiscount4RoomType.Location = new System.Drawing.Point(455, 576);
            this.btnFreeDiscount4RoomType.Name = "btnFreeDiscount4RoomType";
            this.btnFreeDiscount4RoomType.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFreeDiscount4RoomType.PaintImg = false;
            this.btnFreeDiscount4RoomType.Selected = false;
            this.btnFreeDiscount4RoomType.ShineColor = System.Drawing.Color.Empty;
            this.btnFreeDiscount4RoomType.Size = new System.Drawing.Size(81, 23);
            this.btnFreeDiscount4RoomType.TabIndex = 13;
            this.btnFreeDiscount4RoomType.Tabno1 = null;
            this.btnFreeDiscount4RoomType.Text = "自定义房价";
            this.btnFreeDiscount4RoomType.UseVisualStyleBackColor = false;
            this.btnFreeDiscount4RoomType.Visible = false;
            this.btnFreeDiscount4RoomType.Click += new System.EventHandler(this.btnFreeDiscount4RoomType_Click);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.sGroupBoxEx1.Controls.Add(this.txtRoomRate);
            this.sGroupBoxEx1.Controls.Add(this.txtListCustomerManage);
            this.sGroupBoxEx1.Controls.Add(this.txtlistCenterType);
            this.sGroupBoxEx1.Controls.Add(this.label20);
            this.sGroupBoxEx1.Controls.Add(this.cbLongStay);
            this.sGroupBoxEx1.Controls.Add(this.cbVip);
            this.sGroupBoxEx1.Controls.Add(this.txtListRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.txtListRoomType);
            this.sGroupBoxEx1.Controls.Add(this.txtListRoomRateType);
            this.sGroupBoxEx1.Controls.Add(this.txtListCustomerType);
            this.sGroupBoxEx1.Controls.Add(this.txtListAgency);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.gbHourRooms);
            this.sGroupBoxEx1.Controls.Add(this.txtListDiscountReason);
            this.sGroupBoxEx1.Controls.Add(this.txtListCompany);
            this.sGroupBoxEx1.Controls.Add(this.txtChildren);
            this.sGroupBoxEx1.Controls.Add(this.btnAgencySelect);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx1.Controls.Add(this.btnCompany);
            this.sGroupBoxEx1.Controls.Add(this.label50);
            this.sGroupBoxEx1.Controls.Add(this.label5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.label44);
            this.sGroupBoxEx1.Controls.Add(this.cbHourRoom);
            this.sGroupBoxEx1.Controls.Add(this.cbSecrecy);
            this.sGroupBoxEx1.Controls.Add(this.label14);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.cbBreakFast);
            this.sGroupBoxEx1.Controls.Add(this.label9);
            this.sGroupBoxEx1.Controls.Add(this.txtCustomerNumber);
            this.sGroupBoxEx1.Controls.Add(this.label3);
            this.sGroupBoxEx1.Controls.Add(this.label1);
            this.sGroupBoxEx1.Controls.Add(this.txtDayNumber);
            this.sGroupBoxEx1.Controls.Add(this.label8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.label2);
            this.sGroupBoxEx1.Controls.Add(this.dtDepartureTime);
            this.sGroupBoxEx1.Controls.Add(this.dtDepartureDate);
            this.sGroupBoxEx1.Controls.Add(this.lbDiscountReason);
            this.sGroupBoxEx1.Controls.Add(this.label10);
            this.sGroupBoxEx1.Controls.Add(this.dtArrivalDate);
            this.sGroupBoxEx1.Controls.Add(this.dtArrivalTime);
            this.sGroupBoxEx1.Controls.Add(this.txtRemark);
            this.sGroupBoxEx1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(12, 9);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(690, 248);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "登记信息";
            // 
            // txtRoomRate
            // 
            this.txtRoomRate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomRate.Location = new System.Drawing.Point(487, 53);
            this.txtRoomRate.MaxLength = 7;
            this.txtRoomRate.Name = "txtRoomRate";
            this.txtRoomRate.Size = new System.Drawing.Size(109, 21);
            this.txtRoomRate.TabIndex = 7;
            this.txtRoomRate.Validated += new System.EventHandler(this.txtRoomRate_Validated);
            this.txtRoomRate.Validating += new System.ComponentModel.CancelEventHandler(this.txtRoomRate_Validating);
            // 
            // txtListCustomerManage
            // 
            this.txtListCustomerManage.BindingSourceFilterString = "";
            this.txtListCustomerManage.Datatablesearchbyall = null;
            this.txtListCustomerManage.Datavalidata = false;
            this.txtListCustomerManage.DisplayText = null;
            this.txtListCustomerManage.DisplayTextAllTime = false;
            this.txtListCustomerManage.Importdatasource = this.CustomerManageBindingSource;
            this.txtListCustomerManage.Itemcount = 8;
            this.txtListCustomerManage.Location = new System.Drawing.Point(487, 81);
            this.txtListCustomerManage.Name = "txtListCustomerManage";
            this.txtListCustomerManage.Ontouchscreen = false;
            this.txtListCustomerManage.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCustomerManage.ReturnCol = "Id";
            this.txtListCustomerManage.ReturnstringId = null;
            this.txtListCustomerManage.Searchbyall = false;
            this.txtListCustomerManage.Searchname = "EmployeeName";
            this.txtListCustomerManage.Searchno = "EmployeeNo";
            this.txtListCustomerManage.Searchspell = "Spell";
            this.txtListCustomerManage.ShowList = false;
            this.txtListCustomerManage.Size = new System.Drawing.Size(109, 21);
            this.txtListCustomerManage.TabIndex = 11;
            // 
            // txtlistCenterType
            // 
            this.txtlistCenterType.BindingSourceFilterString = "";
            this.txtlistCenterType.Datatablesearchbyall = null;
            this.txtlistCenterType.Datavalidata = false;
            this.txtlistCenterType.DisplayText = null;
            this.txtlistCenterType.DisplayTextAllTime = false;
            this.txtlistCenterType.Importdatasource = this.ReserveCenterTypeBindingSource;
            this.txtlistCenterType.Itemcount = 8;
            this.txtlistCenterType.Location = new System.Drawing.Point(487, 110);
            this.txtlistCenterType.Name = "txtlistCenterType";
            this.txtlistCenterType.Ontouchscreen = false;
            this.txtlistCenterType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistCenterType.ReturnCol = "Id";
            this.txtlistCenterType.ReturnstringId = null;
            this.txtlistCenterType.Searchbyall = false;
            this.txtlistCenterType.Searchname = "CenterTypeName";
            this.txtlistCenterType.Searchno = "CenterTypeNo";
            this.txtlistCenterType.Searchspell = "Spell";
            this.txtlistCenterType.ShowList = false;
            this.txtlistCenterType.Size = new System.Drawing.Size(109, 21);
            this.txtlistCenterType.TabIndex = 15;
            this.txtlistCenterType.ValueChanged += new System.EventHandler(this.txtlistCenterType_ValueChanged);
            // 
            // ReserveCenterTypeBindingSource
            // 
            this.ReserveCenterTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(431, 112);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 84;
            this.label20.Text = "客源渠道";
            // 
            // cbLongStay
            // 
            this.cbLongStay.AutoSize = true;
            this.cbLongStay.BackColor = System.Drawing.Color.Transparent;
            this.cbLongStay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLongStay.Location = new System.Drawing.Point(628, 112);
            this.cbLongStay.Name = "cbLongStay";
            this.cbLongStay.Size = new System.Drawing.Size(57, 16);
            this.cbLongStay.TabIndex = 16;
            this.cbLongStay.Text = "长包房";
            this.cbLongStay.UseVisualStyleBackColor = true;
            this.cbLongStay.CheckedChanged += new System.EventHandler(this.cbLongStay_CheckedChanged);
            // 
            // cbVip
            // 
            this.cbVip.AutoSize = true;
            this.cbVip.BackColor = System.Drawing.Color.Transparent;
            this.cbVip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVip.Location = new System.Drawing.Point(628, 26);
            this.cbVip.Name = "cbVip";
            this.cbVip.Size = new System.Drawing.Size(39, 16);
            this.cbVip.TabIndex = 4;
            this.cbVip.Text = "VIP";
            this.cbVip.UseVisualStyleBackColor = true;
            // 
            // txtListRoomNo
            // 
            this.txtListRoomNo.BindingSourceFilterString = "";
            this.txtListRoomNo.Datatablesearchbyall = null;
            this.txtListRoomNo.Datavalidata = false;
            this.txtListRoomNo.DisplayText = null;
            this.txtListRoomNo.DisplayTextAllTime = false;
            this.txtListRoomNo.Importdatasource = this.RoomNoBindingSource;
            this.txtListRoomNo.Itemcount = 8;
            this.txtListRoomNo.Location = new System.Drawing.Point(268, 23);
            this.txtListRoomNo.Name = "txtListRoomNo";
            this.txtListRoomNo.Ontouchscreen = false;
            this.txtListRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListRoomNo.ReturnCol = "RoomId";
            this.txtListRoomNo.ReturnstringId = null;
            this.txtListRoomNo.Searchbyall = false;
            this.txtListRoomNo.Searchname = "";
            this.txtListRoomNo.Searchno = "RoomNo";
            this.txtListRoomNo.Searchspell = "RoomStatus";
            this.txtListRoomNo.ShowList = false;
            this.txtListRoomNo.Size = new System.Drawing.Size(109, 21);
            this.txtListRoomNo.TabIndex = 0;
            this.txtListRoomNo.ValueChanged += new System.EventHandler(this.txtListRoomNo_ValueChanged);
            this.txtListRoomNo.Validated += new System.EventHandler(this.txtListRoomNo_Validated);
            this.txtListRoomNo.Enter += new System.EventHandler(this.txtListRoomNo_Enter);
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomsDataTable);
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(268, 23);
            this.txtRoomNo.MaxLength = 7;
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(109, 21);
            this.txtRoomNo.TabIndex = 80;
            // 
            // txtListRoomType
            // 
            this.txtListRoomType.BindingSourceFilterString = "";
            this.txtListRoomType.Datatablesearchbyall = null;
            this.txtListRoomType.Datavalidata = false;
            this.txtListRoomType.DisplayText = null;
            this.txtListRoomType.DisplayTextAllTime = false;
            this.txtListRoomType.Importdatasource = this.roomTypeBindingSource;
            this.txtListRoomType.Itemcount = 8;
            this.txtListRoomType.Location = new System.Drawing.Point(64, 23);
            this.txtListRoomType.Name = "txtListRoomType";
            this.txtListRoomType.Ontouchscreen = false;
            this.txtListRoomType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListRoomType.ReturnCol = "Id";
            this.txtListRoomType.ReturnstringId = null;
            this.txtListRoomType.Searchbyall = false;
            this.txtListRoomType.Searchname = "RoomTypeName";
            this.txtListRoomType.Searchno = "No";
            this.txtListRoomType.Searchspell = "Spell";
            this.txtListRoomType.ShowList = false;
            this.txtListRoomType.Size = new System.Drawing.Size(109, 21);
            this.txtListRoomType.TabIndex = 0;
            this.txtListRoomType.Load += new System.EventHandler(this.txtListRoomType_Load);
            this.txtListRoomType.ValueChanged += new System.EventHandler(this.txtListRoomType_ValueChanged);
            this.txtListRoomType.Validated += new System.EventHandler(this.txtListRoomRateType_ValueChanged);
            // 
            // txtListRoomRateType
            // 
            this.txtListRoomRateType.BindingSourceFilterString = "";
            this.txtListRoomRateType.Datatablesearchbyall = null;
            this.txtListRoomRateType.Datavalidata = false;
            this.txtListRoomRateType.DisplayText = null;
            this.txtListRoomRateType.DisplayTextAllTime = false;
            this.txtListRoomRateType.Importdatasource = this.RoomRateTypeBindingSource;
            this.txtListRoomRateType.Itemcount = 8;
            this.txtListRoomRateType.Location = new System.Drawing.Point(64, 52);
            this.txtListRoomRateType.Name = "txtListRoomRateType";
            this.txtListRoomRateType.Ontouchscreen = false;
            this.txtListRoomRateType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListRoomRateType.ReturnCol = "Id";
            this.txtListRoomRateType.ReturnstringId = null;
            this.txtListRoomRateType.Searchbyall = false;
            this.txtListRoomRateType.Searchname = "RoomRateTypeName";
            this.txtListRoomRateType.Searchno = "No";
            this.txtListRoomRateType.Searchspell = "Spell";
            this.txtListRoomRateType.ShowList = false;
            this.txtListRoomRateType.Size = new System.Drawing.Size(109, 21);
            this.txtListRoomRateType.TabIndex = 5;
            this.txtListRoomRateType.ValueChanged += new System.EventHandler(this.txtListRoomRateType_ValueChanged);
            this.txtListRoomRateType.Validated += new System.EventHandler(this.txtListRoomRateType_ValueChanged);
            this.txtListRoomRateType.CurSelectedRowChanged += new System.EventHandler(this.txtListRoomRateType_ValueChanged);
            // 
            // txtListCustomerType
            // 
            this.txtListCustomerType.BindingSourceFilterString = "";
            this.txtListCustomerType.Datatablesearchbyall = null;
            this.txtListCustomerType.Datavalidata = false;
            this.txtListCustomerType.DisplayText = null;
            this.txtListCustomerType.DisplayTextAllTime = false;
            this.txtListCustomerType.Importdatasource = this.CustomerTypeBindingSource;
            this.txtListCustomerType.Itemcount = 8;
            this.txtListCustomerType.Location = new System.Drawing.Point(64, 81);
            this.txtListCustomerType.Name = "txtListCustomerType";
            this.txtListCustomerType.Ontouchscreen = false;
            this.txtListCustomerType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCustomerType.ReturnCol = "Id";
            this.txtListCustomerType.ReturnstringId = null;
            this.txtListCustomerType.Searchbyall = false;
            this.txtListCustomerType.Searchname = "GuestCateGoryName";
            this.txtListCustomerType.Searchno = "No";
            this.txtListCustomerType.Searchspell = "Spell";
            this.txtListCustomerType.ShowList = false;
            this.txtListCustomerType.Size = new System.Drawing.Size(109, 21);
            this.txtListCustomerType.TabIndex = 9;
            // 
            // txtListAgency
            // 
            this.txtListAgency.BindingSourceFilterString = "";
            this.txtListAgency.Datatablesearchbyall = null;
            this.txtListAgency.Datavalidata = false;
            this.txtListAgency.DisplayText = null;
            this.txtListAgency.DisplayTextAllTime = false;
            this.txtListAgency.Importdatasource = this.AgencyBindingSource;
            this.txtListAgency.Itemcount = 8;
            this.txtListAgency.Location = new System.Drawing.Point(64, 112);
            this.txtListAgency.Name = "txtListAgency";
            this.txtListAgency.Ontouchscreen = false;
            this.txtListAgency.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListAgency.ReturnCol = "Id";
            this.txtListAgency.ReturnstringId = null;
            this.txtListAgency.Searchbyall = false;
            this.txtListAgency.Searchname = "";
            this.txtListAgency.Searchno = "AgencyName";
            this.txtListAgency.Searchspell = "Spell";
            this.txtListAgency.ShowList = false;
            this.txtListAgency.Size = new System.Drawing.Size(109, 21);
            this.txtListAgency.TabIndex = 13;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(431, 56);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx4.TabIndex = 79;
            this.sLabelEx4.Text = "实际房价";
            // 
            // gbHourRooms
            // 
            this.gbHourRooms.Controls.Add(this.comHours);
            this.gbHourRooms.Controls.Add(this.lbHours);
            this.gbHourRooms.Controls.Add(this.sLabelEx9);
            this.gbHourRooms.Controls.Add(this.lb);
            this.gbHourRooms.Controls.Add(this.lbRaiseAnHour);
            this.gbHourRooms.Controls.Add(this.lbBegionRoomRate);
            this.gbHourRooms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.gbHourRooms.Location = new System.Drawing.Point(432, 128);
            this.gbHourRooms.Name = "gbHourRooms";
            this.gbHourRooms.Size = new System.Drawing.Size(252, 69);
            this.gbHourRooms.TabIndex = 78;
            this.gbHourRooms.TabStop = false;
            // 
            // comHours
            // 
            this.comHours.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.comHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comHours.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comHours.FormattingEnabled = true;
            this.comHours.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.comHours.Location = new System.Drawing.Point(137, 15);
            this.comHours.Name = "comHours";
            this.comHours.Size = new System.Drawing.Size(65, 20);
            this.comHours.TabIndex = 6;
            this.comHours.TextChanged += new System.EventHandler(this.comHours_TextChanged);
            // 
            // lbHours
            // 
            this.lbHours.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.lbHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbHours.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.lbHours.Location = new System.Drawing.Point(137, 15);
            this.lbHours.Name = "lbHours";
            this.lbHours.Size = new System.Drawing.Size(65, 21);
            this.lbHours.TabIndex = 5;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx9.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx9.Location = new System.Drawing.Point(123, 17);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx9.TabIndex = 4;
            this.sLabelEx9.Text = "/";
            // 
            // lb
            // 
            this.lb.AutoSize = true;
            this.lb.ForeColor = System.Drawing.Color.Black;
            this.lb.Location = new System.Drawing.Point(206, 16);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(29, 12);
            this.lb.TabIndex = 2;
            this.lb.Text = "小时";
            // 
            // lbRaiseAnHour
            // 
            this.lbRaiseAnHour.AccessibleDescription = "";
            this.lbRaiseAnHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.lbRaiseAnHour.Forecolor = System.Drawing.SystemColors.ControlText;
            this.lbRaiseAnHour.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.lbRaiseAnHour.Labeltext = "加价/小时";
            this.lbRaiseAnHour.LableRightvisible = false;
            this.lbRaiseAnHour.Location = new System.Drawing.Point(5, 42);
            this.lbRaiseAnHour.Maxlen = 32767;
            this.lbRaiseAnHour.Name = "lbRaiseAnHour";
            this.lbRaiseAnHour.Size = new System.Drawing.Size(230, 22);
            this.lbRaiseAnHour.TabIndex = 3;
            this.lbRaiseAnHour.Textbox = "";
            this.lbRaiseAnHour.Textboxenable = true;
            this.lbRaiseAnHour.Textboxmultiline = false;
            this.lbRaiseAnHour.Textboxpassword = false;
            // 
            // lbBegionRoomRate
            // 
            this.lbBegionRoomRate.AccessibleDescription = "";
            this.lbBegionRoomRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.lbBegionRoomRate.Forecolor = System.Drawing.SystemColors.ControlText;
            this.lbBegionRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.lbBegionRoomRate.Labeltext = "起始房价";
            this.lbBegionRoomRate.LableRightvisible = false;
            this.lbBegionRoomRate.Location = new System.Drawing.Point(11, 14);
            this.lbBegionRoomRate.Maxlen = 32767;
            this.lbBegionRoomRate.Name = "lbBegionRoomRate";
            this.lbBegionRoomRate.Size = new System.Drawing.Size(106, 22);
            this.lbBegionRoomRate.TabIndex = 0;
            this.lbBegionRoomRate.Textbox = "";
            this.lbBegionRoomRate.Textboxenable = true;
            this.lbBegionRoomRate.Textboxmultiline = false;
            this.lbBegionRoomRate.Textboxpassword = false;
            // 
            // txtListDiscountReason
            // 
            this.txtListDiscountReason.BindingSourceFilterString = "";
            this.txtListDiscountReason.Datatablesearchbyall = null;
            this.txtListDiscountReason.Datavalidata = false;
            this.txtListDiscountReason.DisplayText = null;
            this.txtListDiscountReason.DisplayTextAllTime = false;
            this.txtListDiscountReason.Importdatasource = this.RoomRateDiscountReasonBindingSource;
            this.txtListDiscountReason.Itemcount = 8;
            this.txtListDiscountReason.Location = new System.Drawing.Point(268, 52);
            this.txtListDiscountReason.Name = "txtListDiscountReason";
            this.txtListDiscountReason.Ontouchscreen = false;
            this.txtListDiscountReason.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListDiscountReason.ReturnCol = "Id";
            this.txtListDiscountReason.ReturnstringId = null;
            this.txtListDiscountReason.Searchbyall = false;
            this.txtListDiscountReason.Searchname = "RoomRateDiscountReason";
            this.txtListDiscountReason.Searchno = "No";
            this.txtListDiscountReason.Searchspell = "Spell";
            this.txtListDiscountReason.ShowList = false;
            this.txtListDiscountReason.Size = new System.Drawing.Size(109, 21);
            this.txtListDiscountReason.TabIndex = 6;
            // 
            // txtListCompany
            // 
            this.txtListCompany.BindingSourceFilterString = "";
            this.txtListCompany.Datatablesearchbyall = null;
            this.txtListCompany.Datavalidata = false;
            this.txtListCompany.DisplayText = null;
            this.txtListCompany.DisplayTextAllTime = false;
            this.txtListCompany.Importdatasource = this.CompanyBindingSource;
            this.txtListCompany.Itemcount = 8;
            this.txtListCompany.Location = new System.Drawing.Point(268, 81);
            this.txtListCompany.Name = "txtListCompany";
            this.txtListCompany.Ontouchscreen = false;
            this.txtListCompany.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCompany.ReturnCol = "Id";
            this.txtListCompany.ReturnstringId = null;
            this.txtListCompany.Searchbyall = false;
            this.txtListCompany.Searchname = "";
            this.txtListCompany.Searchno = "CompanyName";
            this.txtListCompany.Searchspell = "Spell";
            this.txtListCompany.ShowList = false;
            this.txtListCompany.Size = new System.Drawing.Size(109, 21);
            this.txtListCompany.TabIndex = 10;
            this.txtListCompany.ValueChanged += new System.EventHandler(this.txtListCompany_ValueChanged);
            this.txtListCompany.Validated += new System.EventHandler(this.txtListCompany_Validated);
            // 
            // txtChildren
            // 
            this.txtChildren.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtChildren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChildren.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtChildren.Location = new System.Drawing.Point(551, 25);
            this.txtChildren.MaxLength = 3;
            this.txtChildren.Name = "txtChildren";
            this.txtChildren.Size = new System.Drawing.Size(45, 21);
            this.txtChildren.TabIndex = 3;
            this.txtChildren.Text = "0";
            // 
            // btnAgencySelect
            // 
            this.btnAgencySelect.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAgencySelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAgencySelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAgencySelect.GlowColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.LeftOrRight = false;
            this.btnAgencySelect.Location = new System.Drawing.Point(177, 112);
            this.btnAgencySelect.Name = "btnAgencySelect";
            this.btnAgencySelect.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.PaintImg = false;
            this.btnAgencySelect.Selected = false;
            this.btnAgencySelect.ShineColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.Size = new System.Drawing.Size(30, 23);
            this.btnAgencySelect.TabIndex = 15;
            this.btnAgencySelect.Tabno1 = null;
            this.btnAgencySelect.TabStop = false;
            this.btnAgencySelect.Text = "新";
            this.btnAgencySelect.UseVisualStyleBackColor = false;
            this.btnAgencySelect.Click += new System.EventHandler(this.btnAgencySelect_Click);
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(533, 28);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx6.TabIndex = 3;
            this.sLabelEx6.Text = "/";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(8, 115);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx10.TabIndex = 24;
            this.sLabelEx10.Text = "销售代理";
            // 
            // btnCompany
            // 
            this.btnCompany.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCompany.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCompany.GlowColor = System.Drawing.Color.Empty;
            this.btnCompany.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCompany.LeftOrRight = false;
            this.btnCompany.Location = new System.Drawing.Point(381, 80);
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCompany.PaintImg = false;
            this.btnCompany.Selected = false;
            this.btnCompany.ShineColor = System.Drawing.Color.Empty;
            this.btnCompany.Size = new System.Drawing.Size(30, 23);
            this.btnCompany.TabIndex = 77;
            this.btnCompany.Tabno1 = null;
            this.btnCompany.TabStop = false;
            this.btnCompany.Text = "...";
            this.btnCompany.UseVisualStyleBackColor = false;
            this.btnCompany.Visible = false;
            this.btnCompany.Click += new System.EventHandler(this.btnCompany_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(212, 84);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 75;
            this.label50.Text = "协议客户";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 204);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 74;
            this.label5.Text = "备注";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx3.Location = new System.Drawing.Point(175, 54);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx3.TabIndex = 66;
            this.sLabelEx3.Text = "*";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 84);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 59;
            this.label44.Text = "散客类别";
            // 
            // cbHourRoom
            // 
            this.cbHourRoom.AutoSize = true;
            this.cbHourRoom.BackColor = System.Drawing.Color.Transparent;
            this.cbHourRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHourRoom.Location = new System.Drawing.Point(383, 139);
            this.cbHourRoom.Name = "cbHourRoom";
            this.cbHourRoom.Size = new System.Drawing.Size(45, 16);
            this.cbHourRoom.TabIndex = 16;
            this.cbHourRoom.Text = "钟点";
            this.cbHourRoom.UseVisualStyleBackColor = true;
            this.cbHourRoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbHourRoom_MouseDown);
            this.cbHourRoom.CheckedChanged += new System.EventHandler(this.cbHourRoom_CheckedChanged);
            // 
            // cbSecrecy
            // 
            this.cbSecrecy.AutoSize = true;
            this.cbSecrecy.BackColor = System.Drawing.Color.Transparent;
            this.cbSecrecy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSecrecy.Location = new System.Drawing.Point(628, 83);
            this.cbSecrecy.Name = "cbSecrecy";
            this.cbSecrecy.Size = new System.Drawing.Size(45, 16);
            this.cbSecrecy.TabIndex = 12;
            this.cbSecrecy.Text = "保密";
            this.cbSecrecy.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(431, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 45;
            this.label14.Text = "客户经理";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx2.Location = new System.Drawing.Point(379, 26);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx2.TabIndex = 65;
            this.sLabelEx2.Text = "*";
            // 
            // cbBreakFast
            // 
            this.cbBreakFast.AutoSize = true;
            this.cbBreakFast.BackColor = System.Drawing.Color.Transparent;
            this.cbBreakFast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBreakFast.Location = new System.Drawing.Point(628, 54);
            this.cbBreakFast.Name = "cbBreakFast";
            this.cbBreakFast.Size = new System.Drawing.Size(45, 16);
            this.cbBreakFast.TabIndex = 8;
            this.cbBreakFast.Text = "早餐";
            this.cbBreakFast.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(235, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 12;
            this.label9.Text = "天数";
            // 
            // txtCustomerNumber
            // 
            this.txtCustomerNumber.AccessibleDescription = "";
            this.txtCustomerNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtCustomerNumber.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCustomerNumber.Labeltext = "成人/儿童";
            this.txtCustomerNumber.LableRightvisible = false;
            this.txtCustomerNumber.Location = new System.Drawing.Point(428, 25);
            this.txtCustomerNumber.Maxlen = 3;
            this.txtCustomerNumber.Name = "txtCustomerNumber";
            this.txtCustomerNumber.Size = new System.Drawing.Size(99, 22);
            this.txtCustomerNumber.TabIndex = 2;
            this.txtCustomerNumber.Textbox = "1";
            this.txtCustomerNumber.Textboxenable = true;
            this.txtCustomerNumber.Textboxmultiline = false;
            this.txtCustomerNumber.Textboxpassword = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "房价类";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "房间类型";
            // 
            // txtDayNumber
            // 
            this.txtDayNumber.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtDayNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtDayNumber.Location = new System.Drawing.Point(268, 112);
            this.txtDayNumber.MaxLength = 3;
            this.txtDayNumber.Name = "txtDayNumber";
            this.txtDayNumber.Size = new System.Drawing.Size(109, 21);
            this.txtDayNumber.TabIndex = 14;
            this.txtDayNumber.Leave += new System.EventHandler(this.txtDayNumber_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "抵店时间";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx1.Location = new System.Drawing.Point(176, 26);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx1.TabIndex = 64;
            this.sLabelEx1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "房间号";
            // 
            // dtDepartureTime
            // 
            this.dtDepartureTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtDepartureTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtDepartureTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtDepartureTime.Location = new System.Drawing.Point(268, 170);
            this.dtDepartureTime.Name = "dtDepartureTime";
            this.dtDepartureTime.ShowUpDown = true;
            this.dtDepartureTime.Size = new System.Drawing.Size(109, 21);
            this.dtDepartureTime.TabIndex = 20;
            this.dtDepartureTime.Value = new System.DateTime(2009, 8, 26, 12, 0, 0, 0);
            // 
            // dtDepartureDate
            // 
            this.dtDepartureDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtDepartureDate.CustomFormat = "yyyy-mm-dd hh:nn";
            this.dtDepartureDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtDepartureDate.Location = new System.Drawing.Point(268, 141);
            this.dtDepartureDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtDepartureDate.Name = "dtDepartureDate";
            this.dtDepartureDate.Size = new System.Drawing.Size(109, 21);
            this.dtDepartureDate.TabIndex = 18;
            this.dtDepartureDate.ValueChanged += new System.EventHandler(this.dtGoDate_ValueChanged);
            // 
            // lbDiscountReason
            // 
            this.lbDiscountReason.AutoSize = true;
            this.lbDiscountReason.Location = new System.Drawing.Point(212, 55);
            this.lbDiscountReason.Name = "lbDiscountReason";
            this.lbDiscountReason.Size = new System.Drawing.Size(53, 12);
            this.lbDiscountReason.TabIndex = 28;
            this.lbDiscountReason.Text = "折扣原因";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(212, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 41;
            this.label10.Text = "预离时间";
            // 
            // dtArrivalDate
            // 
            this.dtArrivalDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtArrivalDate.Enabled = false;
            this.dtArrivalDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtArrivalDate.Location = new System.Drawing.Point(64, 141);
            this.dtArrivalDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtArrivalDate.Name = "dtArrivalDate";
            this.dtArrivalDate.Size = new System.Drawing.Size(109, 21);
            this.dtArrivalDate.TabIndex = 17;
            this.dtArrivalDate.TabStop = false;
            // 
            // dtArrivalTime
            // 
            this.dtArrivalTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtArrivalTime.Enabled = false;
            this.dtArrivalTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtArrivalTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtArrivalTime.Location = new System.Drawing.Point(64, 170);
            this.dtArrivalTime.Name = "dtArrivalTime";
            this.dtArrivalTime.ShowUpDown = true;
            this.dtArrivalTime.Size = new System.Drawing.Size(109, 21);
            this.dtArrivalTime.TabIndex = 19;
            this.dtArrivalTime.TabStop = false;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(63, 201);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(622, 37);
            this.txtRemark.TabIndex = 21;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.txtMobile);
            this.sGroupBoxEx2.Controls.Add(this.label51);
            this.sGroupBoxEx2.Controls.Add(this.txtScores);
            this.sGroupBoxEx2.Controls.Add(this.label4);
            this.sGroupBoxEx2.Controls.Add(this.txtListIdType);
            this.sGroupBoxEx2.Controls.Add(this.txtListNation);
            this.sGroupBoxEx2.Controls.Add(this.pbImage);
            this.sGroupBoxEx2.Controls.Add(this.CombHelpSex);
            this.sGroupBoxEx2.Controls.Add(this.txtListCustomerLevel);
            this.sGroupBoxEx2.Controls.Add(this.txtHelpAddress);
            this.sGroupBoxEx2.Controls.Add(this.label17);
            this.sGroupBoxEx2.Controls.Add(this.txtCustomerName);
            this.sGroupBoxEx2.Controls.Add(this.label53);
            this.sGroupBoxEx2.Controls.Add(this.dtBirthday);
            this.sGroupBoxEx2.Controls.Add(this.label16);
            this.sGroupBoxEx2.Controls.Add(this.txtIdNo);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx2.Controls.Add(this.label45);
            this.sGroupBoxEx2.Controls.Add(this.btnCustomer);
            this.sGroupBoxEx2.Controls.Add(this.btnWhyClubCard);
            this.sGroupBoxEx2.Controls.Add(this.btnClubCard);
            this.sGroupBoxEx2.Controls.Add(this.label11);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx2.Controls.Add(this.txtClubCard);
            this.sGroupBoxEx2.Controls.Add(this.label12);
            this.sGroupBoxEx2.Controls.Add(this.label28);
            this.sGroupBoxEx2.Controls.Add(this.label15);
            this.sGroupBoxEx2.Controls.Add(this.label52);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(11, 264);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(690, 146);
            this.sGroupBoxEx2.TabIndex = 1;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "主客信息";
            this.sGroupBoxEx2.Enter += new System.EventHandler(this.sGroupBoxEx2_Enter);
            // 
            // txtMobile
            // 
            this.txtMobile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtMobile.Location = new System.Drawing.Point(63, 110);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(109, 21);
            this.txtMobile.TabIndex = 12;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(30, 112);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 92;
            this.label51.Text = "手机";
            // 
            // txtScores
            // 
            this.txtScores.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtScores.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScores.Enabled = false;
            this.txtScores.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtScores.Location = new System.Drawing.Point(486, 23);
            this.txtScores.Name = "txtScores";
            this.txtScores.Size = new System.Drawing.Size(109, 21);
            this.txtScores.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(457, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 89;
            this.label4.Text = "积分";
            // 
            // txtListIdType
            // 
            this.txtListIdType.BindingSourceFilterString = "";
            this.txtListIdType.Datatablesearchbyall = null;
            this.txtListIdType.Datavalidata = false;
            this.txtListIdType.DisplayText = null;
            this.txtListIdType.DisplayTextAllTime = false;
            this.txtListIdType.Importdatasource = this.iDTypeBindingSource;
            this.txtListIdType.Itemcount = 5;
            this.txtListIdType.Location = new System.Drawing.Point(63, 52);
            this.txtListIdType.Name = "txtListIdType";
            this.txtListIdType.Ontouchscreen = false;
            this.txtListIdType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListIdType.ReturnCol = "Id";
            this.txtListIdType.ReturnstringId = null;
            this.txtListIdType.Searchbyall = false;
            this.txtListIdType.Searchname = "IDTypeName";
            this.txtListIdType.Searchno = "IDTypeNo";
            this.txtListIdType.Searchspell = "Spell";
            this.txtListIdType.ShowList = false;
            this.txtListIdType.Size = new System.Drawing.Size(109, 21);
            this.txtListIdType.TabIndex = 6;
            this.txtListIdType.ValueChanged += new System.EventHandler(this.txtListIdType_ValueChanged);
            // 
            // txtListNation
            // 
            this.txtListNation.BindingSourceFilterString = "";
            this.txtListNation.Datatablesearchbyall = null;
            this.txtListNation.Datavalidata = false;
            this.txtListNation.DisplayText = null;
            this.txtListNation.DisplayTextAllTime = false;
            this.txtListNation.Importdatasource = this.NationBindingSource;
            this.txtListNation.Itemcount = 3;
            this.txtListNation.Location = new System.Drawing.Point(63, 81);
            this.txtListNation.Name = "txtListNation";
            this.txtListNation.Ontouchscreen = false;
            this.txtListNation.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListNation.ReturnCol = "Id";
            this.txtListNation.ReturnstringId = null;
            this.txtListNation.Searchbyall = false;
            this.txtListNation.Searchname = "NationName";
            this.txtListNation.Searchno = "NationNo";
            this.txtListNation.Searchspell = "Spell";
            this.txtListNation.ShowList = false;
            this.txtListNation.Size = new System.Drawing.Size(109, 21);
            this.txtListNation.TabIndex = 9;
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImage.Image = global::Obneza.Hotel.Properties.Resources.住客房;
            this.pbImage.Location = new System.Drawing.Point(602, 55);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(79, 88);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 88;
            this.pbImage.TabStop = false;
            // 
            // CombHelpSex
            // 
            this.CombHelpSex.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.CombHelpSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CombHelpSex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CombHelpSex.FormattingEnabled = true;
            this.CombHelpSex.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.CombHelpSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.CombHelpSex.Location = new System.Drawing.Point(487, 52);
            this.CombHelpSex.Name = "CombHelpSex";
            this.CombHelpSex.Size = new System.Drawing.Size(109, 20);
            this.CombHelpSex.TabIndex = 8;
            this.CombHelpSex.Leave += new System.EventHandler(this.CombHelpSex_Leave);
            this.CombHelpSex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CombHelpSex_KeyPress);
            this.CombHelpSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CombHelpSex_KeyUp);
            // 
            // txtListCustomerLevel
            // 
            this.txtListCustomerLevel.BindingSourceFilterString = "";
            this.txtListCustomerLevel.Datatablesearchbyall = null;
            this.txtListCustomerLevel.Datavalidata = false;
            this.txtListCustomerLevel.DisplayText = null;
            this.txtListCustomerLevel.DisplayTextAllTime = false;
            this.txtListCustomerLevel.Importdatasource = this.customerLevelBindingSource;
            this.txtListCustomerLevel.Itemcount = 3;
            this.txtListCustomerLevel.Location = new System.Drawing.Point(487, 81);
            this.txtListCustomerLevel.Name = "txtListCustomerLevel";
            this.txtListCustomerLevel.Ontouchscreen = false;
            this.txtListCustomerLevel.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCustomerLevel.ReturnCol = "Id";
            this.txtListCustomerLevel.ReturnstringId = null;
            this.txtListCustomerLevel.Searchbyall = false;
            this.txtListCustomerLevel.Searchname = "CustomerRankName";
            this.txtListCustomerLevel.Searchno = "CustomerRankNo";
            this.txtListCustomerLevel.Searchspell = "Spell";
            this.txtListCustomerLevel.ShowList = false;
            this.txtListCustomerLevel.Size = new System.Drawing.Size(109, 21);
            this.txtListCustomerLevel.TabIndex = 11;
            // 
            // txtHelpAddress
            // 
            this.txtHelpAddress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpAddress.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpAddress.Location = new System.Drawing.Point(267, 110);
            this.txtHelpAddress.MaxLength = 100;
            this.txtHelpAddress.Multiline = true;
            this.txtHelpAddress.Name = "txtHelpAddress";
            this.txtHelpAddress.Size = new System.Drawing.Size(329, 30);
            this.txtHelpAddress.TabIndex = 13;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(235, 112);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 87;
            this.label17.Text = "住址";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCustomerName.Location = new System.Drawing.Point(63, 24);
            this.txtCustomerName.MaxLength = 100;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(109, 21);
            this.txtCustomerName.TabIndex = 0;
            this.txtCustomerName.Leave += new System.EventHandler(this.txtCustomerName_Leave);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(31, 84);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(29, 12);
            this.label53.TabIndex = 84;
            this.label53.Text = "民族";
            // 
            // dtBirthday
            // 
            this.dtBirthday.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtBirthday.CustomFormat = "yyyy-mm-dd";
            this.dtBirthday.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtBirthday.Location = new System.Drawing.Point(267, 81);
            this.dtBirthday.Name = "dtBirthday";
            this.dtBirthday.Size = new System.Drawing.Size(109, 21);
            this.dtBirthday.TabIndex = 10;
            this.dtBirthday.Value = new System.DateTime(2015, 5, 26, 0, 0, 0, 0);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(455, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "性别";
            // 
            // txtIdNo
            // 
            this.txtIdNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtIdNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtIdNo.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtIdNo.Location = new System.Drawing.Point(268, 52);
            this.txtIdNo.MaxLength = 20;
            this.txtIdNo.Name = "txtIdNo";
            this.txtIdNo.Size = new System.Drawing.Size(109, 21);
            this.txtIdNo.TabIndex = 7;
            this.txtIdNo.TextChanged += new System.EventHandler(this.txtIdNo_TextChanged);
            this.txtIdNo.Validated += new System.EventHandler(this.txtIdNo_Validated);
            this.txtIdNo.Enter += new System.EventHandler(this.txtIdNo_Enter);
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx8.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx8.Location = new System.Drawing.Point(174, 55);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx8.TabIndex = 71;
            this.sLabelEx8.Text = "*";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(431, 84);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 58;
            this.label45.Text = "客户级别";
            // 
            // btnCustomer
            // 
            this.btnCustomer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCustomer.GlowColor = System.Drawing.Color.Empty;
            this.btnCustomer.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCustomer.LeftOrRight = false;
            this.btnCustomer.Location = new System.Drawing.Point(186, 24);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCustomer.PaintImg = false;
            this.btnCustomer.Selected = false;
            this.btnCustomer.ShineColor = System.Drawing.Color.Empty;
            this.btnCustomer.Size = new System.Drawing.Size(30, 23);
            this.btnCustomer.TabIndex = 1;
            this.btnCustomer.Tabno1 = null;
            this.btnCustomer.Text = "...";
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // btnClubCard
            // 
            this.btnClubCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClubCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClubCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClubCard.GlowColor = System.Drawing.Color.Empty;
            this.btnClubCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnClubCard.LeftOrRight = false;
            this.btnClubCard.Location = new System.Drawing.Point(382, 23);
            this.btnClubCard.Name = "btnClubCard";
            this.btnClubCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnClubCard.PaintImg = false;
            this.btnClubCard.Selected = false;
            this.btnClubCard.ShineColor = System.Drawing.Color.Empty;
            this.btnClubCard.Size = new System.Drawing.Size(30, 23);
            this.btnClubCard.TabIndex = 3;
            this.btnClubCard.Tabno1 = null;
            this.btnClubCard.TabStop = false;
            this.btnClubCard.Text = "...";
            this.btnClubCard.UseVisualStyleBackColor = false;
            this.btnClubCard.Click += new System.EventHandler(this.btnClubCard_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 42;
            this.label11.Text = "主客姓名";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx7.Location = new System.Drawing.Point(173, 27);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx7.TabIndex = 3;
            this.sLabelEx7.Text = "*";
            // 
            // txtClubCard
            // 
            this.txtClubCard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtClubCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClubCard.Enabled = false;
            this.txtClubCard.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtClubCard.Location = new System.Drawing.Point(268, 24);
            this.txtClubCard.Name = "txtClubCard";
            this.txtClubCard.Size = new System.Drawing.Size(109, 21);
            this.txtClubCard.TabIndex = 4;
            this.txtClubCard.TextChanged += new System.EventHandler(this.txtClubCard_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(215, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "会员卡号";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 43;
            this.label28.Text = "证件类型";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(226, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 46;
            this.label15.Text = "证件号";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(237, 84);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(29, 12);
            this.label52.TabIndex = 82;
            this.label52.Text = "生日";
            // 
            // gbGuest
            // 
            this.gbGuest.Controls.Add(this.dgvCustomerAll);
            this.gbGuest.Controls.Add(this.btnModifyCustomerMessage);
            this.gbGuest.Controls.Add(this.btnAddGuest);
            this.gbGuest.Controls.Add(this.btnAddRoom);
            this.gbGuest.Location = new System.Drawing.Point(13, 415);
            this.gbGuest.Name = "gbGuest";
            this.gbGuest.Size = new System.Drawing.Size(690, 152);
            this.gbGuest.TabIndex = 5;
            this.gbGuest.TabStop = false;
            this.gbGuest.Text = "同行客人";
            // 
            // dgvCustomerAll
            // 
            this.dgvCustomerAll.AllowUserToAddRows = false;
            this.dgvCustomerAll.AllowUserToDeleteRows = false;
            this.dgvCustomerAll.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCustomerAll.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCustomerAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCustomerAll.AutoGenerateColumns = false;
            this.dgvCustomerAll.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCustomerAll.BackgroundColor = System.Drawing.Color.White;
            this.dgvCustomerAll.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCustomerAll.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCustomerAll.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCustomerAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCustomerAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNo,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvCustomerAll.ColumnTreeView = null;
            this.dgvCustomerAll.DataSource = this.V_RegistrationFormBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCustomerAll.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCustomerAll.DisplayRowNumber = false;
            this.dgvCustomerAll.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCustomerAll.Location = new System.Drawing.Point(9, 17);
            this.dgvCustomerAll.Name = "dgvCustomerAll";
            this.dgvCustomerAll.ReadOnly = true;
            this.dgvCustomerAll.RowHeadersVisible = false;
            this.dgvCustomerAll.RowTemplate.Height = 23;
            this.dgvCustomerAll.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvCustomerAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomerAll.Size = new System.Drawing.Size(586, 128);
            this.dgvCustomerAll.TabIndex = 0;
            this.dgvCustomerAll.TabStop = false;
            this.dgvCustomerAll.DoubleClick += new System.EventHandler(this.btnModifyCustomerMessage_Click);
            // 
            // roomNo
            // 
            this.roomNo.DataPropertyName = "roomNo";
            this.roomNo.HeaderText = "房号";
            this.roomNo.Name = "roomNo";
            this.roomNo.ReadOnly = true;
            this.roomNo.Width = 60;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "guestName";
            this.Column2.HeaderText = "姓名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 110;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "RoomRateTypeName";
            this.Column3.HeaderText = "房价类";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 110;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "RoomTypeName";
            this.Column4.HeaderText = "房类";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 110;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "RoomRate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column5.HeaderText = "实际房价";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "Sex";
            this.Column6.HeaderText = "性别";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 60;
            // 
            // btnModifyCustomerMessage
            // 
            this.btnModifyCustomerMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyCustomerMessage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyCustomerMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModifyCustomerMessage.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyCustomerMessage.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyCustomerMessage.LeftOrRight = false;
            this.btnModifyCustomerMessage.Location = new System.Drawing.Point(610, 75);
            this.btnModifyCustomerMessage.Name = "btnModifyCustomerMessage";
            this.btnModifyCustomerMessage.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyCustomerMessage.PaintImg = false;
            this.btnModifyCustomerMessage.Selected = false;
            this.btnModifyCustomerMessage.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyCustomerMessage.Size = new System.Drawing.Size(71, 23);
            this.btnModifyCustomerMessage.TabIndex = 15;
            this.btnModifyCustomerMessage.Tabno1 = null;
            this.btnModifyCustomerMessage.Text = "修改(&M)";
            this.btnModifyCustomerMessage.UseVisualStyleBackColor = false;
            this.btnModifyCustomerMessage.Click += new System.EventHandler(this.btnModifyCustomerMessage_Click);
            // 
            // btnAddGuest
            // 
            this.btnAddGuest.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAddGuest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddGuest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddGuest.GlowColor = System.Drawing.Color.Empty;
            this.btnAddGuest.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAddGuest.LeftOrRight = false;
            this.btnAddGuest.Location = new System.Drawing.Point(610, 46);
            this.btnAddGuest.Name = "btnAddGuest";
            this.btnAddGuest.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAddGuest.PaintImg = false;
            this.btnAddGuest.Selected = false;
            this.btnAddGuest.ShineColor = System.Drawing.Color.Empty;
            this.btnAddGuest.Size = new System.Drawing.Size(71, 23);
            this.btnAddGuest.TabIndex = 14;
            this.btnAddGuest.Tabno1 = null;
            this.btnAddGuest.Text = "增加客人";
            this.btnAddGuest.UseVisualStyleBackColor = false;
            this.btnAddGuest.Click += new System.EventHandler(this.btnAddGuest_Click);
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAddRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnAddRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAddRoom.LeftOrRight = false;
            this.btnAddRoom.Location = new System.Drawing.Point(610, 17);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAddRoom.PaintImg = false;
            this.btnAddRoom.Selected = false;
            this.btnAddRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnAddRoom.Size = new System.Drawing.Size(71, 23);
            this.btnAddRoom.TabIndex = 13;
            this.btnAddRoom.Tabno1 = null;
            this.btnAddRoom.Text = "增加房间";
            this.btnAddRoom.UseVisualStyleBackColor = false;
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(623, 576);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.MouseLeave += new System.EventHandler(this.btnExit_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnExit_MouseEnter);
            // 
            // tabHelpMessage
            // 
            this.tabHelpMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.tabHelpMessage.Controls.Add(this.sGroupBoxEx5);
            this.tabHelpMessage.Controls.Add(this.sGroupBoxEx4);
            this.tabHelpMessage.Location = new System.Drawing.Point(4, 26);
            this.tabHelpMessage.Name = "tabHelpMessage";
            this.tabHelpMessage.Padding = new System.Windows.Forms.Padding(3);
            this.tabHelpMessage.Size = new System.Drawing.Size(718, 612);
            this.tabHelpMessage.TabIndex = 1;
            this.tabHelpMessage.Text = "辅助信息";
            // 
            // sGroupBoxEx5
            // 
            this.sGroupBoxEx5.BackColor = System.Drawing.Color.Transparent;
            this.sGroupBoxEx5.Controls.Add(this.txtListHelpClubCardType);
            this.sGroupBoxEx5.Controls.Add(this.cbHelpBalance);
            this.sGroupBoxEx5.Controls.Add(this.cbHelpScore);
            this.sGroupBoxEx5.Controls.Add(this.dtpHelpValidDt);
            this.sGroupBoxEx5.Controls.Add(this.label49);
            this.sGroupBoxEx5.Controls.Add(this.txtHelpClubCardScore);
            this.sGroupBoxEx5.Controls.Add(this.txtHelpClubCardMoney);
            this.sGroupBoxEx5.Controls.Add(this.txtHelpClubCardState);
            this.sGroupBoxEx5.Controls.Add(this.txtHelpClubCardNo);
            this.sGroupBoxEx5.Controls.Add(this.label48);
            this.sGroupBoxEx5.Controls.Add(this.label47);
            this.sGroupBoxEx5.Controls.Add(this.label46);
            this.sGroupBoxEx5.Controls.Add(this.label33);
            this.sGroupBoxEx5.Controls.Add(this.label27);
            this.sGroupBoxEx5.Location = new System.Drawing.Point(305, 8);
            this.sGroupBoxEx5.Name = "sGroupBoxEx5";
            this.sGroupBoxEx5.Size = new System.Drawing.Size(283, 526);
            this.sGroupBoxEx5.TabIndex = 1;
            this.sGroupBoxEx5.TabStop = false;
            this.sGroupBoxEx5.Text = "会员卡信息";
            // 
            // txtListHelpClubCardType
            // 
            this.txtListHelpClubCardType.BindingSourceFilterString = "";
            this.txtListHelpClubCardType.Datatablesearchbyall = null;
            this.txtListHelpClubCardType.Datavalidata = false;
            this.txtListHelpClubCardType.DisplayText = null;
            this.txtListHelpClubCardType.DisplayTextAllTime = false;
            this.txtListHelpClubCardType.Enabled = false;
            this.txtListHelpClubCardType.Importdatasource = this.ClubCardTypeBindingSource;
            this.txtListHelpClubCardType.Itemcount = 8;
            this.txtListHelpClubCardType.Location = new System.Drawing.Point(64, 63);
            this.txtListHelpClubCardType.Name = "txtListHelpClubCardType";
            this.txtListHelpClubCardType.Ontouchscreen = false;
            this.txtListHelpClubCardType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListHelpClubCardType.ReturnCol = "Id";
            this.txtListHelpClubCardType.ReturnstringId = null;
            this.txtListHelpClubCardType.Searchbyall = false;
            this.txtListHelpClubCardType.Searchname = "ClubCardTypeName";
            this.txtListHelpClubCardType.Searchno = "ClubCardTypeNo";
            this.txtListHelpClubCardType.Searchspell = "Spell";
            this.txtListHelpClubCardType.ShowList = false;
            this.txtListHelpClubCardType.Size = new System.Drawing.Size(209, 21);
            this.txtListHelpClubCardType.TabIndex = 1;
            // 
            // cbHelpBalance
            // 
            this.cbHelpBalance.AutoSize = true;
            this.cbHelpBalance.BackColor = System.Drawing.Color.Transparent;
            this.cbHelpBalance.Enabled = false;
            this.cbHelpBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHelpBalance.Location = new System.Drawing.Point(158, 237);
            this.cbHelpBalance.Name = "cbHelpBalance";
            this.cbHelpBalance.Size = new System.Drawing.Size(57, 16);
            this.cbHelpBalance.TabIndex = 6;
            this.cbHelpBalance.Text = "储值卡";
            this.cbHelpBalance.UseVisualStyleBackColor = true;
            // 
            // cbHelpScore
            // 
            this.cbHelpScore.AutoSize = true;
            this.cbHelpScore.BackColor = System.Drawing.Color.Transparent;
            this.cbHelpScore.Enabled = false;
            this.cbHelpScore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHelpScore.Location = new System.Drawing.Point(220, 237);
            this.cbHelpScore.Name = "cbHelpScore";
            this.cbHelpScore.Size = new System.Drawing.Size(57, 16);
            this.cbHelpScore.TabIndex = 7;
            this.cbHelpScore.Text = "积分卡";
            this.cbHelpScore.UseVisualStyleBackColor = true;
            // 
            // dtpHelpValidDt
            // 
            this.dtpHelpValidDt.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtpHelpValidDt.Enabled = false;
            this.dtpHelpValidDt.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpHelpValidDt.Location = new System.Drawing.Point(64, 207);
            this.dtpHelpValidDt.Name = "dtpHelpValidDt";
            this.dtpHelpValidDt.Size = new System.Drawing.Size(209, 21);
            this.dtpHelpValidDt.TabIndex = 5;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(22, 207);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 12);
            this.label49.TabIndex = 69;
            this.label49.Text = "有效期";
            // 
            // txtHelpClubCardScore
            // 
            this.txtHelpClubCardScore.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpClubCardScore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpClubCardScore.Enabled = false;
            this.txtHelpClubCardScore.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpClubCardScore.Location = new System.Drawing.Point(64, 171);
            this.txtHelpClubCardScore.Name = "txtHelpClubCardScore";
            this.txtHelpClubCardScore.Size = new System.Drawing.Size(209, 21);
            this.txtHelpClubCardScore.TabIndex = 4;
            // 
            // txtHelpClubCardMoney
            // 
            this.txtHelpClubCardMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpClubCardMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpClubCardMoney.Enabled = false;
            this.txtHelpClubCardMoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpClubCardMoney.Location = new System.Drawing.Point(64, 135);
            this.txtHelpClubCardMoney.Name = "txtHelpClubCardMoney";
            this.txtHelpClubCardMoney.Size = new System.Drawing.Size(209, 21);
            this.txtHelpClubCardMoney.TabIndex = 3;
            // 
            // txtHelpClubCardState
            // 
            this.txtHelpClubCardState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpClubCardState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpClubCardState.Enabled = false;
            this.txtHelpClubCardState.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpClubCardState.Location = new System.Drawing.Point(64, 99);
            this.txtHelpClubCardState.Name = "txtHelpClubCardState";
            this.txtHelpClubCardState.Size = new System.Drawing.Size(209, 21);
            this.txtHelpClubCardState.TabIndex = 2;
            // 
            // txtHelpClubCardNo
            // 
            this.txtHelpClubCardNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpClubCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpClubCardNo.Enabled = false;
            this.txtHelpClubCardNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpClubCardNo.Location = new System.Drawing.Point(64, 27);
            this.txtHelpClubCardNo.Name = "txtHelpClubCardNo";
            this.txtHelpClubCardNo.Size = new System.Drawing.Size(209, 21);
            this.txtHelpClubCardNo.TabIndex = 0;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(34, 171);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 12);
            this.label48.TabIndex = 64;
            this.label48.Text = "积分";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(34, 135);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 62;
            this.label47.Text = "余额";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(34, 99);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 60;
            this.label46.Text = "状态";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 27);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 58;
            this.label33.Text = "会员卡号";
            // 
            // sGroupBoxEx4
            // 
            this.sGroupBoxEx4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.sGroupBoxEx4.Controls.Add(this.txtListCountry);
            this.sGroupBoxEx4.Controls.Add(this.txtListVisaType);
            this.sGroupBoxEx4.Controls.Add(this.txtHelpCustomerLevel);
            this.sGroupBoxEx4.Controls.Add(this.txtHelpCustomerType);
            this.sGroupBoxEx4.Controls.Add(this.txtHelpName);
            this.sGroupBoxEx4.Controls.Add(this.label32);
            this.sGroupBoxEx4.Controls.Add(this.label7);
            this.sGroupBoxEx4.Controls.Add(this.label31);
            this.sGroupBoxEx4.Controls.Add(this.label29);
            this.sGroupBoxEx4.Controls.Add(this.label54);
            this.sGroupBoxEx4.Controls.Add(this.label6);
            this.sGroupBoxEx4.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx4.Controls.Add(this.label55);
            this.sGroupBoxEx4.Controls.Add(this.txtHelpTel);
            this.sGroupBoxEx4.Controls.Add(this.label19);
            this.sGroupBoxEx4.Controls.Add(this.txtHelpCompany);
            this.sGroupBoxEx4.Controls.Add(this.label13);
            this.sGroupBoxEx4.Controls.Add(this.dtVisaDate);
            this.sGroupBoxEx4.Controls.Add(this.txtWhereCome);
            this.sGroupBoxEx4.Controls.Add(this.txtFavourites);
            this.sGroupBoxEx4.Location = new System.Drawing.Point(11, 8);
            this.sGroupBoxEx4.Name = "sGroupBoxEx4";
            this.sGroupBoxEx4.Size = new System.Drawing.Size(288, 526);
            this.sGroupBoxEx4.TabIndex = 0;
            this.sGroupBoxEx4.TabStop = false;
            this.sGroupBoxEx4.Text = "住客信息";
            // 
            // txtListCountry
            // 
            this.txtListCountry.BindingSourceFilterString = "";
            this.txtListCountry.Datatablesearchbyall = null;
            this.txtListCountry.Datavalidata = false;
            this.txtListCountry.DisplayText = null;
            this.txtListCountry.DisplayTextAllTime = false;
            this.txtListCountry.Importdatasource = this.CountryBindingSource;
            this.txtListCountry.Itemcount = 8;
            this.txtListCountry.Location = new System.Drawing.Point(73, 27);
            this.txtListCountry.Name = "txtListCountry";
            this.txtListCountry.Ontouchscreen = false;
            this.txtListCountry.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCountry.ReturnCol = "Id";
            this.txtListCountry.ReturnstringId = null;
            this.txtListCountry.Searchbyall = false;
            this.txtListCountry.Searchname = "CountryName";
            this.txtListCountry.Searchno = "No";
            this.txtListCountry.Searchspell = "Spell";
            this.txtListCountry.ShowList = false;
            this.txtListCountry.Size = new System.Drawing.Size(209, 21);
            this.txtListCountry.TabIndex = 5;
            // 
            // txtListVisaType
            // 
            this.txtListVisaType.BindingSourceFilterString = "";
            this.txtListVisaType.Datatablesearchbyall = null;
            this.txtListVisaType.Datavalidata = false;
            this.txtListVisaType.DisplayText = null;
            this.txtListVisaType.DisplayTextAllTime = false;
            this.txtListVisaType.Importdatasource = this.visaTypeBindingSource;
            this.txtListVisaType.Itemcount = 8;
            this.txtListVisaType.Location = new System.Drawing.Point(73, 63);
            this.txtListVisaType.Name = "txtListVisaType";
            this.txtListVisaType.Ontouchscreen = false;
            this.txtListVisaType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListVisaType.ReturnCol = "Id";
            this.txtListVisaType.ReturnstringId = null;
            this.txtListVisaType.Searchbyall = false;
            this.txtListVisaType.Searchname = "VisaTypeName";
            this.txtListVisaType.Searchno = "No";
            this.txtListVisaType.Searchspell = "Spell";
            this.txtListVisaType.ShowList = false;
            this.txtListVisaType.Size = new System.Drawing.Size(209, 21);
            this.txtListVisaType.TabIndex = 6;
            // 
            // txtHelpCustomerLevel
            // 
            this.txtHelpCustomerLevel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpCustomerLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpCustomerLevel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpCustomerLevel.Location = new System.Drawing.Point(70, 401);
            this.txtHelpCustomerLevel.Name = "txtHelpCustomerLevel";
            this.txtHelpCustomerLevel.Size = new System.Drawing.Size(209, 21);
            this.txtHelpCustomerLevel.TabIndex = 14;
            this.txtHelpCustomerLevel.Visible = false;
            // 
            // txtHelpCustomerType
            // 
            this.txtHelpCustomerType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpCustomerType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpCustomerType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpCustomerType.Location = new System.Drawing.Point(70, 366);
            this.txtHelpCustomerType.Name = "txtHelpCustomerType";
            this.txtHelpCustomerType.Size = new System.Drawing.Size(209, 21);
            this.txtHelpCustomerType.TabIndex = 13;
            this.txtHelpCustomerType.Visible = false;
            // 
            // txtHelpName
            // 
            this.txtHelpName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpName.Location = new System.Drawing.Point(70, 331);
            this.txtHelpName.Name = "txtHelpName";
            this.txtHelpName.Size = new System.Drawing.Size(209, 21);
            this.txtHelpName.TabIndex = 12;
            this.txtHelpName.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(41, 331);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 101;
            this.label32.Text = "姓名";
            this.label32.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 366);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 100;
            this.label7.Text = "散客类别";
            this.label7.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(17, 401);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 99;
            this.label31.Text = "客户级别";
            this.label31.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(44, 135);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 8;
            this.label29.Text = "来自";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(20, 99);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 12);
            this.label54.TabIndex = 94;
            this.label54.Text = "签证日期";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(44, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 83;
            this.label6.Text = "喜好";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(20, 63);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx5.TabIndex = 91;
            this.sLabelEx5.Text = "签证类别";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(14, 27);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(59, 12);
            this.label55.TabIndex = 92;
            this.label55.Text = "国家/地区";
            // 
            // txtHelpTel
            // 
            this.txtHelpTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpTel.Location = new System.Drawing.Point(70, 442);
            this.txtHelpTel.MaxLength = 15;
            this.txtHelpTel.Name = "txtHelpTel";
            this.txtHelpTel.Size = new System.Drawing.Size(209, 21);
            this.txtHelpTel.TabIndex = 3;
            this.txtHelpTel.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(41, 442);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 63;
            this.label19.Text = "电话";
            this.label19.Visible = false;
            // 
            // txtHelpCompany
            // 
            this.txtHelpCompany.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtHelpCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpCompany.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtHelpCompany.Location = new System.Drawing.Point(70, 302);
            this.txtHelpCompany.Name = "txtHelpCompany";
            this.txtHelpCompany.Size = new System.Drawing.Size(209, 21);
            this.txtHelpCompany.TabIndex = 11;
            this.txtHelpCompany.Visible = false;
            // 
            // dtVisaDate
            // 
            this.dtVisaDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtVisaDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtVisaDate.Location = new System.Drawing.Point(73, 99);
            this.dtVisaDate.Name = "dtVisaDate";
            this.dtVisaDate.Size = new System.Drawing.Size(209, 21);
            this.dtVisaDate.TabIndex = 7;
            // 
            // txtWhereCome
            // 
            this.txtWhereCome.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtWhereCome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhereCome.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtWhereCome.Location = new System.Drawing.Point(73, 135);
            this.txtWhereCome.Name = "txtWhereCome";
            this.txtWhereCome.Size = new System.Drawing.Size(209, 21);
            this.txtWhereCome.TabIndex = 9;
            // 
            // txtFavourites
            // 
            this.txtFavourites.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtFavourites.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFavourites.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtFavourites.Location = new System.Drawing.Point(73, 171);
            this.txtFavourites.MaxLength = 200;
            this.txtFavourites.Multiline = true;
            this.txtFavourites.Name = "txtFavourites";
            this.txtFavourites.Size = new System.Drawing.Size(209, 57);
            this.txtFavourites.TabIndex = 10;
            // 
            // ReserveNoBindingSource
            // 
            this.ReserveNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable);
            // 
            // ReserveTypebindingSource
            // 
            this.ReserveTypebindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesDataTable);
            // 
            // ReserveChannelbindingSource
            // 
            this.ReserveChannelbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsDataTable);
            // 
            // userTextBoxListBoxEx26
            // 
            this.userTextBoxListBoxEx26.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx26.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx26.Datavalidata = false;
            this.userTextBoxListBoxEx26.DisplayText = null;
            this.userTextBoxListBoxEx26.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx26.Importdatasource = null;
            this.userTextBoxListBoxEx26.Itemcount = 8;
            this.userTextBoxListBoxEx26.Location = new System.Drawing.Point(199, 146);
            this.userTextBoxListBoxEx26.Name = "userTextBoxListBoxEx26";
            this.userTextBoxListBoxEx26.Ontouchscreen = false;
            this.userTextBoxListBoxEx26.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userTextBoxListBoxEx26.ReturnCol = null;
            this.userTextBoxListBoxEx26.ReturnstringId = null;
            this.userTextBoxListBoxEx26.Searchbyall = false;
            this.userTextBoxListBoxEx26.Searchname = null;
            this.userTextBoxListBoxEx26.Searchno = null;
            this.userTextBoxListBoxEx26.Searchspell = null;
            this.userTextBoxListBoxEx26.ShowList = false;
            this.userTextBoxListBoxEx26.Size = new System.Drawing.Size(149, 21);
            this.userTextBoxListBoxEx26.TabIndex = 26;
            // 
            // userTextBoxListBoxEx27
            // 
            this.userTextBoxListBoxEx27.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx27.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx27.Datavalidata = false;
            this.userTextBoxListBoxEx27.DisplayText = null;
            this.userTextBoxListBoxEx27.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx27.Importdatasource = null;
            this.userTextBoxListBoxEx27.Itemcount = 8;
            this.userTextBoxListBoxEx27.Location = new System.Drawing.Point(218, 215);
            this.userTextBoxListBoxEx27.Name = "userTextBoxListBoxEx27";
            this.userTextBoxListBoxEx27.Ontouchscreen = false;
            this.userTextBoxListBoxEx27.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userTextBoxListBoxEx27.ReturnCol = null;
            this.userTextBoxListBoxEx27.ReturnstringId = null;
            this.userTextBoxListBoxEx27.Searchbyall = false;
            this.userTextBoxListBoxEx27.Searchname = null;
            this.userTextBoxListBoxEx27.Searchno = null;
            this.userTextBoxListBoxEx27.Searchspell = null;
            this.userTextBoxListBoxEx27.ShowList = false;
            this.userTextBoxListBoxEx27.Size = new System.Drawing.Size(149, 21);
            this.userTextBoxListBoxEx27.TabIndex = 26;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(393, 347);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 58;
            this.label34.Text = "会员卡号";
            // 
            // userTextBoxListBoxEx28
            // 
            this.userTextBoxListBoxEx28.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx28.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx28.Datavalidata = false;
            this.userTextBoxListBoxEx28.DisplayText = null;
            this.userTextBoxListBoxEx28.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx28.Importdatasource = null;
            this.userTextBoxListBoxEx28.Itemcount = 8;
            this.userTextBoxListBoxEx28.Location = new System.Drawing.Point(452, 338);
            this.userTextBoxListBoxEx28.Name = "userTextBoxListBoxEx28";
            this.userTextBoxListBoxEx28.Ontouchscreen = false;
            this.userTextBoxListBoxEx28.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userTextBoxListBoxEx28.ReturnCol = null;
            this.userTextBoxListBoxEx28.ReturnstringId = null;
            this.userTextBoxListBoxEx28.Searchbyall = false;
            this.userTextBoxListBoxEx28.Searchname = null;
            this.userTextBoxListBoxEx28.Searchno = null;
            this.userTextBoxListBoxEx28.Searchspell = null;
            this.userTextBoxListBoxEx28.ShowList = false;
            this.userTextBoxListBoxEx28.Size = new System.Drawing.Size(116, 21);
            this.userTextBoxListBoxEx28.TabIndex = 57;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(104, 61);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 56;
            this.label35.Text = "主客姓名";
            // 
            // userTextBoxListBoxEx29
            // 
            this.userTextBoxListBoxEx29.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx29.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx29.Datavalidata = false;
            this.userTextBoxListBoxEx29.DisplayText = null;
            this.userTextBoxListBoxEx29.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx29.Importdatasource = null;
            this.userTextBoxListBoxEx29.Itemcount = 8;
            this.userTextBoxListBoxEx29.Location = new System.Drawing.Point(161, 52);
            this.userTextBoxListBoxEx29.Name = "userTextBoxListBoxEx29";
            this.userTextBoxListBoxEx29.Ontouchscreen = false;
            this.userTextBoxListBoxEx29.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userTextBoxListBoxEx29.ReturnCol = null;
            this.userTextBoxListBoxEx29.ReturnstringId = null;
            this.userTextBoxListBoxEx29.Searchbyall = false;
            this.userTextBoxListBoxEx29.Searchname = null;
            this.userTextBoxListBoxEx29.Searchno = null;
            this.userTextBoxListBoxEx29.Searchspell = null;
            this.userTextBoxListBoxEx29.ShowList = false;
            this.userTextBoxListBoxEx29.Size = new System.Drawing.Size(118, 21);
            this.userTextBoxListBoxEx29.TabIndex = 55;
            // 
            // userTextBoxListBoxEx30
            // 
            this.userTextBoxListBoxEx30.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx30.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx30.Datavalidata = false;
            this.userTextBoxListBoxEx30.DisplayText = null;
            this.userTextBoxListBoxEx30.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx30.Importdatasource = null;
            this.userTextBoxListBoxEx30.Itemcount = 8;
            this.userTextBoxListBoxEx30.Location = new System.Drawing.Point(198, 94);
            this.userTextBoxListBoxEx30.Name = "userTextBoxListBoxEx30";
            this.userTextBoxListBoxEx30.Ontouchscreen = false;
            this.userTextBoxListBoxEx30.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userTextBoxListBoxEx30.ReturnCol = null;
            this.userTextBoxListBoxEx30.ReturnstringId = null;
            this.userTextBoxListBoxEx30.Searchbyall = false;
            this.userTextBoxListBoxEx30.Searchname = null;
            this.userTextBoxListBoxEx30.Searchno = null;
            this.userTextBoxListBoxEx30.Searchspell = null;
            this.userTextBoxListBoxEx30.ShowList = false;
            this.userTextBoxListBoxEx30.Size = new System.Drawing.Size(149, 21);
            this.userTextBoxListBoxEx30.TabIndex = 19;
            // 
            // sTextBoxEx7
            // 
            this.sTextBoxEx7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.sTextBoxEx7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sTextBoxEx7.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.sTextBoxEx7.Location = new System.Drawing.Point(197, 312);
            this.sTextBoxEx7.Multiline = true;
            this.sTextBoxEx7.Name = "sTextBoxEx7";
            this.sTextBoxEx7.Size = new System.Drawing.Size(151, 128);
            this.sTextBoxEx7.TabIndex = 54;
            // 
            // userTextBoxListBoxEx31
            // 
            this.userTextBoxListBoxEx31.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx31.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx31.Datavalidata = false;
            this.userTextBoxListBoxEx31.DisplayText = null;
            this.userTextBoxListBoxEx31.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx31.Importdatasource = null;
            this.userTextBoxListBoxEx31.Itemcount = 8;
            this.userTextBoxListBoxEx31.Location = new System.Drawing.Point(209, 182);
            this.userTextBoxListBoxEx31.Name = "userTextBoxListBoxEx31";
            this.userTextBoxListBoxEx31.Ontouchscreen = false;
            this.userTextBoxListBoxEx31.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userTextBoxListBoxEx31.ReturnCol = null;
            this.userTextBoxListBoxEx31.ReturnstringId = null;
            this.userTextBoxListBoxEx31.Searchbyall = false;
            this.userTextBoxListBoxEx31.Searchname = null;
            this.userTextBoxListBoxEx31.Searchno = null;
            this.userTextBoxListBoxEx31.Searchspell = null;
            this.userTextBoxListBoxEx31.ShowList = false;
            this.userTextBoxListBoxEx31.Size = new System.Drawing.Size(149, 21);
            this.userTextBoxListBoxEx31.TabIndex = 18;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(140, 155);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 31;
            this.label36.Text = "客户类别";
            // 
            // userTextBoxListBoxEx32
            // 
            this.userTextBoxListBoxEx32.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx32.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx32.Datavalidata = false;
            this.userTextBoxListBoxEx32.DisplayText = null;
            this.userTextBoxListBoxEx32.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx32.Importdatasource = null;
            this.userTextBoxListBoxEx32.Itemcount = 8;
            this.userTextBoxListBoxEx32.Location = new System.Drawing.Point(216, 517);
            this.userTextBoxListBoxEx32.Name = "userTextBoxListBoxEx32";
            this.userTextBoxListBoxEx32.Ontouchscreen = false;
            this.userTextBoxListBoxEx32.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userTextBoxListBoxEx32.ReturnCol = null;
            this.userTextBoxListBoxEx32.ReturnstringId = null;
            this.userTextBoxListBoxEx32.Searchbyall = false;
            this.userTextBoxListBoxEx32.Searchname = null;
            this.userTextBoxListBoxEx32.Searchno = null;
            this.userTextBoxListBoxEx32.Searchspell = null;
            this.userTextBoxListBoxEx32.ShowList = false;
            this.userTextBoxListBoxEx32.Size = new System.Drawing.Size(96, 25);
            this.userTextBoxListBoxEx32.TabIndex = 19;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(159, 314);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 53;
            this.label37.Text = "备注";
            // 
            // userTextBoxListBoxEx33
            // 
            this.userTextBoxListBoxEx33.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx33.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx33.Datavalidata = false;
            this.userTextBoxListBoxEx33.DisplayText = null;
            this.userTextBoxListBoxEx33.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx33.Importdatasource = null;
            this.userTextBoxListBoxEx33.Itemcount = 8;
            this.userTextBoxListBoxEx33.Location = new System.Drawing.Point(199, 486);
            this.userTextBoxListBoxEx33.Name = "userTextBoxListBoxEx33";
            this.userTextBoxListBoxEx33.Ontouchscreen = false;
            this.userTextBoxListBoxEx33.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.userTextBoxListBoxEx33.ReturnCol = null;
            this.userTextBoxListBoxEx33.ReturnstringId = null;
            this.userTextBoxListBoxEx33.Searchbyall = false;
            this.userTextBoxListBoxEx33.Searchname = null;
            this.userTextBoxListBoxEx33.Searchno = null;
            this.userTextBoxListBoxEx33.Searchspell = null;
            this.userTextBoxListBoxEx33.ShowList = false;
            this.userTextBoxListBoxEx33.Size = new System.Drawing.Size(149, 25);
            this.userTextBoxListBoxEx33.TabIndex = 19;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(163, 526);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 12);
            this.label38.TabIndex = 49;
            this.label38.Text = "住址";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(139, 103);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 43;
            this.label39.Text = "会员类别";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(159, 224);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 31;
            this.label40.Text = "客户级别";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(140, 495);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 12);
            this.label41.TabIndex = 49;
            this.label41.Text = "来自";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(140, 452);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 12);
            this.label42.TabIndex = 48;
            this.label42.Text = "性别";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(150, 191);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 44;
            this.label43.Text = "客户";
            // 
            // sComboBoxEx2
            // 
            this.sComboBoxEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.sComboBoxEx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sComboBoxEx2.FormattingEnabled = true;
            this.sComboBoxEx2.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.sComboBoxEx2.Location = new System.Drawing.Point(194, 444);
            this.sComboBoxEx2.Name = "sComboBoxEx2";
            this.sComboBoxEx2.Size = new System.Drawing.Size(149, 20);
            this.sComboBoxEx2.TabIndex = 47;
            // 
            // LoadTimer
            // 
            this.LoadTimer.Tick += new System.EventHandler(this.LoadTimer_Tick);
            // 
            // btnWhyClubCard
            // 
            this.btnWhyClubCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWhyClubCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWhyClubCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnWhyClubCard.GlowColor = System.Drawing.Color.Empty;
            this.btnWhyClubCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWhyClubCard.LeftOrRight = false;
            this.btnWhyClubCard.Location = new System.Drawing.Point(415, 23);
            this.btnWhyClubCard.Name = "btnWhyClubCard";
            this.btnWhyClubCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWhyClubCard.PaintImg = false;
            this.btnWhyClubCard.Selected = false;
            this.btnWhyClubCard.ShineColor = System.Drawing.Color.Empty;
            this.btnWhyClubCard.Size = new System.Drawing.Size(30, 23);
            this.btnWhyClubCard.TabIndex = 3;
            this.btnWhyClubCard.Tabno1 = null;
            this.btnWhyClubCard.TabStop = false;
            this.btnWhyClubCard.Text = "W";
            this.btnWhyClubCard.UseVisualStyleBackColor = false;
            this.btnWhyClubCard.Click += new System.EventHandler(this.btnWhyClubCard_Click);
            // 
            // FrmCheckin4Walkin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(726, 642);
            this.Controls.Add(this.tabMessage);
            this.Name = "FrmCheckin4Walkin";
            this.Text = "散客入住";
            this.Load += new System.EventHandler(this.FrmCheckin4Walkin_Load);
            this.Shown += new System.EventHandler(this.FrmCheckin4Walkin_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCheckin4Walkin_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCheckin4Walkin_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCheckin4Walkin_KeyDown);
            this.tabMessage.ResumeLayout(false);
            this.tabCheckin4WalkinMessage.ResumeLayout(false);
            this.tabCheckin4WalkinMessage.PerformLayout();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerManageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyBindingSource)).EndInit();
            this.gbHourRooms.ResumeLayout(false);
            this.gbHourRooms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateDiscountReasonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iDTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLevelBindingSource)).EndInit();
            this.gbGuest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationFormBindingSource)).EndInit();
            this.tabHelpMessage.ResumeLayout(false);
            this.sGroupBoxEx5.ResumeLayout(false);
            this.sGroupBoxEx5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClubCardTypeBindingSource)).EndInit();
            this.sGroupBoxEx4.ResumeLayout(false);
            this.sGroupBoxEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visaTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveTypebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveChannelbindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
