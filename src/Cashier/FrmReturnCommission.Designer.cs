namespace Obneza.Hotel.Cashier
{
    partial class FrmReturnCommission
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtListCommissionType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CommissionTypebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx16 = new Obneza.Generic.SLabelEx();
            this.txtRecipients = new Obneza.Generic.STextBoxEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtListPayment = new Obneza.Generic.UserTextBoxListBoxEx();
            this.PayMentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistApprover = new Obneza.Generic.UserTextBoxListBoxEx();
            this.employeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtRemarks = new Obneza.Generic.STextBoxEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.txtPwd = new Obneza.Generic.STextBoxEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtLicensePlate = new Obneza.Generic.STextBoxEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.dgvCommissions = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RaceRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceAccountTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDebitDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.returnCommissionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.derateApproverIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isVoidDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAutoPostDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isTransferDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isStrikeABalanceDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.comment1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment3DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.comment4DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.comment5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommissionChargePaymentbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sPanelEx2 = new System.Windows.Forms.Panel();
            this.lbAmount = new Obneza.Generic.SLabelEx();
            this.lbCount = new Obneza.Generic.SLabelEx();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvRooms = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blockedRoomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.photoDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.isReletsDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isVipDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isLongStayDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isSpellRoomDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isVIPGuestDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.lbOperator = new Obneza.Generic.SLabelEx();
            this.lbDateTime = new Obneza.Generic.SLabelEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommissionTypebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayMentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommissionChargePaymentbindingSource)).BeginInit();
            this.sPanelEx2.SuspendLayout();
            this.sPanelEx1.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtListCommissionType);
            this.sGroupBoxEx1.Controls.Add(this.txtNo);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx16);
            this.sGroupBoxEx1.Controls.Add(this.txtRecipients);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.txtListPayment);
            this.sGroupBoxEx1.Controls.Add(this.txtlistApprover);
            this.sGroupBoxEx1.Controls.Add(this.txtRemarks);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx12);
            this.sGroupBoxEx1.Controls.Add(this.txtPwd);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.txtLicensePlate);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.txtTel);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx13);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx14);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(12, 12);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(404, 206);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "佣金单";
            // 
            // txtListCommissionType
            // 
            this.txtListCommissionType.BindingSourceFilterString = "";
            this.txtListCommissionType.Datatablesearchbyall = null;
            this.txtListCommissionType.Datavalidata = false;
            this.txtListCommissionType.DisplayText = null;
            this.txtListCommissionType.DisplayTextAllTime = false;
            this.txtListCommissionType.Importdatasource = this.CommissionTypebindingSource;
            this.txtListCommissionType.Itemcount = 5;
            this.txtListCommissionType.Location = new System.Drawing.Point(261, 45);
            this.txtListCommissionType.Name = "txtListCommissionType";
            this.txtListCommissionType.Ontouchscreen = false;
            this.txtListCommissionType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCommissionType.ReturnCol = "Id";
            this.txtListCommissionType.ReturnstringId = null;
            this.txtListCommissionType.Searchbyall = false;
            this.txtListCommissionType.Searchname = "CommissionTypeName";
            this.txtListCommissionType.Searchno = "CommissionTypeNo";
            this.txtListCommissionType.Searchspell = "Spell";
            this.txtListCommissionType.ShowList = false;
            this.txtListCommissionType.Size = new System.Drawing.Size(125, 21);
            this.txtListCommissionType.TabIndex = 4;
            // 
            // CommissionTypebindingSource
            // 
            this.CommissionTypebindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommissionDataSet.CommissionTypeDataTable);
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Location = new System.Drawing.Point(261, 71);
            this.txtNo.MaxLength = 20;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(125, 21);
            this.txtNo.TabIndex = 6;
            // 
            // sLabelEx16
            // 
            this.sLabelEx16.AutoSize = true;
            this.sLabelEx16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.sLabelEx16.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx16.Location = new System.Drawing.Point(385, 71);
            this.sLabelEx16.Name = "sLabelEx16";
            this.sLabelEx16.Size = new System.Drawing.Size(17, 16);
            this.sLabelEx16.TabIndex = 124;
            this.sLabelEx16.Text = "*";
            // 
            // txtRecipients
            // 
            this.txtRecipients.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRecipients.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRecipients.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRecipients.Location = new System.Drawing.Point(64, 19);
            this.txtRecipients.MaxLength = 20;
            this.txtRecipients.Name = "txtRecipients";
            this.txtRecipients.Size = new System.Drawing.Size(125, 21);
            this.txtRecipients.TabIndex = 1;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.sLabelEx1.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx1.Location = new System.Drawing.Point(189, 19);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(17, 16);
            this.sLabelEx1.TabIndex = 120;
            this.sLabelEx1.Text = "*";
            // 
            // txtListPayment
            // 
            this.txtListPayment.BindingSourceFilterString = "";
            this.txtListPayment.Datatablesearchbyall = null;
            this.txtListPayment.Datavalidata = false;
            this.txtListPayment.DisplayText = null;
            this.txtListPayment.DisplayTextAllTime = false;
            this.txtListPayment.Importdatasource = this.PayMentBindingSource;
            this.txtListPayment.Itemcount = 5;
            this.txtListPayment.Location = new System.Drawing.Point(64, 71);
            this.txtListPayment.Name = "txtListPayment";
            this.txtListPayment.Ontouchscreen = false;
            this.txtListPayment.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListPayment.ReturnCol = "Id";
            this.txtListPayment.ReturnstringId = null;
            this.txtListPayment.Searchbyall = false;
            this.txtListPayment.Searchname = "PaymentMethodName";
            this.txtListPayment.Searchno = "PaymentMethodNo";
            this.txtListPayment.Searchspell = "Spell";
            this.txtListPayment.ShowList = false;
            this.txtListPayment.Size = new System.Drawing.Size(125, 21);
            this.txtListPayment.TabIndex = 5;
            // 
            // PayMentBindingSource
            // 
            this.PayMentBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable);
            // 
            // txtlistApprover
            // 
            this.txtlistApprover.BindingSourceFilterString = "";
            this.txtlistApprover.Datatablesearchbyall = null;
            this.txtlistApprover.Datavalidata = false;
            this.txtlistApprover.DisplayText = null;
            this.txtlistApprover.DisplayTextAllTime = false;
            this.txtlistApprover.Importdatasource = this.employeeBindingSource;
            this.txtlistApprover.Itemcount = 5;
            this.txtlistApprover.Location = new System.Drawing.Point(64, 97);
            this.txtlistApprover.Name = "txtlistApprover";
            this.txtlistApprover.Ontouchscreen = false;
            this.txtlistApprover.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistApprover.ReturnCol = "Id";
            this.txtlistApprover.ReturnstringId = null;
            this.txtlistApprover.Searchbyall = false;
            this.txtlistApprover.Searchname = "EmployeeName";
            this.txtlistApprover.Searchno = "EmployeeNo";
            this.txtlistApprover.Searchspell = "Spell";
            this.txtlistApprover.ShowList = false;
            this.txtlistApprover.Size = new System.Drawing.Size(125, 21);
            this.txtlistApprover.TabIndex = 7;
            // 
            // employeeBindingSource
            // 
            this.employeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemarks.Location = new System.Drawing.Point(64, 123);
            this.txtRemarks.MaxLength = 255;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(322, 75);
            this.txtRemarks.TabIndex = 9;
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Location = new System.Drawing.Point(33, 123);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx12.TabIndex = 16;
            this.sLabelEx12.Text = "备注";
            // 
            // txtPwd
            // 
            this.txtPwd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtPwd.Location = new System.Drawing.Point(261, 97);
            this.txtPwd.MaxLength = 50;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(125, 21);
            this.txtPwd.TabIndex = 8;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(231, 97);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx9.TabIndex = 14;
            this.sLabelEx9.Text = "密码";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(21, 97);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx10.TabIndex = 12;
            this.sLabelEx10.Text = "批准人";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(219, 71);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx7.TabIndex = 10;
            this.sLabelEx7.Text = "单据号";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(9, 71);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx8.TabIndex = 8;
            this.sLabelEx8.Text = "结算方式";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(207, 45);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx5.TabIndex = 6;
            this.sLabelEx5.Text = "佣金类型";
            // 
            // txtLicensePlate
            // 
            this.txtLicensePlate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtLicensePlate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicensePlate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtLicensePlate.Location = new System.Drawing.Point(64, 45);
            this.txtLicensePlate.MaxLength = 30;
            this.txtLicensePlate.Name = "txtLicensePlate";
            this.txtLicensePlate.Size = new System.Drawing.Size(125, 21);
            this.txtLicensePlate.TabIndex = 3;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(21, 45);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx6.TabIndex = 4;
            this.sLabelEx6.Text = "车牌号";
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(261, 19);
            this.txtTel.MaxLength = 20;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(125, 21);
            this.txtTel.TabIndex = 2;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(207, 19);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx4.TabIndex = 2;
            this.sLabelEx4.Text = "联系方式";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(21, 19);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "领取人";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.sLabelEx2.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx2.Location = new System.Drawing.Point(189, 71);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(17, 16);
            this.sLabelEx2.TabIndex = 121;
            this.sLabelEx2.Text = "*";
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.sLabelEx13.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx13.Location = new System.Drawing.Point(189, 97);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(17, 16);
            this.sLabelEx13.TabIndex = 122;
            this.sLabelEx13.Text = "*";
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.sLabelEx14.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx14.Location = new System.Drawing.Point(385, 45);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(17, 16);
            this.sLabelEx14.TabIndex = 123;
            this.sLabelEx14.Text = "*";
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.dgvCommissions);
            this.sGroupBoxEx2.Controls.Add(this.sPanelEx2);
            this.sGroupBoxEx2.Controls.Add(this.sPanelEx1);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(12, 224);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(404, 240);
            this.sGroupBoxEx2.TabIndex = 2;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "房间佣金";
            // 
            // dgvCommissions
            // 
            this.dgvCommissions.AllowUserToAddRows = false;
            this.dgvCommissions.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCommissions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCommissions.AutoGenerateColumns = false;
            this.dgvCommissions.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCommissions.BackgroundColor = System.Drawing.Color.White;
            this.dgvCommissions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommissions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCommissions.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCommissions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCommissions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommissions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn1,
            this.RoomRate,
            this.RaceRate,
            this.debit,
            this.idDataGridViewTextBoxColumn1,
            this.noDataGridViewTextBoxColumn1,
            this.registrationGuestIdDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn1,
            this.masterFolioIdDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn,
            this.balanceAccountTypeNoDataGridViewTextBoxColumn,
            this.itemIdDataGridViewTextBoxColumn,
            this.isDebitDataGridViewCheckBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.cashierIdDataGridViewTextBoxColumn,
            this.referenceDataGridViewTextBoxColumn,
            this.returnCommissionIdDataGridViewTextBoxColumn,
            this.derateApproverIdDataGridViewTextBoxColumn,
            this.bankIdDataGridViewTextBoxColumn,
            this.cardNoDataGridViewTextBoxColumn,
            this.isVoidDataGridViewCheckBoxColumn,
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn,
            this.tagDataGridViewTextBoxColumn,
            this.isAutoPostDataGridViewCheckBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.businessDateDataGridViewTextBoxColumn,
            this.workShiftIdDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn1,
            this.isTransferDataGridViewCheckBoxColumn,
            this.isStrikeABalanceDataGridViewCheckBoxColumn,
            this.comment1DataGridViewTextBoxColumn,
            this.comment2DataGridViewTextBoxColumn,
            this.comment3DataGridViewCheckBoxColumn,
            this.comment4DataGridViewCheckBoxColumn,
            this.comment5DataGridViewTextBoxColumn,
            this.comment6DataGridViewTextBoxColumn});
            this.dgvCommissions.ColumnTreeView = null;
            this.dgvCommissions.DataSource = this.CommissionChargePaymentbindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCommissions.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCommissions.DisplayRowNumber = true;
            this.dgvCommissions.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCommissions.Location = new System.Drawing.Point(11, 39);
            this.dgvCommissions.MultiSelect = false;
            this.dgvCommissions.Name = "dgvCommissions";
            this.dgvCommissions.RowTemplate.Height = 23;
            this.dgvCommissions.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvCommissions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommissions.Size = new System.Drawing.Size(375, 168);
            this.dgvCommissions.TabIndex = 2;
            this.dgvCommissions.DoubleClick += new System.EventHandler(this.dgvCommissions_DoubleClick);
            this.dgvCommissions.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommissions_CellValidated);
            this.dgvCommissions.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCommission_EditingControlShowing);
            this.dgvCommissions.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvCommissions_DataError);
            this.dgvCommissions.Click += new System.EventHandler(this.dgvCommissions_Click);
            // 
            // roomNoDataGridViewTextBoxColumn1
            // 
            this.roomNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn1.Name = "roomNoDataGridViewTextBoxColumn1";
            this.roomNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.roomNoDataGridViewTextBoxColumn1.Width = 70;
            // 
            // RoomRate
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.RoomRate.DefaultCellStyle = dataGridViewCellStyle4;
            this.RoomRate.HeaderText = "房价";
            this.RoomRate.Name = "RoomRate";
            this.RoomRate.ReadOnly = true;
            this.RoomRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RoomRate.Width = 70;
            // 
            // RaceRate
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.RaceRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.RaceRate.HeaderText = "门市价";
            this.RaceRate.Name = "RaceRate";
            this.RaceRate.ReadOnly = true;
            this.RaceRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RaceRate.Width = 70;
            // 
            // debit
            // 
            this.debit.DataPropertyName = "Debit";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.debit.DefaultCellStyle = dataGridViewCellStyle6;
            this.debit.HeaderText = "佣金";
            this.debit.MaxInputLength = 7;
            this.debit.Name = "debit";
            this.debit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // noDataGridViewTextBoxColumn1
            // 
            this.noDataGridViewTextBoxColumn1.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn1.HeaderText = "No";
            this.noDataGridViewTextBoxColumn1.Name = "noDataGridViewTextBoxColumn1";
            this.noDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.Name = "registrationGuestIdDataGridViewTextBoxColumn";
            this.registrationGuestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn1
            // 
            this.folioIdDataGridViewTextBoxColumn1.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.Name = "folioIdDataGridViewTextBoxColumn1";
            this.folioIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // masterFolioIdDataGridViewTextBoxColumn
            // 
            this.masterFolioIdDataGridViewTextBoxColumn.DataPropertyName = "MasterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn.HeaderText = "MasterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn.Name = "masterFolioIdDataGridViewTextBoxColumn";
            this.masterFolioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "OccurDate";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // balanceAccountTypeNoDataGridViewTextBoxColumn
            // 
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.DataPropertyName = "BalanceAccountTypeNo";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.HeaderText = "BalanceAccountTypeNo";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.Name = "balanceAccountTypeNoDataGridViewTextBoxColumn";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemIdDataGridViewTextBoxColumn
            // 
            this.itemIdDataGridViewTextBoxColumn.DataPropertyName = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.HeaderText = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.Name = "itemIdDataGridViewTextBoxColumn";
            this.itemIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // isDebitDataGridViewCheckBoxColumn
            // 
            this.isDebitDataGridViewCheckBoxColumn.DataPropertyName = "IsDebit";
            this.isDebitDataGridViewCheckBoxColumn.HeaderText = "IsDebit";
            this.isDebitDataGridViewCheckBoxColumn.Name = "isDebitDataGridViewCheckBoxColumn";
            this.isDebitDataGridViewCheckBoxColumn.Visible = false;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.Visible = false;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            this.creditDataGridViewTextBoxColumn.HeaderText = "Credit";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.Visible = false;
            // 
            // cashierIdDataGridViewTextBoxColumn
            // 
            this.cashierIdDataGridViewTextBoxColumn.DataPropertyName = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.HeaderText = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.Name = "cashierIdDataGridViewTextBoxColumn";
            this.cashierIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // referenceDataGridViewTextBoxColumn
            // 
            this.referenceDataGridViewTextBoxColumn.DataPropertyName = "Reference";
            this.referenceDataGridViewTextBoxColumn.HeaderText = "Reference";
            this.referenceDataGridViewTextBoxColumn.Name = "referenceDataGridViewTextBoxColumn";
            this.referenceDataGridViewTextBoxColumn.Visible = false;
            // 
            // returnCommissionIdDataGridViewTextBoxColumn
            // 
            this.returnCommissionIdDataGridViewTextBoxColumn.DataPropertyName = "ReturnCommissionId";
            this.returnCommissionIdDataGridViewTextBoxColumn.HeaderText = "ReturnCommissionId";
            this.returnCommissionIdDataGridViewTextBoxColumn.Name = "returnCommissionIdDataGridViewTextBoxColumn";
            this.returnCommissionIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // derateApproverIdDataGridViewTextBoxColumn
            // 
            this.derateApproverIdDataGridViewTextBoxColumn.DataPropertyName = "DerateApproverId";
            this.derateApproverIdDataGridViewTextBoxColumn.HeaderText = "DerateApproverId";
            this.derateApproverIdDataGridViewTextBoxColumn.Name = "derateApproverIdDataGridViewTextBoxColumn";
            this.derateApproverIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // bankIdDataGridViewTextBoxColumn
            // 
            this.bankIdDataGridViewTextBoxColumn.DataPropertyName = "BankId";
            this.bankIdDataGridViewTextBoxColumn.HeaderText = "BankId";
            this.bankIdDataGridViewTextBoxColumn.Name = "bankIdDataGridViewTextBoxColumn";
            this.bankIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // cardNoDataGridViewTextBoxColumn
            // 
            this.cardNoDataGridViewTextBoxColumn.DataPropertyName = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.HeaderText = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.Name = "cardNoDataGridViewTextBoxColumn";
            this.cardNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // isVoidDataGridViewCheckBoxColumn
            // 
            this.isVoidDataGridViewCheckBoxColumn.DataPropertyName = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.HeaderText = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.Name = "isVoidDataGridViewCheckBoxColumn";
            this.isVoidDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isAdjustmentBalanceDataGridViewCheckBoxColumn
            // 
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.DataPropertyName = "IsAdjustmentBalance";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.HeaderText = "IsAdjustmentBalance";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.Name = "isAdjustmentBalanceDataGridViewCheckBoxColumn";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.Visible = false;
            // 
            // tagDataGridViewTextBoxColumn
            // 
            this.tagDataGridViewTextBoxColumn.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn.Name = "tagDataGridViewTextBoxColumn";
            this.tagDataGridViewTextBoxColumn.Visible = false;
            // 
            // isAutoPostDataGridViewCheckBoxColumn
            // 
            this.isAutoPostDataGridViewCheckBoxColumn.DataPropertyName = "IsAutoPost";
            this.isAutoPostDataGridViewCheckBoxColumn.HeaderText = "IsAutoPost";
            this.isAutoPostDataGridViewCheckBoxColumn.Name = "isAutoPostDataGridViewCheckBoxColumn";
            this.isAutoPostDataGridViewCheckBoxColumn.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "Comment";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.Visible = false;
            // 
            // businessDateDataGridViewTextBoxColumn
            // 
            this.businessDateDataGridViewTextBoxColumn.DataPropertyName = "BusinessDate";
            this.businessDateDataGridViewTextBoxColumn.HeaderText = "BusinessDate";
            this.businessDateDataGridViewTextBoxColumn.Name = "businessDateDataGridViewTextBoxColumn";
            this.businessDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // workShiftIdDataGridViewTextBoxColumn
            // 
            this.workShiftIdDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftId";
            this.workShiftIdDataGridViewTextBoxColumn.HeaderText = "WorkShiftId";
            this.workShiftIdDataGridViewTextBoxColumn.Name = "workShiftIdDataGridViewTextBoxColumn";
            this.workShiftIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn1
            // 
            this.statusDataGridViewTextBoxColumn1.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn1.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn1.Name = "statusDataGridViewTextBoxColumn1";
            this.statusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // isTransferDataGridViewCheckBoxColumn
            // 
            this.isTransferDataGridViewCheckBoxColumn.DataPropertyName = "IsTransfer";
            this.isTransferDataGridViewCheckBoxColumn.HeaderText = "IsTransfer";
            this.isTransferDataGridViewCheckBoxColumn.Name = "isTransferDataGridViewCheckBoxColumn";
            this.isTransferDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isStrikeABalanceDataGridViewCheckBoxColumn
            // 
            this.isStrikeABalanceDataGridViewCheckBoxColumn.DataPropertyName = "IsStrikeABalance";
            this.isStrikeABalanceDataGridViewCheckBoxColumn.HeaderText = "IsStrikeABalance";
            this.isStrikeABalanceDataGridViewCheckBoxColumn.Name = "isStrikeABalanceDataGridViewCheckBoxColumn";
            this.isStrikeABalanceDataGridViewCheckBoxColumn.Visible = false;
            // 
            // comment1DataGridViewTextBoxColumn
            // 
            this.comment1DataGridViewTextBoxColumn.DataPropertyName = "Comment1";
            this.comment1DataGridViewTextBoxColumn.HeaderText = "Comment1";
            this.comment1DataGridViewTextBoxColumn.Name = "comment1DataGridViewTextBoxColumn";
            this.comment1DataGridViewTextBoxColumn.Visible = false;
            // 
            // comment2DataGridViewTextBoxColumn
            // 
            this.comment2DataGridViewTextBoxColumn.DataPropertyName = "Comment2";
            this.comment2DataGridViewTextBoxColumn.HeaderText = "Comment2";
            this.comment2DataGridViewTextBoxColumn.Name = "comment2DataGridViewTextBoxColumn";
            this.comment2DataGridViewTextBoxColumn.Visible = false;
            // 
            // comment3DataGridViewCheckBoxColumn
            // 
            this.comment3DataGridViewCheckBoxColumn.DataPropertyName = "Comment3";
            this.comment3DataGridViewCheckBoxColumn.HeaderText = "Comment3";
            this.comment3DataGridViewCheckBoxColumn.Name = "comment3DataGridViewCheckBoxColumn";
            this.comment3DataGridViewCheckBoxColumn.Visible = false;
            // 
            // comment4DataGridViewCheckBoxColumn
            // 
            this.comment4DataGridViewCheckBoxColumn.DataPropertyName = "Comment4";
            this.comment4DataGridViewCheckBoxColumn.HeaderText = "Comment4";
            this.comment4DataGridViewCheckBoxColumn.Name = "comment4DataGridViewCheckBoxColumn";
            this.comment4DataGridViewCheckBoxColumn.Visible = false;
            // 
            // comment5DataGridViewTextBoxColumn
            // 
            this.comment5DataGridViewTextBoxColumn.DataPropertyName = "Comment5";
            this.comment5DataGridViewTextBoxColumn.HeaderText = "Comment5";
            this.comment5DataGridViewTextBoxColumn.Name = "comment5DataGridViewTextBoxColumn";
            this.comment5DataGridViewTextBoxColumn.Visible = false;
            // 
            // comment6DataGridViewTextBoxColumn
            // 
            this.comment6DataGridViewTextBoxColumn.DataPropertyName = "Comment6";
            this.comment6DataGridViewTextBoxColumn.HeaderText = "Comment6";
            this.comment6DataGridViewTextBoxColumn.Name = "comment6DataGridViewTextBoxColumn";
            this.comment6DataGridViewTextBoxColumn.Visible = false;
            // 
            // CommissionChargePaymentbindingSource
            // 
            this.CommissionChargePaymentbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommissionDataSet.CommissionChargePaymentsDataTable);
            // 
            // sPanelEx2
            // 
            this.sPanelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sPanelEx2.Controls.Add(this.lbAmount);
            this.sPanelEx2.Controls.Add(this.lbCount);
            this.sPanelEx2.Location = new System.Drawing.Point(7, 213);
            this.sPanelEx2.Name = "sPanelEx2";
            this.sPanelEx2.Size = new System.Drawing.Size(384, 21);
            this.sPanelEx2.TabIndex = 1;
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.ForeColor = System.Drawing.Color.Maroon;
            this.lbAmount.Location = new System.Drawing.Point(137, 5);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(65, 12);
            this.lbAmount.TabIndex = 1;
            this.lbAmount.Text = "佣金合计：";
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.ForeColor = System.Drawing.Color.Maroon;
            this.lbCount.Location = new System.Drawing.Point(2, 5);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(53, 12);
            this.lbCount.TabIndex = 0;
            this.lbCount.Text = "记录数：";
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.sLabelEx11);
            this.sPanelEx1.Location = new System.Drawing.Point(7, 11);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(373, 21);
            this.sPanelEx1.TabIndex = 0;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx11.Location = new System.Drawing.Point(3, 6);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(245, 12);
            this.sLabelEx11.TabIndex = 0;
            this.sLabelEx11.Text = "双击可删除一个房间的佣金，单击可输入佣金";
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.txtlistRoomType);
            this.sGroupBoxEx3.Controls.Add(this.dgvRooms);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx15);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(425, 12);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new System.Drawing.Size(340, 452);
            this.sGroupBoxEx3.TabIndex = 1;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "在住房间";
            // 
            // txtlistRoomType
            // 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Importdatasource = this.RoomTypeBindingSource;
            this.txtlistRoomType.Itemcount = 5;
            this.txtlistRoomType.Location = new System.Drawing.Point(50, 19);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomType.ReturnCol = "Id";
            this.txtlistRoomType.ReturnstringId = null;
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "RoomTypeName";
            this.txtlistRoomType.Searchno = "No";
            this.txtlistRoomType.Searchspell = "Spell";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(125, 21);
            this.txtlistRoomType.TabIndex = 0;
            this.txtlistRoomType.ValueChanged += new System.EventHandler(this.txtlistRoomType_ValueChanged);
            // 
            // RoomTypeBindingSource
            // 
            this.RoomTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable);
            // 
            // dgvRooms
            // 
            this.dgvRooms.AllowUserToAddRows = false;
            this.dgvRooms.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRooms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRooms.AutoGenerateColumns = false;
            this.dgvRooms.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvRooms.BackgroundColor = System.Drawing.Color.White;
            this.dgvRooms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRooms.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvRooms.ColumnDeep = 1;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRooms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn,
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
            this.registrationFormIdDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.guestStatusDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.groupNameDataGridViewTextBoxColumn,
            this.blockedRoomIdDataGridViewTextBoxColumn,
            this.photoDataGridViewImageColumn,
            this.isReletsDataGridViewCheckBoxColumn,
            this.isVipDataGridViewCheckBoxColumn,
            this.isLongStayDataGridViewCheckBoxColumn,
            this.isSpellRoomDataGridViewCheckBoxColumn,
            this.isVIPGuestDataGridViewCheckBoxColumn});
            this.dgvRooms.ColumnTreeView = null;
            this.dgvRooms.DataSource = this.RoomNoBindingSource;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRooms.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRooms.DisplayRowNumber = true;
            this.dgvRooms.GridColor = System.Drawing.SystemColors.Control;
            this.dgvRooms.Location = new System.Drawing.Point(6, 46);
            this.dgvRooms.MultiSelect = false;
            this.dgvRooms.Name = "dgvRooms";
            this.dgvRooms.ReadOnly = true;
            this.dgvRooms.RowTemplate.Height = 23;
            this.dgvRooms.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvRooms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRooms.Size = new System.Drawing.Size(328, 396);
            this.dgvRooms.TabIndex = 1;
            this.dgvRooms.DoubleClick += new System.EventHandler(this.dgvRooms_DoubleClick);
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
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 80;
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
            this.sexDataGridViewTextBoxColumn.HeaderText = "Sex";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Visible = false;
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 80;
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
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Visible = false;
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
            this.remarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn.Visible = false;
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
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestStatusDataGridViewTextBoxColumn
            // 
            this.guestStatusDataGridViewTextBoxColumn.DataPropertyName = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn.HeaderText = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn.Name = "guestStatusDataGridViewTextBoxColumn";
            this.guestStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // blockedRoomIdDataGridViewTextBoxColumn
            // 
            this.blockedRoomIdDataGridViewTextBoxColumn.DataPropertyName = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn.HeaderText = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn.Name = "blockedRoomIdDataGridViewTextBoxColumn";
            this.blockedRoomIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.blockedRoomIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // photoDataGridViewImageColumn
            // 
            this.photoDataGridViewImageColumn.DataPropertyName = "Photo";
            this.photoDataGridViewImageColumn.HeaderText = "Photo";
            this.photoDataGridViewImageColumn.Name = "photoDataGridViewImageColumn";
            this.photoDataGridViewImageColumn.ReadOnly = true;
            this.photoDataGridViewImageColumn.Visible = false;
            // 
            // isReletsDataGridViewCheckBoxColumn
            // 
            this.isReletsDataGridViewCheckBoxColumn.DataPropertyName = "IsRelets";
            this.isReletsDataGridViewCheckBoxColumn.HeaderText = "IsRelets";
            this.isReletsDataGridViewCheckBoxColumn.Name = "isReletsDataGridViewCheckBoxColumn";
            this.isReletsDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isReletsDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isVipDataGridViewCheckBoxColumn
            // 
            this.isVipDataGridViewCheckBoxColumn.DataPropertyName = "IsVip";
            this.isVipDataGridViewCheckBoxColumn.HeaderText = "IsVip";
            this.isVipDataGridViewCheckBoxColumn.Name = "isVipDataGridViewCheckBoxColumn";
            this.isVipDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isVipDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isLongStayDataGridViewCheckBoxColumn
            // 
            this.isLongStayDataGridViewCheckBoxColumn.DataPropertyName = "IsLongStay";
            this.isLongStayDataGridViewCheckBoxColumn.HeaderText = "IsLongStay";
            this.isLongStayDataGridViewCheckBoxColumn.Name = "isLongStayDataGridViewCheckBoxColumn";
            this.isLongStayDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isLongStayDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isSpellRoomDataGridViewCheckBoxColumn
            // 
            this.isSpellRoomDataGridViewCheckBoxColumn.DataPropertyName = "IsSpellRoom";
            this.isSpellRoomDataGridViewCheckBoxColumn.HeaderText = "IsSpellRoom";
            this.isSpellRoomDataGridViewCheckBoxColumn.Name = "isSpellRoomDataGridViewCheckBoxColumn";
            this.isSpellRoomDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isSpellRoomDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isVIPGuestDataGridViewCheckBoxColumn
            // 
            this.isVIPGuestDataGridViewCheckBoxColumn.DataPropertyName = "IsVIPGuest";
            this.isVIPGuestDataGridViewCheckBoxColumn.HeaderText = "IsVIPGuest";
            this.isVIPGuestDataGridViewCheckBoxColumn.Name = "isVIPGuestDataGridViewCheckBoxColumn";
            this.isVIPGuestDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isVIPGuestDataGridViewCheckBoxColumn.Visible = false;
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Location = new System.Drawing.Point(15, 19);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx15.TabIndex = 20;
            this.sLabelEx15.Text = "房类";
            // 
            // lbOperator
            // 
            this.lbOperator.AutoSize = true;
            this.lbOperator.Location = new System.Drawing.Point(21, 473);
            this.lbOperator.Name = "lbOperator";
            this.lbOperator.Size = new System.Drawing.Size(53, 12);
            this.lbOperator.TabIndex = 5;
            this.lbOperator.Text = "操作员：";
            // 
            // lbDateTime
            // 
            this.lbDateTime.AutoSize = true;
            this.lbDateTime.Location = new System.Drawing.Point(175, 473);
            this.lbDateTime.Name = "lbDateTime";
            this.lbDateTime.Size = new System.Drawing.Size(41, 12);
            this.lbDateTime.TabIndex = 6;
            this.lbDateTime.Text = "日期：";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(604, 473);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(686, 473);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmReturnCommission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(773, 505);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbDateTime);
            this.Controls.Add(this.lbOperator);
            this.Controls.Add(this.sGroupBoxEx3);
            this.Controls.Add(this.sGroupBoxEx2);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReturnCommission";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "佣金";
            this.Load += new System.EventHandler(this.FrmReturnCommission_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReturnCommission_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommissionTypebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayMentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommissionChargePaymentbindingSource)).EndInit();
            this.sPanelEx2.ResumeLayout(false);
            this.sPanelEx2.PerformLayout();
            this.sPanelEx1.ResumeLayout(false);
            this.sPanelEx1.PerformLayout();
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private System.Windows.Forms.GroupBox sGroupBoxEx3;
        private Obneza.Generic.SLabelEx lbOperator;
        private Obneza.Generic.SLabelEx lbDateTime;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.STextBoxEx txtRecipients;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtTel;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.STextBoxEx txtLicensePlate;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.STextBoxEx txtRemarks;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.STextBoxEx txtPwd;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.STextBoxEx txtNo;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.UserTextBoxListBoxEx txtListPayment;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCommissionType;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistApprover;
        private System.Windows.Forms.Panel sPanelEx2;
        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SLabelEx lbAmount;
        private Obneza.Generic.SLabelEx lbCount;
        private Obneza.Generic.SDataGridViewEx dgvCommissions;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomType;
        private Obneza.Generic.SLabelEx sLabelEx15;
        private Obneza.Generic.SDataGridViewEx dgvRooms;
        private System.Windows.Forms.BindingSource CommissionTypebindingSource;
        private System.Windows.Forms.BindingSource PayMentBindingSource;
        private System.Windows.Forms.BindingSource employeeBindingSource;
        private System.Windows.Forms.BindingSource RoomTypeBindingSource;
        private System.Windows.Forms.BindingSource RoomNoBindingSource;
        private System.Windows.Forms.BindingSource CommissionChargePaymentbindingSource;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx16;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn blockedRoomIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn photoDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReletsDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVipDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isLongStayDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSpellRoomDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVIPGuestDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RaceRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceAccountTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isDebitDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn referenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn returnCommissionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn derateApproverIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVoidDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isAdjustmentBalanceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isAutoPostDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isTransferDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isStrikeABalanceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn comment3DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn comment4DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment6DataGridViewTextBoxColumn;
    }
}
