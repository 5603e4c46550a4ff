namespace Obneza.Hotel
{
    partial class FrmRoomInventory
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

        #region Windows Form Designer generated code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoomInventory));
            this.dgvRooms = new Obneza.Generic.SDataGridViewEx();
            this.RoomStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.RoomStatusTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rackRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onFloorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedStyleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsHourRoom = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.vRoomInventoryDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.lbOO = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.lbVD = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.lbRate = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.lbChirldren = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbPeople = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.lbgo = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.lbArrive = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.lbVC = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.lbReserveRoomCount = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.lbRoomUsedCount = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbRoomCount = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vRoomInventoryDataTableBindingSource)).BeginInit();
            this.sPanelEx1.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvRooms
            // 
            this.dgvRooms.AllowUserToAddRows = false;
            this.dgvRooms.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRooms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRooms.AutoGenerateColumns = false;
            this.dgvRooms.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvRooms.BackgroundColor = System.Drawing.Color.White;
            this.dgvRooms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRooms.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvRooms.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRooms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomStatusImage,
            this.RoomStatusTextBoxColumn,
            this.roomNo,
            this.guestNameDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDate,
            this.roomTypeIdDataGridViewTextBoxColumn,
            this.roomTypeNoDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.rackRateDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.buildingNameDataGridViewTextBoxColumn,
            this.onFloorDataGridViewTextBoxColumn,
            this.buildingIdDataGridViewTextBoxColumn,
            this.buildingNoDataGridViewTextBoxColumn,
            this.numberOfAdultsDataGridViewTextBoxColumn,
            this.numberOfChildrenDataGridViewTextBoxColumn,
            this.roomIdDataGridViewTextBoxColumn,
            this.bedStyleDataGridViewTextBoxColumn,
            this.bedsCountDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.RoomStatus,
            this.IsHourRoom});
            this.dgvRooms.ColumnTreeView = null;
            this.dgvRooms.DataSource = this.vRoomInventoryDataTableBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRooms.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRooms.DisplayRowNumber = true;
            this.dgvRooms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRooms.GridColor = System.Drawing.SystemColors.Control;
            this.dgvRooms.Location = new System.Drawing.Point(6, 42);
            this.dgvRooms.Name = "dgvRooms";
            this.dgvRooms.ReadOnly = true;
            this.dgvRooms.RowTemplate.Height = 23;
            this.dgvRooms.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvRooms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRooms.Size = new System.Drawing.Size(890, 599);
            this.dgvRooms.TabIndex = 0;
            this.dgvRooms.Sorted += new System.EventHandler(this.dgvRooms_Sorted);
            this.dgvRooms.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvRooms_MouseDoubleClick);
            // 
            // RoomStatusImage
            // 
            this.RoomStatusImage.Frozen = true;
            this.RoomStatusImage.HeaderText = "";
            this.RoomStatusImage.Name = "RoomStatusImage";
            this.RoomStatusImage.ReadOnly = true;
            this.RoomStatusImage.Width = 38;
            // 
            // RoomStatusTextBoxColumn
            // 
            this.RoomStatusTextBoxColumn.DataPropertyName = "RoomStatus";
            this.RoomStatusTextBoxColumn.Frozen = true;
            this.RoomStatusTextBoxColumn.HeaderText = "房态";
            this.RoomStatusTextBoxColumn.Name = "RoomStatusTextBoxColumn";
            this.RoomStatusTextBoxColumn.ReadOnly = true;
            // 
            // roomNo
            // 
            this.roomNo.DataPropertyName = "RoomNo";
            this.roomNo.Frozen = true;
            this.roomNo.HeaderText = "房号";
            this.roomNo.Name = "roomNo";
            this.roomNo.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // departureDate
            // 
            this.departureDate.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.departureDate.HeaderText = "预离时间";
            this.departureDate.Name = "departureDate";
            this.departureDate.ReadOnly = true;
            this.departureDate.Width = 110;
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
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rackRateDataGridViewTextBoxColumn
            // 
            this.rackRateDataGridViewTextBoxColumn.DataPropertyName = "RackRate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.00";
            this.rackRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.rackRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.rackRateDataGridViewTextBoxColumn.Name = "rackRateDataGridViewTextBoxColumn";
            this.rackRateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.00";
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "实际价格";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // buildingNameDataGridViewTextBoxColumn
            // 
            this.buildingNameDataGridViewTextBoxColumn.DataPropertyName = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn.HeaderText = "楼座";
            this.buildingNameDataGridViewTextBoxColumn.Name = "buildingNameDataGridViewTextBoxColumn";
            this.buildingNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // onFloorDataGridViewTextBoxColumn
            // 
            this.onFloorDataGridViewTextBoxColumn.DataPropertyName = "OnFloor";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.onFloorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.onFloorDataGridViewTextBoxColumn.HeaderText = "楼层";
            this.onFloorDataGridViewTextBoxColumn.Name = "onFloorDataGridViewTextBoxColumn";
            this.onFloorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // buildingIdDataGridViewTextBoxColumn
            // 
            this.buildingIdDataGridViewTextBoxColumn.DataPropertyName = "BuildingId";
            this.buildingIdDataGridViewTextBoxColumn.HeaderText = "BuildingId";
            this.buildingIdDataGridViewTextBoxColumn.Name = "buildingIdDataGridViewTextBoxColumn";
            this.buildingIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // buildingNoDataGridViewTextBoxColumn
            // 
            this.buildingNoDataGridViewTextBoxColumn.DataPropertyName = "BuildingNo";
            this.buildingNoDataGridViewTextBoxColumn.HeaderText = "BuildingNo";
            this.buildingNoDataGridViewTextBoxColumn.Name = "buildingNoDataGridViewTextBoxColumn";
            this.buildingNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfAdults";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfAdultsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.numberOfAdultsDataGridViewTextBoxColumn.HeaderText = "客人数";
            this.numberOfAdultsDataGridViewTextBoxColumn.Name = "numberOfAdultsDataGridViewTextBoxColumn";
            this.numberOfAdultsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn.DataPropertyName = "NumberOfChildren";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfChildrenDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.numberOfChildrenDataGridViewTextBoxColumn.HeaderText = "儿童数";
            this.numberOfChildrenDataGridViewTextBoxColumn.Name = "numberOfChildrenDataGridViewTextBoxColumn";
            this.numberOfChildrenDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomIdDataGridViewTextBoxColumn
            // 
            this.roomIdDataGridViewTextBoxColumn.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.Name = "roomIdDataGridViewTextBoxColumn";
            this.roomIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // bedStyleDataGridViewTextBoxColumn
            // 
            this.bedStyleDataGridViewTextBoxColumn.DataPropertyName = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn.HeaderText = "床型";
            this.bedStyleDataGridViewTextBoxColumn.Name = "bedStyleDataGridViewTextBoxColumn";
            this.bedStyleDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bedsCountDataGridViewTextBoxColumn
            // 
            this.bedsCountDataGridViewTextBoxColumn.DataPropertyName = "BedsCount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bedsCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.bedsCountDataGridViewTextBoxColumn.HeaderText = "床位数";
            this.bedsCountDataGridViewTextBoxColumn.Name = "bedsCountDataGridViewTextBoxColumn";
            this.bedsCountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "备注";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // RoomStatus
            // 
            this.RoomStatus.DataPropertyName = "Status";
            this.RoomStatus.HeaderText = "房态";
            this.RoomStatus.Name = "RoomStatus";
            this.RoomStatus.ReadOnly = true;
            this.RoomStatus.Visible = false;
            // 
            // IsHourRoom
            // 
            this.IsHourRoom.DataPropertyName = "IsHourRoom";
            this.IsHourRoom.HeaderText = "钟点房";
            this.IsHourRoom.Name = "IsHourRoom";
            this.IsHourRoom.ReadOnly = true;
            this.IsHourRoom.Visible = false;
            // 
            // vRoomInventoryDataTableBindingSource
            // 
            this.vRoomInventoryDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable);
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnPrint);
            this.sPanelEx1.Controls.Add(this.btnExit);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(902, 42);
            this.sPanelEx1.TabIndex = 1;
            this.sPanelEx1.Paint += new System.Windows.Forms.PaintEventHandler(this.sPanelEx1_Paint);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(741, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Tabno1 = "2";
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.btnExit.Location = new System.Drawing.Point(820, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 683);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(902, 6);
            this.userPanelSetColor1.TabIndex = 2;
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Left;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 42);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(6, 641);
            this.userPanelSetColor2.TabIndex = 3;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Right;
            this.userPanelSetColor3.Location = new System.Drawing.Point(896, 42);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(6, 641);
            this.userPanelSetColor3.TabIndex = 4;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "空房.png");
            this.imageList1.Images.SetKeyName(1, "预定房.png");
            this.imageList1.Images.SetKeyName(2, "住客房.png");
            this.imageList1.Images.SetKeyName(3, "脏1-1.png");
            this.imageList1.Images.SetKeyName(4, "走客房.png");
            this.imageList1.Images.SetKeyName(5, "维修房.png");
            this.imageList1.Images.SetKeyName(6, "钟点房.png");
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.lbOO);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx12);
            this.userPanelSetColor4.Controls.Add(this.lbVD);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx11);
            this.userPanelSetColor4.Controls.Add(this.lbRate);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx9);
            this.userPanelSetColor4.Controls.Add(this.lbChirldren);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx10);
            this.userPanelSetColor4.Controls.Add(this.lbPeople);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx8);
            this.userPanelSetColor4.Controls.Add(this.lbgo);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx6);
            this.userPanelSetColor4.Controls.Add(this.lbArrive);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor4.Controls.Add(this.lbVC);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor4.Controls.Add(this.lbReserveRoomCount);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor4.Controls.Add(this.lbRoomUsedCount);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor4.Controls.Add(this.lbRoomCount);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor4.Location = new System.Drawing.Point(6, 641);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(890, 42);
            this.userPanelSetColor4.TabIndex = 5;
            // 
            // lbOO
            // 
            this.lbOO.AutoSize = true;
            this.lbOO.Location = new System.Drawing.Point(454, 17);
            this.lbOO.Name = "lbOO";
            this.lbOO.Size = new System.Drawing.Size(23, 12);
            this.lbOO.TabIndex = 21;
            this.lbOO.Text = "200";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Location = new System.Drawing.Point(397, 17);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx12.TabIndex = 20;
            this.sLabelEx12.Text = "维修房数:";
            // 
            // lbVD
            // 
            this.lbVD.AutoSize = true;
            this.lbVD.Location = new System.Drawing.Point(369, 17);
            this.lbVD.Name = "lbVD";
            this.lbVD.Size = new System.Drawing.Size(23, 12);
            this.lbVD.TabIndex = 19;
            this.lbVD.Text = "200";
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Location = new System.Drawing.Point(313, 17);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx11.TabIndex = 18;
            this.sLabelEx11.Text = "走客房数:";
            // 
            // lbRate
            // 
            this.lbRate.AutoSize = true;
            this.lbRate.Location = new System.Drawing.Point(821, 17);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(23, 12);
            this.lbRate.TabIndex = 17;
            this.lbRate.Text = "200";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(777, 17);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(47, 12);
            this.sLabelEx9.TabIndex = 16;
            this.sLabelEx9.Text = "出租率:";
            // 
            // lbChirldren
            // 
            this.lbChirldren.AutoSize = true;
            this.lbChirldren.Location = new System.Drawing.Point(752, 17);
            this.lbChirldren.Name = "lbChirldren";
            this.lbChirldren.Size = new System.Drawing.Size(23, 12);
            this.lbChirldren.TabIndex = 15;
            this.lbChirldren.Text = "200";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(710, 17);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(47, 12);
            this.sLabelEx10.TabIndex = 14;
            this.sLabelEx10.Text = "儿童数:";
            // 
            // lbPeople
            // 
            this.lbPeople.AutoSize = true;
            this.lbPeople.Location = new System.Drawing.Point(685, 17);
            this.lbPeople.Name = "lbPeople";
            this.lbPeople.Size = new System.Drawing.Size(23, 12);
            this.lbPeople.TabIndex = 13;
            this.lbPeople.Text = "200";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(643, 17);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(47, 12);
            this.sLabelEx8.TabIndex = 12;
            this.sLabelEx8.Text = "成人数:";
            // 
            // lbgo
            // 
            this.lbgo.AutoSize = true;
            this.lbgo.Location = new System.Drawing.Point(618, 17);
            this.lbgo.Name = "lbgo";
            this.lbgo.Size = new System.Drawing.Size(23, 12);
            this.lbgo.TabIndex = 11;
            this.lbgo.Text = "200";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(564, 17);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx6.TabIndex = 10;
            this.sLabelEx6.Text = "今日预离:";
            // 
            // lbArrive
            // 
            this.lbArrive.AutoSize = true;
            this.lbArrive.Location = new System.Drawing.Point(534, 17);
            this.lbArrive.Name = "lbArrive";
            this.lbArrive.Size = new System.Drawing.Size(23, 12);
            this.lbArrive.TabIndex = 9;
            this.lbArrive.Text = "200";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(478, 17);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx5.TabIndex = 8;
            this.sLabelEx5.Text = "今日预抵:";
            // 
            // lbVC
            // 
            this.lbVC.AutoSize = true;
            this.lbVC.Location = new System.Drawing.Point(292, 17);
            this.lbVC.Name = "lbVC";
            this.lbVC.Size = new System.Drawing.Size(23, 12);
            this.lbVC.TabIndex = 7;
            this.lbVC.Text = "200";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(237, 17);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx4.TabIndex = 6;
            this.sLabelEx4.Text = "空闲房数:";
            // 
            // lbReserveRoomCount
            // 
            this.lbReserveRoomCount.AutoSize = true;
            this.lbReserveRoomCount.Location = new System.Drawing.Point(211, 17);
            this.lbReserveRoomCount.Name = "lbReserveRoomCount";
            this.lbReserveRoomCount.Size = new System.Drawing.Size(23, 12);
            this.lbReserveRoomCount.TabIndex = 5;
            this.lbReserveRoomCount.Text = "200";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(158, 17);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx3.TabIndex = 4;
            this.sLabelEx3.Text = "预订房数:";
            // 
            // lbRoomUsedCount
            // 
            this.lbRoomUsedCount.AutoSize = true;
            this.lbRoomUsedCount.Location = new System.Drawing.Point(129, 17);
            this.lbRoomUsedCount.Name = "lbRoomUsedCount";
            this.lbRoomUsedCount.Size = new System.Drawing.Size(23, 12);
            this.lbRoomUsedCount.TabIndex = 3;
            this.lbRoomUsedCount.Text = "200";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(76, 17);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "住客房数:";
            // 
            // lbRoomCount
            // 
            this.lbRoomCount.AutoSize = true;
            this.lbRoomCount.Location = new System.Drawing.Point(48, 17);
            this.lbRoomCount.Name = "lbRoomCount";
            this.lbRoomCount.Size = new System.Drawing.Size(23, 12);
            this.lbRoomCount.TabIndex = 1;
            this.lbRoomCount.Text = "200";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(6, 17);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(47, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "房间数:";
            // 
            // FrmRoomInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(902, 689);
            this.Controls.Add(this.dgvRooms);
            this.Controls.Add(this.userPanelSetColor4);
            this.Controls.Add(this.userPanelSetColor3);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor1);
            this.Controls.Add(this.sPanelEx1);
            this.Name = "FrmRoomInventory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "房间状况";
            this.Load += new System.EventHandler(this.FrmRoomInventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vRoomInventoryDataTableBindingSource)).EndInit();
            this.sPanelEx1.ResumeLayout(false);
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvRooms;
        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx btnExit;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.BindingSource vRoomInventoryDataTableBindingSource;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private Obneza.Generic.SLabelEx lbRoomCount;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx lbArrive;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx lbVC;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx lbReserveRoomCount;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lbRoomUsedCount;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lbChirldren;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx lbPeople;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx lbgo;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx lbRate;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx lbOO;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.SLabelEx lbVD;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SButtonEx btnPrint;
        private System.Windows.Forms.DataGridViewImageColumn RoomStatusImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomStatusTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rackRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn onFloorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedStyleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedsCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsHourRoom;
    }
}
