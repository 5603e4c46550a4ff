namespace Obneza.Hotel.Reception
{
    partial class FrmConvertGuestsAndMembers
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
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
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.dgvMembers = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.roomRateTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.MembersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GuestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCanel = new Obneza.Generic.SButtonEx();
            this.btnConvertMember = new Obneza.Generic.SButtonEx();
            this.btnConvertGuest = new Obneza.Generic.SButtonEx();
            this.dgvGuests = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zipDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comeFromDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaExpiryDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCategoryIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCateGoryNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrimaryFormDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHostDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHourRoomDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remarksDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestStatusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blockedRoomIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.txtListGroups = new Obneza.Generic.UserTextBoxListBoxEx();
            this.GroupListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.Location = new System.Drawing.Point(4, 9);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(42, 16);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "散客";
            // 
            // dgvMembers
            // 
            this.dgvMembers.AllowUserToAddRows = false;
            this.dgvMembers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMembers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMembers.AutoGenerateColumns = false;
            this.dgvMembers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvMembers.BackgroundColor = System.Drawing.Color.White;
            this.dgvMembers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMembers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvMembers.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMembers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMembers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMembers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.roomRateTypeNameDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.iDTypeIdDataGridViewTextBoxColumn,
            this.iDNoDataGridViewTextBoxColumn,
            this.clubCardNoDataGridViewTextBoxColumn,
            this.customerRankIdDataGridViewTextBoxColumn,
            this.customerRankNameDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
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
            this.roomRateTypeIdDataGridViewTextBoxColumn,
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
            this.blockedRoomIdDataGridViewTextBoxColumn});
            this.dgvMembers.ColumnTreeView = null;
            this.dgvMembers.DataSource = this.MembersBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMembers.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMembers.DisplayRowNumber = false;
            this.dgvMembers.GridColor = System.Drawing.SystemColors.Control;
            this.dgvMembers.Location = new System.Drawing.Point(470, 38);
            this.dgvMembers.MultiSelect = false;
            this.dgvMembers.Name = "dgvMembers";
            this.dgvMembers.ReadOnly = true;
            this.dgvMembers.RowHeadersWidth = 4;
            this.dgvMembers.RowTemplate.Height = 23;
            this.dgvMembers.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMembers.Size = new System.Drawing.Size(370, 485);
            this.dgvMembers.TabIndex = 16;
            this.dgvMembers.DoubleClick += new System.EventHandler(this.btnConvertGuest_Click);
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.Frozen = true;
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 60;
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
            this.guestNameDataGridViewTextBoxColumn.Width = 80;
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
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Width = 70;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn.Name = "roomRateTypeNameDataGridViewTextBoxColumn";
            this.roomRateTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeNameDataGridViewTextBoxColumn.Width = 70;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Visible = false;
            this.sexDataGridViewTextBoxColumn.Width = 60;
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
            // roomRateTypeIdDataGridViewTextBoxColumn
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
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
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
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
            // MembersBindingSource
            // 
            this.MembersBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // GuestsBindingSource
            // 
            this.GuestsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // btnCanel
            // 
            this.btnCanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCanel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCanel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCanel.GlowColor = System.Drawing.Color.Empty;
            this.btnCanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCanel.LeftOrRight = false;
            this.btnCanel.Location = new System.Drawing.Point(386, 495);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCanel.PaintImg = false;
            this.btnCanel.Selected = false;
            this.btnCanel.ShineColor = System.Drawing.Color.Empty;
            this.btnCanel.Size = new System.Drawing.Size(78, 28);
            this.btnCanel.TabIndex = 19;
            this.btnCanel.Tabno1 = null;
            this.btnCanel.Text = "退出(&Esc)";
            this.btnCanel.UseVisualStyleBackColor = false;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // btnConvertMember
            // 
            this.btnConvertMember.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConvertMember.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConvertMember.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.btnConvertMember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnConvertMember.GlowColor = System.Drawing.Color.Empty;
            this.btnConvertMember.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnConvertMember.LeftOrRight = false;
            this.btnConvertMember.Location = new System.Drawing.Point(386, 147);
            this.btnConvertMember.Name = "btnConvertMember";
            this.btnConvertMember.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnConvertMember.PaintImg = false;
            this.btnConvertMember.Selected = false;
            this.btnConvertMember.ShineColor = System.Drawing.Color.Empty;
            this.btnConvertMember.Size = new System.Drawing.Size(78, 28);
            this.btnConvertMember.TabIndex = 18;
            this.btnConvertMember.Tabno1 = null;
            this.btnConvertMember.Text = "-->";
            this.btnConvertMember.UseVisualStyleBackColor = false;
            this.btnConvertMember.Click += new System.EventHandler(this.btnConvertMember_Click);
            // 
            // btnConvertGuest
            // 
            this.btnConvertGuest.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConvertGuest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConvertGuest.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConvertGuest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnConvertGuest.GlowColor = System.Drawing.Color.Empty;
            this.btnConvertGuest.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnConvertGuest.LeftOrRight = false;
            this.btnConvertGuest.Location = new System.Drawing.Point(386, 98);
            this.btnConvertGuest.Name = "btnConvertGuest";
            this.btnConvertGuest.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnConvertGuest.PaintImg = false;
            this.btnConvertGuest.Selected = false;
            this.btnConvertGuest.ShineColor = System.Drawing.Color.Empty;
            this.btnConvertGuest.Size = new System.Drawing.Size(78, 28);
            this.btnConvertGuest.TabIndex = 17;
            this.btnConvertGuest.Tabno1 = null;
            this.btnConvertGuest.Text = "<--";
            this.btnConvertGuest.UseVisualStyleBackColor = false;
            this.btnConvertGuest.Click += new System.EventHandler(this.btnConvertGuest_Click);
            // 
            // dgvGuests
            // 
            this.dgvGuests.AllowUserToAddRows = false;
            this.dgvGuests.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGuests.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGuests.AutoGenerateColumns = false;
            this.dgvGuests.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGuests.BackgroundColor = System.Drawing.Color.White;
            this.dgvGuests.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGuests.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGuests.ColumnDeep = 1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGuests.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGuests.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGuests.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn1,
            this.guestNameDataGridViewTextBoxColumn1,
            this.roomRateDataGridViewTextBoxColumn1,
            this.roomTypeNameDataGridViewTextBoxColumn1,
            this.roomRateTypeNameDataGridViewTextBoxColumn1,
            this.idDataGridViewTextBoxColumn1,
            this.noDataGridViewTextBoxColumn1,
            this.reserveNoDataGridViewTextBoxColumn1,
            this.guestIdDataGridViewTextBoxColumn1,
            this.spellDataGridViewTextBoxColumn1,
            this.iDTypeIdDataGridViewTextBoxColumn1,
            this.iDNoDataGridViewTextBoxColumn1,
            this.clubCardNoDataGridViewTextBoxColumn1,
            this.customerRankIdDataGridViewTextBoxColumn1,
            this.customerRankNameDataGridViewTextBoxColumn1,
            this.companyIdDataGridViewTextBoxColumn1,
            this.companyNameDataGridViewTextBoxColumn1,
            this.sexDataGridViewTextBoxColumn1,
            this.ethnicIdDataGridViewTextBoxColumn1,
            this.birthDateDataGridViewTextBoxColumn1,
            this.addressDataGridViewTextBoxColumn1,
            this.nationalityIdDataGridViewTextBoxColumn1,
            this.countryNameDataGridViewTextBoxColumn1,
            this.mobileDataGridViewTextBoxColumn1,
            this.telephoneDataGridViewTextBoxColumn1,
            this.emailDataGridViewTextBoxColumn1,
            this.zipDataGridViewTextBoxColumn1,
            this.favouritesDataGridViewTextBoxColumn1,
            this.tabooDataGridViewTextBoxColumn1,
            this.occupationDataGridViewTextBoxColumn1,
            this.salesManageIdDataGridViewTextBoxColumn1,
            this.salesManageNoDataGridViewTextBoxColumn1,
            this.salesManageDataGridViewTextBoxColumn1,
            this.agencyIdDataGridViewTextBoxColumn1,
            this.agencyNoDataGridViewTextBoxColumn1,
            this.agencyNameDataGridViewTextBoxColumn1,
            this.roomTypeIdDataGridViewTextBoxColumn1,
            this.roomTypeNoDataGridViewTextBoxColumn1,
            this.roomRateTypeIdDataGridViewTextBoxColumn1,
            this.discountReasonIdDataGridViewTextBoxColumn1,
            this.discountReasonNoDataGridViewTextBoxColumn1,
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1,
            this.numberOfAdultsDataGridViewTextBoxColumn1,
            this.numberOfChildrenDataGridViewTextBoxColumn1,
            this.arrivalDateDataGridViewTextBoxColumn1,
            this.departureDateDataGridViewTextBoxColumn1,
            this.comeFromDataGridViewTextBoxColumn1,
            this.visaTypeIdDataGridViewTextBoxColumn1,
            this.visaExpiryDateDataGridViewTextBoxColumn1,
            this.guestCategoryIdDataGridViewTextBoxColumn1,
            this.guestCateGoryNameDataGridViewTextBoxColumn1,
            this.receptionistIdDataGridViewTextBoxColumn1,
            this.receptionistNameDataGridViewTextBoxColumn1,
            this.folioIdDataGridViewTextBoxColumn1,
            this.aCanoDataGridViewTextBoxColumn1,
            this.isPrimaryFormDataGridViewCheckBoxColumn1,
            this.isHostDataGridViewCheckBoxColumn1,
            this.isFreeBreakFastDataGridViewCheckBoxColumn1,
            this.isHourRoomDataGridViewCheckBoxColumn1,
            this.isConfidentialDataGridViewCheckBoxColumn1,
            this.remarksDataGridViewTextBoxColumn1,
            this.roomIdDataGridViewTextBoxColumn1,
            this.roomNameDataGridViewTextBoxColumn1,
            this.registrationFormIdDataGridViewTextBoxColumn1,
            this.statusDataGridViewTextBoxColumn1,
            this.guestStatusDataGridViewTextBoxColumn1,
            this.registrationGroupIdDataGridViewTextBoxColumn1,
            this.groupNameDataGridViewTextBoxColumn1,
            this.blockedRoomIdDataGridViewTextBoxColumn1});
            this.dgvGuests.ColumnTreeView = null;
            this.dgvGuests.DataSource = this.GuestsBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGuests.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGuests.DisplayRowNumber = false;
            this.dgvGuests.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGuests.Location = new System.Drawing.Point(10, 38);
            this.dgvGuests.MultiSelect = false;
            this.dgvGuests.Name = "dgvGuests";
            this.dgvGuests.ReadOnly = true;
            this.dgvGuests.RowHeadersWidth = 4;
            this.dgvGuests.RowTemplate.Height = 23;
            this.dgvGuests.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGuests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuests.Size = new System.Drawing.Size(370, 485);
            this.dgvGuests.TabIndex = 15;
            this.dgvGuests.DoubleClick += new System.EventHandler(this.btnConvertMember_Click);
            // 
            // roomNoDataGridViewTextBoxColumn1
            // 
            this.roomNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn1.Name = "roomNoDataGridViewTextBoxColumn1";
            this.roomNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn1.Width = 60;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn1.Width = 80;
            // 
            // roomRateDataGridViewTextBoxColumn1
            // 
            this.roomRateDataGridViewTextBoxColumn1.DataPropertyName = "RoomRate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.roomRateDataGridViewTextBoxColumn1.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn1.Name = "roomRateDataGridViewTextBoxColumn1";
            this.roomRateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn1.Width = 60;
            // 
            // roomTypeNameDataGridViewTextBoxColumn1
            // 
            this.roomTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn1.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn1.Name = "roomTypeNameDataGridViewTextBoxColumn1";
            this.roomTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn1.Width = 70;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn1
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.Name = "roomRateTypeNameDataGridViewTextBoxColumn1";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateTypeNameDataGridViewTextBoxColumn1.Width = 70;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // noDataGridViewTextBoxColumn1
            // 
            this.noDataGridViewTextBoxColumn1.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn1.HeaderText = "No";
            this.noDataGridViewTextBoxColumn1.Name = "noDataGridViewTextBoxColumn1";
            this.noDataGridViewTextBoxColumn1.ReadOnly = true;
            this.noDataGridViewTextBoxColumn1.Visible = false;
            // 
            // reserveNoDataGridViewTextBoxColumn1
            // 
            this.reserveNoDataGridViewTextBoxColumn1.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn1.HeaderText = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn1.Name = "reserveNoDataGridViewTextBoxColumn1";
            this.reserveNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn1
            // 
            this.guestIdDataGridViewTextBoxColumn1.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn1.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn1.Name = "guestIdDataGridViewTextBoxColumn1";
            this.guestIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn1
            // 
            this.spellDataGridViewTextBoxColumn1.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn1.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn1.Name = "spellDataGridViewTextBoxColumn1";
            this.spellDataGridViewTextBoxColumn1.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn1.Visible = false;
            // 
            // iDTypeIdDataGridViewTextBoxColumn1
            // 
            this.iDTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn1.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn1.Name = "iDTypeIdDataGridViewTextBoxColumn1";
            this.iDTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // iDNoDataGridViewTextBoxColumn1
            // 
            this.iDNoDataGridViewTextBoxColumn1.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn1.HeaderText = "IDNo";
            this.iDNoDataGridViewTextBoxColumn1.Name = "iDNoDataGridViewTextBoxColumn1";
            this.iDNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // clubCardNoDataGridViewTextBoxColumn1
            // 
            this.clubCardNoDataGridViewTextBoxColumn1.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn1.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn1.Name = "clubCardNoDataGridViewTextBoxColumn1";
            this.clubCardNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.clubCardNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn1
            // 
            this.customerRankIdDataGridViewTextBoxColumn1.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn1.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn1.Name = "customerRankIdDataGridViewTextBoxColumn1";
            this.customerRankIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // customerRankNameDataGridViewTextBoxColumn1
            // 
            this.customerRankNameDataGridViewTextBoxColumn1.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn1.HeaderText = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn1.Name = "customerRankNameDataGridViewTextBoxColumn1";
            this.customerRankNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.customerRankNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn1
            // 
            this.companyIdDataGridViewTextBoxColumn1.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn1.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn1.Name = "companyIdDataGridViewTextBoxColumn1";
            this.companyIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // companyNameDataGridViewTextBoxColumn1
            // 
            this.companyNameDataGridViewTextBoxColumn1.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn1.HeaderText = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn1.Name = "companyNameDataGridViewTextBoxColumn1";
            this.companyNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // sexDataGridViewTextBoxColumn1
            // 
            this.sexDataGridViewTextBoxColumn1.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn1.HeaderText = "Sex";
            this.sexDataGridViewTextBoxColumn1.Name = "sexDataGridViewTextBoxColumn1";
            this.sexDataGridViewTextBoxColumn1.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn1.Visible = false;
            // 
            // ethnicIdDataGridViewTextBoxColumn1
            // 
            this.ethnicIdDataGridViewTextBoxColumn1.DataPropertyName = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn1.HeaderText = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn1.Name = "ethnicIdDataGridViewTextBoxColumn1";
            this.ethnicIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.ethnicIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // birthDateDataGridViewTextBoxColumn1
            // 
            this.birthDateDataGridViewTextBoxColumn1.DataPropertyName = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn1.HeaderText = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn1.Name = "birthDateDataGridViewTextBoxColumn1";
            this.birthDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.birthDateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn1
            // 
            this.addressDataGridViewTextBoxColumn1.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn1.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn1.Name = "addressDataGridViewTextBoxColumn1";
            this.addressDataGridViewTextBoxColumn1.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn1.Visible = false;
            // 
            // nationalityIdDataGridViewTextBoxColumn1
            // 
            this.nationalityIdDataGridViewTextBoxColumn1.DataPropertyName = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn1.HeaderText = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn1.Name = "nationalityIdDataGridViewTextBoxColumn1";
            this.nationalityIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.nationalityIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // countryNameDataGridViewTextBoxColumn1
            // 
            this.countryNameDataGridViewTextBoxColumn1.DataPropertyName = "CountryName";
            this.countryNameDataGridViewTextBoxColumn1.HeaderText = "CountryName";
            this.countryNameDataGridViewTextBoxColumn1.Name = "countryNameDataGridViewTextBoxColumn1";
            this.countryNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.countryNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // mobileDataGridViewTextBoxColumn1
            // 
            this.mobileDataGridViewTextBoxColumn1.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn1.HeaderText = "Mobile";
            this.mobileDataGridViewTextBoxColumn1.Name = "mobileDataGridViewTextBoxColumn1";
            this.mobileDataGridViewTextBoxColumn1.ReadOnly = true;
            this.mobileDataGridViewTextBoxColumn1.Visible = false;
            // 
            // telephoneDataGridViewTextBoxColumn1
            // 
            this.telephoneDataGridViewTextBoxColumn1.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn1.HeaderText = "Telephone";
            this.telephoneDataGridViewTextBoxColumn1.Name = "telephoneDataGridViewTextBoxColumn1";
            this.telephoneDataGridViewTextBoxColumn1.ReadOnly = true;
            this.telephoneDataGridViewTextBoxColumn1.Visible = false;
            // 
            // emailDataGridViewTextBoxColumn1
            // 
            this.emailDataGridViewTextBoxColumn1.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn1.HeaderText = "Email";
            this.emailDataGridViewTextBoxColumn1.Name = "emailDataGridViewTextBoxColumn1";
            this.emailDataGridViewTextBoxColumn1.ReadOnly = true;
            this.emailDataGridViewTextBoxColumn1.Visible = false;
            // 
            // zipDataGridViewTextBoxColumn1
            // 
            this.zipDataGridViewTextBoxColumn1.DataPropertyName = "Zip";
            this.zipDataGridViewTextBoxColumn1.HeaderText = "Zip";
            this.zipDataGridViewTextBoxColumn1.Name = "zipDataGridViewTextBoxColumn1";
            this.zipDataGridViewTextBoxColumn1.ReadOnly = true;
            this.zipDataGridViewTextBoxColumn1.Visible = false;
            // 
            // favouritesDataGridViewTextBoxColumn1
            // 
            this.favouritesDataGridViewTextBoxColumn1.DataPropertyName = "Favourites";
            this.favouritesDataGridViewTextBoxColumn1.HeaderText = "Favourites";
            this.favouritesDataGridViewTextBoxColumn1.Name = "favouritesDataGridViewTextBoxColumn1";
            this.favouritesDataGridViewTextBoxColumn1.ReadOnly = true;
            this.favouritesDataGridViewTextBoxColumn1.Visible = false;
            // 
            // tabooDataGridViewTextBoxColumn1
            // 
            this.tabooDataGridViewTextBoxColumn1.DataPropertyName = "Taboo";
            this.tabooDataGridViewTextBoxColumn1.HeaderText = "Taboo";
            this.tabooDataGridViewTextBoxColumn1.Name = "tabooDataGridViewTextBoxColumn1";
            this.tabooDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tabooDataGridViewTextBoxColumn1.Visible = false;
            // 
            // occupationDataGridViewTextBoxColumn1
            // 
            this.occupationDataGridViewTextBoxColumn1.DataPropertyName = "Occupation";
            this.occupationDataGridViewTextBoxColumn1.HeaderText = "Occupation";
            this.occupationDataGridViewTextBoxColumn1.Name = "occupationDataGridViewTextBoxColumn1";
            this.occupationDataGridViewTextBoxColumn1.ReadOnly = true;
            this.occupationDataGridViewTextBoxColumn1.Visible = false;
            // 
            // salesManageIdDataGridViewTextBoxColumn1
            // 
            this.salesManageIdDataGridViewTextBoxColumn1.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn1.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn1.Name = "salesManageIdDataGridViewTextBoxColumn1";
            this.salesManageIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn1
            // 
            this.salesManageNoDataGridViewTextBoxColumn1.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn1.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn1.Name = "salesManageNoDataGridViewTextBoxColumn1";
            this.salesManageNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // salesManageDataGridViewTextBoxColumn1
            // 
            this.salesManageDataGridViewTextBoxColumn1.DataPropertyName = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn1.HeaderText = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn1.Name = "salesManageDataGridViewTextBoxColumn1";
            this.salesManageDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyIdDataGridViewTextBoxColumn1
            // 
            this.agencyIdDataGridViewTextBoxColumn1.DataPropertyName = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn1.HeaderText = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn1.Name = "agencyIdDataGridViewTextBoxColumn1";
            this.agencyIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyNoDataGridViewTextBoxColumn1
            // 
            this.agencyNoDataGridViewTextBoxColumn1.DataPropertyName = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn1.HeaderText = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn1.Name = "agencyNoDataGridViewTextBoxColumn1";
            this.agencyNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyNameDataGridViewTextBoxColumn1
            // 
            this.agencyNameDataGridViewTextBoxColumn1.DataPropertyName = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn1.HeaderText = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn1.Name = "agencyNameDataGridViewTextBoxColumn1";
            this.agencyNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomTypeIdDataGridViewTextBoxColumn1
            // 
            this.roomTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn1.HeaderText = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn1.Name = "roomTypeIdDataGridViewTextBoxColumn1";
            this.roomTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomTypeNoDataGridViewTextBoxColumn1
            // 
            this.roomTypeNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn1.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn1.Name = "roomTypeNoDataGridViewTextBoxColumn1";
            this.roomTypeNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn1
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.Name = "roomRateTypeIdDataGridViewTextBoxColumn1";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // discountReasonIdDataGridViewTextBoxColumn1
            // 
            this.discountReasonIdDataGridViewTextBoxColumn1.DataPropertyName = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn1.HeaderText = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn1.Name = "discountReasonIdDataGridViewTextBoxColumn1";
            this.discountReasonIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.discountReasonIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // discountReasonNoDataGridViewTextBoxColumn1
            // 
            this.discountReasonNoDataGridViewTextBoxColumn1.DataPropertyName = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn1.HeaderText = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn1.Name = "discountReasonNoDataGridViewTextBoxColumn1";
            this.discountReasonNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.discountReasonNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomRateDiscountReasonDataGridViewTextBoxColumn1
            // 
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.HeaderText = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.Name = "roomRateDiscountReasonDataGridViewTextBoxColumn1";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.Visible = false;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn1
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn1.HeaderText = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn1.Name = "numberOfAdultsDataGridViewTextBoxColumn1";
            this.numberOfAdultsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn1.Visible = false;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn1
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn1.HeaderText = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn1.Name = "numberOfChildrenDataGridViewTextBoxColumn1";
            this.numberOfChildrenDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn1.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn1
            // 
            this.arrivalDateDataGridViewTextBoxColumn1.DataPropertyName = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn1.HeaderText = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn1.Name = "arrivalDateDataGridViewTextBoxColumn1";
            this.arrivalDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // departureDateDataGridViewTextBoxColumn1
            // 
            this.departureDateDataGridViewTextBoxColumn1.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.Name = "departureDateDataGridViewTextBoxColumn1";
            this.departureDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // comeFromDataGridViewTextBoxColumn1
            // 
            this.comeFromDataGridViewTextBoxColumn1.DataPropertyName = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn1.HeaderText = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn1.Name = "comeFromDataGridViewTextBoxColumn1";
            this.comeFromDataGridViewTextBoxColumn1.ReadOnly = true;
            this.comeFromDataGridViewTextBoxColumn1.Visible = false;
            // 
            // visaTypeIdDataGridViewTextBoxColumn1
            // 
            this.visaTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn1.HeaderText = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn1.Name = "visaTypeIdDataGridViewTextBoxColumn1";
            this.visaTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.visaTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // visaExpiryDateDataGridViewTextBoxColumn1
            // 
            this.visaExpiryDateDataGridViewTextBoxColumn1.DataPropertyName = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn1.HeaderText = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn1.Name = "visaExpiryDateDataGridViewTextBoxColumn1";
            this.visaExpiryDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.visaExpiryDateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestCategoryIdDataGridViewTextBoxColumn1
            // 
            this.guestCategoryIdDataGridViewTextBoxColumn1.DataPropertyName = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn1.HeaderText = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn1.Name = "guestCategoryIdDataGridViewTextBoxColumn1";
            this.guestCategoryIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestCategoryIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestCateGoryNameDataGridViewTextBoxColumn1
            // 
            this.guestCateGoryNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.HeaderText = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.Name = "guestCateGoryNameDataGridViewTextBoxColumn1";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestCateGoryNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // receptionistIdDataGridViewTextBoxColumn1
            // 
            this.receptionistIdDataGridViewTextBoxColumn1.DataPropertyName = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn1.HeaderText = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn1.Name = "receptionistIdDataGridViewTextBoxColumn1";
            this.receptionistIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.receptionistIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // receptionistNameDataGridViewTextBoxColumn1
            // 
            this.receptionistNameDataGridViewTextBoxColumn1.DataPropertyName = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn1.HeaderText = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn1.Name = "receptionistNameDataGridViewTextBoxColumn1";
            this.receptionistNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.receptionistNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn1
            // 
            this.folioIdDataGridViewTextBoxColumn1.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.Name = "folioIdDataGridViewTextBoxColumn1";
            this.folioIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn1
            // 
            this.aCanoDataGridViewTextBoxColumn1.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn1.HeaderText = "ACano";
            this.aCanoDataGridViewTextBoxColumn1.Name = "aCanoDataGridViewTextBoxColumn1";
            this.aCanoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.aCanoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // isPrimaryFormDataGridViewCheckBoxColumn1
            // 
            this.isPrimaryFormDataGridViewCheckBoxColumn1.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.Name = "isPrimaryFormDataGridViewCheckBoxColumn1";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isHostDataGridViewCheckBoxColumn1
            // 
            this.isHostDataGridViewCheckBoxColumn1.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn1.HeaderText = "IsHost";
            this.isHostDataGridViewCheckBoxColumn1.Name = "isHostDataGridViewCheckBoxColumn1";
            this.isHostDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn1
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.HeaderText = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.Name = "isFreeBreakFastDataGridViewCheckBoxColumn1";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isHourRoomDataGridViewCheckBoxColumn1
            // 
            this.isHourRoomDataGridViewCheckBoxColumn1.DataPropertyName = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn1.HeaderText = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn1.Name = "isHourRoomDataGridViewCheckBoxColumn1";
            this.isHourRoomDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isHourRoomDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isConfidentialDataGridViewCheckBoxColumn1
            // 
            this.isConfidentialDataGridViewCheckBoxColumn1.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn1.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn1.Name = "isConfidentialDataGridViewCheckBoxColumn1";
            this.isConfidentialDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn1
            // 
            this.remarksDataGridViewTextBoxColumn1.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.Name = "remarksDataGridViewTextBoxColumn1";
            this.remarksDataGridViewTextBoxColumn1.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomIdDataGridViewTextBoxColumn1
            // 
            this.roomIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn1.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn1.Name = "roomIdDataGridViewTextBoxColumn1";
            this.roomIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomNameDataGridViewTextBoxColumn1
            // 
            this.roomNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomName";
            this.roomNameDataGridViewTextBoxColumn1.HeaderText = "RoomName";
            this.roomNameDataGridViewTextBoxColumn1.Name = "roomNameDataGridViewTextBoxColumn1";
            this.roomNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationFormIdDataGridViewTextBoxColumn1
            // 
            this.registrationFormIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn1.Name = "registrationFormIdDataGridViewTextBoxColumn1";
            this.registrationFormIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn1
            // 
            this.statusDataGridViewTextBoxColumn1.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn1.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn1.Name = "statusDataGridViewTextBoxColumn1";
            this.statusDataGridViewTextBoxColumn1.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestStatusDataGridViewTextBoxColumn1
            // 
            this.guestStatusDataGridViewTextBoxColumn1.DataPropertyName = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn1.HeaderText = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn1.Name = "guestStatusDataGridViewTextBoxColumn1";
            this.guestStatusDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestStatusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn1
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn1.Name = "registrationGroupIdDataGridViewTextBoxColumn1";
            this.registrationGroupIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // groupNameDataGridViewTextBoxColumn1
            // 
            this.groupNameDataGridViewTextBoxColumn1.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn1.HeaderText = "GroupName";
            this.groupNameDataGridViewTextBoxColumn1.Name = "groupNameDataGridViewTextBoxColumn1";
            this.groupNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // blockedRoomIdDataGridViewTextBoxColumn1
            // 
            this.blockedRoomIdDataGridViewTextBoxColumn1.DataPropertyName = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn1.HeaderText = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn1.Name = "blockedRoomIdDataGridViewTextBoxColumn1";
            this.blockedRoomIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.blockedRoomIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.Location = new System.Drawing.Point(467, 9);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(76, 16);
            this.sLabelEx1.TabIndex = 21;
            this.sLabelEx1.Text = "团体成员";
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx13.Location = new System.Drawing.Point(632, 9);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx13.TabIndex = 22;
            this.sLabelEx13.Text = "可选团体";
            // 
            // txtListGroups
            // 
            this.txtListGroups.BindingSourceFilterString = "";
            this.txtListGroups.Datatablesearchbyall = null;
            this.txtListGroups.Datavalidata = false;
            this.txtListGroups.DisplayText = null;
            this.txtListGroups.DisplayTextAllTime = false;
            this.txtListGroups.Importdatasource = this.GroupListBindingSource;
            this.txtListGroups.Itemcount = 10;
            this.txtListGroups.Location = new System.Drawing.Point(691, 9);
            this.txtListGroups.Name = "txtListGroups";
            this.txtListGroups.Ontouchscreen = false;
            this.txtListGroups.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListGroups.ReturnCol = "Id";
            this.txtListGroups.ReturnstringId = null;
            this.txtListGroups.Searchbyall = false;
            this.txtListGroups.Searchname = "GroupName";
            this.txtListGroups.Searchno = "No";
            this.txtListGroups.Searchspell = "";
            this.txtListGroups.ShowList = false;
            this.txtListGroups.Size = new System.Drawing.Size(149, 21);
            this.txtListGroups.TabIndex = 23;
            this.txtListGroups.ValueChanged += new System.EventHandler(this.txtListGroups_ValueChanged);
            // 
            // GroupListBindingSource
            // 
            this.GroupListBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GroupDataSetTableAdapters.RegistrationGroupsTableAdapter);
            // 
            // FrmConvertGuestsAndMembers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.CancelButton = this.btnCanel;
            this.ClientSize = new System.Drawing.Size(852, 535);
            this.Controls.Add(this.txtListGroups);
            this.Controls.Add(this.sLabelEx13);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.dgvMembers);
            this.Controls.Add(this.btnCanel);
            this.Controls.Add(this.btnConvertMember);
            this.Controls.Add(this.btnConvertGuest);
            this.Controls.Add(this.dgvGuests);
            this.Controls.Add(this.sLabelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConvertGuestsAndMembers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "散客成员转换";
            this.Load += new System.EventHandler(this.FrmConvertGuestsAndMembers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupListBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource GroupListBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SDataGridViewEx dgvMembers;
        private System.Windows.Forms.BindingSource GuestsBindingSource;
        private System.Windows.Forms.BindingSource MembersBindingSource;
        private Obneza.Generic.SButtonEx btnCanel;
        private Obneza.Generic.SButtonEx btnConvertMember;
        private Obneza.Generic.SButtonEx btnConvertGuest;
        private Obneza.Generic.SDataGridViewEx dgvGuests;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.UserTextBoxListBoxEx txtListGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestStatusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn blockedRoomIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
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
    }
}
