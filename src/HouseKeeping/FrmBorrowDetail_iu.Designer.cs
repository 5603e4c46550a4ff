namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmBorrowDetail_iu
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvBorrowDetail = new Obneza.Generic.SDataGridViewEx();
            this.goodsBillIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsBIllNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReturnBill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.operatorIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsBillDetailsIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReturnDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCompleteDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.vGoodsBIllDetailsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.tab = new Obneza.Generic.STabEx();
            this.tabBill = new System.Windows.Forms.TabPage();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.dgvBillDetails = new Obneza.Generic.SDataGridViewEx();
            this.goodsBillIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsBIllNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurdateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReturnBillDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.completeStatusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsBillDetailsIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReturnDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isCompleteDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.billTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsGoodsBillDetails = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor6 = new System.Windows.Forms.Panel();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.dgvBill = new Obneza.Generic.SDataGridViewEx();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurdateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReturnBillDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expr1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsGoodsBill = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.lbGo = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.lbArrivate = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorrowDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGoodsBIllDetailsDataTableBindingSource)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabBill.SuspendLayout();
            this.userPanelSetColor5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsBillDetails)).BeginInit();
            this.userPanelSetColor6.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsBill)).BeginInit();
            this.userPanelSetColor4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBorrowDetail
            // 
            this.dgvBorrowDetail.AllowUserToAddRows = false;
            this.dgvBorrowDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBorrowDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBorrowDetail.AutoGenerateColumns = false;
            this.dgvBorrowDetail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvBorrowDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvBorrowDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBorrowDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvBorrowDetail.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBorrowDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBorrowDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBorrowDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodsBillIdDataGridViewTextBoxColumn,
            this.goodsBIllNoDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn,
            this.goodsNameDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.registrationFormIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.occurdateDataGridViewTextBoxColumn,
            this.completeStatus,
            this.isReturnBill,
            this.operatorIdDataGridViewTextBoxColumn,
            this.goodsBillDetailsIdDataGridViewTextBoxColumn,
            this.goodsIdDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.isReturnDataGridViewCheckBoxColumn,
            this.BillType,
            this.billStatus,
            this.isCompleteDataGridViewCheckBoxColumn});
            this.dgvBorrowDetail.ColumnTreeView = null;
            this.dgvBorrowDetail.DataSource = this.vGoodsBIllDetailsDataTableBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBorrowDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBorrowDetail.DisplayRowNumber = true;
            this.dgvBorrowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBorrowDetail.GridColor = System.Drawing.SystemColors.Control;
            this.dgvBorrowDetail.Location = new System.Drawing.Point(3, 3);
            this.dgvBorrowDetail.MultiSelect = false;
            this.dgvBorrowDetail.Name = "dgvBorrowDetail";
            this.dgvBorrowDetail.ReadOnly = true;
            this.dgvBorrowDetail.RowTemplate.Height = 23;
            this.dgvBorrowDetail.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvBorrowDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBorrowDetail.Size = new System.Drawing.Size(663, 538);
            this.dgvBorrowDetail.TabIndex = 0;
            // 
            // goodsBillIdDataGridViewTextBoxColumn
            // 
            this.goodsBillIdDataGridViewTextBoxColumn.DataPropertyName = "GoodsBillId";
            this.goodsBillIdDataGridViewTextBoxColumn.HeaderText = "GoodsBillId";
            this.goodsBillIdDataGridViewTextBoxColumn.Name = "goodsBillIdDataGridViewTextBoxColumn";
            this.goodsBillIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodsBillIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // goodsBIllNoDataGridViewTextBoxColumn
            // 
            this.goodsBIllNoDataGridViewTextBoxColumn.DataPropertyName = "GoodsBIllNo";
            this.goodsBIllNoDataGridViewTextBoxColumn.HeaderText = "GoodsBIllNo";
            this.goodsBIllNoDataGridViewTextBoxColumn.Name = "goodsBIllNoDataGridViewTextBoxColumn";
            this.goodsBIllNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodsBIllNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.roomNoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // goodsNameDataGridViewTextBoxColumn
            // 
            this.goodsNameDataGridViewTextBoxColumn.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.goodsNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.goodsNameDataGridViewTextBoxColumn.HeaderText = "物品名称";
            this.goodsNameDataGridViewTextBoxColumn.Name = "goodsNameDataGridViewTextBoxColumn";
            this.goodsNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodsNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.amountDataGridViewTextBoxColumn.HeaderText = "数量";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            this.amountDataGridViewTextBoxColumn.Width = 80;
            // 
            // registrationFormIdDataGridViewTextBoxColumn
            // 
            this.registrationFormIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.Name = "registrationFormIdDataGridViewTextBoxColumn";
            this.registrationFormIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // occurdateDataGridViewTextBoxColumn
            // 
            this.occurdateDataGridViewTextBoxColumn.DataPropertyName = "Occurdate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.occurdateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.occurdateDataGridViewTextBoxColumn.HeaderText = "时间";
            this.occurdateDataGridViewTextBoxColumn.Name = "occurdateDataGridViewTextBoxColumn";
            this.occurdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurdateDataGridViewTextBoxColumn.Width = 125;
            // 
            // completeStatus
            // 
            this.completeStatus.DataPropertyName = "CompleteStatus";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.completeStatus.DefaultCellStyle = dataGridViewCellStyle8;
            this.completeStatus.HeaderText = "状态";
            this.completeStatus.Name = "completeStatus";
            this.completeStatus.ReadOnly = true;
            this.completeStatus.Visible = false;
            // 
            // isReturnBill
            // 
            this.isReturnBill.DataPropertyName = "IsReturnBill";
            this.isReturnBill.HeaderText = "IsReturnBill";
            this.isReturnBill.Name = "isReturnBill";
            this.isReturnBill.ReadOnly = true;
            this.isReturnBill.Visible = false;
            // 
            // operatorIdDataGridViewTextBoxColumn
            // 
            this.operatorIdDataGridViewTextBoxColumn.DataPropertyName = "operatorId";
            this.operatorIdDataGridViewTextBoxColumn.HeaderText = "operatorId";
            this.operatorIdDataGridViewTextBoxColumn.Name = "operatorIdDataGridViewTextBoxColumn";
            this.operatorIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.operatorIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // goodsBillDetailsIdDataGridViewTextBoxColumn
            // 
            this.goodsBillDetailsIdDataGridViewTextBoxColumn.DataPropertyName = "GoodsBillDetailsId";
            this.goodsBillDetailsIdDataGridViewTextBoxColumn.HeaderText = "GoodsBillDetailsId";
            this.goodsBillDetailsIdDataGridViewTextBoxColumn.Name = "goodsBillDetailsIdDataGridViewTextBoxColumn";
            this.goodsBillDetailsIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodsBillDetailsIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // goodsIdDataGridViewTextBoxColumn
            // 
            this.goodsIdDataGridViewTextBoxColumn.DataPropertyName = "GoodsId";
            this.goodsIdDataGridViewTextBoxColumn.HeaderText = "GoodsId";
            this.goodsIdDataGridViewTextBoxColumn.Name = "goodsIdDataGridViewTextBoxColumn";
            this.goodsIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodsIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "Comment";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn.Visible = false;
            // 
            // isReturnDataGridViewCheckBoxColumn
            // 
            this.isReturnDataGridViewCheckBoxColumn.DataPropertyName = "IsReturn";
            this.isReturnDataGridViewCheckBoxColumn.HeaderText = "IsReturn";
            this.isReturnDataGridViewCheckBoxColumn.Name = "isReturnDataGridViewCheckBoxColumn";
            this.isReturnDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isReturnDataGridViewCheckBoxColumn.Visible = false;
            // 
            // BillType
            // 
            this.BillType.DataPropertyName = "BillType";
            this.BillType.HeaderText = "类型";
            this.BillType.Name = "BillType";
            this.BillType.ReadOnly = true;
            this.BillType.Width = 80;
            // 
            // billStatus
            // 
            this.billStatus.DataPropertyName = "billStatus";
            this.billStatus.HeaderText = "状态";
            this.billStatus.Name = "billStatus";
            this.billStatus.ReadOnly = true;
            this.billStatus.Visible = false;
            this.billStatus.Width = 80;
            // 
            // isCompleteDataGridViewCheckBoxColumn
            // 
            this.isCompleteDataGridViewCheckBoxColumn.DataPropertyName = "IsComplete";
            this.isCompleteDataGridViewCheckBoxColumn.HeaderText = "IsComplete";
            this.isCompleteDataGridViewCheckBoxColumn.Name = "isCompleteDataGridViewCheckBoxColumn";
            this.isCompleteDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isCompleteDataGridViewCheckBoxColumn.Visible = false;
            // 
            // vGoodsBIllDetailsDataTableBindingSource
            // 
            this.vGoodsBIllDetailsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 643);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(677, 40);
            this.userPanelSetColor1.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(594, 9);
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
            // tab
            // 
            this.tab.Controls.Add(this.tabBill);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(6, 69);
            this.tab.Name = "tab";
            this.tab.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(677, 574);
            this.tab.TabIndex = 3;
            // 
            // tabBill
            // 
            this.tabBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabBill.Controls.Add(this.userPanelSetColor5);
            this.tabBill.Controls.Add(this.userPanelSetColor2);
            this.tabBill.Location = new System.Drawing.Point(4, 26);
            this.tabBill.Name = "tabBill";
            this.tabBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabBill.Size = new System.Drawing.Size(669, 544);
            this.tabBill.TabIndex = 0;
            this.tabBill.Text = "按单据";
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.dgvBillDetails);
            this.userPanelSetColor5.Controls.Add(this.userPanelSetColor6);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor5.Location = new System.Drawing.Point(3, 288);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(663, 253);
            this.userPanelSetColor5.TabIndex = 2;
            // 
            // dgvBillDetails
            // 
            this.dgvBillDetails.AllowUserToAddRows = false;
            this.dgvBillDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBillDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvBillDetails.AutoGenerateColumns = false;
            this.dgvBillDetails.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvBillDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvBillDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBillDetails.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvBillDetails.ColumnDeep = 1;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBillDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvBillDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodsBillIdDataGridViewTextBoxColumn1,
            this.goodsBIllNoDataGridViewTextBoxColumn1,
            this.roomNoDataGridViewTextBoxColumn2,
            this.registrationFormIdDataGridViewTextBoxColumn2,
            this.guestNameDataGridViewTextBoxColumn2,
            this.registrationGroupIdDataGridViewTextBoxColumn2,
            this.occurdateDataGridViewTextBoxColumn2,
            this.isReturnBillDataGridViewCheckBoxColumn1,
            this.completeStatusDataGridViewTextBoxColumn1,
            this.operatorIdDataGridViewTextBoxColumn2,
            this.goodsBillDetailsIdDataGridViewTextBoxColumn1,
            this.goodsIdDataGridViewTextBoxColumn1,
            this.commentDataGridViewTextBoxColumn2,
            this.goodsNameDataGridViewTextBoxColumn1,
            this.amountDataGridViewTextBoxColumn1,
            this.isReturnDataGridViewCheckBoxColumn1,
            this.isCompleteDataGridViewCheckBoxColumn1,
            this.billTypeDataGridViewTextBoxColumn,
            this.billStatusDataGridViewTextBoxColumn});
            this.dgvBillDetails.ColumnTreeView = null;
            this.dgvBillDetails.DataSource = this.bsGoodsBillDetails;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBillDetails.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvBillDetails.DisplayRowNumber = true;
            this.dgvBillDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillDetails.GridColor = System.Drawing.SystemColors.Control;
            this.dgvBillDetails.Location = new System.Drawing.Point(0, 26);
            this.dgvBillDetails.MultiSelect = false;
            this.dgvBillDetails.Name = "dgvBillDetails";
            this.dgvBillDetails.ReadOnly = true;
            this.dgvBillDetails.RowTemplate.Height = 23;
            this.dgvBillDetails.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvBillDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillDetails.Size = new System.Drawing.Size(663, 227);
            this.dgvBillDetails.TabIndex = 4;
            // 
            // goodsBillIdDataGridViewTextBoxColumn1
            // 
            this.goodsBillIdDataGridViewTextBoxColumn1.DataPropertyName = "GoodsBillId";
            this.goodsBillIdDataGridViewTextBoxColumn1.HeaderText = "GoodsBillId";
            this.goodsBillIdDataGridViewTextBoxColumn1.Name = "goodsBillIdDataGridViewTextBoxColumn1";
            this.goodsBillIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.goodsBillIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // goodsBIllNoDataGridViewTextBoxColumn1
            // 
            this.goodsBIllNoDataGridViewTextBoxColumn1.DataPropertyName = "GoodsBIllNo";
            this.goodsBIllNoDataGridViewTextBoxColumn1.HeaderText = "GoodsBIllNo";
            this.goodsBIllNoDataGridViewTextBoxColumn1.Name = "goodsBIllNoDataGridViewTextBoxColumn1";
            this.goodsBIllNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.goodsBIllNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn2
            // 
            this.roomNoDataGridViewTextBoxColumn2.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn2.HeaderText = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn2.Name = "roomNoDataGridViewTextBoxColumn2";
            this.roomNoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn2.Visible = false;
            // 
            // registrationFormIdDataGridViewTextBoxColumn2
            // 
            this.registrationFormIdDataGridViewTextBoxColumn2.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn2.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn2.Name = "registrationFormIdDataGridViewTextBoxColumn2";
            this.registrationFormIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn2
            // 
            this.guestNameDataGridViewTextBoxColumn2.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn2.HeaderText = "GuestName";
            this.guestNameDataGridViewTextBoxColumn2.Name = "guestNameDataGridViewTextBoxColumn2";
            this.guestNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn2.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn2
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn2.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn2.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn2.Name = "registrationGroupIdDataGridViewTextBoxColumn2";
            this.registrationGroupIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // occurdateDataGridViewTextBoxColumn2
            // 
            this.occurdateDataGridViewTextBoxColumn2.DataPropertyName = "Occurdate";
            this.occurdateDataGridViewTextBoxColumn2.HeaderText = "Occurdate";
            this.occurdateDataGridViewTextBoxColumn2.Name = "occurdateDataGridViewTextBoxColumn2";
            this.occurdateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.occurdateDataGridViewTextBoxColumn2.Visible = false;
            // 
            // isReturnBillDataGridViewCheckBoxColumn1
            // 
            this.isReturnBillDataGridViewCheckBoxColumn1.DataPropertyName = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn1.HeaderText = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn1.Name = "isReturnBillDataGridViewCheckBoxColumn1";
            this.isReturnBillDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isReturnBillDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // completeStatusDataGridViewTextBoxColumn1
            // 
            this.completeStatusDataGridViewTextBoxColumn1.DataPropertyName = "CompleteStatus";
            this.completeStatusDataGridViewTextBoxColumn1.HeaderText = "CompleteStatus";
            this.completeStatusDataGridViewTextBoxColumn1.Name = "completeStatusDataGridViewTextBoxColumn1";
            this.completeStatusDataGridViewTextBoxColumn1.ReadOnly = true;
            this.completeStatusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // operatorIdDataGridViewTextBoxColumn2
            // 
            this.operatorIdDataGridViewTextBoxColumn2.DataPropertyName = "operatorId";
            this.operatorIdDataGridViewTextBoxColumn2.HeaderText = "operatorId";
            this.operatorIdDataGridViewTextBoxColumn2.Name = "operatorIdDataGridViewTextBoxColumn2";
            this.operatorIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.operatorIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // goodsBillDetailsIdDataGridViewTextBoxColumn1
            // 
            this.goodsBillDetailsIdDataGridViewTextBoxColumn1.DataPropertyName = "GoodsBillDetailsId";
            this.goodsBillDetailsIdDataGridViewTextBoxColumn1.HeaderText = "GoodsBillDetailsId";
            this.goodsBillDetailsIdDataGridViewTextBoxColumn1.Name = "goodsBillDetailsIdDataGridViewTextBoxColumn1";
            this.goodsBillDetailsIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.goodsBillDetailsIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // goodsIdDataGridViewTextBoxColumn1
            // 
            this.goodsIdDataGridViewTextBoxColumn1.DataPropertyName = "GoodsId";
            this.goodsIdDataGridViewTextBoxColumn1.HeaderText = "GoodsId";
            this.goodsIdDataGridViewTextBoxColumn1.Name = "goodsIdDataGridViewTextBoxColumn1";
            this.goodsIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.goodsIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn2
            // 
            this.commentDataGridViewTextBoxColumn2.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn2.HeaderText = "Comment";
            this.commentDataGridViewTextBoxColumn2.Name = "commentDataGridViewTextBoxColumn2";
            this.commentDataGridViewTextBoxColumn2.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn2.Visible = false;
            // 
            // goodsNameDataGridViewTextBoxColumn1
            // 
            this.goodsNameDataGridViewTextBoxColumn1.DataPropertyName = "GoodsName";
            this.goodsNameDataGridViewTextBoxColumn1.FillWeight = 102.5641F;
            this.goodsNameDataGridViewTextBoxColumn1.HeaderText = "名称";
            this.goodsNameDataGridViewTextBoxColumn1.Name = "goodsNameDataGridViewTextBoxColumn1";
            this.goodsNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // amountDataGridViewTextBoxColumn1
            // 
            this.amountDataGridViewTextBoxColumn1.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn1.FillWeight = 97.4359F;
            this.amountDataGridViewTextBoxColumn1.HeaderText = "数量";
            this.amountDataGridViewTextBoxColumn1.Name = "amountDataGridViewTextBoxColumn1";
            this.amountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.amountDataGridViewTextBoxColumn1.Width = 95;
            // 
            // isReturnDataGridViewCheckBoxColumn1
            // 
            this.isReturnDataGridViewCheckBoxColumn1.DataPropertyName = "IsReturn";
            this.isReturnDataGridViewCheckBoxColumn1.HeaderText = "IsReturn";
            this.isReturnDataGridViewCheckBoxColumn1.Name = "isReturnDataGridViewCheckBoxColumn1";
            this.isReturnDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isReturnDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isCompleteDataGridViewCheckBoxColumn1
            // 
            this.isCompleteDataGridViewCheckBoxColumn1.DataPropertyName = "IsComplete";
            this.isCompleteDataGridViewCheckBoxColumn1.HeaderText = "IsComplete";
            this.isCompleteDataGridViewCheckBoxColumn1.Name = "isCompleteDataGridViewCheckBoxColumn1";
            this.isCompleteDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isCompleteDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // billTypeDataGridViewTextBoxColumn
            // 
            this.billTypeDataGridViewTextBoxColumn.DataPropertyName = "BillType";
            this.billTypeDataGridViewTextBoxColumn.HeaderText = "BillType";
            this.billTypeDataGridViewTextBoxColumn.Name = "billTypeDataGridViewTextBoxColumn";
            this.billTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.billTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // billStatusDataGridViewTextBoxColumn
            // 
            this.billStatusDataGridViewTextBoxColumn.DataPropertyName = "billStatus";
            this.billStatusDataGridViewTextBoxColumn.HeaderText = "billStatus";
            this.billStatusDataGridViewTextBoxColumn.Name = "billStatusDataGridViewTextBoxColumn";
            this.billStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.billStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsGoodsBillDetails
            // 
            this.bsGoodsBillDetails.DataSource = this.vGoodsBIllDetailsDataTableBindingSource;
            // 
            // userPanelSetColor6
            // 
            this.userPanelSetColor6.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor6.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor6.Name = "userPanelSetColor6";
            this.userPanelSetColor6.Size = new System.Drawing.Size(663, 26);
            this.userPanelSetColor6.TabIndex = 3;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(3, 7);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx2.TabIndex = 1;
            this.sLabelEx2.Text = "单据明细";
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.dgvBill);
            this.userPanelSetColor2.Controls.Add(this.userPanelSetColor4);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor2.Location = new System.Drawing.Point(3, 3);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(663, 285);
            this.userPanelSetColor2.TabIndex = 1;
            // 
            // dgvBill
            // 
            this.dgvBill.AllowUserToAddRows = false;
            this.dgvBill.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvBill.AutoGenerateColumns = false;
            this.dgvBill.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvBill.BackgroundColor = System.Drawing.Color.White;
            this.dgvBill.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBill.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvBill.ColumnDeep = 1;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.noDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn1,
            this.roomNoDataGridViewTextBoxColumn1,
            this.occurdateDataGridViewTextBoxColumn1,
            this.isReturnBillDataGridViewCheckBoxColumn,
            this.EmployeeName,
            this.commentDataGridViewTextBoxColumn1,
            this.registrationFormIdDataGridViewTextBoxColumn1,
            this.registrationGroupIdDataGridViewTextBoxColumn1,
            this.completeStatusDataGridViewTextBoxColumn,
            this.operatorIdDataGridViewTextBoxColumn1,
            this.expr1DataGridViewTextBoxColumn});
            this.dgvBill.ColumnTreeView = null;
            this.dgvBill.DataSource = this.bsGoodsBill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBill.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvBill.DisplayRowNumber = true;
            this.dgvBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBill.GridColor = System.Drawing.SystemColors.Control;
            this.dgvBill.Location = new System.Drawing.Point(0, 28);
            this.dgvBill.MultiSelect = false;
            this.dgvBill.Name = "dgvBill";
            this.dgvBill.ReadOnly = true;
            this.dgvBill.RowTemplate.Height = 23;
            this.dgvBill.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBill.Size = new System.Drawing.Size(663, 257);
            this.dgvBill.TabIndex = 0;
            this.dgvBill.Click += new System.EventHandler(this.dgvBill_Click);
            // 
            // id
            // 
            this.id.DataPropertyName = "Id";
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.FillWeight = 132.0755F;
            this.noDataGridViewTextBoxColumn.HeaderText = "单据号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.FillWeight = 116.9467F;
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn1.Width = 89;
            // 
            // roomNoDataGridViewTextBoxColumn1
            // 
            this.roomNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.FillWeight = 104.6724F;
            this.roomNoDataGridViewTextBoxColumn1.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn1.Name = "roomNoDataGridViewTextBoxColumn1";
            this.roomNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn1.Width = 79;
            // 
            // occurdateDataGridViewTextBoxColumn1
            // 
            this.occurdateDataGridViewTextBoxColumn1.DataPropertyName = "Occurdate";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.occurdateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.occurdateDataGridViewTextBoxColumn1.FillWeight = 113.6568F;
            this.occurdateDataGridViewTextBoxColumn1.HeaderText = "时间";
            this.occurdateDataGridViewTextBoxColumn1.Name = "occurdateDataGridViewTextBoxColumn1";
            this.occurdateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.occurdateDataGridViewTextBoxColumn1.Width = 120;
            // 
            // isReturnBillDataGridViewCheckBoxColumn
            // 
            this.isReturnBillDataGridViewCheckBoxColumn.DataPropertyName = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn.FillWeight = 83.0604F;
            this.isReturnBillDataGridViewCheckBoxColumn.HeaderText = "还单";
            this.isReturnBillDataGridViewCheckBoxColumn.Name = "isReturnBillDataGridViewCheckBoxColumn";
            this.isReturnBillDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isReturnBillDataGridViewCheckBoxColumn.Width = 63;
            // 
            // EmployeeName
            // 
            this.EmployeeName.DataPropertyName = "EmployeeName";
            this.EmployeeName.FillWeight = 77.17972F;
            this.EmployeeName.HeaderText = "操作员";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.ReadOnly = true;
            // 
            // commentDataGridViewTextBoxColumn1
            // 
            this.commentDataGridViewTextBoxColumn1.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn1.FillWeight = 72.40862F;
            this.commentDataGridViewTextBoxColumn1.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn1.Name = "commentDataGridViewTextBoxColumn1";
            this.commentDataGridViewTextBoxColumn1.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn1.Width = 55;
            // 
            // registrationFormIdDataGridViewTextBoxColumn1
            // 
            this.registrationFormIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn1.Name = "registrationFormIdDataGridViewTextBoxColumn1";
            this.registrationFormIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn1
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn1.Name = "registrationGroupIdDataGridViewTextBoxColumn1";
            this.registrationGroupIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // completeStatusDataGridViewTextBoxColumn
            // 
            this.completeStatusDataGridViewTextBoxColumn.DataPropertyName = "CompleteStatus";
            this.completeStatusDataGridViewTextBoxColumn.HeaderText = "CompleteStatus";
            this.completeStatusDataGridViewTextBoxColumn.Name = "completeStatusDataGridViewTextBoxColumn";
            this.completeStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.completeStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // operatorIdDataGridViewTextBoxColumn1
            // 
            this.operatorIdDataGridViewTextBoxColumn1.DataPropertyName = "operatorId";
            this.operatorIdDataGridViewTextBoxColumn1.HeaderText = "operatorId";
            this.operatorIdDataGridViewTextBoxColumn1.Name = "operatorIdDataGridViewTextBoxColumn1";
            this.operatorIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.operatorIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // expr1DataGridViewTextBoxColumn
            // 
            this.expr1DataGridViewTextBoxColumn.DataPropertyName = "Expr1";
            this.expr1DataGridViewTextBoxColumn.HeaderText = "Expr1";
            this.expr1DataGridViewTextBoxColumn.Name = "expr1DataGridViewTextBoxColumn";
            this.expr1DataGridViewTextBoxColumn.ReadOnly = true;
            this.expr1DataGridViewTextBoxColumn.Visible = false;
            // 
            // bsGoodsBill
            // 
            this.bsGoodsBill.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBill4RegisraionFormDataTable);
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor4.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(663, 28);
            this.userPanelSetColor4.TabIndex = 5;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(3, 8);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "单据";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage2.Controls.Add(this.dgvBorrowDetail);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(669, 544);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "按明细";
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.lbGo);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx9);
            this.userPanelSetColor3.Controls.Add(this.lbArrivate);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx7);
            this.userPanelSetColor3.Controls.Add(this.lbName);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor3.Controls.Add(this.lbRoomNo);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(6, 6);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(677, 63);
            this.userPanelSetColor3.TabIndex = 4;
            // 
            // lbGo
            // 
            this.lbGo.AutoSize = true;
            this.lbGo.Location = new System.Drawing.Point(342, 37);
            this.lbGo.Name = "lbGo";
            this.lbGo.Size = new System.Drawing.Size(29, 12);
            this.lbGo.TabIndex = 7;
            this.lbGo.Text = "lbGo";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(278, 37);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx9.TabIndex = 6;
            this.sLabelEx9.Text = "预离时间：";
            // 
            // lbArrivate
            // 
            this.lbArrivate.AutoSize = true;
            this.lbArrivate.Location = new System.Drawing.Point(92, 37);
            this.lbArrivate.Name = "lbArrivate";
            this.lbArrivate.Size = new System.Drawing.Size(59, 12);
            this.lbArrivate.TabIndex = 5;
            this.lbArrivate.Text = "sLabelEx8";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(31, 37);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx7.TabIndex = 4;
            this.sLabelEx7.Text = "抵店时间：";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(342, 10);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(59, 12);
            this.lbName.TabIndex = 3;
            this.lbName.Text = "sLabelEx6";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(302, 10);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 2;
            this.sLabelEx5.Text = "姓名：";
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.Location = new System.Drawing.Point(92, 10);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(59, 12);
            this.lbRoomNo.TabIndex = 1;
            this.lbRoomNo.Text = "sLabelEx4";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(55, 10);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "房号：";
            // 
            // FrmBorrowDetail_iu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(689, 689);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.userPanelSetColor3);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBorrowDetail_iu";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "明细";
            this.Load += new System.EventHandler(this.FrmBorrowDetail_iu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorrowDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGoodsBIllDetailsDataTableBindingSource)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.tabBill.ResumeLayout(false);
            this.userPanelSetColor5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsBillDetails)).EndInit();
            this.userPanelSetColor6.ResumeLayout(false);
            this.userPanelSetColor6.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsBill)).EndInit();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvBorrowDetail;
        private System.Windows.Forms.BindingSource vGoodsBIllDetailsDataTableBindingSource;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.STabEx tab;
        private System.Windows.Forms.TabPage tabBill;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private System.Windows.Forms.Panel userPanelSetColor6;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SDataGridViewEx dgvBill;
        private Obneza.Generic.SDataGridViewEx dgvBillDetails;
        private System.Windows.Forms.BindingSource bsGoodsBill;
        private System.Windows.Forms.BindingSource bsGoodsBillDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsBillIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsBIllNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurdateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReturnBillDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeStatusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsBillDetailsIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReturnDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCompleteDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private Obneza.Generic.SLabelEx lbGo;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx lbArrivate;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx lbName;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx lbRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsBillIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsBIllNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurdateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReturnBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsBillDetailsIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReturnDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillType;
        private System.Windows.Forms.DataGridViewTextBoxColumn billStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCompleteDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurdateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReturnBillDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn expr1DataGridViewTextBoxColumn;
    }
}
