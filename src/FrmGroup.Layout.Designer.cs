using Obneza.Generic;

namespace Obneza.Hotel
{
    public partial class FrmGroup
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroup));
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx4 = new System.Windows.Forms.GroupBox();
            this.lbRoomType = new Obneza.Generic.SListBox(this.components);
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.btnMeeting = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnDeposit = new Obneza.Generic.SButtonEx();
            this.btnArrangeRooms = new Obneza.Generic.SButtonEx();
            this.btnPaymentSet = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.txtListCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CompanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListAgency = new Obneza.Generic.UserTextBoxListBoxEx();
            this.AgencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListCustomerManage = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CustomerManageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtReserveCustomer = new Obneza.Generic.STextBoxEx();
            this.txtlistCenterType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ReserveCenterTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.cbVIP = new Obneza.Generic.SCheckBoxEx();
            this.btnCustomer = new Obneza.Generic.SButtonEx();
            this.txtReserveNo = new Obneza.Generic.STextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnCompany = new Obneza.Generic.SButtonEx();
            this.label22 = new System.Windows.Forms.Label();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.btnAgencySelect = new Obneza.Generic.SButtonEx();
            this.label14 = new System.Windows.Forms.Label();
            this.cbSecrecy = new Obneza.Generic.SCheckBoxEx();
            this.cbBreakFast = new Obneza.Generic.SCheckBoxEx();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtGroupName = new Obneza.Generic.UserlabeltextboxEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.dgvVRegistrationGuests = new Obneza.Generic.SDataGridViewEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RoomStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlockedRoomId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zipDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDiscountReasonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comeFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaExpiryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCategoryIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCateGoryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrimaryFormDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHostDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHourRoomDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRegistrationGuestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.btnClearAll = new Obneza.Generic.SButtonEx();
            this.btnSelectAll = new Obneza.Generic.SButtonEx();
            this.btnAllCheckIn = new Obneza.Generic.SButtonEx();
            this.btnDestineRoom = new Obneza.Generic.SButtonEx();
            this.btnModifyMember = new Obneza.Generic.SButtonEx();
            this.btnCheckIn = new Obneza.Generic.SButtonEx();
            this.txtListDiscountReason = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateDiscountReasonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnDeleteMember = new Obneza.Generic.SButtonEx();
            this.txtListRoomRateType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRoomNumber = new Obneza.Generic.STextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.txtWhereCome = new Obneza.Generic.STextBoxEx();
            this.txtReserveType = new Obneza.Generic.STextBoxEx();
            this.label29 = new System.Windows.Forms.Label();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.label44 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnGroup = new Obneza.Generic.SButtonEx();
            this.txtGroupNo = new Obneza.Generic.UserlabeltextboxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtListGroupType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.GroupTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListCountry = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CountryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtDayCount = new Obneza.Generic.STextBoxEx();
            this.dtComeDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtComeTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtGoTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtGoDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtChildren = new Obneza.Generic.STextBoxEx();
            this.txtCustomerNumber = new Obneza.Generic.UserlabeltextboxEx();
            this.txtAddress = new Obneza.Generic.STextBoxEx();

            this.imageList1 = new System.Windows.Forms.ImageList(this.components);

            this.userPanelSetColor4.SuspendLayout();
            this.sGroupBoxEx4.SuspendLayout();
            this.userPanelSetColor5.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerManageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVRegistrationGuests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationGuestsBindingSource)).BeginInit();
            this.userPanelSetColor3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateDiscountReasonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.sGroupBoxEx4);
            this.userPanelSetColor4.Controls.Add(this.userPanelSetColor5);
            this.userPanelSetColor4.Controls.Add(this.sGroupBoxEx3);
            this.userPanelSetColor4.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor4.Location = new System.Drawing.Point(6, 6);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(765, 399);
            this.userPanelSetColor4.TabIndex = 0;
            // 
            // sGroupBoxEx4
            // 
            this.sGroupBoxEx4.Controls.Add(this.lbRoomType);
            this.sGroupBoxEx4.Location = new System.Drawing.Point(553, 237);
            this.sGroupBoxEx4.Name = "sGroupBoxEx4";
            this.sGroupBoxEx4.Size = new System.Drawing.Size(212, 124);
            this.sGroupBoxEx4.TabIndex = 2;
            this.sGroupBoxEx4.TabStop = false;
            this.sGroupBoxEx4.Text = "预订房类信息";
            // 
            // lbRoomType
            // 
            this.lbRoomType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.lbRoomType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRoomType.FormattingEnabled = true;
            this.lbRoomType.ItemHeight = 12;
            this.lbRoomType.Location = new System.Drawing.Point(7, 15);
            this.lbRoomType.Name = "lbRoomType";
            this.lbRoomType.Size = new System.Drawing.Size(196, 98);
            this.lbRoomType.TabIndex = 0;
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.btnMeeting);
            this.userPanelSetColor5.Controls.Add(this.btnOK);
            this.userPanelSetColor5.Controls.Add(this.btnExit);
            this.userPanelSetColor5.Controls.Add(this.btnDeposit);
            this.userPanelSetColor5.Controls.Add(this.btnArrangeRooms);
            this.userPanelSetColor5.Controls.Add(this.btnPaymentSet);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor5.Location = new System.Drawing.Point(0, 363);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(765, 36);
            this.userPanelSetColor5.TabIndex = 4;
            // 
            // btnMeeting
            // 
            this.btnMeeting.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMeeting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMeeting.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMeeting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMeeting.GlowColor = System.Drawing.Color.Empty;
            this.btnMeeting.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMeeting.LeftOrRight = false;
            this.btnMeeting.Location = new System.Drawing.Point(568, 6);
            this.btnMeeting.Name = "btnMeeting";
            this.btnMeeting.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMeeting.PaintImg = false;
            this.btnMeeting.Selected = false;
            this.btnMeeting.ShineColor = System.Drawing.Color.Empty;
            this.btnMeeting.Size = new System.Drawing.Size(94, 23);
            this.btnMeeting.TabIndex = 3;
            this.btnMeeting.Tabno1 = null;
            this.btnMeeting.Text = "会议室";
            this.btnMeeting.UseVisualStyleBackColor = false;
            this.btnMeeting.Click += new System.EventHandler(this.btnMeeting_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(269, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(94, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "保存预订(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(668, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(94, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDeposit
            // 
            this.btnDeposit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeposit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeposit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDeposit.GlowColor = System.Drawing.Color.Empty;
            this.btnDeposit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDeposit.LeftOrRight = false;
            this.btnDeposit.Location = new System.Drawing.Point(469, 6);
            this.btnDeposit.Name = "btnDeposit";
            this.btnDeposit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDeposit.PaintImg = false;
            this.btnDeposit.Selected = false;
            this.btnDeposit.ShineColor = System.Drawing.Color.Empty;
            this.btnDeposit.Size = new System.Drawing.Size(94, 23);
            this.btnDeposit.TabIndex = 2;
            this.btnDeposit.Tabno1 = null;
            this.btnDeposit.Text = "押金(&D)";
            this.btnDeposit.UseVisualStyleBackColor = false;
            this.btnDeposit.Click += new System.EventHandler(this.btnDeposit_Click);
            // 
            // btnArrangeRooms
            // 
            this.btnArrangeRooms.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnArrangeRooms.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnArrangeRooms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnArrangeRooms.GlowColor = System.Drawing.Color.Empty;
            this.btnArrangeRooms.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnArrangeRooms.LeftOrRight = false;
            this.btnArrangeRooms.Location = new System.Drawing.Point(369, 6);
            this.btnArrangeRooms.Name = "btnArrangeRooms";
            this.btnArrangeRooms.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnArrangeRooms.PaintImg = false;
            this.btnArrangeRooms.Selected = false;
            this.btnArrangeRooms.ShineColor = System.Drawing.Color.Empty;
            this.btnArrangeRooms.Size = new System.Drawing.Size(94, 23);
            this.btnArrangeRooms.TabIndex = 2;
            this.btnArrangeRooms.Tabno1 = null;
            this.btnArrangeRooms.Text = "排房";
            this.btnArrangeRooms.UseVisualStyleBackColor = false;
            this.btnArrangeRooms.Click += new System.EventHandler(this.btnArrangeRooms_Click);
            // 
            // btnPaymentSet
            // 
            this.btnPaymentSet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPaymentSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPaymentSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPaymentSet.GlowColor = System.Drawing.Color.Empty;
            this.btnPaymentSet.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPaymentSet.LeftOrRight = false;
            this.btnPaymentSet.Location = new System.Drawing.Point(144, 6);
            this.btnPaymentSet.Name = "btnPaymentSet";
            this.btnPaymentSet.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPaymentSet.PaintImg = false;
            this.btnPaymentSet.Selected = false;
            this.btnPaymentSet.ShineColor = System.Drawing.Color.Empty;
            this.btnPaymentSet.Size = new System.Drawing.Size(80, 23);
            this.btnPaymentSet.TabIndex = 2;
            this.btnPaymentSet.Tabno1 = null;
            this.btnPaymentSet.Text = "团付费设置";
            this.btnPaymentSet.UseVisualStyleBackColor = false;
            this.btnPaymentSet.Visible = false;
            this.btnPaymentSet.Click += new System.EventHandler(this.sButtonEx2_Click);
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.txtListCompany);
            this.sGroupBoxEx3.Controls.Add(this.txtListAgency);
            this.sGroupBoxEx3.Controls.Add(this.txtListCustomerManage);
            this.sGroupBoxEx3.Controls.Add(this.txtReserveCustomer);
            this.sGroupBoxEx3.Controls.Add(this.txtlistCenterType);
            this.sGroupBoxEx3.Controls.Add(this.label20);
            this.sGroupBoxEx3.Controls.Add(this.cbVIP);
            this.sGroupBoxEx3.Controls.Add(this.btnCustomer);
            this.sGroupBoxEx3.Controls.Add(this.txtReserveNo);
            this.sGroupBoxEx3.Controls.Add(this.label7);
            this.sGroupBoxEx3.Controls.Add(this.label50);
            this.sGroupBoxEx3.Controls.Add(this.label21);
            this.sGroupBoxEx3.Controls.Add(this.btnCompany);
            this.sGroupBoxEx3.Controls.Add(this.label22);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx3.Controls.Add(this.btnAgencySelect);
            this.sGroupBoxEx3.Controls.Add(this.label14);
            this.sGroupBoxEx3.Controls.Add(this.cbSecrecy);
            this.sGroupBoxEx3.Controls.Add(this.cbBreakFast);
            this.sGroupBoxEx3.Controls.Add(this.txtTel);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(553, 3);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new System.Drawing.Size(212, 228);
            this.sGroupBoxEx3.TabIndex = 1;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "预订信息";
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
            this.txtListCompany.Location = new System.Drawing.Point(61, 47);
            this.txtListCompany.Name = "txtListCompany";
            this.txtListCompany.Ontouchscreen = false;
            this.txtListCompany.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCompany.ReturnCol = "Id";
            this.txtListCompany.ReturnstringId = null;
            this.txtListCompany.Searchbyall = false;
            this.txtListCompany.Searchname = "CompanyName";
            this.txtListCompany.Searchno = "CompanyNo";
            this.txtListCompany.Searchspell = "Spell";
            this.txtListCompany.ShowList = false;
            this.txtListCompany.Size = new System.Drawing.Size(108, 21);
            this.txtListCompany.TabIndex = 1;
            this.txtListCompany.ValueChanged += new System.EventHandler(this.txtListCompany_ValueChanged);
            // 
            // CompanyBindingSource
            // 
            this.CompanyBindingSource.DataSource = typeof(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable);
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
            this.txtListAgency.Location = new System.Drawing.Point(61, 74);
            this.txtListAgency.Name = "txtListAgency";
            this.txtListAgency.Ontouchscreen = false;
            this.txtListAgency.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListAgency.ReturnCol = "Id";
            this.txtListAgency.ReturnstringId = null;
            this.txtListAgency.Searchbyall = false;
            this.txtListAgency.Searchname = "AgencyName";
            this.txtListAgency.Searchno = "No";
            this.txtListAgency.Searchspell = "Spell";
            this.txtListAgency.ShowList = false;
            this.txtListAgency.Size = new System.Drawing.Size(108, 21);
            this.txtListAgency.TabIndex = 2;
            // 
            // AgencyBindingSource
            // 
            this.AgencyBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesDataTable);
            // 
            // txtListCustomerManage
            // 
            this.txtListCustomerManage.BindingSourceFilterString = "";
            this.txtListCustomerManage.Datatablesearchbyall = null;
            this.txtListCustomerManage.Datavalidata = false;
            this.txtListCustomerManage.DisplayText = null;
            this.txtListCustomerManage.DisplayTextAllTime = false;
            this.txtListCustomerManage.Importdatasource = this.CustomerManageBindingSource;
            this.txtListCustomerManage.Itemcount = 6;
            this.txtListCustomerManage.Location = new System.Drawing.Point(61, 101);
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
            this.txtListCustomerManage.Size = new System.Drawing.Size(108, 21);
            this.txtListCustomerManage.TabIndex = 3;
            // 
            // CustomerManageBindingSource
            // 
            this.CustomerManageBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // txtReserveCustomer
            // 
            this.txtReserveCustomer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtReserveCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReserveCustomer.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtReserveCustomer.Location = new System.Drawing.Point(61, 128);
            this.txtReserveCustomer.MaxLength = 20;
            this.txtReserveCustomer.Name = "txtReserveCustomer";
            this.txtReserveCustomer.Size = new System.Drawing.Size(108, 21);
            this.txtReserveCustomer.TabIndex = 4;
            // 
            // txtlistCenterType
            // 
            this.txtlistCenterType.BindingSourceFilterString = "";
            this.txtlistCenterType.Datatablesearchbyall = null;
            this.txtlistCenterType.Datavalidata = false;
            this.txtlistCenterType.DisplayText = null;
            this.txtlistCenterType.DisplayTextAllTime = false;
            this.txtlistCenterType.Importdatasource = this.ReserveCenterTypeBindingSource;
            this.txtlistCenterType.Itemcount = 4;
            this.txtlistCenterType.Location = new System.Drawing.Point(61, 155);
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
            this.txtlistCenterType.Size = new System.Drawing.Size(108, 21);
            this.txtlistCenterType.TabIndex = 5;
            // 
            // ReserveCenterTypeBindingSource
            // 
            this.ReserveCenterTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 158);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 123;
            this.label20.Text = "客源渠道";
            // 
            // cbVIP
            // 
            this.cbVIP.AutoSize = true;
            this.cbVIP.BackColor = System.Drawing.Color.Transparent;
            this.cbVIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVIP.Location = new System.Drawing.Point(145, 206);
            this.cbVIP.Name = "cbVIP";
            this.cbVIP.Size = new System.Drawing.Size(39, 16);
            this.cbVIP.TabIndex = 9;
            this.cbVIP.Text = "VIP";
            this.cbVIP.UseVisualStyleBackColor = true;
            // 
            // btnCustomer
            // 
            this.btnCustomer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCustomer.GlowColor = System.Drawing.Color.Empty;
            this.btnCustomer.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCustomer.LeftOrRight = false;
            this.btnCustomer.Location = new System.Drawing.Point(181, 129);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCustomer.PaintImg = false;
            this.btnCustomer.Selected = false;
            this.btnCustomer.ShineColor = System.Drawing.Color.Empty;
            this.btnCustomer.Size = new System.Drawing.Size(25, 23);
            this.btnCustomer.TabIndex = 11;
            this.btnCustomer.Tabno1 = null;
            this.btnCustomer.Text = "...";
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // txtReserveNo
            // 
            this.txtReserveNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtReserveNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReserveNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtReserveNo.Location = new System.Drawing.Point(61, 20);
            this.txtReserveNo.MaxLength = 15;
            this.txtReserveNo.Name = "txtReserveNo";
            this.txtReserveNo.Size = new System.Drawing.Size(108, 21);
            this.txtReserveNo.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 92;
            this.label7.Text = "预订单号";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(3, 50);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 79;
            this.label50.Text = "协议客户";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 131);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 115;
            this.label21.Text = "联系人";
            // 
            // btnCompany
            // 
            this.btnCompany.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCompany.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCompany.GlowColor = System.Drawing.Color.Empty;
            this.btnCompany.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCompany.LeftOrRight = false;
            this.btnCompany.Location = new System.Drawing.Point(176, 46);
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCompany.PaintImg = false;
            this.btnCompany.Selected = false;
            this.btnCompany.ShineColor = System.Drawing.Color.Empty;
            this.btnCompany.Size = new System.Drawing.Size(30, 23);
            this.btnCompany.TabIndex = 9;
            this.btnCompany.Tabno1 = null;
            this.btnCompany.TabStop = false;
            this.btnCompany.Text = "...";
            this.btnCompany.UseVisualStyleBackColor = false;
            this.btnCompany.Visible = false;
            this.btnCompany.Click += new System.EventHandler(this.btnCompany_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(27, 184);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 116;
            this.label22.Text = "电话";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(3, 77);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx10.TabIndex = 83;
            this.sLabelEx10.Text = "销售代理";
            // 
            // btnAgencySelect
            // 
            this.btnAgencySelect.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAgencySelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAgencySelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAgencySelect.GlowColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.LeftOrRight = false;
            this.btnAgencySelect.Location = new System.Drawing.Point(176, 74);
            this.btnAgencySelect.Name = "btnAgencySelect";
            this.btnAgencySelect.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.PaintImg = false;
            this.btnAgencySelect.Selected = false;
            this.btnAgencySelect.ShineColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.Size = new System.Drawing.Size(30, 23);
            this.btnAgencySelect.TabIndex = 10;
            this.btnAgencySelect.Tabno1 = null;
            this.btnAgencySelect.TabStop = false;
            this.btnAgencySelect.Text = "...";
            this.btnAgencySelect.UseVisualStyleBackColor = false;
            this.btnAgencySelect.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 100;
            this.label14.Text = "客户经理";
            // 
            // cbSecrecy
            // 
            this.cbSecrecy.AutoSize = true;
            this.cbSecrecy.BackColor = System.Drawing.Color.Transparent;
            this.cbSecrecy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSecrecy.Location = new System.Drawing.Point(93, 206);
            this.cbSecrecy.Name = "cbSecrecy";
            this.cbSecrecy.Size = new System.Drawing.Size(45, 16);
            this.cbSecrecy.TabIndex = 8;
            this.cbSecrecy.Text = "保密";
            this.cbSecrecy.UseVisualStyleBackColor = true;
            // 
            // cbBreakFast
            // 
            this.cbBreakFast.AutoSize = true;
            this.cbBreakFast.BackColor = System.Drawing.Color.Transparent;
            this.cbBreakFast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBreakFast.Location = new System.Drawing.Point(42, 206);
            this.cbBreakFast.Name = "cbBreakFast";
            this.cbBreakFast.Size = new System.Drawing.Size(45, 16);
            this.cbBreakFast.TabIndex = 7;
            this.cbBreakFast.Text = "早餐";
            this.cbBreakFast.UseVisualStyleBackColor = true;
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(61, 182);
            this.txtTel.MaxLength = 15;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(108, 21);
            this.txtTel.TabIndex = 6;
            this.txtTel.Leave += new System.EventHandler(this.txtTel_Leave);
            this.txtTel.Enter += new System.EventHandler(this.txtTel_Enter);
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx7.Location = new System.Drawing.Point(169, 131);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx7.TabIndex = 121;
            this.sLabelEx7.Text = "*";
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtGroupName);
            this.sGroupBoxEx1.Controls.Add(this.userPanelSetColor2);
            this.sGroupBoxEx1.Controls.Add(this.txtListDiscountReason);
            this.sGroupBoxEx1.Controls.Add(this.btnDeleteMember);
            this.sGroupBoxEx1.Controls.Add(this.txtListRoomRateType);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.label2);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomNumber);
            this.sGroupBoxEx1.Controls.Add(this.label1);
            this.sGroupBoxEx1.Controls.Add(this.txtRemark);
            this.sGroupBoxEx1.Controls.Add(this.label5);
            this.sGroupBoxEx1.Controls.Add(this.label6);
            this.sGroupBoxEx1.Controls.Add(this.label8);
            this.sGroupBoxEx1.Controls.Add(this.label10);
            this.sGroupBoxEx1.Controls.Add(this.label3);
            this.sGroupBoxEx1.Controls.Add(this.label4);
            this.sGroupBoxEx1.Controls.Add(this.label55);
            this.sGroupBoxEx1.Controls.Add(this.txtWhereCome);
            this.sGroupBoxEx1.Controls.Add(this.txtReserveType);
            this.sGroupBoxEx1.Controls.Add(this.label29);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.label44);
            this.sGroupBoxEx1.Controls.Add(this.label9);
            this.sGroupBoxEx1.Controls.Add(this.btnGroup);
            this.sGroupBoxEx1.Controls.Add(this.txtGroupNo);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.txtListGroupType);
            this.sGroupBoxEx1.Controls.Add(this.txtListCountry);
            this.sGroupBoxEx1.Controls.Add(this.txtDayCount);
            this.sGroupBoxEx1.Controls.Add(this.dtComeDate);
            this.sGroupBoxEx1.Controls.Add(this.dtComeTime);
            this.sGroupBoxEx1.Controls.Add(this.dtGoTime);
            this.sGroupBoxEx1.Controls.Add(this.dtGoDate);
            this.sGroupBoxEx1.Controls.Add(this.txtChildren);
            this.sGroupBoxEx1.Controls.Add(this.txtCustomerNumber);
            this.sGroupBoxEx1.Controls.Add(this.txtAddress);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(3, 3);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(544, 334);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "团体信息";
            // 
            // txtGroupName
            // 
            this.txtGroupName.AccessibleDescription = "";
            this.txtGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.txtGroupName.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtGroupName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtGroupName.Labeltext = "";
            this.txtGroupName.LableRightvisible = false;
            this.txtGroupName.Location = new System.Drawing.Point(84, 20);
            this.txtGroupName.Maxlen = 50;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(290, 22);
            this.txtGroupName.TabIndex = 0;
            this.txtGroupName.Textbox = "";
            this.txtGroupName.Textboxenable = true;
            this.txtGroupName.Textboxmultiline = false;
            this.txtGroupName.Textboxpassword = false;
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.sGroupBoxEx2);
            this.userPanelSetColor2.Location = new System.Drawing.Point(6, 279);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Padding = new System.Windows.Forms.Padding(3);
            this.userPanelSetColor2.Size = new System.Drawing.Size(72, 44);
            this.userPanelSetColor2.TabIndex = 3;
            this.userPanelSetColor2.Visible = false;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.dgvVRegistrationGuests);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor3);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(42, 12);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(6);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(578, 214);
            this.sGroupBoxEx2.TabIndex = 0;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "成员信息";
            this.sGroupBoxEx2.Visible = false;
            // 
            // dgvVRegistrationGuests
            // 
            this.dgvVRegistrationGuests.AllowUserToAddRows = false;
            this.dgvVRegistrationGuests.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvVRegistrationGuests.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVRegistrationGuests.AutoGenerateColumns = false;
            this.dgvVRegistrationGuests.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvVRegistrationGuests.BackgroundColor = System.Drawing.Color.White;
            this.dgvVRegistrationGuests.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVRegistrationGuests.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvVRegistrationGuests.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVRegistrationGuests.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVRegistrationGuests.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVRegistrationGuests.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.RoomStatusImage,
            this.Status,
            this.GuestStatus,
            this.roomNoDataGridViewTextBoxColumn,
            this.RegistrationGroupId,
            this.GroupName,
            this.BlockedRoomId,
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.iDTypeIdDataGridViewTextBoxColumn,
            this.iDNoDataGridViewTextBoxColumn,
            this.clubCardNoDataGridViewTextBoxColumn,
            this.customerRankIdDataGridViewTextBoxColumn,
            this.customerRankNameDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.ethnicIdDataGridViewTextBoxColumn,
            this.birthDateDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.nationalityIdDataGridViewTextBoxColumn,
            this.countryNameDataGridViewTextBoxColumn,
            this.mobileDataGridViewTextBoxColumn,
            this.telephoneDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.zipDataGridViewTextBoxColumn,
            this.favouritesDataGridViewTextBoxColumn,
            this.tabooDataGridViewTextBoxColumn,
            this.occupationDataGridViewTextBoxColumn,
            this.salesManageIdDataGridViewTextBoxColumn,
            this.salesManageNoDataGridViewTextBoxColumn,
            this.salesManageDataGridViewTextBoxColumn,
            this.agencyIdDataGridViewTextBoxColumn,
            this.agencyNoDataGridViewTextBoxColumn,
            this.agencyNameDataGridViewTextBoxColumn,
            this.roomTypeIdDataGridViewTextBoxColumn,
            this.roomTypeNoDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.roomRateTypeIdDataGridViewTextBoxColumn,
            this.roomRateTypeNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.discountReasonIdDataGridViewTextBoxColumn,
            this.discountReasonNoDataGridViewTextBoxColumn,
            this.roomRateDiscountReasonDataGridViewTextBoxColumn,
            this.numberOfAdultsDataGridViewTextBoxColumn,
            this.numberOfChildrenDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.comeFromDataGridViewTextBoxColumn,
            this.visaTypeIdDataGridViewTextBoxColumn,
            this.visaExpiryDateDataGridViewTextBoxColumn,
            this.guestCategoryIdDataGridViewTextBoxColumn,
            this.guestCateGoryNameDataGridViewTextBoxColumn,
            this.receptionistIdDataGridViewTextBoxColumn,
            this.receptionistNameDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.aCanoDataGridViewTextBoxColumn,
            this.isPrimaryFormDataGridViewCheckBoxColumn,
            this.isHostDataGridViewCheckBoxColumn,
            this.isFreeBreakFastDataGridViewCheckBoxColumn,
            this.isHourRoomDataGridViewCheckBoxColumn,
            this.isConfidentialDataGridViewCheckBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.roomIdDataGridViewTextBoxColumn,
            this.roomNameDataGridViewTextBoxColumn,
            this.registrationFormIdDataGridViewTextBoxColumn});
            this.dgvVRegistrationGuests.ColumnTreeView = null;
            this.dgvVRegistrationGuests.DataSource = this.VRegistrationGuestsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVRegistrationGuests.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvVRegistrationGuests.DisplayRowNumber = false;
            this.dgvVRegistrationGuests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVRegistrationGuests.GridColor = System.Drawing.SystemColors.Control;
            this.dgvVRegistrationGuests.Location = new System.Drawing.Point(6, 20);
            this.dgvVRegistrationGuests.Name = "dgvVRegistrationGuests";
            this.dgvVRegistrationGuests.ReadOnly = true;
            this.dgvVRegistrationGuests.RowHeadersVisible = false;
            this.dgvVRegistrationGuests.RowTemplate.Height = 23;
            this.dgvVRegistrationGuests.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvVRegistrationGuests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvVRegistrationGuests.Size = new System.Drawing.Size(464, 188);
            this.dgvVRegistrationGuests.TabIndex = 0;
            this.dgvVRegistrationGuests.Sorted += new System.EventHandler(this.dgvVRegistrationGuests_Sorted);
            this.dgvVRegistrationGuests.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvVRegistrationGuests_CellPainting);
            this.dgvVRegistrationGuests.Click += new System.EventHandler(this.dgvBlockRoom_Click);
            // 
            // isCheck
            // 
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 30;
            // 
            // RoomStatusImage
            // 
            this.RoomStatusImage.HeaderText = "";
            this.RoomStatusImage.Name = "RoomStatusImage";
            this.RoomStatusImage.ReadOnly = true;
            this.RoomStatusImage.Width = 38;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // GuestStatus
            // 
            this.GuestStatus.DataPropertyName = "GuestStatus";
            this.GuestStatus.HeaderText = "状态";
            this.GuestStatus.Name = "GuestStatus";
            this.GuestStatus.ReadOnly = true;
            this.GuestStatus.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // RegistrationGroupId
            // 
            this.RegistrationGroupId.DataPropertyName = "RegistrationGroupId";
            this.RegistrationGroupId.HeaderText = "RegistrationGroupId";
            this.RegistrationGroupId.Name = "RegistrationGroupId";
            this.RegistrationGroupId.ReadOnly = true;
            this.RegistrationGroupId.Visible = false;
            // 
            // GroupName
            // 
            this.GroupName.DataPropertyName = "GroupName";
            this.GroupName.HeaderText = "姓名";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
            this.GroupName.Visible = false;
            // 
            // BlockedRoomId
            // 
            this.BlockedRoomId.DataPropertyName = "BlockedRoomId";
            this.BlockedRoomId.HeaderText = "BlockedRoomId";
            this.BlockedRoomId.Name = "BlockedRoomId";
            this.BlockedRoomId.ReadOnly = true;
            this.BlockedRoomId.Visible = false;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "No";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Visible = false;
            // 
            // reserveNoDataGridViewTextBoxColumn
            // 
            this.reserveNoDataGridViewTextBoxColumn.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.HeaderText = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.Name = "reserveNoDataGridViewTextBoxColumn";
            this.reserveNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn
            // 
            this.guestIdDataGridViewTextBoxColumn.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.Name = "guestIdDataGridViewTextBoxColumn";
            this.guestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDTypeIdDataGridViewTextBoxColumn
            // 
            this.iDTypeIdDataGridViewTextBoxColumn.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.Name = "iDTypeIdDataGridViewTextBoxColumn";
            this.iDTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDNoDataGridViewTextBoxColumn
            // 
            this.iDNoDataGridViewTextBoxColumn.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn.HeaderText = "IDNo";
            this.iDNoDataGridViewTextBoxColumn.Name = "iDNoDataGridViewTextBoxColumn";
            this.iDNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // clubCardNoDataGridViewTextBoxColumn
            // 
            this.clubCardNoDataGridViewTextBoxColumn.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.Name = "clubCardNoDataGridViewTextBoxColumn";
            this.clubCardNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.clubCardNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn
            // 
            this.customerRankIdDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.Name = "customerRankIdDataGridViewTextBoxColumn";
            this.customerRankIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerRankNameDataGridViewTextBoxColumn
            // 
            this.customerRankNameDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn.HeaderText = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn.Name = "customerRankNameDataGridViewTextBoxColumn";
            this.customerRankNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ethnicIdDataGridViewTextBoxColumn
            // 
            this.ethnicIdDataGridViewTextBoxColumn.DataPropertyName = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn.HeaderText = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn.Name = "ethnicIdDataGridViewTextBoxColumn";
            this.ethnicIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.ethnicIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // birthDateDataGridViewTextBoxColumn
            // 
            this.birthDateDataGridViewTextBoxColumn.DataPropertyName = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn.HeaderText = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn.Name = "birthDateDataGridViewTextBoxColumn";
            this.birthDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.birthDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn.Visible = false;
            // 
            // nationalityIdDataGridViewTextBoxColumn
            // 
            this.nationalityIdDataGridViewTextBoxColumn.DataPropertyName = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn.HeaderText = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn.Name = "nationalityIdDataGridViewTextBoxColumn";
            this.nationalityIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.nationalityIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // countryNameDataGridViewTextBoxColumn
            // 
            this.countryNameDataGridViewTextBoxColumn.DataPropertyName = "CountryName";
            this.countryNameDataGridViewTextBoxColumn.HeaderText = "CountryName";
            this.countryNameDataGridViewTextBoxColumn.Name = "countryNameDataGridViewTextBoxColumn";
            this.countryNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.countryNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // mobileDataGridViewTextBoxColumn
            // 
            this.mobileDataGridViewTextBoxColumn.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.mobileDataGridViewTextBoxColumn.Name = "mobileDataGridViewTextBoxColumn";
            this.mobileDataGridViewTextBoxColumn.ReadOnly = true;
            this.mobileDataGridViewTextBoxColumn.Visible = false;
            // 
            // telephoneDataGridViewTextBoxColumn
            // 
            this.telephoneDataGridViewTextBoxColumn.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.HeaderText = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.Name = "telephoneDataGridViewTextBoxColumn";
            this.telephoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.telephoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "Email";
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            this.emailDataGridViewTextBoxColumn.ReadOnly = true;
            this.emailDataGridViewTextBoxColumn.Visible = false;
            // 
            // zipDataGridViewTextBoxColumn
            // 
            this.zipDataGridViewTextBoxColumn.DataPropertyName = "Zip";
            this.zipDataGridViewTextBoxColumn.HeaderText = "Zip";
            this.zipDataGridViewTextBoxColumn.Name = "zipDataGridViewTextBoxColumn";
            this.zipDataGridViewTextBoxColumn.ReadOnly = true;
            this.zipDataGridViewTextBoxColumn.Visible = false;
            // 
            // favouritesDataGridViewTextBoxColumn
            // 
            this.favouritesDataGridViewTextBoxColumn.DataPropertyName = "Favourites";
            this.favouritesDataGridViewTextBoxColumn.HeaderText = "Favourites";
            this.favouritesDataGridViewTextBoxColumn.Name = "favouritesDataGridViewTextBoxColumn";
            this.favouritesDataGridViewTextBoxColumn.ReadOnly = true;
            this.favouritesDataGridViewTextBoxColumn.Visible = false;
            // 
            // tabooDataGridViewTextBoxColumn
            // 
            this.tabooDataGridViewTextBoxColumn.DataPropertyName = "Taboo";
            this.tabooDataGridViewTextBoxColumn.HeaderText = "Taboo";
            this.tabooDataGridViewTextBoxColumn.Name = "tabooDataGridViewTextBoxColumn";
            this.tabooDataGridViewTextBoxColumn.ReadOnly = true;
            this.tabooDataGridViewTextBoxColumn.Visible = false;
            // 
            // occupationDataGridViewTextBoxColumn
            // 
            this.occupationDataGridViewTextBoxColumn.DataPropertyName = "Occupation";
            this.occupationDataGridViewTextBoxColumn.HeaderText = "Occupation";
            this.occupationDataGridViewTextBoxColumn.Name = "occupationDataGridViewTextBoxColumn";
            this.occupationDataGridViewTextBoxColumn.ReadOnly = true;
            this.occupationDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageIdDataGridViewTextBoxColumn
            // 
            this.salesManageIdDataGridViewTextBoxColumn.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.Name = "salesManageIdDataGridViewTextBoxColumn";
            this.salesManageIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn
            // 
            this.salesManageNoDataGridViewTextBoxColumn.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.Name = "salesManageNoDataGridViewTextBoxColumn";
            this.salesManageNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageDataGridViewTextBoxColumn
            // 
            this.salesManageDataGridViewTextBoxColumn.DataPropertyName = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn.HeaderText = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn.Name = "salesManageDataGridViewTextBoxColumn";
            this.salesManageDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyIdDataGridViewTextBoxColumn
            // 
            this.agencyIdDataGridViewTextBoxColumn.DataPropertyName = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn.HeaderText = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn.Name = "agencyIdDataGridViewTextBoxColumn";
            this.agencyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyNoDataGridViewTextBoxColumn
            // 
            this.agencyNoDataGridViewTextBoxColumn.DataPropertyName = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn.HeaderText = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn.Name = "agencyNoDataGridViewTextBoxColumn";
            this.agencyNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyNameDataGridViewTextBoxColumn
            // 
            this.agencyNameDataGridViewTextBoxColumn.DataPropertyName = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn.HeaderText = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn.Name = "agencyNameDataGridViewTextBoxColumn";
            this.agencyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomTypeIdDataGridViewTextBoxColumn
            // 
            this.roomTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.Name = "roomTypeIdDataGridViewTextBoxColumn";
            this.roomTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomTypeNoDataGridViewTextBoxColumn
            // 
            this.roomTypeNoDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.Name = "roomTypeNoDataGridViewTextBoxColumn";
            this.roomTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.Name = "roomRateTypeNameDataGridViewTextBoxColumn";
            this.roomRateTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 60;
            // 
            // discountReasonIdDataGridViewTextBoxColumn
            // 
            this.discountReasonIdDataGridViewTextBoxColumn.DataPropertyName = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn.HeaderText = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn.Name = "discountReasonIdDataGridViewTextBoxColumn";
            this.discountReasonIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.discountReasonIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // discountReasonNoDataGridViewTextBoxColumn
            // 
            this.discountReasonNoDataGridViewTextBoxColumn.DataPropertyName = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn.HeaderText = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn.Name = "discountReasonNoDataGridViewTextBoxColumn";
            this.discountReasonNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.discountReasonNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateDiscountReasonDataGridViewTextBoxColumn
            // 
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.DataPropertyName = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.HeaderText = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.Name = "roomRateDiscountReasonDataGridViewTextBoxColumn";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.Visible = false;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn.HeaderText = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn.Name = "numberOfAdultsDataGridViewTextBoxColumn";
            this.numberOfAdultsDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn.Visible = false;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn.DataPropertyName = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn.HeaderText = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn.Name = "numberOfChildrenDataGridViewTextBoxColumn";
            this.numberOfChildrenDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // comeFromDataGridViewTextBoxColumn
            // 
            this.comeFromDataGridViewTextBoxColumn.DataPropertyName = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn.HeaderText = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn.Name = "comeFromDataGridViewTextBoxColumn";
            this.comeFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.comeFromDataGridViewTextBoxColumn.Visible = false;
            // 
            // visaTypeIdDataGridViewTextBoxColumn
            // 
            this.visaTypeIdDataGridViewTextBoxColumn.DataPropertyName = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn.HeaderText = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn.Name = "visaTypeIdDataGridViewTextBoxColumn";
            this.visaTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.visaTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // visaExpiryDateDataGridViewTextBoxColumn
            // 
            this.visaExpiryDateDataGridViewTextBoxColumn.DataPropertyName = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn.HeaderText = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn.Name = "visaExpiryDateDataGridViewTextBoxColumn";
            this.visaExpiryDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.visaExpiryDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestCategoryIdDataGridViewTextBoxColumn
            // 
            this.guestCategoryIdDataGridViewTextBoxColumn.DataPropertyName = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn.HeaderText = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn.Name = "guestCategoryIdDataGridViewTextBoxColumn";
            this.guestCategoryIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestCategoryIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestCateGoryNameDataGridViewTextBoxColumn
            // 
            this.guestCateGoryNameDataGridViewTextBoxColumn.DataPropertyName = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn.HeaderText = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn.Name = "guestCateGoryNameDataGridViewTextBoxColumn";
            this.guestCateGoryNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestCateGoryNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // receptionistIdDataGridViewTextBoxColumn
            // 
            this.receptionistIdDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.HeaderText = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.Name = "receptionistIdDataGridViewTextBoxColumn";
            this.receptionistIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // receptionistNameDataGridViewTextBoxColumn
            // 
            this.receptionistNameDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn.HeaderText = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn.Name = "receptionistNameDataGridViewTextBoxColumn";
            this.receptionistNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn
            // 
            this.aCanoDataGridViewTextBoxColumn.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn.HeaderText = "ACano";
            this.aCanoDataGridViewTextBoxColumn.Name = "aCanoDataGridViewTextBoxColumn";
            this.aCanoDataGridViewTextBoxColumn.ReadOnly = true;
            this.aCanoDataGridViewTextBoxColumn.Visible = false;
            // 
            // isPrimaryFormDataGridViewCheckBoxColumn
            // 
            this.isPrimaryFormDataGridViewCheckBoxColumn.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.Name = "isPrimaryFormDataGridViewCheckBoxColumn";
            this.isPrimaryFormDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isHostDataGridViewCheckBoxColumn
            // 
            this.isHostDataGridViewCheckBoxColumn.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.HeaderText = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.Name = "isHostDataGridViewCheckBoxColumn";
            this.isHostDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.HeaderText = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Name = "isFreeBreakFastDataGridViewCheckBoxColumn";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isHourRoomDataGridViewCheckBoxColumn
            // 
            this.isHourRoomDataGridViewCheckBoxColumn.DataPropertyName = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn.HeaderText = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn.Name = "isHourRoomDataGridViewCheckBoxColumn";
            this.isHourRoomDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHourRoomDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isConfidentialDataGridViewCheckBoxColumn
            // 
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomIdDataGridViewTextBoxColumn
            // 
            this.roomIdDataGridViewTextBoxColumn.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.Name = "roomIdDataGridViewTextBoxColumn";
            this.roomIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomNameDataGridViewTextBoxColumn
            // 
            this.roomNameDataGridViewTextBoxColumn.DataPropertyName = "RoomName";
            this.roomNameDataGridViewTextBoxColumn.HeaderText = "RoomName";
            this.roomNameDataGridViewTextBoxColumn.Name = "roomNameDataGridViewTextBoxColumn";
            this.roomNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationFormIdDataGridViewTextBoxColumn
            // 
            this.registrationFormIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.Name = "registrationFormIdDataGridViewTextBoxColumn";
            this.registrationFormIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // VRegistrationGuestsBindingSource
            // 
            this.VRegistrationGuestsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.btnClearAll);
            this.userPanelSetColor3.Controls.Add(this.btnSelectAll);
            this.userPanelSetColor3.Controls.Add(this.btnAllCheckIn);
            this.userPanelSetColor3.Controls.Add(this.btnDestineRoom);
            this.userPanelSetColor3.Controls.Add(this.btnModifyMember);
            this.userPanelSetColor3.Controls.Add(this.btnCheckIn);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Right;
            this.userPanelSetColor3.Location = new System.Drawing.Point(470, 20);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(102, 188);
            this.userPanelSetColor3.TabIndex = 0;
            // 
            // btnClearAll
            // 
            this.btnClearAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClearAll.GlowColor = System.Drawing.Color.Empty;
            this.btnClearAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnClearAll.LeftOrRight = false;
            this.btnClearAll.Location = new System.Drawing.Point(4, 158);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnClearAll.PaintImg = false;
            this.btnClearAll.Selected = false;
            this.btnClearAll.ShineColor = System.Drawing.Color.Empty;
            this.btnClearAll.Size = new System.Drawing.Size(94, 23);
            this.btnClearAll.TabIndex = 6;
            this.btnClearAll.Tabno1 = null;
            this.btnClearAll.Text = "全清(&C)";
            this.btnClearAll.UseVisualStyleBackColor = false;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSelectAll.GlowColor = System.Drawing.Color.Empty;
            this.btnSelectAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.LeftOrRight = false;
            this.btnSelectAll.Location = new System.Drawing.Point(4, 132);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.PaintImg = false;
            this.btnSelectAll.Selected = false;
            this.btnSelectAll.ShineColor = System.Drawing.Color.Empty;
            this.btnSelectAll.Size = new System.Drawing.Size(94, 23);
            this.btnSelectAll.TabIndex = 3;
            this.btnSelectAll.Tabno1 = null;
            this.btnSelectAll.Text = "全选(&S)";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnAllCheckIn
            // 
            this.btnAllCheckIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAllCheckIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAllCheckIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAllCheckIn.GlowColor = System.Drawing.Color.Empty;
            this.btnAllCheckIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAllCheckIn.LeftOrRight = false;
            this.btnAllCheckIn.Location = new System.Drawing.Point(3, 89);
            this.btnAllCheckIn.Name = "btnAllCheckIn";
            this.btnAllCheckIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAllCheckIn.PaintImg = false;
            this.btnAllCheckIn.Selected = false;
            this.btnAllCheckIn.ShineColor = System.Drawing.Color.Empty;
            this.btnAllCheckIn.Size = new System.Drawing.Size(94, 23);
            this.btnAllCheckIn.TabIndex = 5;
            this.btnAllCheckIn.Tabno1 = null;
            this.btnAllCheckIn.Text = "批量入住";
            this.btnAllCheckIn.UseVisualStyleBackColor = false;
            this.btnAllCheckIn.Click += new System.EventHandler(this.btnAllCheckIn_Click);
            // 
            // btnDestineRoom
            // 
            this.btnDestineRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDestineRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDestineRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDestineRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnDestineRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDestineRoom.LeftOrRight = false;
            this.btnDestineRoom.Location = new System.Drawing.Point(4, 2);
            this.btnDestineRoom.Name = "btnDestineRoom";
            this.btnDestineRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDestineRoom.PaintImg = false;
            this.btnDestineRoom.Selected = false;
            this.btnDestineRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnDestineRoom.Size = new System.Drawing.Size(94, 23);
            this.btnDestineRoom.TabIndex = 1;
            this.btnDestineRoom.Tabno1 = null;
            this.btnDestineRoom.Text = "订房";
            this.btnDestineRoom.UseVisualStyleBackColor = false;
            this.btnDestineRoom.Click += new System.EventHandler(this.btnDestineRoom_Click);
            // 
            // btnModifyMember
            // 
            this.btnModifyMember.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyMember.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyMember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModifyMember.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyMember.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyMember.LeftOrRight = false;
            this.btnModifyMember.Location = new System.Drawing.Point(4, 60);
            this.btnModifyMember.Name = "btnModifyMember";
            this.btnModifyMember.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyMember.PaintImg = false;
            this.btnModifyMember.Selected = false;
            this.btnModifyMember.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyMember.Size = new System.Drawing.Size(94, 23);
            this.btnModifyMember.TabIndex = 4;
            this.btnModifyMember.Tabno1 = null;
            this.btnModifyMember.Text = "修改成员(&M)";
            this.btnModifyMember.UseVisualStyleBackColor = false;
            this.btnModifyMember.Click += new System.EventHandler(this.btnModifyMember_Click);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckIn.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckIn.LeftOrRight = false;
            this.btnCheckIn.Location = new System.Drawing.Point(4, 31);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckIn.PaintImg = false;
            this.btnCheckIn.Selected = false;
            this.btnCheckIn.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckIn.Size = new System.Drawing.Size(94, 23);
            this.btnCheckIn.TabIndex = 3;
            this.btnCheckIn.Tabno1 = null;
            this.btnCheckIn.Text = "登记入住";
            this.btnCheckIn.UseVisualStyleBackColor = false;
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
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
            this.txtListDiscountReason.Location = new System.Drawing.Point(261, 50);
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
            this.txtListDiscountReason.Size = new System.Drawing.Size(113, 21);
            this.txtListDiscountReason.TabIndex = 3;
            // 
            // RoomRateDiscountReasonBindingSource
            // 
            this.RoomRateDiscountReasonBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable);
            // 
            // btnDeleteMember
            // 
            this.btnDeleteMember.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeleteMember.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeleteMember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDeleteMember.GlowColor = System.Drawing.Color.Empty;
            this.btnDeleteMember.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDeleteMember.LeftOrRight = false;
            this.btnDeleteMember.Location = new System.Drawing.Point(6, 213);
            this.btnDeleteMember.Name = "btnDeleteMember";
            this.btnDeleteMember.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDeleteMember.PaintImg = false;
            this.btnDeleteMember.Selected = false;
            this.btnDeleteMember.ShineColor = System.Drawing.Color.Empty;
            this.btnDeleteMember.Size = new System.Drawing.Size(42, 23);
            this.btnDeleteMember.TabIndex = 6;
            this.btnDeleteMember.Tabno1 = null;
            this.btnDeleteMember.Text = "成员取消";
            this.btnDeleteMember.UseVisualStyleBackColor = false;
            this.btnDeleteMember.Visible = false;
            this.btnDeleteMember.Click += new System.EventHandler(this.btnDeleteMember_Click);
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
            this.txtListRoomRateType.Location = new System.Drawing.Point(84, 50);
            this.txtListRoomRateType.Name = "txtListRoomRateType";
            this.txtListRoomRateType.Ontouchscreen = false;
            this.txtListRoomRateType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListRoomRateType.ReturnCol = "Id";
            this.txtListRoomRateType.ReturnstringId = null;
            this.txtListRoomRateType.Searchbyall = false;
            this.txtListRoomRateType.Searchname = "RoomRateTypeName";
            this.txtListRoomRateType.Searchno = "No";
            this.txtListRoomRateType.Searchspell = "";
            this.txtListRoomRateType.ShowList = false;
            this.txtListRoomRateType.Size = new System.Drawing.Size(98, 21);
            this.txtListRoomRateType.TabIndex = 2;
            this.txtListRoomRateType.ValueChanged += new System.EventHandler(this.txtListRoomRateType_ValueChanged);
            this.txtListRoomRateType.CurSelectedRowChanged += new System.EventHandler(this.txtListRoomRateType_ValueChanged);
            // 
            // RoomRateTypeBindingSource
            // 
            this.RoomRateTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable);
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx11.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx11.Location = new System.Drawing.Point(375, 23);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx11.TabIndex = 119;
            this.sLabelEx11.Text = "*";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(389, 169);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx9.TabIndex = 118;
            this.sLabelEx9.Text = "成人/儿童";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(389, 23);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx8.TabIndex = 117;
            this.sLabelEx8.Text = "代号";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(28, 23);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx5.TabIndex = 116;
            this.sLabelEx5.Text = "团体名称";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx4.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx4.Location = new System.Drawing.Point(519, 170);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx4.TabIndex = 14;
            this.sLabelEx4.Text = "*";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx2.Location = new System.Drawing.Point(519, 53);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx2.TabIndex = 114;
            this.sLabelEx2.Text = "*";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx1.Location = new System.Drawing.Point(184, 53);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx1.TabIndex = 113;
            this.sLabelEx1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(389, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 112;
            this.label2.Text = "房数";
            // 
            // txtRoomNumber
            // 
            this.txtRoomNumber.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNumber.Location = new System.Drawing.Point(420, 50);
            this.txtRoomNumber.MaxLength = 3;
            this.txtRoomNumber.Name = "txtRoomNumber";
            this.txtRoomNumber.Size = new System.Drawing.Size(98, 21);
            this.txtRoomNumber.TabIndex = 4;
            this.txtRoomNumber.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(390, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "天数";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(84, 195);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(434, 128);
            this.txtRemark.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(52, 198);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 110;
            this.label5.Text = "备注";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 246);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 92;
            this.label6.Text = "预订类型";
            this.label6.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 101;
            this.label8.Text = "预抵时间";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(205, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 108;
            this.label10.Text = "预离时间";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "房价类";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(205, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 97;
            this.label4.Text = "折扣原因";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(199, 82);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(59, 12);
            this.label55.TabIndex = 94;
            this.label55.Text = "国家/地区";
            // 
            // txtWhereCome
            // 
            this.txtWhereCome.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtWhereCome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhereCome.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtWhereCome.Location = new System.Drawing.Point(420, 79);
            this.txtWhereCome.Name = "txtWhereCome";
            this.txtWhereCome.Size = new System.Drawing.Size(98, 21);
            this.txtWhereCome.TabIndex = 7;
            // 
            // txtReserveType
            // 
            this.txtReserveType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtReserveType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReserveType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtReserveType.Location = new System.Drawing.Point(39, 252);
            this.txtReserveType.Name = "txtReserveType";
            this.txtReserveType.Size = new System.Drawing.Size(42, 21);
            this.txtReserveType.TabIndex = 4;
            this.txtReserveType.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(389, 82);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 88;
            this.label29.Text = "来自";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(479, 166);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx6.TabIndex = 18;
            this.sLabelEx6.Text = "/";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(28, 81);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 92;
            this.label44.Text = "团体类别";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(52, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 91;
            this.label9.Text = "地址";
            // 
            // btnGroup
            // 
            this.btnGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGroup.GlowColor = System.Drawing.Color.Empty;
            this.btnGroup.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGroup.LeftOrRight = false;
            this.btnGroup.Location = new System.Drawing.Point(3, 195);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGroup.PaintImg = false;
            this.btnGroup.Selected = false;
            this.btnGroup.ShineColor = System.Drawing.Color.Empty;
            this.btnGroup.Size = new System.Drawing.Size(30, 23);
            this.btnGroup.TabIndex = 80;
            this.btnGroup.Tabno1 = null;
            this.btnGroup.TabStop = false;
            this.btnGroup.Text = "...";
            this.btnGroup.UseVisualStyleBackColor = false;
            this.btnGroup.Visible = false;
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.AccessibleDescription = "";
            this.txtGroupNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtGroupNo.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtGroupNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtGroupNo.Labeltext = "";
            this.txtGroupNo.LableRightvisible = false;
            this.txtGroupNo.Location = new System.Drawing.Point(420, 20);
            this.txtGroupNo.Maxlen = 15;
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Size = new System.Drawing.Size(98, 22);
            this.txtGroupNo.TabIndex = 1;
            this.txtGroupNo.Textbox = "";
            this.txtGroupNo.Textboxenable = true;
            this.txtGroupNo.Textboxmultiline = false;
            this.txtGroupNo.Textboxpassword = false;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx3.Location = new System.Drawing.Point(519, 140);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx3.TabIndex = 115;
            this.sLabelEx3.Text = "*";
            // 
            // txtListGroupType
            // 
            this.txtListGroupType.BindingSourceFilterString = "";
            this.txtListGroupType.Datatablesearchbyall = null;
            this.txtListGroupType.Datavalidata = false;
            this.txtListGroupType.DisplayText = null;
            this.txtListGroupType.DisplayTextAllTime = false;
            this.txtListGroupType.Importdatasource = this.GroupTypeBindingSource;
            this.txtListGroupType.Itemcount = 8;
            this.txtListGroupType.Location = new System.Drawing.Point(84, 79);
            this.txtListGroupType.Name = "txtListGroupType";
            this.txtListGroupType.Ontouchscreen = false;
            this.txtListGroupType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListGroupType.ReturnCol = "Id";
            this.txtListGroupType.ReturnstringId = null;
            this.txtListGroupType.Searchbyall = false;
            this.txtListGroupType.Searchname = "GroupCategoryName";
            this.txtListGroupType.Searchno = "No";
            this.txtListGroupType.Searchspell = "Spell";
            this.txtListGroupType.ShowList = false;
            this.txtListGroupType.Size = new System.Drawing.Size(98, 21);
            this.txtListGroupType.TabIndex = 5;
            // 
            // GroupTypeBindingSource
            // 
            this.GroupTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GroupDataSet.GroupCategoriesDataTable);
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
            this.txtListCountry.Location = new System.Drawing.Point(261, 79);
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
            this.txtListCountry.Size = new System.Drawing.Size(113, 21);
            this.txtListCountry.TabIndex = 6;
            // 
            // CountryBindingSource
            // 
            this.CountryBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable);
            // 
            // txtDayCount
            // 
            this.txtDayCount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtDayCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayCount.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtDayCount.Location = new System.Drawing.Point(420, 137);
            this.txtDayCount.MaxLength = 3;
            this.txtDayCount.Name = "txtDayCount";
            this.txtDayCount.Size = new System.Drawing.Size(98, 21);
            this.txtDayCount.TabIndex = 13;
            this.txtDayCount.Text = "1";
            this.txtDayCount.TextChanged += new System.EventHandler(this.txtDayCount_TextChanged);
            this.txtDayCount.Validated += new System.EventHandler(this.txtDayCount_Validated);
            // 
            // dtComeDate
            // 
            this.dtComeDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtComeDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtComeDate.Location = new System.Drawing.Point(84, 137);
            this.dtComeDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtComeDate.Name = "dtComeDate";
            this.dtComeDate.Size = new System.Drawing.Size(113, 21);
            this.dtComeDate.TabIndex = 9;
            this.dtComeDate.ValueChanged += new System.EventHandler(this.dtComeDate_ValueChanged);
            this.dtComeDate.CloseUp += new System.EventHandler(this.dtComeDate_CloseUp);
            // 
            // dtComeTime
            // 
            this.dtComeTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtComeTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtComeTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtComeTime.Location = new System.Drawing.Point(84, 166);
            this.dtComeTime.Name = "dtComeTime";
            this.dtComeTime.ShowUpDown = true;
            this.dtComeTime.Size = new System.Drawing.Size(113, 21);
            this.dtComeTime.TabIndex = 10;
            // 
            // dtGoTime
            // 
            this.dtGoTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtGoTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtGoTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtGoTime.Location = new System.Drawing.Point(261, 166);
            this.dtGoTime.Name = "dtGoTime";
            this.dtGoTime.ShowUpDown = true;
            this.dtGoTime.Size = new System.Drawing.Size(113, 21);
            this.dtGoTime.TabIndex = 12;
            this.dtGoTime.Value = new System.DateTime(2009, 8, 26, 12, 0, 0, 0);
            // 
            // dtGoDate
            // 
            this.dtGoDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtGoDate.CustomFormat = "yyyy-mm-dd hh:nn";
            this.dtGoDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtGoDate.Location = new System.Drawing.Point(261, 137);
            this.dtGoDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtGoDate.Name = "dtGoDate";
            this.dtGoDate.Size = new System.Drawing.Size(113, 21);
            this.dtGoDate.TabIndex = 11;
            this.dtGoDate.ValueChanged += new System.EventHandler(this.dtGoDate_ValueChanged);
            // 
            // txtChildren
            // 
            this.txtChildren.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtChildren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChildren.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtChildren.Location = new System.Drawing.Point(493, 166);
            this.txtChildren.MaxLength = 3;
            this.txtChildren.Name = "txtChildren";
            this.txtChildren.Size = new System.Drawing.Size(25, 21);
            this.txtChildren.TabIndex = 15;
            this.txtChildren.Text = "0";
            // 
            // txtCustomerNumber
            // 
            this.txtCustomerNumber.AccessibleDescription = "";
            this.txtCustomerNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtCustomerNumber.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCustomerNumber.Labeltext = "";
            this.txtCustomerNumber.LableRightvisible = false;
            this.txtCustomerNumber.Location = new System.Drawing.Point(451, 166);
            this.txtCustomerNumber.Maxlen = 3;
            this.txtCustomerNumber.Name = "txtCustomerNumber";
            this.txtCustomerNumber.Size = new System.Drawing.Size(25, 22);
            this.txtCustomerNumber.TabIndex = 14;
            this.txtCustomerNumber.Textbox = "1";
            this.txtCustomerNumber.Textboxenable = true;
            this.txtCustomerNumber.Textboxmultiline = false;
            this.txtCustomerNumber.Textboxpassword = false;
            this.txtCustomerNumber.Validated += new System.EventHandler(this.txtCustomerNumber_Validated);
            // 
            // txtAddress
            // 
            this.txtAddress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAddress.Location = new System.Drawing.Point(84, 108);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(434, 21);
            this.txtAddress.TabIndex = 8;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "预定房.png");
            this.imageList1.Images.SetKeyName(1, "住客房.png");
            this.imageList1.Images.SetKeyName(2, "走客房.png");
            //
            // FrmGroup
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(777, 411);
            this.Controls.Add(this.userPanelSetColor4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGroup";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团体主单";
            this.Load += new System.EventHandler(this.FrmGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGroup_KeyDown);
            this.userPanelSetColor4.ResumeLayout(false);
            this.sGroupBoxEx4.ResumeLayout(false);
            this.userPanelSetColor5.ResumeLayout(false);
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerManageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.sGroupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVRegistrationGuests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationGuestsBindingSource)).EndInit();
            this.userPanelSetColor3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateDiscountReasonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
