namespace Obneza.Hotel.Cashier
{
    partial class FrmHourRoom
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvHourRoom = new Obneza.Generic.SDataGridViewEx();
            this.HourRoomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isHourRoomDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.roomRateTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDiscountReasonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comeFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaExpiryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCategoryIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCateGoryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isHostDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isPrimaryFormDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.roomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blockedRoomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHourRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HourRoomBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.sgpTime.Size = new System.Drawing.Size(0, 80);
            this.sgpTime.Visible = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpEndtime
            // 
            this.dtpEndtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // dtpBegintime
            // 
            this.dtpBegintime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvHourRoom);
            this.userPanelSetColor3.Size = new System.Drawing.Size(863, 637);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelRight.Location = new System.Drawing.Point(873, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 637);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 489);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(863, 0);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // dgvHourRoom
            // 
            this.dgvHourRoom.AllowUserToAddRows = false;
            this.dgvHourRoom.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvHourRoom.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHourRoom.AutoGenerateColumns = false;
            this.dgvHourRoom.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvHourRoom.BackgroundColor = System.Drawing.Color.White;
            this.dgvHourRoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvHourRoom.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvHourRoom.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHourRoom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHourRoom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHourRoom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.roomRateTypeNameDataGridViewTextBoxColumn,
            this.isHourRoomDataGridViewCheckBoxColumn,
            this.isConfidentialDataGridViewCheckBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.guestStatusDataGridViewTextBoxColumn,
            this.aCanoDataGridViewTextBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.iDTypeIdDataGridViewTextBoxColumn,
            this.iDNoDataGridViewTextBoxColumn,
            this.clubCardNoDataGridViewTextBoxColumn,
            this.customerRankIdDataGridViewTextBoxColumn,
            this.customerRankNameDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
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
            this.roomRateTypeIdDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.discountReasonIdDataGridViewTextBoxColumn,
            this.discountReasonNoDataGridViewTextBoxColumn,
            this.roomRateDiscountReasonDataGridViewTextBoxColumn,
            this.numberOfAdultsDataGridViewTextBoxColumn,
            this.numberOfChildrenDataGridViewTextBoxColumn,
            this.comeFromDataGridViewTextBoxColumn,
            this.visaTypeIdDataGridViewTextBoxColumn,
            this.visaExpiryDateDataGridViewTextBoxColumn,
            this.guestCategoryIdDataGridViewTextBoxColumn,
            this.guestCateGoryNameDataGridViewTextBoxColumn,
            this.receptionistIdDataGridViewTextBoxColumn,
            this.receptionistNameDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.isHostDataGridViewCheckBoxColumn,
            this.isPrimaryFormDataGridViewCheckBoxColumn,
            this.isFreeBreakFastDataGridViewCheckBoxColumn,
            this.roomIdDataGridViewTextBoxColumn,
            this.roomNameDataGridViewTextBoxColumn,
            this.registrationFormIdDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.groupNameDataGridViewTextBoxColumn,
            this.blockedRoomIdDataGridViewTextBoxColumn});
            this.dgvHourRoom.ColumnTreeView = null;
            this.dgvHourRoom.DataSource = this.HourRoomBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHourRoom.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHourRoom.DisplayRowNumber = false;
            this.dgvHourRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHourRoom.GridColor = System.Drawing.SystemColors.Control;
            this.dgvHourRoom.Location = new System.Drawing.Point(0, 0);
            this.dgvHourRoom.MultiSelect = false;
            this.dgvHourRoom.Name = "dgvHourRoom";
            this.dgvHourRoom.ReadOnly = true;
            this.dgvHourRoom.RowTemplate.Height = 23;
            this.dgvHourRoom.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvHourRoom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHourRoom.Size = new System.Drawing.Size(863, 637);
            this.dgvHourRoom.TabIndex = 0;
            this.dgvHourRoom.MouseEnter += new System.EventHandler(this.dgvHourRoom_MouseEnter);
            // 
            // HourRoomBindingSource
            // 
            this.HourRoomBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.Frozen = true;
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "单位";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn.Name = "roomRateTypeNameDataGridViewTextBoxColumn";
            this.roomRateTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isHourRoomDataGridViewCheckBoxColumn
            // 
            this.isHourRoomDataGridViewCheckBoxColumn.DataPropertyName = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn.HeaderText = "钟点房";
            this.isHourRoomDataGridViewCheckBoxColumn.Name = "isHourRoomDataGridViewCheckBoxColumn";
            this.isHourRoomDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHourRoomDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isConfidentialDataGridViewCheckBoxColumn
            // 
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "保密";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // guestStatusDataGridViewTextBoxColumn
            // 
            this.guestStatusDataGridViewTextBoxColumn.DataPropertyName = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn.HeaderText = "状态";
            this.guestStatusDataGridViewTextBoxColumn.Name = "guestStatusDataGridViewTextBoxColumn";
            this.guestStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn
            // 
            this.aCanoDataGridViewTextBoxColumn.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn.HeaderText = "单据号";
            this.aCanoDataGridViewTextBoxColumn.Name = "aCanoDataGridViewTextBoxColumn";
            this.aCanoDataGridViewTextBoxColumn.ReadOnly = true;
            this.aCanoDataGridViewTextBoxColumn.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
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
            // roomRateTypeIdDataGridViewTextBoxColumn
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "RoomRate";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Visible = false;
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
            // isHostDataGridViewCheckBoxColumn
            // 
            this.isHostDataGridViewCheckBoxColumn.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.HeaderText = "主客";
            this.isHostDataGridViewCheckBoxColumn.Name = "isHostDataGridViewCheckBoxColumn";
            this.isHostDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isPrimaryFormDataGridViewCheckBoxColumn
            // 
            this.isPrimaryFormDataGridViewCheckBoxColumn.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.Name = "isPrimaryFormDataGridViewCheckBoxColumn";
            this.isPrimaryFormDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.HeaderText = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Name = "isFreeBreakFastDataGridViewCheckBoxColumn";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Visible = false;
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
            // FrmHourRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "FrmHourRoom";
            this.Text = "钟点房";
            this.Load += new System.EventHandler(this.FrmHourRoom_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHourRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HourRoomBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvHourRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn blockedRoomIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource HourRoomBindingSource;
    }
}
