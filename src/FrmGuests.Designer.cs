namespace Obneza.Hotel
{
    partial class FrmGuests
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGuests));
            this.dgvGuests = new Obneza.Generic.SDataGridViewEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RoomStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.roomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isHourRoom = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrangeRoomNos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartureDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHostDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsVip = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsLongStay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsRelets = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zipDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.isPrimaryFormDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDiscountReasonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Photo = new System.Windows.Forms.DataGridViewImageColumn();
            this.GuestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupCurrent = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.userPanelSetColor8 = new System.Windows.Forms.Panel();
            this.lbRoomRateSum = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.cbConfidential = new Obneza.Generic.SCheckBoxEx();
            this.cbComeToday = new Obneza.Generic.SCheckBoxEx();
            this.cbGoToday = new Obneza.Generic.SCheckBoxEx();
            this.cbHourRoom = new Obneza.Generic.SCheckBoxEx();
            this.group1 = new System.Windows.Forms.GroupBox();
            this.txtPhone = new Obneza.Generic.UserlabeltextboxEx();
            this.txtGuestName = new Obneza.Generic.UserlabeltextboxEx();
            this.txtRoomNo = new Obneza.Generic.UserlabeltextboxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.cbConfidentialAll = new Obneza.Generic.SCheckBoxEx();
            this.userPanelSetColor7 = new System.Windows.Forms.Panel();
            this.btnReClubCard = new Obneza.Generic.SButtonEx();
            this.btnResiden2HourRoom = new Obneza.Generic.SButtonEx();
            this.btnAddRoom = new Obneza.Generic.SButtonEx();
            this.btnSpellRoom = new Obneza.Generic.SButtonEx();
            this.btnModifyCheckin = new Obneza.Generic.SButtonEx();
            this.btnCreateNewGuest4Room = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnPrintWalkInBill = new Obneza.Generic.SButtonEx();
            this.btnModify = new Obneza.Generic.SButtonEx();
            this.btnCheckWalkIn = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.btnAdjustRoomRate = new Obneza.Generic.SButtonEx();
            this.btnContinue = new Obneza.Generic.SButtonEx();
            this.btnChangRoom = new Obneza.Generic.SButtonEx();
            this.btnHourRoom2Residence = new Obneza.Generic.SButtonEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.rbSelect = new Obneza.Generic.SRadioButtonEx();
            this.rbAll = new Obneza.Generic.SRadioButtonEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.userPanelSetColor6 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.GuestsBindingSource4Print = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource)).BeginInit();
            this.groupCurrent.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor8.SuspendLayout();
            this.group1.SuspendLayout();
            this.userPanelSetColor7.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource4Print)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGuests
            // 
            this.dgvGuests.AllowUserToAddRows = false;
            this.dgvGuests.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGuests.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGuests.AutoGenerateColumns = false;
            this.dgvGuests.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGuests.BackgroundColor = System.Drawing.Color.White;
            this.dgvGuests.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGuests.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGuests.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGuests.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGuests.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGuests.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.RoomStatusImage,
            this.roomNo,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.roomRateTypeNameDataGridViewTextBoxColumn,
            this.aCanoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.GroupName,
            this.sexDataGridViewTextBoxColumn,
            this.isHourRoom,
            this.roomRateDataGridViewTextBoxColumn,
            this.ArrangeRoomNos,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.DepartureDate,
            this.isConfidentialDataGridViewCheckBoxColumn,
            this.isHostDataGridViewCheckBoxColumn,
            this.IsVip,
            this.IsLongStay,
            this.isFreeBreakFastDataGridViewCheckBoxColumn,
            this.IsRelets,
            this.clubCardNoDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.customerRankNameDataGridViewTextBoxColumn,
            this.mobileDataGridViewTextBoxColumn,
            this.telephoneDataGridViewTextBoxColumn,
            this.iDNoDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.iDTypeIdDataGridViewTextBoxColumn,
            this.customerRankIdDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.ethnicIdDataGridViewTextBoxColumn,
            this.birthDateDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.nationalityIdDataGridViewTextBoxColumn,
            this.countryNameDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.zipDataGridViewTextBoxColumn,
            this.favouritesDataGridViewTextBoxColumn,
            this.tabooDataGridViewTextBoxColumn,
            this.occupationDataGridViewTextBoxColumn,
            this.salesManageIdDataGridViewTextBoxColumn,
            this.salesManageDataGridViewTextBoxColumn,
            this.roomRateTypeIdDataGridViewTextBoxColumn,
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
            this.isPrimaryFormDataGridViewCheckBoxColumn,
            this.salesManageNoDataGridViewTextBoxColumn,
            this.agencyIdDataGridViewTextBoxColumn,
            this.agencyNoDataGridViewTextBoxColumn,
            this.agencyNameDataGridViewTextBoxColumn,
            this.Status,
            this.roomTypeIdDataGridViewTextBoxColumn,
            this.roomTypeNoDataGridViewTextBoxColumn,
            this.discountReasonIdDataGridViewTextBoxColumn,
            this.discountReasonNoDataGridViewTextBoxColumn,
            this.roomRateDiscountReasonDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.Photo});
            this.dgvGuests.ColumnTreeView = null;
            this.dgvGuests.DataSource = this.GuestsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGuests.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGuests.DisplayRowNumber = true;
            this.dgvGuests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGuests.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGuests.Location = new System.Drawing.Point(0, 0);
            this.dgvGuests.MultiSelect = false;
            this.dgvGuests.Name = "dgvGuests";
            this.dgvGuests.ReadOnly = true;
            this.dgvGuests.RowTemplate.Height = 23;
            this.dgvGuests.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGuests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuests.Size = new System.Drawing.Size(1000, 585);
            this.dgvGuests.TabIndex = 0;
            this.dgvGuests.Sorted += new System.EventHandler(this.dgvGuests_Sorted);
            this.dgvGuests.DoubleClick += new System.EventHandler(this.dgvGuests_DoubleClick);
            this.dgvGuests.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGuests_CellPainting);
            this.dgvGuests.Click += new System.EventHandler(this.dgvGuests_Click);
            // 
            // isCheck
            // 
            this.isCheck.Frozen = true;
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 50;
            // 
            // RoomStatusImage
            // 
            this.RoomStatusImage.Frozen = true;
            this.RoomStatusImage.HeaderText = "";
            this.RoomStatusImage.Name = "RoomStatusImage";
            this.RoomStatusImage.ReadOnly = true;
            this.RoomStatusImage.Width = 38;
            // 
            // roomNo
            // 
            this.roomNo.DataPropertyName = "RoomNo";
            this.roomNo.Frozen = true;
            this.roomNo.HeaderText = "房号";
            this.roomNo.Name = "roomNo";
            this.roomNo.ReadOnly = true;
            this.roomNo.Width = 60;
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.Frozen = true;
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.Frozen = true;
            this.roomRateTypeNameDataGridViewTextBoxColumn.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn.Name = "roomRateTypeNameDataGridViewTextBoxColumn";
            this.roomRateTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aCanoDataGridViewTextBoxColumn
            // 
            this.aCanoDataGridViewTextBoxColumn.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn.HeaderText = "账号";
            this.aCanoDataGridViewTextBoxColumn.Name = "aCanoDataGridViewTextBoxColumn";
            this.aCanoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Width = 70;
            // 
            // GroupName
            // 
            this.GroupName.DataPropertyName = "GroupName";
            this.GroupName.HeaderText = "团名";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
            this.GroupName.Width = 120;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sexDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Width = 40;
            // 
            // isHourRoom
            // 
            this.isHourRoom.DataPropertyName = "IsHourRoom";
            this.isHourRoom.HeaderText = "钟点房";
            this.isHourRoom.Name = "isHourRoom";
            this.isHourRoom.ReadOnly = true;
            this.isHourRoom.Width = 50;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 80;
            // 
            // ArrangeRoomNos
            // 
            this.ArrangeRoomNos.DataPropertyName = "ArrangeRoomNos";
            this.ArrangeRoomNos.HeaderText = "关联房号";
            this.ArrangeRoomNos.Name = "ArrangeRoomNos";
            this.ArrangeRoomNos.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // DepartureDate
            // 
            this.DepartureDate.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DepartureDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.DepartureDate.HeaderText = "预离时间";
            this.DepartureDate.Name = "DepartureDate";
            this.DepartureDate.ReadOnly = true;
            this.DepartureDate.Width = 110;
            // 
            // isConfidentialDataGridViewCheckBoxColumn
            // 
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "保密";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Width = 40;
            // 
            // isHostDataGridViewCheckBoxColumn
            // 
            this.isHostDataGridViewCheckBoxColumn.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.HeaderText = "主客";
            this.isHostDataGridViewCheckBoxColumn.Name = "isHostDataGridViewCheckBoxColumn";
            this.isHostDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn.Width = 50;
            // 
            // IsVip
            // 
            this.IsVip.DataPropertyName = "IsVIPGuest";
            this.IsVip.HeaderText = "VIP";
            this.IsVip.Name = "IsVip";
            this.IsVip.ReadOnly = true;
            this.IsVip.Width = 50;
            // 
            // IsLongStay
            // 
            this.IsLongStay.DataPropertyName = "IsLongStay";
            this.IsLongStay.HeaderText = "长包房";
            this.IsLongStay.Name = "IsLongStay";
            this.IsLongStay.ReadOnly = true;
            this.IsLongStay.Width = 60;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.HeaderText = "早餐";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Name = "isFreeBreakFastDataGridViewCheckBoxColumn";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Width = 40;
            // 
            // IsRelets
            // 
            this.IsRelets.DataPropertyName = "IsRelets";
            this.IsRelets.HeaderText = "续住";
            this.IsRelets.Name = "IsRelets";
            this.IsRelets.ReadOnly = true;
            this.IsRelets.Width = 40;
            // 
            // clubCardNoDataGridViewTextBoxColumn
            // 
            this.clubCardNoDataGridViewTextBoxColumn.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.HeaderText = "卡号";
            this.clubCardNoDataGridViewTextBoxColumn.Name = "clubCardNoDataGridViewTextBoxColumn";
            this.clubCardNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "客户";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn.Width = 120;
            // 
            // reserveNoDataGridViewTextBoxColumn
            // 
            this.reserveNoDataGridViewTextBoxColumn.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.HeaderText = "预订单号";
            this.reserveNoDataGridViewTextBoxColumn.Name = "reserveNoDataGridViewTextBoxColumn";
            this.reserveNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerRankNameDataGridViewTextBoxColumn
            // 
            this.customerRankNameDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn.HeaderText = "客户级别";
            this.customerRankNameDataGridViewTextBoxColumn.Name = "customerRankNameDataGridViewTextBoxColumn";
            this.customerRankNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // mobileDataGridViewTextBoxColumn
            // 
            this.mobileDataGridViewTextBoxColumn.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn.HeaderText = "手机";
            this.mobileDataGridViewTextBoxColumn.Name = "mobileDataGridViewTextBoxColumn";
            this.mobileDataGridViewTextBoxColumn.ReadOnly = true;
            this.mobileDataGridViewTextBoxColumn.Width = 80;
            // 
            // telephoneDataGridViewTextBoxColumn
            // 
            this.telephoneDataGridViewTextBoxColumn.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.HeaderText = "电话";
            this.telephoneDataGridViewTextBoxColumn.Name = "telephoneDataGridViewTextBoxColumn";
            this.telephoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.telephoneDataGridViewTextBoxColumn.Width = 80;
            // 
            // iDNoDataGridViewTextBoxColumn
            // 
            this.iDNoDataGridViewTextBoxColumn.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn.HeaderText = "证件号";
            this.iDNoDataGridViewTextBoxColumn.Name = "iDNoDataGridViewTextBoxColumn";
            this.iDNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn.Width = 120;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "单据号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn.Width = 150;
            // 
            // guestIdDataGridViewTextBoxColumn
            // 
            this.guestIdDataGridViewTextBoxColumn.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.Name = "guestIdDataGridViewTextBoxColumn";
            this.guestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDTypeIdDataGridViewTextBoxColumn
            // 
            this.iDTypeIdDataGridViewTextBoxColumn.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.Name = "iDTypeIdDataGridViewTextBoxColumn";
            this.iDTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn
            // 
            this.customerRankIdDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.Name = "customerRankIdDataGridViewTextBoxColumn";
            this.customerRankIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn.Visible = false;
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
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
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
            // salesManageDataGridViewTextBoxColumn
            // 
            this.salesManageDataGridViewTextBoxColumn.DataPropertyName = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn.HeaderText = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn.Name = "salesManageDataGridViewTextBoxColumn";
            this.salesManageDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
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
            // isPrimaryFormDataGridViewCheckBoxColumn
            // 
            this.isPrimaryFormDataGridViewCheckBoxColumn.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.Name = "isPrimaryFormDataGridViewCheckBoxColumn";
            this.isPrimaryFormDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn
            // 
            this.salesManageNoDataGridViewTextBoxColumn.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.Name = "salesManageNoDataGridViewTextBoxColumn";
            this.salesManageNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn.Visible = false;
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
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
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
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // Photo
            // 
            this.Photo.DataPropertyName = "Photo";
            this.Photo.HeaderText = "Photo";
            this.Photo.Name = "Photo";
            this.Photo.ReadOnly = true;
            this.Photo.Visible = false;
            // 
            // GuestsBindingSource
            // 
            this.GuestsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // groupCurrent
            // 
            this.groupCurrent.Controls.Add(this.userPanelSetColor1);
            this.groupCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupCurrent.Location = new System.Drawing.Point(6, 93);
            this.groupCurrent.Name = "groupCurrent";
            this.groupCurrent.Size = new System.Drawing.Size(1006, 644);
            this.groupCurrent.TabIndex = 2;
            this.groupCurrent.TabStop = false;
            this.groupCurrent.Text = "当前宾客";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.dgvGuests);
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor8);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 17);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(1000, 624);
            this.userPanelSetColor1.TabIndex = 1;
            // 
            // userPanelSetColor8
            // 
            this.userPanelSetColor8.Controls.Add(this.lbRoomRateSum);
            this.userPanelSetColor8.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor8.Location = new System.Drawing.Point(0, 585);
            this.userPanelSetColor8.Name = "userPanelSetColor8";
            this.userPanelSetColor8.Size = new System.Drawing.Size(1000, 39);
            this.userPanelSetColor8.TabIndex = 1;
            // 
            // lbRoomRateSum
            // 
            this.lbRoomRateSum.AutoSize = true;
            this.lbRoomRateSum.Location = new System.Drawing.Point(73, 15);
            this.lbRoomRateSum.Name = "lbRoomRateSum";
            this.lbRoomRateSum.Size = new System.Drawing.Size(29, 12);
            this.lbRoomRateSum.TabIndex = 1;
            this.lbRoomRateSum.Text = "0.00";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(13, 15);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx5.TabIndex = 0;
            this.sLabelEx5.Text = "房价合计：";
            // 
            // cbConfidential
            // 
            this.cbConfidential.AutoSize = true;
            this.cbConfidential.BackColor = System.Drawing.Color.Transparent;
            this.cbConfidential.Enabled = false;
            this.cbConfidential.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbConfidential.Location = new System.Drawing.Point(55, 35);
            this.cbConfidential.Name = "cbConfidential";
            this.cbConfidential.Size = new System.Drawing.Size(45, 16);
            this.cbConfidential.TabIndex = 3;
            this.cbConfidential.Text = "保密";
            this.cbConfidential.UseVisualStyleBackColor = true;
            this.cbConfidential.CheckedChanged += new System.EventHandler(this.cbConfidential_CheckedChanged);
            // 
            // cbComeToday
            // 
            this.cbComeToday.AutoSize = true;
            this.cbComeToday.BackColor = System.Drawing.Color.Transparent;
            this.cbComeToday.Enabled = false;
            this.cbComeToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbComeToday.Location = new System.Drawing.Point(107, 35);
            this.cbComeToday.Name = "cbComeToday";
            this.cbComeToday.Size = new System.Drawing.Size(69, 16);
            this.cbComeToday.TabIndex = 4;
            this.cbComeToday.Text = "当日入住";
            this.cbComeToday.UseVisualStyleBackColor = true;
            this.cbComeToday.CheckedChanged += new System.EventHandler(this.cbComeToday_CheckedChanged);
            // 
            // cbGoToday
            // 
            this.cbGoToday.AutoSize = true;
            this.cbGoToday.BackColor = System.Drawing.Color.Transparent;
            this.cbGoToday.Enabled = false;
            this.cbGoToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGoToday.Location = new System.Drawing.Point(229, 35);
            this.cbGoToday.Name = "cbGoToday";
            this.cbGoToday.Size = new System.Drawing.Size(69, 16);
            this.cbGoToday.TabIndex = 5;
            this.cbGoToday.Text = "当日将离";
            this.cbGoToday.UseVisualStyleBackColor = true;
            this.cbGoToday.CheckedChanged += new System.EventHandler(this.cbGoToday_CheckedChanged);
            // 
            // cbHourRoom
            // 
            this.cbHourRoom.AutoSize = true;
            this.cbHourRoom.BackColor = System.Drawing.Color.Transparent;
            this.cbHourRoom.Enabled = false;
            this.cbHourRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHourRoom.Location = new System.Drawing.Point(177, 35);
            this.cbHourRoom.Name = "cbHourRoom";
            this.cbHourRoom.Size = new System.Drawing.Size(57, 16);
            this.cbHourRoom.TabIndex = 6;
            this.cbHourRoom.Text = "钟点房";
            this.cbHourRoom.UseVisualStyleBackColor = true;
            this.cbHourRoom.CheckedChanged += new System.EventHandler(this.cbHourRoom_CheckedChanged);
            // 
            // group1
            // 
            this.group1.Controls.Add(this.txtPhone);
            this.group1.Controls.Add(this.txtGuestName);
            this.group1.Controls.Add(this.txtRoomNo);
            this.group1.Controls.Add(this.sLabelEx2);
            this.group1.Controls.Add(this.cbGoToday);
            this.group1.Controls.Add(this.cbConfidential);
            this.group1.Controls.Add(this.cbConfidentialAll);
            this.group1.Controls.Add(this.userPanelSetColor7);
            this.group1.Controls.Add(this.sLabelEx3);
            this.group1.Controls.Add(this.sLabelEx4);
            this.group1.Controls.Add(this.sLabelEx1);
            this.group1.Controls.Add(this.rbSelect);
            this.group1.Controls.Add(this.rbAll);
            this.group1.Controls.Add(this.cbComeToday);
            this.group1.Controls.Add(this.cbHourRoom);
            this.group1.Dock = System.Windows.Forms.DockStyle.Top;
            this.group1.Location = new System.Drawing.Point(6, 6);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(1006, 87);
            this.group1.TabIndex = 0;
            this.group1.TabStop = false;
            this.group1.Text = "查询";
            // 
            // txtPhone
            // 
            this.txtPhone.AccessibleDescription = "";
            this.txtPhone.BackColor = System.Drawing.Color.Transparent;
            this.txtPhone.Enabled = false;
            this.txtPhone.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtPhone.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtPhone.Labeltext = "手机(电话)";
            this.txtPhone.LableRightvisible = false;
            this.txtPhone.Location = new System.Drawing.Point(222, 55);
            this.txtPhone.Maxlen = 11;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(150, 22);
            this.txtPhone.TabIndex = 17;
            this.txtPhone.Textbox = "";
            this.txtPhone.Textboxenable = true;
            this.txtPhone.Textboxmultiline = false;
            this.txtPhone.Textboxpassword = false;
            // 
            // txtGuestName
            // 
            this.txtGuestName.AccessibleDescription = "";
            this.txtGuestName.BackColor = System.Drawing.Color.Transparent;
            this.txtGuestName.Enabled = false;
            this.txtGuestName.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtGuestName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtGuestName.Labeltext = "姓名";
            this.txtGuestName.LableRightvisible = false;
            this.txtGuestName.Location = new System.Drawing.Point(96, 55);
            this.txtGuestName.Maxlen = 100;
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(120, 22);
            this.txtGuestName.TabIndex = 16;
            this.txtGuestName.Textbox = "";
            this.txtGuestName.Textboxenable = true;
            this.txtGuestName.Textboxmultiline = false;
            this.txtGuestName.Textboxpassword = false;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.AccessibleDescription = "";
            this.txtRoomNo.BackColor = System.Drawing.Color.Transparent;
            this.txtRoomNo.Enabled = false;
            this.txtRoomNo.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Labeltext = "房号";
            this.txtRoomNo.LableRightvisible = false;
            this.txtRoomNo.Location = new System.Drawing.Point(6, 55);
            this.txtRoomNo.Maxlen = 6;
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(90, 21);
            this.txtRoomNo.TabIndex = 15;
            this.txtRoomNo.Textbox = "";
            this.txtRoomNo.Textboxenable = true;
            this.txtRoomNo.Textboxmultiline = false;
            this.txtRoomNo.Textboxpassword = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(295, 37);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx2.TabIndex = 13;
            this.sLabelEx2.Text = ")";
            // 
            // cbConfidentialAll
            // 
            this.cbConfidentialAll.AutoSize = true;
            this.cbConfidentialAll.BackColor = System.Drawing.Color.Transparent;
            this.cbConfidentialAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbConfidentialAll.Location = new System.Drawing.Point(55, 16);
            this.cbConfidentialAll.Name = "cbConfidentialAll";
            this.cbConfidentialAll.Size = new System.Drawing.Size(45, 16);
            this.cbConfidentialAll.TabIndex = 1;
            this.cbConfidentialAll.Text = "保密";
            this.cbConfidentialAll.UseVisualStyleBackColor = true;
            this.cbConfidentialAll.CheckedChanged += new System.EventHandler(this.cbConfidentialAll_CheckedChanged);
            // 
            // userPanelSetColor7
            // 
            this.userPanelSetColor7.Controls.Add(this.btnReClubCard);
            this.userPanelSetColor7.Controls.Add(this.btnResiden2HourRoom);
            this.userPanelSetColor7.Controls.Add(this.btnAddRoom);
            this.userPanelSetColor7.Controls.Add(this.btnSpellRoom);
            this.userPanelSetColor7.Controls.Add(this.btnModifyCheckin);
            this.userPanelSetColor7.Controls.Add(this.btnCreateNewGuest4Room);
            this.userPanelSetColor7.Controls.Add(this.btnPrint);
            this.userPanelSetColor7.Controls.Add(this.btnPrintWalkInBill);
            this.userPanelSetColor7.Controls.Add(this.btnModify);
            this.userPanelSetColor7.Controls.Add(this.btnCheckWalkIn);
            this.userPanelSetColor7.Controls.Add(this.btnCancel);
            this.userPanelSetColor7.Controls.Add(this.btnAdjustRoomRate);
            this.userPanelSetColor7.Controls.Add(this.btnContinue);
            this.userPanelSetColor7.Controls.Add(this.btnChangRoom);
            this.userPanelSetColor7.Controls.Add(this.btnHourRoom2Residence);
            this.userPanelSetColor7.Dock = System.Windows.Forms.DockStyle.Right;
            this.userPanelSetColor7.Location = new System.Drawing.Point(345, 17);
            this.userPanelSetColor7.Name = "userPanelSetColor7";
            this.userPanelSetColor7.Size = new System.Drawing.Size(658, 67);
            this.userPanelSetColor7.TabIndex = 14;
            // 
            // btnReClubCard
            // 
            this.btnReClubCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReClubCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReClubCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnReClubCard.GlowColor = System.Drawing.Color.Empty;
            this.btnReClubCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReClubCard.LeftOrRight = true;
            this.btnReClubCard.Location = new System.Drawing.Point(86, 31);
            this.btnReClubCard.Name = "btnReClubCard";
            this.btnReClubCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReClubCard.PaintImg = false;
            this.btnReClubCard.Selected = false;
            this.btnReClubCard.ShineColor = System.Drawing.Color.Empty;
            this.btnReClubCard.Size = new System.Drawing.Size(80, 26);
            this.btnReClubCard.TabIndex = 14;
            this.btnReClubCard.Tabno1 = "2";
            this.btnReClubCard.Text = "补刷会员卡";
            this.btnReClubCard.UseVisualStyleBackColor = false;
            this.btnReClubCard.Click += new System.EventHandler(this.btnReClubCard_Click);
            // 
            // btnResiden2HourRoom
            // 
            this.btnResiden2HourRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnResiden2HourRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResiden2HourRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnResiden2HourRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnResiden2HourRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnResiden2HourRoom.LeftOrRight = false;
            this.btnResiden2HourRoom.Location = new System.Drawing.Point(252, 31);
            this.btnResiden2HourRoom.Name = "btnResiden2HourRoom";
            this.btnResiden2HourRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnResiden2HourRoom.PaintImg = false;
            this.btnResiden2HourRoom.Selected = false;
            this.btnResiden2HourRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnResiden2HourRoom.Size = new System.Drawing.Size(80, 26);
            this.btnResiden2HourRoom.TabIndex = 7;
            this.btnResiden2HourRoom.Tabno1 = "4";
            this.btnResiden2HourRoom.Text = "普通转钟点";
            this.btnResiden2HourRoom.UseVisualStyleBackColor = false;
            this.btnResiden2HourRoom.Click += new System.EventHandler(this.btnResiden2HourRoom_Click);
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAddRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnAddRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAddRoom.LeftOrRight = true;
            this.btnAddRoom.Location = new System.Drawing.Point(417, 2);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAddRoom.PaintImg = false;
            this.btnAddRoom.Selected = false;
            this.btnAddRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnAddRoom.Size = new System.Drawing.Size(80, 26);
            this.btnAddRoom.TabIndex = 10;
            this.btnAddRoom.Tabno1 = "1";
            this.btnAddRoom.Text = "加房";
            this.btnAddRoom.UseVisualStyleBackColor = false;
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // btnSpellRoom
            // 
            this.btnSpellRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSpellRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSpellRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSpellRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.LeftOrRight = true;
            this.btnSpellRoom.Location = new System.Drawing.Point(499, 2);
            this.btnSpellRoom.Name = "btnSpellRoom";
            this.btnSpellRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.PaintImg = false;
            this.btnSpellRoom.Selected = false;
            this.btnSpellRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.Size = new System.Drawing.Size(80, 26);
            this.btnSpellRoom.TabIndex = 1;
            this.btnSpellRoom.Tabno1 = "1";
            this.btnSpellRoom.Text = "拼房";
            this.btnSpellRoom.UseVisualStyleBackColor = false;
            this.btnSpellRoom.Click += new System.EventHandler(this.btnSpellRoom_Click);
            // 
            // btnModifyCheckin
            // 
            this.btnModifyCheckin.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyCheckin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyCheckin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModifyCheckin.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyCheckin.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyCheckin.LeftOrRight = false;
            this.btnModifyCheckin.Location = new System.Drawing.Point(169, 2);
            this.btnModifyCheckin.Name = "btnModifyCheckin";
            this.btnModifyCheckin.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyCheckin.PaintImg = false;
            this.btnModifyCheckin.Selected = false;
            this.btnModifyCheckin.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyCheckin.Size = new System.Drawing.Size(80, 26);
            this.btnModifyCheckin.TabIndex = 4;
            this.btnModifyCheckin.Tabno1 = "4";
            this.btnModifyCheckin.Text = "修改入住单";
            this.btnModifyCheckin.UseVisualStyleBackColor = false;
            this.btnModifyCheckin.Click += new System.EventHandler(this.btnModifyCheckin_Click);
            // 
            // btnCreateNewGuest4Room
            // 
            this.btnCreateNewGuest4Room.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCreateNewGuest4Room.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreateNewGuest4Room.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCreateNewGuest4Room.GlowColor = System.Drawing.Color.Empty;
            this.btnCreateNewGuest4Room.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCreateNewGuest4Room.LeftOrRight = true;
            this.btnCreateNewGuest4Room.Location = new System.Drawing.Point(86, 2);
            this.btnCreateNewGuest4Room.Name = "btnCreateNewGuest4Room";
            this.btnCreateNewGuest4Room.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCreateNewGuest4Room.PaintImg = false;
            this.btnCreateNewGuest4Room.Selected = false;
            this.btnCreateNewGuest4Room.ShineColor = System.Drawing.Color.Empty;
            this.btnCreateNewGuest4Room.Size = new System.Drawing.Size(80, 26);
            this.btnCreateNewGuest4Room.TabIndex = 2;
            this.btnCreateNewGuest4Room.Tabno1 = "2";
            this.btnCreateNewGuest4Room.Text = "新增宾客";
            this.btnCreateNewGuest4Room.UseVisualStyleBackColor = false;
            this.btnCreateNewGuest4Room.Click += new System.EventHandler(this.btnCreateNewGuest4Room_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(500, 31);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(80, 26);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Tabno1 = "1";
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintWalkInBill
            // 
            this.btnPrintWalkInBill.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrintWalkInBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrintWalkInBill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrintWalkInBill.GlowColor = System.Drawing.Color.Empty;
            this.btnPrintWalkInBill.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrintWalkInBill.LeftOrRight = false;
            this.btnPrintWalkInBill.Location = new System.Drawing.Point(169, 31);
            this.btnPrintWalkInBill.Name = "btnPrintWalkInBill";
            this.btnPrintWalkInBill.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrintWalkInBill.PaintImg = false;
            this.btnPrintWalkInBill.Selected = false;
            this.btnPrintWalkInBill.ShineColor = System.Drawing.Color.Empty;
            this.btnPrintWalkInBill.Size = new System.Drawing.Size(80, 26);
            this.btnPrintWalkInBill.TabIndex = 5;
            this.btnPrintWalkInBill.Tabno1 = "4";
            this.btnPrintWalkInBill.Text = "补打入住单";
            this.btnPrintWalkInBill.UseVisualStyleBackColor = false;
            this.btnPrintWalkInBill.Click += new System.EventHandler(this.btnPrintWalkInBill_Click);
            // 
            // btnModify
            // 
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModify.GlowColor = System.Drawing.Color.Empty;
            this.btnModify.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModify.LeftOrRight = true;
            this.btnModify.Location = new System.Drawing.Point(4, 31);
            this.btnModify.Name = "btnModify";
            this.btnModify.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModify.PaintImg = false;
            this.btnModify.Selected = false;
            this.btnModify.ShineColor = System.Drawing.Color.Empty;
            this.btnModify.Size = new System.Drawing.Size(80, 26);
            this.btnModify.TabIndex = 3;
            this.btnModify.Tabno1 = "2";
            this.btnModify.Text = "修改宾客(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.dgvGuests_DoubleClick);
            // 
            // btnCheckWalkIn
            // 
            this.btnCheckWalkIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckWalkIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckWalkIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckWalkIn.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckWalkIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckWalkIn.LeftOrRight = true;
            this.btnCheckWalkIn.Location = new System.Drawing.Point(4, 2);
            this.btnCheckWalkIn.Name = "btnCheckWalkIn";
            this.btnCheckWalkIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckWalkIn.PaintImg = false;
            this.btnCheckWalkIn.Selected = false;
            this.btnCheckWalkIn.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckWalkIn.Size = new System.Drawing.Size(80, 26);
            this.btnCheckWalkIn.TabIndex = 0;
            this.btnCheckWalkIn.Tabno1 = "1";
            this.btnCheckWalkIn.Text = "散客入住(&I)";
            this.btnCheckWalkIn.UseVisualStyleBackColor = false;
            this.btnCheckWalkIn.Click += new System.EventHandler(this.btnCheckWalkIn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(581, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Tabno1 = "1";
            this.btnCancel.Text = "退出(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdjustRoomRate
            // 
            this.btnAdjustRoomRate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAdjustRoomRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdjustRoomRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAdjustRoomRate.GlowColor = System.Drawing.Color.Empty;
            this.btnAdjustRoomRate.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAdjustRoomRate.LeftOrRight = false;
            this.btnAdjustRoomRate.Location = new System.Drawing.Point(335, 31);
            this.btnAdjustRoomRate.Name = "btnAdjustRoomRate";
            this.btnAdjustRoomRate.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAdjustRoomRate.PaintImg = false;
            this.btnAdjustRoomRate.Selected = false;
            this.btnAdjustRoomRate.ShineColor = System.Drawing.Color.Empty;
            this.btnAdjustRoomRate.Size = new System.Drawing.Size(80, 26);
            this.btnAdjustRoomRate.TabIndex = 9;
            this.btnAdjustRoomRate.Tabno1 = "3";
            this.btnAdjustRoomRate.Text = "折扣单(&H)";
            this.btnAdjustRoomRate.UseVisualStyleBackColor = false;
            this.btnAdjustRoomRate.Click += new System.EventHandler(this.btnAdjustRoomRate_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnContinue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnContinue.GlowColor = System.Drawing.Color.Empty;
            this.btnContinue.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnContinue.LeftOrRight = false;
            this.btnContinue.Location = new System.Drawing.Point(417, 31);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnContinue.PaintImg = false;
            this.btnContinue.Selected = false;
            this.btnContinue.ShineColor = System.Drawing.Color.Empty;
            this.btnContinue.Size = new System.Drawing.Size(80, 26);
            this.btnContinue.TabIndex = 11;
            this.btnContinue.Tabno1 = "2";
            this.btnContinue.Text = "续住(&G)";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnChangRoom
            // 
            this.btnChangRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnChangRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChangRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnChangRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnChangRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnChangRoom.LeftOrRight = false;
            this.btnChangRoom.Location = new System.Drawing.Point(335, 2);
            this.btnChangRoom.Name = "btnChangRoom";
            this.btnChangRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnChangRoom.PaintImg = false;
            this.btnChangRoom.Selected = false;
            this.btnChangRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnChangRoom.Size = new System.Drawing.Size(80, 26);
            this.btnChangRoom.TabIndex = 8;
            this.btnChangRoom.Tabno1 = "2";
            this.btnChangRoom.Text = "换房(&F)";
            this.btnChangRoom.UseVisualStyleBackColor = false;
            this.btnChangRoom.Click += new System.EventHandler(this.btnChangRoom_Click);
            // 
            // btnHourRoom2Residence
            // 
            this.btnHourRoom2Residence.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHourRoom2Residence.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHourRoom2Residence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHourRoom2Residence.GlowColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Residence.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Residence.LeftOrRight = false;
            this.btnHourRoom2Residence.Location = new System.Drawing.Point(252, 2);
            this.btnHourRoom2Residence.Name = "btnHourRoom2Residence";
            this.btnHourRoom2Residence.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Residence.PaintImg = false;
            this.btnHourRoom2Residence.Selected = false;
            this.btnHourRoom2Residence.ShineColor = System.Drawing.Color.Empty;
            this.btnHourRoom2Residence.Size = new System.Drawing.Size(80, 26);
            this.btnHourRoom2Residence.TabIndex = 6;
            this.btnHourRoom2Residence.Tabno1 = "3";
            this.btnHourRoom2Residence.Text = "钟点转普通";
            this.btnHourRoom2Residence.UseVisualStyleBackColor = false;
            this.btnHourRoom2Residence.Click += new System.EventHandler(this.mnuHourRoom2Residence_Click);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(100, 18);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx3.TabIndex = 11;
            this.sLabelEx3.Text = ")";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(45, 18);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx4.TabIndex = 10;
            this.sLabelEx4.Text = "(";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(45, 37);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx1.TabIndex = 12;
            this.sLabelEx1.Text = "(";
            // 
            // rbSelect
            // 
            this.rbSelect.AutoSize = true;
            this.rbSelect.BackColor = System.Drawing.Color.Transparent;
            this.rbSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSelect.Location = new System.Drawing.Point(6, 35);
            this.rbSelect.Name = "rbSelect";
            this.rbSelect.Size = new System.Drawing.Size(46, 16);
            this.rbSelect.TabIndex = 2;
            this.rbSelect.Text = "条件";
            this.rbSelect.UseVisualStyleBackColor = true;
            this.rbSelect.CheckedChanged += new System.EventHandler(this.rbSelect_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.BackColor = System.Drawing.Color.Transparent;
            this.rbAll.Checked = true;
            this.rbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAll.Location = new System.Drawing.Point(6, 16);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(46, 16);
            this.rbAll.TabIndex = 0;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "所有";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(1018, 6);
            this.userPanelSetColor2.TabIndex = 5;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor3.Location = new System.Drawing.Point(0, 737);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(1018, 6);
            this.userPanelSetColor3.TabIndex = 6;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.userPanelSetColor5);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Left;
            this.userPanelSetColor4.Location = new System.Drawing.Point(0, 6);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(6, 731);
            this.userPanelSetColor4.TabIndex = 6;
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Location = new System.Drawing.Point(866, 6);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(6, 449);
            this.userPanelSetColor5.TabIndex = 0;
            // 
            // userPanelSetColor6
            // 
            this.userPanelSetColor6.Dock = System.Windows.Forms.DockStyle.Right;
            this.userPanelSetColor6.Location = new System.Drawing.Point(1012, 6);
            this.userPanelSetColor6.Name = "userPanelSetColor6";
            this.userPanelSetColor6.Size = new System.Drawing.Size(6, 731);
            this.userPanelSetColor6.TabIndex = 7;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "住客房.png");
            this.imageList1.Images.SetKeyName(1, "预定房.png");
            this.imageList1.Images.SetKeyName(2, "走客房.png");
            this.imageList1.Images.SetKeyName(3, "钟点房.png");
            // 
            // GuestsBindingSource4Print
            // 
            this.GuestsBindingSource4Print.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // FrmGuests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1018, 743);
            this.Controls.Add(this.groupCurrent);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.userPanelSetColor6);
            this.Controls.Add(this.userPanelSetColor4);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmGuests";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "当前宾客";
            this.Load += new System.EventHandler(this.FrmGuests_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource)).EndInit();
            this.groupCurrent.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor8.ResumeLayout(false);
            this.userPanelSetColor8.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.userPanelSetColor7.ResumeLayout(false);
            this.userPanelSetColor4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource4Print)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvGuests;
        private System.Windows.Forms.GroupBox groupCurrent;
        private Obneza.Generic.SCheckBoxEx cbConfidential;
        private Obneza.Generic.SCheckBoxEx cbComeToday;
        private Obneza.Generic.SCheckBoxEx cbGoToday;
        private Obneza.Generic.SCheckBoxEx cbHourRoom;
        private System.Windows.Forms.BindingSource GuestsBindingSource;
        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private System.Windows.Forms.Panel userPanelSetColor6;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SRadioButtonEx rbSelect;
        private Obneza.Generic.SRadioButtonEx rbAll;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SCheckBoxEx cbConfidentialAll;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SButtonEx btnContinue;
        private Obneza.Generic.SButtonEx btnHourRoom2Residence;
        private System.Windows.Forms.ImageList imageList1;
        private Obneza.Generic.SButtonEx btnChangRoom;
        private Obneza.Generic.SButtonEx btnCheckWalkIn;
        private Obneza.Generic.SButtonEx btnAdjustRoomRate;
        private System.Windows.Forms.Panel userPanelSetColor7;
        private Obneza.Generic.SButtonEx btnModify;
        private Obneza.Generic.SButtonEx btnPrintWalkInBill;
        private Obneza.Generic.SButtonEx btnPrint;
        private System.Windows.Forms.BindingSource GuestsBindingSource4Print;
        private Obneza.Generic.SButtonEx btnCreateNewGuest4Room;
        private Obneza.Generic.SButtonEx btnModifyCheckin;
        private Obneza.Generic.SButtonEx btnSpellRoom;
        private Obneza.Generic.SButtonEx btnAddRoom;
        private Obneza.Generic.SButtonEx btnResiden2HourRoom;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCheck;
        private System.Windows.Forms.DataGridViewImageColumn RoomStatusImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHourRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArrangeRoomNos;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartureDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsVip;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsLongStay;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRelets;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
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
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn Photo;
        private Obneza.Generic.SButtonEx btnReClubCard;
        private System.Windows.Forms.Panel userPanelSetColor8;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx lbRoomRateSum;
        private Obneza.Generic.UserlabeltextboxEx txtRoomNo;
        private Obneza.Generic.UserlabeltextboxEx txtGuestName;
        private Obneza.Generic.UserlabeltextboxEx txtPhone;
    }
}
