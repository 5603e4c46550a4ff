namespace Obneza.Hotel.Reservation {
    partial class FrmReservationFormList {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReservationFormList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvReserveList = new Obneza.Generic.SDataGridViewEx();
            this.companiesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnModifyReservation = new Obneza.Generic.SButtonEx();
            this.btnBlockRooms = new Obneza.Generic.SButtonEx();
            this.btnCancelReserve = new Obneza.Generic.SButtonEx();
            this.btnNewRervation = new Obneza.Generic.SButtonEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRe = new Obneza.Generic.SButtonEx();
            this.btnSearch = new Obneza.Generic.SButtonEx();
            this.btnSendSMS = new Obneza.Generic.SButtonEx();
            this.btnEnterCharge = new Obneza.Generic.SButtonEx();
            this.btnDepsit = new Obneza.Generic.SButtonEx();
            this.btnWalkIn = new Obneza.Generic.SButtonEx();
            this.btnModifyRoomCount = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ReserveCenterTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reservelistBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ReserveListPrintBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RoomStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomRateTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfRoomsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.reserveDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReserveCenterTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PayStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lockamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReservationistName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesDataTableBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reservelistBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveListPrintBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReserveList
            // 
            this.dgvReserveList.AllowUserToAddRows = false;
            this.dgvReserveList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReserveList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReserveList.AutoGenerateColumns = false;
            this.dgvReserveList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReserveList.BackgroundColor = System.Drawing.Color.White;
            this.dgvReserveList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReserveList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReserveList.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReserveList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReserveList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReserveList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomStatusImage,
            this.Status,
            this.Id,
            this.noDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.RoomRateTypeName,
            this.numberOfRoomsDataGridViewTextBoxColumn,
            this.telephoneDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.reserveDateDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.ReserveCenterTypeId,
            this.PayStatus,
            this.Credit,
            this.dataGridViewTextBoxColumn1,
            this.debit,
            this.balance,
            this.lockamount,
            this.numberOfAdultsDataGridViewTextBoxColumn,
            this.numberOfChildrenDataGridViewTextBoxColumn,
            this.isFreeBreakFastDataGridViewCheckBoxColumn,
            this.isConfidentialDataGridViewCheckBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.faxDataGridViewTextBoxColumn,
            this.ReservationistName,
            this.commentDataGridViewTextBoxColumn});
            this.dgvReserveList.ColumnTreeView = null;
            this.dgvReserveList.DataSource = this.reservelistBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReserveList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReserveList.DisplayRowNumber = true;
            this.dgvReserveList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReserveList.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReserveList.Location = new System.Drawing.Point(0, 42);
            this.dgvReserveList.MultiSelect = false;
            this.dgvReserveList.Name = "dgvReserveList";
            this.dgvReserveList.ReadOnly = true;
            this.dgvReserveList.RowTemplate.Height = 23;
            this.dgvReserveList.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvReserveList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReserveList.Size = new System.Drawing.Size(1081, 487);
            this.dgvReserveList.TabIndex = 1;
            this.dgvReserveList.Sorted += new System.EventHandler(this.dgvReserveList_Sorted);
            this.dgvReserveList.DoubleClick += new System.EventHandler(this.btnModifyReservation_Click);
            this.dgvReserveList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvReserveList_DataError);
            // 
            // companiesDataTableBindingSource
            // 
            this.companiesDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable);
            // 
            // btnModifyReservation
            // 
            this.btnModifyReservation.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyReservation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyReservation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModifyReservation.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyReservation.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyReservation.LeftOrRight = true;
            this.btnModifyReservation.Location = new System.Drawing.Point(84, 8);
            this.btnModifyReservation.Name = "btnModifyReservation";
            this.btnModifyReservation.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyReservation.PaintImg = false;
            this.btnModifyReservation.Selected = false;
            this.btnModifyReservation.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyReservation.Size = new System.Drawing.Size(79, 23);
            this.btnModifyReservation.TabIndex = 1;
            this.btnModifyReservation.Tabno1 = "2";
            this.btnModifyReservation.Text = "修改预订(&M)";
            this.btnModifyReservation.UseVisualStyleBackColor = false;
            this.btnModifyReservation.Click += new System.EventHandler(this.btnModifyReservation_Click);
            // 
            // btnBlockRooms
            // 
            this.btnBlockRooms.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBlockRooms.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBlockRooms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBlockRooms.GlowColor = System.Drawing.Color.Empty;
            this.btnBlockRooms.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBlockRooms.LeftOrRight = true;
            this.btnBlockRooms.Location = new System.Drawing.Point(282, 8);
            this.btnBlockRooms.Name = "btnBlockRooms";
            this.btnBlockRooms.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBlockRooms.PaintImg = false;
            this.btnBlockRooms.Selected = false;
            this.btnBlockRooms.ShineColor = System.Drawing.Color.Empty;
            this.btnBlockRooms.Size = new System.Drawing.Size(58, 23);
            this.btnBlockRooms.TabIndex = 4;
            this.btnBlockRooms.Tabno1 = "5";
            this.btnBlockRooms.Text = "排房";
            this.btnBlockRooms.UseVisualStyleBackColor = false;
            this.btnBlockRooms.Click += new System.EventHandler(this.btnBlockRooms_Click);
            // 
            // btnCancelReserve
            // 
            this.btnCancelReserve.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancelReserve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelReserve.GlowColor = System.Drawing.Color.Empty;
            this.btnCancelReserve.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancelReserve.LeftOrRight = true;
            this.btnCancelReserve.Location = new System.Drawing.Point(487, 8);
            this.btnCancelReserve.Name = "btnCancelReserve";
            this.btnCancelReserve.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancelReserve.PaintImg = false;
            this.btnCancelReserve.Selected = false;
            this.btnCancelReserve.ShineColor = System.Drawing.Color.Empty;
            this.btnCancelReserve.Size = new System.Drawing.Size(72, 23);
            this.btnCancelReserve.TabIndex = 7;
            this.btnCancelReserve.Tabno1 = "8";
            this.btnCancelReserve.Text = "取消预订";
            this.btnCancelReserve.UseVisualStyleBackColor = false;
            this.btnCancelReserve.Click += new System.EventHandler(this.btnCancelReserve_Click);
            // 
            // btnNewRervation
            // 
            this.btnNewRervation.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNewRervation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewRervation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNewRervation.GlowColor = System.Drawing.Color.Empty;
            this.btnNewRervation.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnNewRervation.LeftOrRight = true;
            this.btnNewRervation.Location = new System.Drawing.Point(4, 8);
            this.btnNewRervation.Name = "btnNewRervation";
            this.btnNewRervation.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnNewRervation.PaintImg = false;
            this.btnNewRervation.Selected = false;
            this.btnNewRervation.ShineColor = System.Drawing.Color.Empty;
            this.btnNewRervation.Size = new System.Drawing.Size(79, 23);
            this.btnNewRervation.TabIndex = 0;
            this.btnNewRervation.Tabno1 = "1";
            this.btnNewRervation.Text = "新建预订(&N)";
            this.btnNewRervation.UseVisualStyleBackColor = false;
            this.btnNewRervation.Click += new System.EventHandler(this.btnNewRervation_Click_1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRe);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnSendSMS);
            this.panel1.Controls.Add(this.btnEnterCharge);
            this.panel1.Controls.Add(this.btnDepsit);
            this.panel1.Controls.Add(this.btnWalkIn);
            this.panel1.Controls.Add(this.btnModifyRoomCount);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnBlockRooms);
            this.panel1.Controls.Add(this.btnNewRervation);
            this.panel1.Controls.Add(this.btnCancelReserve);
            this.panel1.Controls.Add(this.btnModifyReservation);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1081, 42);
            this.panel1.TabIndex = 0;
            // 
            // btnRe
            // 
            this.btnRe.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.btnRe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRe.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRe.GlowColor = System.Drawing.Color.Empty;
            this.btnRe.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRe.LeftOrRight = true;
            this.btnRe.Location = new System.Drawing.Point(815, 8);
            this.btnRe.Name = "btnRe";
            this.btnRe.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRe.PaintImg = false;
            this.btnRe.Selected = false;
            this.btnRe.ShineColor = System.Drawing.Color.Empty;
            this.btnRe.Size = new System.Drawing.Size(63, 23);
            this.btnRe.TabIndex = 13;
            this.btnRe.Tabno1 = "7";
            this.btnRe.Text = "刷新";
            this.btnRe.UseVisualStyleBackColor = false;
            this.btnRe.Click += new System.EventHandler(this.btnRe_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSearch.GlowColor = System.Drawing.Color.Empty;
            this.btnSearch.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.LeftOrRight = false;
            this.btnSearch.Location = new System.Drawing.Point(879, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.PaintImg = false;
            this.btnSearch.Selected = false;
            this.btnSearch.ShineColor = System.Drawing.Color.Empty;
            this.btnSearch.Size = new System.Drawing.Size(66, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Tabno1 = "1";
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSendSMS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSendSMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSendSMS.GlowColor = System.Drawing.Color.Empty;
            this.btnSendSMS.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSendSMS.LeftOrRight = false;
            this.btnSendSMS.Location = new System.Drawing.Point(560, 8);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSendSMS.PaintImg = false;
            this.btnSendSMS.Selected = false;
            this.btnSendSMS.ShineColor = System.Drawing.Color.Empty;
            this.btnSendSMS.Size = new System.Drawing.Size(61, 23);
            this.btnSendSMS.TabIndex = 8;
            this.btnSendSMS.Tabno1 = "9";
            this.btnSendSMS.Text = "发短信";
            this.btnSendSMS.UseVisualStyleBackColor = false;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnEnterCharge
            // 
            this.btnEnterCharge.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEnterCharge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnterCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEnterCharge.GlowColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.LeftOrRight = true;
            this.btnEnterCharge.Location = new System.Drawing.Point(223, 8);
            this.btnEnterCharge.Name = "btnEnterCharge";
            this.btnEnterCharge.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.PaintImg = false;
            this.btnEnterCharge.Selected = false;
            this.btnEnterCharge.ShineColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.Size = new System.Drawing.Size(58, 23);
            this.btnEnterCharge.TabIndex = 3;
            this.btnEnterCharge.Tabno1 = "4";
            this.btnEnterCharge.Text = "消费(&C)";
            this.btnEnterCharge.UseVisualStyleBackColor = false;
            this.btnEnterCharge.Click += new System.EventHandler(this.btnEnterCharge_Click);
            // 
            // btnDepsit
            // 
            this.btnDepsit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDepsit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDepsit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDepsit.GlowColor = System.Drawing.Color.Empty;
            this.btnDepsit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDepsit.LeftOrRight = true;
            this.btnDepsit.Location = new System.Drawing.Point(164, 8);
            this.btnDepsit.Name = "btnDepsit";
            this.btnDepsit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDepsit.PaintImg = false;
            this.btnDepsit.Selected = false;
            this.btnDepsit.ShineColor = System.Drawing.Color.Empty;
            this.btnDepsit.Size = new System.Drawing.Size(58, 23);
            this.btnDepsit.TabIndex = 2;
            this.btnDepsit.Tabno1 = "3";
            this.btnDepsit.Text = "押金(&D)";
            this.btnDepsit.UseVisualStyleBackColor = false;
            this.btnDepsit.Click += new System.EventHandler(this.btnDepsit_Click);
            // 
            // btnWalkIn
            // 
            this.btnWalkIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWalkIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWalkIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnWalkIn.GlowColor = System.Drawing.Color.Empty;
            this.btnWalkIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWalkIn.LeftOrRight = true;
            this.btnWalkIn.Location = new System.Drawing.Point(341, 8);
            this.btnWalkIn.Name = "btnWalkIn";
            this.btnWalkIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWalkIn.PaintImg = false;
            this.btnWalkIn.Selected = false;
            this.btnWalkIn.ShineColor = System.Drawing.Color.Empty;
            this.btnWalkIn.Size = new System.Drawing.Size(72, 23);
            this.btnWalkIn.TabIndex = 5;
            this.btnWalkIn.Tabno1 = "6";
            this.btnWalkIn.Text = "批量入住";
            this.btnWalkIn.UseVisualStyleBackColor = false;
            this.btnWalkIn.Click += new System.EventHandler(this.btnWalkIn_Click);
            // 
            // btnModifyRoomCount
            // 
            this.btnModifyRoomCount.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyRoomCount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyRoomCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModifyRoomCount.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyRoomCount.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyRoomCount.LeftOrRight = true;
            this.btnModifyRoomCount.Location = new System.Drawing.Point(414, 8);
            this.btnModifyRoomCount.Name = "btnModifyRoomCount";
            this.btnModifyRoomCount.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyRoomCount.PaintImg = false;
            this.btnModifyRoomCount.Selected = false;
            this.btnModifyRoomCount.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyRoomCount.Size = new System.Drawing.Size(72, 23);
            this.btnModifyRoomCount.TabIndex = 6;
            this.btnModifyRoomCount.Tabno1 = "7";
            this.btnModifyRoomCount.Text = "修改房数";
            this.btnModifyRoomCount.UseVisualStyleBackColor = false;
            this.btnModifyRoomCount.Click += new System.EventHandler(this.btnModifyRoomCount_Click);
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
            this.btnPrint.Location = new System.Drawing.Point(946, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(66, 23);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Tabno1 = "1";
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(1013, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(67, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Tabno1 = "1";
            this.btnCancel.Text = "退出(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "预定房.png");
            this.imageList1.Images.SetKeyName(1, "透明空的.png");
            this.imageList1.Images.SetKeyName(2, "住客房.png");
            // 
            // ReserveCenterTypeBindingSource
            // 
            this.ReserveCenterTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_V_ReserveCenterTypeDataTable);
            // 
            // reservelistBindingSource
            // 
            this.reservelistBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable);
            // 
            // ReserveListPrintBindingSource
            // 
            this.ReserveListPrintBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable);
            // 
            // RoomStatusImage
            // 
            this.RoomStatusImage.Frozen = true;
            this.RoomStatusImage.HeaderText = "";
            this.RoomStatusImage.Name = "RoomStatusImage";
            this.RoomStatusImage.ReadOnly = true;
            this.RoomStatusImage.Width = 38;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.Frozen = true;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.Frozen = true;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.Frozen = true;
            this.noDataGridViewTextBoxColumn.HeaderText = "预订单号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // RoomRateTypeName
            // 
            this.RoomRateTypeName.DataPropertyName = "RoomRateTypeName";
            this.RoomRateTypeName.Frozen = true;
            this.RoomRateTypeName.HeaderText = "房价类";
            this.RoomRateTypeName.Name = "RoomRateTypeName";
            this.RoomRateTypeName.ReadOnly = true;
            // 
            // numberOfRoomsDataGridViewTextBoxColumn
            // 
            this.numberOfRoomsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfRooms";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfRoomsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.numberOfRoomsDataGridViewTextBoxColumn.Frozen = true;
            this.numberOfRoomsDataGridViewTextBoxColumn.HeaderText = "房数";
            this.numberOfRoomsDataGridViewTextBoxColumn.Name = "numberOfRoomsDataGridViewTextBoxColumn";
            this.numberOfRoomsDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfRoomsDataGridViewTextBoxColumn.Width = 60;
            // 
            // telephoneDataGridViewTextBoxColumn
            // 
            this.telephoneDataGridViewTextBoxColumn.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.Frozen = true;
            this.telephoneDataGridViewTextBoxColumn.HeaderText = "电话";
            this.telephoneDataGridViewTextBoxColumn.Name = "telephoneDataGridViewTextBoxColumn";
            this.telephoneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.Frozen = true;
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "协议客户";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.DataSource = this.companiesDataTableBindingSource;
            this.companyIdDataGridViewTextBoxColumn.DisplayMember = "CompanyName";
            this.companyIdDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.companyIdDataGridViewTextBoxColumn.Frozen = true;
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "协议客户";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.companyIdDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.companyIdDataGridViewTextBoxColumn.ValueMember = "Id";
            this.companyIdDataGridViewTextBoxColumn.Width = 84;
            // 
            // reserveDateDataGridViewTextBoxColumn
            // 
            this.reserveDateDataGridViewTextBoxColumn.DataPropertyName = "ReserveDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.reserveDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.reserveDateDataGridViewTextBoxColumn.FillWeight = 110F;
            this.reserveDateDataGridViewTextBoxColumn.Frozen = true;
            this.reserveDateDataGridViewTextBoxColumn.HeaderText = "预订时间";
            this.reserveDateDataGridViewTextBoxColumn.Name = "reserveDateDataGridViewTextBoxColumn";
            this.reserveDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.arrivalDateDataGridViewTextBoxColumn.FillWeight = 110F;
            this.arrivalDateDataGridViewTextBoxColumn.Frozen = true;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "预抵时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.departureDateDataGridViewTextBoxColumn.FillWeight = 110F;
            this.departureDateDataGridViewTextBoxColumn.Frozen = true;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // ReserveCenterTypeId
            // 
            this.ReserveCenterTypeId.DataPropertyName = "ReserveCenterTypeId";
            this.ReserveCenterTypeId.DataSource = this.ReserveCenterTypeBindingSource;
            this.ReserveCenterTypeId.DisplayMember = "CenterTypeName";
            this.ReserveCenterTypeId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ReserveCenterTypeId.Frozen = true;
            this.ReserveCenterTypeId.HeaderText = "客源渠道";
            this.ReserveCenterTypeId.Name = "ReserveCenterTypeId";
            this.ReserveCenterTypeId.ReadOnly = true;
            this.ReserveCenterTypeId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ReserveCenterTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ReserveCenterTypeId.ValueMember = "Id";
            // 
            // PayStatus
            // 
            this.PayStatus.DataPropertyName = "PayStatus";
            this.PayStatus.HeaderText = "网络支付状态";
            this.PayStatus.Name = "PayStatus";
            this.PayStatus.ReadOnly = true;
            this.PayStatus.Width = 110;
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "ReservePayAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Credit.DefaultCellStyle = dataGridViewCellStyle8;
            this.Credit.HeaderText = "金额";
            this.Credit.Name = "Credit";
            this.Credit.ReadOnly = true;
            this.Credit.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "credit";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn1.HeaderText = "押金";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // debit
            // 
            this.debit.DataPropertyName = "debit";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.debit.DefaultCellStyle = dataGridViewCellStyle10;
            this.debit.HeaderText = "消费";
            this.debit.Name = "debit";
            this.debit.ReadOnly = true;
            this.debit.Width = 70;
            // 
            // balance
            // 
            this.balance.DataPropertyName = "balance";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.balance.DefaultCellStyle = dataGridViewCellStyle11;
            this.balance.HeaderText = "余额";
            this.balance.Name = "balance";
            this.balance.ReadOnly = true;
            this.balance.Width = 70;
            // 
            // lockamount
            // 
            this.lockamount.DataPropertyName = "lockamount";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lockamount.DefaultCellStyle = dataGridViewCellStyle12;
            this.lockamount.HeaderText = "冻结";
            this.lockamount.Name = "lockamount";
            this.lockamount.ReadOnly = true;
            this.lockamount.Width = 70;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfAdults";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfAdultsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.numberOfAdultsDataGridViewTextBoxColumn.HeaderText = "成人";
            this.numberOfAdultsDataGridViewTextBoxColumn.Name = "numberOfAdultsDataGridViewTextBoxColumn";
            this.numberOfAdultsDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn.Width = 60;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn.DataPropertyName = "NumberOfChildren";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfChildrenDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.numberOfChildrenDataGridViewTextBoxColumn.HeaderText = "儿童";
            this.numberOfChildrenDataGridViewTextBoxColumn.Name = "numberOfChildrenDataGridViewTextBoxColumn";
            this.numberOfChildrenDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn.Width = 60;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.HeaderText = "早餐";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Name = "isFreeBreakFastDataGridViewCheckBoxColumn";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Width = 50;
            // 
            // isConfidentialDataGridViewCheckBoxColumn
            // 
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "保密";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Width = 50;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "地址";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // faxDataGridViewTextBoxColumn
            // 
            this.faxDataGridViewTextBoxColumn.DataPropertyName = "Fax";
            this.faxDataGridViewTextBoxColumn.HeaderText = "传真";
            this.faxDataGridViewTextBoxColumn.Name = "faxDataGridViewTextBoxColumn";
            this.faxDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ReservationistName
            // 
            this.ReservationistName.DataPropertyName = "ReservationistName";
            this.ReservationistName.HeaderText = "操作员";
            this.ReservationistName.Name = "ReservationistName";
            this.ReservationistName.ReadOnly = true;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FrmReservationFormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1081, 529);
            this.Controls.Add(this.dgvReserveList);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "FrmReservationFormList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "散客预订管理";
            this.Load += new System.EventHandler(this.FrmReservationFormList_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReservationFormList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesDataTableBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reservelistBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveListPrintBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource reservelistBindingSource;
        private Obneza.Generic.SDataGridViewEx dgvReserveList;
        private Obneza.Generic.SButtonEx btnModifyReservation;
        private Obneza.Generic.SButtonEx btnBlockRooms;
        private Obneza.Generic.SButtonEx btnCancelReserve;
        private Obneza.Generic.SButtonEx btnNewRervation;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1;
        private Obneza.Generic.SButtonEx btnCancel;
        private System.Windows.Forms.BindingSource companiesDataTableBindingSource;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnModifyRoomCount;
        private Obneza.Generic.SButtonEx btnWalkIn;
        private Obneza.Generic.SButtonEx btnEnterCharge;
        private Obneza.Generic.SButtonEx btnDepsit;
        private Obneza.Generic.SButtonEx btnSendSMS;
        private Obneza.Generic.SButtonEx btnSearch;
        private Obneza.Generic.SButtonEx btnRe;
        private System.Windows.Forms.BindingSource ReserveCenterTypeBindingSource;
        private System.Windows.Forms.BindingSource ReserveListPrintBindingSource;
        private System.Windows.Forms.DataGridViewImageColumn RoomStatusImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomRateTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfRoomsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ReserveCenterTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn lockamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn faxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReservationistName;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
    }
}
