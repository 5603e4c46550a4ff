namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmChangeRoomStatus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.txtPrimaryRoomStatus = new Obneza.Generic.STextBoxEx();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.dgvRoom = new Obneza.Generic.SDataGridViewEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rackRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildingNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedStyleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interPhoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outsidePhoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onFloorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roombindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.cbRoomTurnClear = new Obneza.Generic.SComboBoxEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.btnOperator = new Obneza.Generic.SButtonEx();
            this.txtOperators = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtDescription = new Obneza.Generic.STextBoxEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.cbByFloor = new Obneza.Generic.SComboBoxEx();
            this.cbRoomStatusFilter = new Obneza.Generic.SComboBoxEx();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.AllSelectButton = new Obneza.Generic.SButtonEx();
            this.RoomStutusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roombindingSource)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomStutusBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx8.Location = new System.Drawing.Point(21, 137);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx8.TabIndex = 43;
            this.sLabelEx8.Text = "调整为";
            this.sLabelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(10, 37);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx2.TabIndex = 47;
            this.sLabelEx2.Text = "已选房间";
            // 
            // txtPrimaryRoomStatus
            // 
            this.txtPrimaryRoomStatus.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtPrimaryRoomStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrimaryRoomStatus.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtPrimaryRoomStatus.Location = new System.Drawing.Point(66, 86);
            this.txtPrimaryRoomStatus.Name = "txtPrimaryRoomStatus";
            this.txtPrimaryRoomStatus.Size = new System.Drawing.Size(145, 21);
            this.txtPrimaryRoomStatus.TabIndex = 49;
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Location = new System.Drawing.Point(21, 89);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx15.TabIndex = 46;
            this.sLabelEx15.Text = "原房态";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(66, 34);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(145, 21);
            this.txtRoomNo.TabIndex = 48;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(377, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "保存(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(458, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgvRoom
            // 
            this.dgvRoom.AllowUserToAddRows = false;
            this.dgvRoom.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRoom.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoom.AutoGenerateColumns = false;
            this.dgvRoom.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvRoom.BackgroundColor = System.Drawing.Color.White;
            this.dgvRoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRoom.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvRoom.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRoom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.roomNoDataGridViewTextBoxColumn,
            this.roomStatusDataGridViewTextBoxColumn,
            this.roomIdDataGridViewTextBoxColumn,
            this.roomNameDataGridViewTextBoxColumn,
            this.roomTypeIdDataGridViewTextBoxColumn,
            this.roomTypeNoDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.rackRateDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.buildingIdDataGridViewTextBoxColumn,
            this.buildingNoDataGridViewTextBoxColumn,
            this.buildingNameDataGridViewTextBoxColumn,
            this.bedsCountDataGridViewTextBoxColumn,
            this.bedStyleDataGridViewTextBoxColumn,
            this.interPhoneDataGridViewTextBoxColumn,
            this.outsidePhoneDataGridViewTextBoxColumn,
            this.onFloorDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn});
            this.dgvRoom.ColumnTreeView = null;
            this.dgvRoom.DataSource = this.roombindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRoom.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRoom.DisplayRowNumber = false;
            this.dgvRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRoom.GridColor = System.Drawing.SystemColors.Control;
            this.dgvRoom.Location = new System.Drawing.Point(0, 0);
            this.dgvRoom.MultiSelect = false;
            this.dgvRoom.Name = "dgvRoom";
            this.dgvRoom.ReadOnly = true;
            this.dgvRoom.RowHeadersVisible = false;
            this.dgvRoom.RowTemplate.Height = 23;
            this.dgvRoom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvRoom.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvRoom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoom.Size = new System.Drawing.Size(303, 379);
            this.dgvRoom.TabIndex = 51;
            this.dgvRoom.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvRoom_CellPainting);
            this.dgvRoom.Click += new System.EventHandler(this.dgvRoom_Click);
            // 
            // isCheck
            // 
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 40;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 120;
            // 
            // roomStatusDataGridViewTextBoxColumn
            // 
            this.roomStatusDataGridViewTextBoxColumn.DataPropertyName = "RoomStatus";
            this.roomStatusDataGridViewTextBoxColumn.HeaderText = "原房态";
            this.roomStatusDataGridViewTextBoxColumn.Name = "roomStatusDataGridViewTextBoxColumn";
            this.roomStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomStatusDataGridViewTextBoxColumn.Width = 120;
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
            // rackRateDataGridViewTextBoxColumn
            // 
            this.rackRateDataGridViewTextBoxColumn.DataPropertyName = "RackRate";
            this.rackRateDataGridViewTextBoxColumn.HeaderText = "RackRate";
            this.rackRateDataGridViewTextBoxColumn.Name = "rackRateDataGridViewTextBoxColumn";
            this.rackRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.rackRateDataGridViewTextBoxColumn.Visible = false;
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            this.rateDataGridViewTextBoxColumn.HeaderText = "Rate";
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.ReadOnly = true;
            this.rateDataGridViewTextBoxColumn.Visible = false;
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
            // buildingNameDataGridViewTextBoxColumn
            // 
            this.buildingNameDataGridViewTextBoxColumn.DataPropertyName = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn.HeaderText = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn.Name = "buildingNameDataGridViewTextBoxColumn";
            this.buildingNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // bedsCountDataGridViewTextBoxColumn
            // 
            this.bedsCountDataGridViewTextBoxColumn.DataPropertyName = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn.HeaderText = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn.Name = "bedsCountDataGridViewTextBoxColumn";
            this.bedsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.bedsCountDataGridViewTextBoxColumn.Visible = false;
            // 
            // bedStyleDataGridViewTextBoxColumn
            // 
            this.bedStyleDataGridViewTextBoxColumn.DataPropertyName = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn.HeaderText = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn.Name = "bedStyleDataGridViewTextBoxColumn";
            this.bedStyleDataGridViewTextBoxColumn.ReadOnly = true;
            this.bedStyleDataGridViewTextBoxColumn.Visible = false;
            // 
            // interPhoneDataGridViewTextBoxColumn
            // 
            this.interPhoneDataGridViewTextBoxColumn.DataPropertyName = "InterPhone";
            this.interPhoneDataGridViewTextBoxColumn.HeaderText = "InterPhone";
            this.interPhoneDataGridViewTextBoxColumn.Name = "interPhoneDataGridViewTextBoxColumn";
            this.interPhoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.interPhoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // outsidePhoneDataGridViewTextBoxColumn
            // 
            this.outsidePhoneDataGridViewTextBoxColumn.DataPropertyName = "OutsidePhone";
            this.outsidePhoneDataGridViewTextBoxColumn.HeaderText = "OutsidePhone";
            this.outsidePhoneDataGridViewTextBoxColumn.Name = "outsidePhoneDataGridViewTextBoxColumn";
            this.outsidePhoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.outsidePhoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // onFloorDataGridViewTextBoxColumn
            // 
            this.onFloorDataGridViewTextBoxColumn.DataPropertyName = "OnFloor";
            this.onFloorDataGridViewTextBoxColumn.HeaderText = "OnFloor";
            this.onFloorDataGridViewTextBoxColumn.Name = "onFloorDataGridViewTextBoxColumn";
            this.onFloorDataGridViewTextBoxColumn.ReadOnly = true;
            this.onFloorDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Visible = false;
            // 
            // roombindingSource
            // 
            this.roombindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomsDataTable);
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(10, 12);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx1.TabIndex = 52;
            this.sLabelEx1.Text = "房态过滤";
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.cbRoomTurnClear);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx15);
            this.sGroupBoxEx1.Controls.Add(this.txtPrimaryRoomStatus);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(7, 11);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(228, 190);
            this.sGroupBoxEx1.TabIndex = 54;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "房间状态";
            // 
            // cbRoomTurnClear
            // 
            this.cbRoomTurnClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbRoomTurnClear.Enabled = false;
            this.cbRoomTurnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRoomTurnClear.FormattingEnabled = true;
            this.cbRoomTurnClear.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbRoomTurnClear.Items.AddRange(new object[] {
            "VC干净房",
            "住净房",
            "维修房"});
            this.cbRoomTurnClear.Location = new System.Drawing.Point(66, 134);
            this.cbRoomTurnClear.Name = "cbRoomTurnClear";
            this.cbRoomTurnClear.Size = new System.Drawing.Size(145, 20);
            this.cbRoomTurnClear.TabIndex = 50;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.btnOperator);
            this.sGroupBoxEx2.Controls.Add(this.txtOperators);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx2.Controls.Add(this.txtDescription);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(7, 212);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(228, 210);
            this.sGroupBoxEx2.TabIndex = 55;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "服务员";
            // 
            // btnOperator
            // 
            this.btnOperator.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOperator.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOperator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOperator.GlowColor = System.Drawing.Color.Empty;
            this.btnOperator.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOperator.LeftOrRight = false;
            this.btnOperator.Location = new System.Drawing.Point(185, 21);
            this.btnOperator.Name = "btnOperator";
            this.btnOperator.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOperator.PaintImg = false;
            this.btnOperator.Selected = false;
            this.btnOperator.ShineColor = System.Drawing.Color.Empty;
            this.btnOperator.Size = new System.Drawing.Size(32, 23);
            this.btnOperator.TabIndex = 1;
            this.btnOperator.Tabno1 = null;
            this.btnOperator.Text = "…";
            this.btnOperator.UseVisualStyleBackColor = false;
            this.btnOperator.Click += new System.EventHandler(this.btnOperator_Click);
            // 
            // txtOperators
            // 
            this.txtOperators.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtOperators.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperators.Enabled = false;
            this.txtOperators.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtOperators.Location = new System.Drawing.Point(8, 22);
            this.txtOperators.Name = "txtOperators";
            this.txtOperators.Size = new System.Drawing.Size(173, 21);
            this.txtOperators.TabIndex = 0;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(6, 58);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 57;
            this.sLabelEx3.Text = "备注";
            // 
            // txtDescription
            // 
            this.txtDescription.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtDescription.Location = new System.Drawing.Point(8, 79);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(171, 119);
            this.txtDescription.TabIndex = 56;
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.dgvRoom);
            this.userPanelSetColor2.Location = new System.Drawing.Point(6, 41);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(303, 379);
            this.userPanelSetColor2.TabIndex = 59;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.sGroupBoxEx2);
            this.userPanelSetColor3.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor3.Location = new System.Drawing.Point(310, -2);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(235, 422);
            this.userPanelSetColor3.TabIndex = 60;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(165, 12);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 58;
            this.sLabelEx4.Text = "按楼层";
            // 
            // cbByFloor
            // 
            this.cbByFloor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbByFloor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbByFloor.FormattingEnabled = true;
            this.cbByFloor.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbByFloor.Location = new System.Drawing.Point(209, 9);
            this.cbByFloor.Name = "cbByFloor";
            this.cbByFloor.Size = new System.Drawing.Size(100, 20);
            this.cbByFloor.TabIndex = 1;
            this.cbByFloor.SelectedIndexChanged += new System.EventHandler(this.cbByFloor_SelectedIndexChanged);
            this.cbByFloor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbByFloor_KeyUp);
            // 
            // cbRoomStatusFilter
            // 
            this.cbRoomStatusFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbRoomStatusFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRoomStatusFilter.FormattingEnabled = true;
            this.cbRoomStatusFilter.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbRoomStatusFilter.Items.AddRange(new object[] {
            "全部",
            "住脏房",
            "走客房"});
            this.cbRoomStatusFilter.Location = new System.Drawing.Point(67, 9);
            this.cbRoomStatusFilter.Name = "cbRoomStatusFilter";
            this.cbRoomStatusFilter.Size = new System.Drawing.Size(87, 20);
            this.cbRoomStatusFilter.TabIndex = 0;
            this.cbRoomStatusFilter.SelectedIndexChanged += new System.EventHandler(this.cbRoomStatusFilter_SelectedIndexChanged);
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.AllSelectButton);
            this.userPanelSetColor4.Controls.Add(this.btnOk);
            this.userPanelSetColor4.Controls.Add(this.btnExit);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor4.Location = new System.Drawing.Point(6, 420);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(538, 31);
            this.userPanelSetColor4.TabIndex = 2;
            // 
            // AllSelectButton
            // 
            this.AllSelectButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.AllSelectButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AllSelectButton.ForeColor = System.Drawing.Color.Black;
            this.AllSelectButton.GlowColor = System.Drawing.Color.Empty;
            this.AllSelectButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.AllSelectButton.LeftOrRight = false;
            this.AllSelectButton.Location = new System.Drawing.Point(6, 5);
            this.AllSelectButton.Name = "AllSelectButton";
            this.AllSelectButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.AllSelectButton.PaintImg = false;
            this.AllSelectButton.Selected = false;
            this.AllSelectButton.ShineColor = System.Drawing.Color.Empty;
            this.AllSelectButton.Size = new System.Drawing.Size(75, 24);
            this.AllSelectButton.TabIndex = 0;
            this.AllSelectButton.Tabno1 = null;
            this.AllSelectButton.Text = "全选(&S)";
            this.AllSelectButton.UseVisualStyleBackColor = false;
            this.AllSelectButton.Click += new System.EventHandler(this.AllSelectButton_Click);
            // 
            // FrmChangeRoomStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(550, 457);
            this.Controls.Add(this.cbByFloor);
            this.Controls.Add(this.cbRoomStatusFilter);
            this.Controls.Add(this.sLabelEx4);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor3);
            this.Controls.Add(this.userPanelSetColor4);
            this.Controls.Add(this.sLabelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangeRoomStatus";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转干净房";
            this.Load += new System.EventHandler(this.FrmChangeRoomStatus_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmChangeRoomStatus_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roombindingSource)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RoomStutusBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.STextBoxEx txtPrimaryRoomStatus;
        private Obneza.Generic.SLabelEx sLabelEx15;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SDataGridViewEx dgvRoom;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.STextBoxEx txtOperators;
        private Obneza.Generic.SButtonEx btnOperator;
        private Obneza.Generic.STextBoxEx txtDescription;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private Obneza.Generic.SComboBoxEx cbRoomStatusFilter;
        private System.Windows.Forms.BindingSource roombindingSource;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SComboBoxEx cbByFloor;
        private Obneza.Generic.SComboBoxEx cbRoomTurnClear;
        private System.Windows.Forms.BindingSource RoomStutusBindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rackRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildingNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedsCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedStyleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn interPhoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn outsidePhoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn onFloorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private Generic.SButtonEx AllSelectButton;
    }
}
