namespace Obneza.Hotel
{
    partial class FrmArrangeRoom
    {
        private System.ComponentModel.IContainer components = null;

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
            this.dgvSelectRooms = new Obneza.Generic.SDataGridViewEx();
            this.roomTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rackRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onFloorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedStyleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanSelectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCombineRoom = new Obneza.Generic.SButtonEx();
            this.btnSplitRoom = new Obneza.Generic.SButtonEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.dgvSelectRoomsOver = new Obneza.Generic.SDataGridViewEx();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rackRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedsCountDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedStyleDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onFloorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomStatusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ReserveNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedRoomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbCustomerName = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.lbType = new Obneza.Generic.SLabelEx();
            this.lbMoney = new Obneza.Generic.SLabelEx();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbSerialNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnOk = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanSelectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRoomsOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedRoomBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSelectRooms
            // 
            this.dgvSelectRooms.AllowUserToAddRows = false;
            this.dgvSelectRooms.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSelectRooms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelectRooms.AutoGenerateColumns = false;
            this.dgvSelectRooms.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvSelectRooms.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectRooms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSelectRooms.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvSelectRooms.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectRooms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelectRooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectRooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomTypeNameDataGridViewTextBoxColumn1,
            this.RoomNo,
            this.rackRate,
            this.roomRate,
            this.roomStatusDataGridViewTextBoxColumn,
            this.onFloorDataGridViewTextBoxColumn,
            this.roomIdDataGridViewTextBoxColumn1,
            this.guestNameDataGridViewTextBoxColumn1,
            this.arrivalDateDataGridViewTextBoxColumn1,
            this.departureDateDataGridViewTextBoxColumn1,
            this.roomTypeIdDataGridViewTextBoxColumn1,
            this.roomTypeNoDataGridViewTextBoxColumn1,
            this.buildingIdDataGridViewTextBoxColumn,
            this.buildingNoDataGridViewTextBoxColumn,
            this.buildingNameDataGridViewTextBoxColumn,
            this.bedsCountDataGridViewTextBoxColumn,
            this.bedStyleDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.numberOfAdultsDataGridViewTextBoxColumn1,
            this.numberOfChildrenDataGridViewTextBoxColumn1,
            this.isConfidentialDataGridViewCheckBoxColumn1});
            this.dgvSelectRooms.ColumnTreeView = null;
            this.dgvSelectRooms.DataSource = this.CanSelectBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectRooms.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSelectRooms.DisplayRowNumber = false;
            this.dgvSelectRooms.GridColor = System.Drawing.SystemColors.Control;
            this.dgvSelectRooms.Location = new System.Drawing.Point(336, 62);
            this.dgvSelectRooms.MultiSelect = false;
            this.dgvSelectRooms.Name = "dgvSelectRooms";
            this.dgvSelectRooms.ReadOnly = true;
            this.dgvSelectRooms.RowHeadersWidth = 4;
            this.dgvSelectRooms.RowTemplate.Height = 23;
            this.dgvSelectRooms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSelectRooms.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvSelectRooms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectRooms.Size = new System.Drawing.Size(360, 368);
            this.dgvSelectRooms.TabIndex = 0;
            this.dgvSelectRooms.DoubleClick += new System.EventHandler(this.btnCombineRoom_Click);
            // 
            // roomTypeNameDataGridViewTextBoxColumn1
            // 
            this.roomTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn1.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn1.Name = "roomTypeNameDataGridViewTextBoxColumn1";
            this.roomTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn1.Width = 70;
            // 
            // RoomNo
            // 
            this.RoomNo.DataPropertyName = "RoomNo";
            this.RoomNo.HeaderText = "房号";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.ReadOnly = true;
            this.RoomNo.Width = 56;
            // 
            // rackRate
            // 
            this.rackRate.DataPropertyName = "RackRate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rackRate.DefaultCellStyle = dataGridViewCellStyle4;
            this.rackRate.HeaderText = "门市价";
            this.rackRate.Name = "rackRate";
            this.rackRate.ReadOnly = true;
            this.rackRate.Width = 75;
            // 
            // roomRate
            // 
            this.roomRate.DataPropertyName = "RoomRate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "0.00";
            this.roomRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.roomRate.HeaderText = "实际价格";
            this.roomRate.Name = "roomRate";
            this.roomRate.ReadOnly = true;
            this.roomRate.Width = 78;
            // 
            // roomStatusDataGridViewTextBoxColumn
            // 
            this.roomStatusDataGridViewTextBoxColumn.DataPropertyName = "RoomStatus";
            this.roomStatusDataGridViewTextBoxColumn.HeaderText = "状态";
            this.roomStatusDataGridViewTextBoxColumn.Name = "roomStatusDataGridViewTextBoxColumn";
            this.roomStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomStatusDataGridViewTextBoxColumn.Visible = false;
            this.roomStatusDataGridViewTextBoxColumn.Width = 56;
            // 
            // onFloorDataGridViewTextBoxColumn
            // 
            this.onFloorDataGridViewTextBoxColumn.DataPropertyName = "OnFloor";
            this.onFloorDataGridViewTextBoxColumn.HeaderText = "楼层";
            this.onFloorDataGridViewTextBoxColumn.Name = "onFloorDataGridViewTextBoxColumn";
            this.onFloorDataGridViewTextBoxColumn.ReadOnly = true;
            this.onFloorDataGridViewTextBoxColumn.Width = 56;
            // 
            // roomIdDataGridViewTextBoxColumn1
            // 
            this.roomIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn1.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn1.Name = "roomIdDataGridViewTextBoxColumn1";
            this.roomIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn1.Visible = false;
            this.roomIdDataGridViewTextBoxColumn1.Width = 66;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn1.Visible = false;
            this.guestNameDataGridViewTextBoxColumn1.Width = 84;
            // 
            // arrivalDateDataGridViewTextBoxColumn1
            // 
            this.arrivalDateDataGridViewTextBoxColumn1.DataPropertyName = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn1.HeaderText = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn1.Name = "arrivalDateDataGridViewTextBoxColumn1";
            this.arrivalDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn1.Visible = false;
            this.arrivalDateDataGridViewTextBoxColumn1.Width = 96;
            // 
            // departureDateDataGridViewTextBoxColumn1
            // 
            this.departureDateDataGridViewTextBoxColumn1.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.Name = "departureDateDataGridViewTextBoxColumn1";
            this.departureDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn1.Visible = false;
            this.departureDateDataGridViewTextBoxColumn1.Width = 108;
            // 
            // roomTypeIdDataGridViewTextBoxColumn1
            // 
            this.roomTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn1.HeaderText = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn1.Name = "roomTypeIdDataGridViewTextBoxColumn1";
            this.roomTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn1.Visible = false;
            this.roomTypeIdDataGridViewTextBoxColumn1.Width = 90;
            // 
            // roomTypeNoDataGridViewTextBoxColumn1
            // 
            this.roomTypeNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn1.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn1.Name = "roomTypeNoDataGridViewTextBoxColumn1";
            this.roomTypeNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn1.Visible = false;
            this.roomTypeNoDataGridViewTextBoxColumn1.Width = 90;
            // 
            // buildingIdDataGridViewTextBoxColumn
            // 
            this.buildingIdDataGridViewTextBoxColumn.DataPropertyName = "BuildingId";
            this.buildingIdDataGridViewTextBoxColumn.HeaderText = "BuildingId";
            this.buildingIdDataGridViewTextBoxColumn.Name = "buildingIdDataGridViewTextBoxColumn";
            this.buildingIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingIdDataGridViewTextBoxColumn.Visible = false;
            this.buildingIdDataGridViewTextBoxColumn.Width = 90;
            // 
            // buildingNoDataGridViewTextBoxColumn
            // 
            this.buildingNoDataGridViewTextBoxColumn.DataPropertyName = "BuildingNo";
            this.buildingNoDataGridViewTextBoxColumn.HeaderText = "BuildingNo";
            this.buildingNoDataGridViewTextBoxColumn.Name = "buildingNoDataGridViewTextBoxColumn";
            this.buildingNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingNoDataGridViewTextBoxColumn.Visible = false;
            this.buildingNoDataGridViewTextBoxColumn.Width = 90;
            // 
            // buildingNameDataGridViewTextBoxColumn
            // 
            this.buildingNameDataGridViewTextBoxColumn.DataPropertyName = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn.HeaderText = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn.Name = "buildingNameDataGridViewTextBoxColumn";
            this.buildingNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingNameDataGridViewTextBoxColumn.Visible = false;
            this.buildingNameDataGridViewTextBoxColumn.Width = 102;
            // 
            // bedsCountDataGridViewTextBoxColumn
            // 
            this.bedsCountDataGridViewTextBoxColumn.DataPropertyName = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn.HeaderText = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn.Name = "bedsCountDataGridViewTextBoxColumn";
            this.bedsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.bedsCountDataGridViewTextBoxColumn.Visible = false;
            this.bedsCountDataGridViewTextBoxColumn.Width = 84;
            // 
            // bedStyleDataGridViewTextBoxColumn
            // 
            this.bedStyleDataGridViewTextBoxColumn.DataPropertyName = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn.HeaderText = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn.Name = "bedStyleDataGridViewTextBoxColumn";
            this.bedStyleDataGridViewTextBoxColumn.ReadOnly = true;
            this.bedStyleDataGridViewTextBoxColumn.Visible = false;
            this.bedStyleDataGridViewTextBoxColumn.Width = 78;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            this.statusDataGridViewTextBoxColumn.Width = 66;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Visible = false;
            this.descriptionDataGridViewTextBoxColumn.Width = 96;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn1
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn1.HeaderText = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn1.Name = "numberOfAdultsDataGridViewTextBoxColumn1";
            this.numberOfAdultsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn1.Visible = false;
            this.numberOfAdultsDataGridViewTextBoxColumn1.Width = 114;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn1
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn1.HeaderText = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn1.Name = "numberOfChildrenDataGridViewTextBoxColumn1";
            this.numberOfChildrenDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn1.Visible = false;
            this.numberOfChildrenDataGridViewTextBoxColumn1.Width = 126;
            // 
            // isConfidentialDataGridViewCheckBoxColumn1
            // 
            this.isConfidentialDataGridViewCheckBoxColumn1.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn1.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn1.Name = "isConfidentialDataGridViewCheckBoxColumn1";
            this.isConfidentialDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn1.Visible = false;
            this.isConfidentialDataGridViewCheckBoxColumn1.Width = 95;
            // 
            // CanSelectBindingSource
            // 
            this.CanSelectBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable);
            // 
            // btnCombineRoom
            // 
            this.btnCombineRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCombineRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCombineRoom.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCombineRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCombineRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnCombineRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCombineRoom.LeftOrRight = false;
            this.btnCombineRoom.Location = new System.Drawing.Point(247, 83);
            this.btnCombineRoom.Name = "btnCombineRoom";
            this.btnCombineRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCombineRoom.PaintImg = false;
            this.btnCombineRoom.Selected = false;
            this.btnCombineRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnCombineRoom.Size = new System.Drawing.Size(84, 28);
            this.btnCombineRoom.TabIndex = 1;
            this.btnCombineRoom.Tabno1 = null;
            this.btnCombineRoom.Text = "<--";
            this.btnCombineRoom.UseVisualStyleBackColor = false;
            this.btnCombineRoom.Click += new System.EventHandler(this.btnCombineRoom_Click);
            // 
            // btnSplitRoom
            // 
            this.btnSplitRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSplitRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSplitRoom.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.btnSplitRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSplitRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnSplitRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSplitRoom.LeftOrRight = false;
            this.btnSplitRoom.Location = new System.Drawing.Point(247, 134);
            this.btnSplitRoom.Name = "btnSplitRoom";
            this.btnSplitRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSplitRoom.PaintImg = false;
            this.btnSplitRoom.Selected = false;
            this.btnSplitRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnSplitRoom.Size = new System.Drawing.Size(84, 28);
            this.btnSplitRoom.TabIndex = 1;
            this.btnSplitRoom.Tabno1 = null;
            this.btnSplitRoom.Text = "-->";
            this.btnSplitRoom.UseVisualStyleBackColor = false;
            this.btnSplitRoom.Click += new System.EventHandler(this.btnSplitRoom_Click);
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.Location = new System.Drawing.Point(334, 36);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(76, 16);
            this.sLabelEx1.TabIndex = 2;
            this.sLabelEx1.Text = "可选房间";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.Location = new System.Drawing.Point(2, 36);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(76, 16);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "已选房间";
            // 
            // dgvSelectRoomsOver
            // 
            this.dgvSelectRoomsOver.AllowUserToAddRows = false;
            this.dgvSelectRoomsOver.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSelectRoomsOver.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSelectRoomsOver.AutoGenerateColumns = false;
            this.dgvSelectRoomsOver.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvSelectRoomsOver.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectRoomsOver.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSelectRoomsOver.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvSelectRoomsOver.ColumnDeep = 1;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelectRoomsOver.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSelectRoomsOver.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectRoomsOver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn,
            this.roomRateCol,
            this.rackRateDataGridViewTextBoxColumn1,
            this.roomIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.roomTypeId,
            this.roomTypeNoDataGridViewTextBoxColumn,
            this.buildingIdDataGridViewTextBoxColumn1,
            this.buildingNoDataGridViewTextBoxColumn1,
            this.buildingNameDataGridViewTextBoxColumn1,
            this.bedsCountDataGridViewTextBoxColumn1,
            this.bedStyleDataGridViewTextBoxColumn1,
            this.onFloorDataGridViewTextBoxColumn1,
            this.statusDataGridViewTextBoxColumn1,
            this.roomStatusDataGridViewTextBoxColumn1,
            this.descriptionDataGridViewTextBoxColumn1,
            this.numberOfAdultsDataGridViewTextBoxColumn,
            this.numberOfChildrenDataGridViewTextBoxColumn,
            this.isConfidentialDataGridViewCheckBoxColumn,
            this.ReserveNo});
            this.dgvSelectRoomsOver.ColumnTreeView = null;
            this.dgvSelectRoomsOver.DataSource = this.SelectedRoomBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectRoomsOver.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSelectRoomsOver.DisplayRowNumber = false;
            this.dgvSelectRoomsOver.GridColor = System.Drawing.SystemColors.Control;
            this.dgvSelectRoomsOver.Location = new System.Drawing.Point(5, 62);
            this.dgvSelectRoomsOver.MultiSelect = false;
            this.dgvSelectRoomsOver.Name = "dgvSelectRoomsOver";
            this.dgvSelectRoomsOver.ReadOnly = true;
            this.dgvSelectRoomsOver.RowHeadersWidth = 4;
            this.dgvSelectRoomsOver.RowTemplate.Height = 23;
            this.dgvSelectRoomsOver.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSelectRoomsOver.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvSelectRoomsOver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectRoomsOver.Size = new System.Drawing.Size(237, 368);
            this.dgvSelectRoomsOver.TabIndex = 0;
            this.dgvSelectRoomsOver.DoubleClick += new System.EventHandler(this.btnSplitRoom_Click);
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Width = 70;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 60;
            // 
            // roomRateCol
            // 
            this.roomRateCol.DataPropertyName = "RoomRate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "0.00";
            this.roomRateCol.DefaultCellStyle = dataGridViewCellStyle9;
            this.roomRateCol.HeaderText = "实际价格";
            this.roomRateCol.Name = "roomRateCol";
            this.roomRateCol.ReadOnly = true;
            this.roomRateCol.Width = 84;
            // 
            // rackRateDataGridViewTextBoxColumn1
            // 
            this.rackRateDataGridViewTextBoxColumn1.DataPropertyName = "RackRate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.rackRateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.rackRateDataGridViewTextBoxColumn1.HeaderText = "门市价";
            this.rackRateDataGridViewTextBoxColumn1.Name = "rackRateDataGridViewTextBoxColumn1";
            this.rackRateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.rackRateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomIdDataGridViewTextBoxColumn
            // 
            this.roomIdDataGridViewTextBoxColumn.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.Name = "roomIdDataGridViewTextBoxColumn";
            this.roomIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Visible = false;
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
            // roomTypeId
            // 
            this.roomTypeId.DataPropertyName = "RoomTypeId";
            this.roomTypeId.HeaderText = "RoomTypeId";
            this.roomTypeId.Name = "roomTypeId";
            this.roomTypeId.ReadOnly = true;
            this.roomTypeId.Visible = false;
            // 
            // roomTypeNoDataGridViewTextBoxColumn
            // 
            this.roomTypeNoDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.Name = "roomTypeNoDataGridViewTextBoxColumn";
            this.roomTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // buildingIdDataGridViewTextBoxColumn1
            // 
            this.buildingIdDataGridViewTextBoxColumn1.DataPropertyName = "BuildingId";
            this.buildingIdDataGridViewTextBoxColumn1.HeaderText = "BuildingId";
            this.buildingIdDataGridViewTextBoxColumn1.Name = "buildingIdDataGridViewTextBoxColumn1";
            this.buildingIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.buildingIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // buildingNoDataGridViewTextBoxColumn1
            // 
            this.buildingNoDataGridViewTextBoxColumn1.DataPropertyName = "BuildingNo";
            this.buildingNoDataGridViewTextBoxColumn1.HeaderText = "BuildingNo";
            this.buildingNoDataGridViewTextBoxColumn1.Name = "buildingNoDataGridViewTextBoxColumn1";
            this.buildingNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.buildingNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // buildingNameDataGridViewTextBoxColumn1
            // 
            this.buildingNameDataGridViewTextBoxColumn1.DataPropertyName = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn1.HeaderText = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn1.Name = "buildingNameDataGridViewTextBoxColumn1";
            this.buildingNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.buildingNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // bedsCountDataGridViewTextBoxColumn1
            // 
            this.bedsCountDataGridViewTextBoxColumn1.DataPropertyName = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn1.HeaderText = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn1.Name = "bedsCountDataGridViewTextBoxColumn1";
            this.bedsCountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.bedsCountDataGridViewTextBoxColumn1.Visible = false;
            // 
            // bedStyleDataGridViewTextBoxColumn1
            // 
            this.bedStyleDataGridViewTextBoxColumn1.DataPropertyName = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn1.HeaderText = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn1.Name = "bedStyleDataGridViewTextBoxColumn1";
            this.bedStyleDataGridViewTextBoxColumn1.ReadOnly = true;
            this.bedStyleDataGridViewTextBoxColumn1.Visible = false;
            // 
            // onFloorDataGridViewTextBoxColumn1
            // 
            this.onFloorDataGridViewTextBoxColumn1.DataPropertyName = "OnFloor";
            this.onFloorDataGridViewTextBoxColumn1.HeaderText = "OnFloor";
            this.onFloorDataGridViewTextBoxColumn1.Name = "onFloorDataGridViewTextBoxColumn1";
            this.onFloorDataGridViewTextBoxColumn1.ReadOnly = true;
            this.onFloorDataGridViewTextBoxColumn1.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn1
            // 
            this.statusDataGridViewTextBoxColumn1.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn1.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn1.Name = "statusDataGridViewTextBoxColumn1";
            this.statusDataGridViewTextBoxColumn1.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomStatusDataGridViewTextBoxColumn1
            // 
            this.roomStatusDataGridViewTextBoxColumn1.DataPropertyName = "RoomStatus";
            this.roomStatusDataGridViewTextBoxColumn1.HeaderText = "RoomStatus";
            this.roomStatusDataGridViewTextBoxColumn1.Name = "roomStatusDataGridViewTextBoxColumn1";
            this.roomStatusDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomStatusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // descriptionDataGridViewTextBoxColumn1
            // 
            this.descriptionDataGridViewTextBoxColumn1.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn1.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn1.Name = "descriptionDataGridViewTextBoxColumn1";
            this.descriptionDataGridViewTextBoxColumn1.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn1.Visible = false;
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
            // isConfidentialDataGridViewCheckBoxColumn
            // 
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Visible = false;
            // 
            // ReserveNo
            // 
            this.ReserveNo.DataPropertyName = "ReserveNo";
            this.ReserveNo.HeaderText = "ReserveNo";
            this.ReserveNo.Name = "ReserveNo";
            this.ReserveNo.ReadOnly = true;
            this.ReserveNo.Visible = false;
            // 
            // SelectedRoomBindingSource
            // 
            this.SelectedRoomBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable);
            // 
            // lbCustomerName
            // 
            this.lbCustomerName.AutoSize = true;
            this.lbCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lbCustomerName.Location = new System.Drawing.Point(71, 9);
            this.lbCustomerName.Name = "lbCustomerName";
            this.lbCustomerName.Size = new System.Drawing.Size(29, 12);
            this.lbCustomerName.TabIndex = 0;
            this.lbCustomerName.Text = "张三";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx12.Location = new System.Drawing.Point(372, 9);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx12.TabIndex = 0;
            this.sLabelEx12.Text = "房价类：";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx9.Location = new System.Drawing.Point(252, 9);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx9.TabIndex = 0;
            this.sLabelEx9.Text = "实际房价：";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx5.Location = new System.Drawing.Point(6, 9);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx5.TabIndex = 0;
            this.sLabelEx5.Text = "主客姓名：";
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.BackColor = System.Drawing.Color.Transparent;
            this.lbType.Location = new System.Drawing.Point(425, 9);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(35, 12);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "VIP价";
            // 
            // lbMoney
            // 
            this.lbMoney.AutoSize = true;
            this.lbMoney.BackColor = System.Drawing.Color.Transparent;
            this.lbMoney.Location = new System.Drawing.Point(317, 9);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new System.Drawing.Size(23, 12);
            this.lbMoney.TabIndex = 0;
            this.lbMoney.Text = "198";
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.BackColor = System.Drawing.Color.Transparent;
            this.lbRoomNo.Location = new System.Drawing.Point(202, 9);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(23, 12);
            this.lbRoomNo.TabIndex = 0;
            this.lbRoomNo.Text = "101";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx7.Location = new System.Drawing.Point(154, 9);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx7.TabIndex = 0;
            this.sLabelEx7.Text = "主房间：";
            // 
            // lbSerialNo
            // 
            this.lbSerialNo.AutoSize = true;
            this.lbSerialNo.BackColor = System.Drawing.Color.Transparent;
            this.lbSerialNo.Location = new System.Drawing.Point(187, 31);
            this.lbSerialNo.Name = "lbSerialNo";
            this.lbSerialNo.Size = new System.Drawing.Size(77, 12);
            this.lbSerialNo.TabIndex = 0;
            this.lbSerialNo.Text = "S20100213001";
            this.lbSerialNo.Visible = false;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx3.Location = new System.Drawing.Point(136, 31);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "主账号：";
            this.sLabelEx3.Visible = false;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx13.Location = new System.Drawing.Point(554, 9);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx13.TabIndex = 5;
            this.sLabelEx13.Text = "房类";
            // 
            // txtlistRoomType
            // 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Importdatasource = this.RoomTypeBindingSource;
            this.txtlistRoomType.Itemcount = 8;
            this.txtlistRoomType.Location = new System.Drawing.Point(586, 6);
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
            this.txtlistRoomType.Size = new System.Drawing.Size(109, 21);
            this.txtlistRoomType.TabIndex = 6;
            this.txtlistRoomType.ValueChanged += new System.EventHandler(this.txtlistRoomType_ValueChanged);
            // 
            // RoomTypeBindingSource
            // 
            this.RoomTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(247, 402);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(84, 28);
            this.btnOk.TabIndex = 7;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "退出(&Esc)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmArrangeRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(700, 436);
            this.Controls.Add(this.txtlistRoomType);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lbCustomerName);
            this.Controls.Add(this.btnSplitRoom);
            this.Controls.Add(this.sLabelEx13);
            this.Controls.Add(this.btnCombineRoom);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.dgvSelectRoomsOver);
            this.Controls.Add(this.sLabelEx12);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.dgvSelectRooms);
            this.Controls.Add(this.sLabelEx9);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.lbRoomNo);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.sLabelEx7);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.lbSerialNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmArrangeRoom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "排房";
            this.Load += new System.EventHandler(this.FrmArrangeRoom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanSelectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRoomsOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedRoomBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvSelectRooms;
        private Obneza.Generic.SButtonEx btnCombineRoom;
        private Obneza.Generic.SButtonEx btnSplitRoom;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SDataGridViewEx dgvSelectRoomsOver;
        private Obneza.Generic.SLabelEx lbSerialNo;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lbCustomerName;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx lbRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.SLabelEx lbType;
        private Obneza.Generic.SLabelEx lbMoney;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SButtonEx btnOk;
        private System.Windows.Forms.BindingSource RoomTypeBindingSource;
        private System.Windows.Forms.BindingSource SelectedRoomBindingSource;
        private System.Windows.Forms.BindingSource CanSelectBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn rackRateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedsCountDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedStyleDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn onFloorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomStatusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReserveNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn rackRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn onFloorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedsCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedStyleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn1;
    }
}
