namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmTakeOutSales_List
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.txtlistDepart = new Obneza.Generic.UserTextBoxListBoxEx();
            this.DepartmentsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lboperator = new Obneza.Generic.SLabelEx();
            this.txtListCharge = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ChargesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtListOperator = new Obneza.Generic.UserTextBoxListBoxEx();
            this.EmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.dgvReport = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkShiftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkShiftNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkShiftId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceTicketIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment4DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isVoidDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strikeDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strikeReasonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vTakeOutSaleWithChargePaymentDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnReverseFolio = new Obneza.Generic.SButtonEx();
            this.StatusTakeOut = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtlistWorkShift = new Obneza.Generic.UserTextBoxListBoxEx();
            this.workShiftBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.btnCheckOutPrint = new Obneza.Generic.SButtonEx();
            this.btnTakeOutSale = new Obneza.Generic.SButtonEx();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vTakeOutSaleWithChargePaymentDataTableBindingSource)).BeginInit();
            this.StatusTakeOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workShiftBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.Dock = System.Windows.Forms.DockStyle.None;
            this.sgpTime.Location = new System.Drawing.Point(3, 200);
            this.sgpTime.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(0, 119);
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(0, 159);
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(0, 199);
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvReport);
            this.userPanelSetColor3.Size = new System.Drawing.Size(863, 615);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnTakeOutSale);
            this.userPanelSetColor2.Controls.Add(this.btnCheckOutPrint);
            this.userPanelSetColor2.Controls.Add(this.btnReverseFolio);
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 375);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 240);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnExit, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnPrint, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnSearch, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnReverseFolio, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnCheckOutPrint, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnTakeOutSale, 0);
            // 
            // panelRight
            // 
            this.panelRight.AutoScroll = true;
            this.panelRight.Location = new System.Drawing.Point(873, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 615);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.txtlistDepart);
            this.userPanelSetColor1.Controls.Add(this.txtListCharge);
            this.userPanelSetColor1.Controls.Add(this.txtListOperator);
            this.userPanelSetColor1.Controls.Add(this.txtlistWorkShift);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor1.Controls.Add(this.lboperator);
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 369);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.lboperator, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sLabelEx3, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sLabelEx4, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sLabelEx5, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtlistWorkShift, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtListOperator, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtListCharge, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtlistDepart, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(863, 0);
            this.panelLable.Size = new System.Drawing.Size(10, 615);
            // 
            // panellock
            // 
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // lableArrow
            // 
            this.lableArrow.Size = new System.Drawing.Size(10, 615);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // txtlistDepart
            // 
            this.txtlistDepart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtlistDepart.BindingSourceFilterString = "";
            this.txtlistDepart.Datatablesearchbyall = null;
            this.txtlistDepart.Datavalidata = false;
            this.txtlistDepart.DisplayText = null;
            this.txtlistDepart.DisplayTextAllTime = false;
            this.txtlistDepart.Importdatasource = this.DepartmentsbindingSource;
            this.txtlistDepart.Itemcount = 5;
            this.txtlistDepart.Location = new System.Drawing.Point(52, 9);
            this.txtlistDepart.Name = "txtlistDepart";
            this.txtlistDepart.Ontouchscreen = false;
            this.txtlistDepart.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistDepart.ReturnCol = "DepartmentNo";
            this.txtlistDepart.ReturnstringId = null;
            this.txtlistDepart.Searchbyall = false;
            this.txtlistDepart.Searchname = "DepartmentName";
            this.txtlistDepart.Searchno = "DepartmentNo";
            this.txtlistDepart.Searchspell = "spell";
            this.txtlistDepart.ShowList = false;
            this.txtlistDepart.Size = new System.Drawing.Size(100, 21);
            this.txtlistDepart.TabIndex = 21;
            // 
            // DepartmentsbindingSource
            // 
            this.DepartmentsbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.ufnGetQueryDepartmentsByTypeDataTable);
            // 
            // lboperator
            // 
            this.lboperator.AutoSize = true;
            this.lboperator.Location = new System.Drawing.Point(4, 14);
            this.lboperator.Name = "lboperator";
            this.lboperator.Size = new System.Drawing.Size(29, 12);
            this.lboperator.TabIndex = 20;
            this.lboperator.Text = "部门";
            this.lboperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtListCharge
            // 
            this.txtListCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtListCharge.BindingSourceFilterString = "";
            this.txtListCharge.Datatablesearchbyall = null;
            this.txtListCharge.Datavalidata = false;
            this.txtListCharge.DisplayText = null;
            this.txtListCharge.DisplayTextAllTime = false;
            this.txtListCharge.Importdatasource = this.ChargesBindingSource;
            this.txtListCharge.Itemcount = 5;
            this.txtListCharge.Location = new System.Drawing.Point(52, 41);
            this.txtListCharge.Name = "txtListCharge";
            this.txtListCharge.Ontouchscreen = false;
            this.txtListCharge.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCharge.ReturnCol = "No";
            this.txtListCharge.ReturnstringId = null;
            this.txtListCharge.Searchbyall = false;
            this.txtListCharge.Searchname = "ChargeName";
            this.txtListCharge.Searchno = "No";
            this.txtListCharge.Searchspell = "spell";
            this.txtListCharge.ShowList = false;
            this.txtListCharge.Size = new System.Drawing.Size(100, 21);
            this.txtListCharge.TabIndex = 23;
            // 
            // ChargesBindingSource
            // 
            this.ChargesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(4, 46);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx3.TabIndex = 22;
            this.sLabelEx3.Text = "消费项目";
            this.sLabelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtListOperator
            // 
            this.txtListOperator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtListOperator.BindingSourceFilterString = "";
            this.txtListOperator.Datatablesearchbyall = null;
            this.txtListOperator.Datavalidata = false;
            this.txtListOperator.DisplayText = null;
            this.txtListOperator.DisplayTextAllTime = false;
            this.txtListOperator.Importdatasource = this.EmployeeBindingSource;
            this.txtListOperator.Itemcount = 5;
            this.txtListOperator.Location = new System.Drawing.Point(53, 73);
            this.txtListOperator.Name = "txtListOperator";
            this.txtListOperator.Ontouchscreen = false;
            this.txtListOperator.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListOperator.ReturnCol = "EmployeeNo";
            this.txtListOperator.ReturnstringId = null;
            this.txtListOperator.Searchbyall = false;
            this.txtListOperator.Searchname = "EmployeeName";
            this.txtListOperator.Searchno = "EmployeeNo";
            this.txtListOperator.Searchspell = "spell";
            this.txtListOperator.ShowList = false;
            this.txtListOperator.Size = new System.Drawing.Size(100, 21);
            this.txtListOperator.TabIndex = 25;
            // 
            // EmployeeBindingSource
            // 
            this.EmployeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(4, 78);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 24;
            this.sLabelEx4.Text = "操作员";
            this.sLabelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReport.AutoGenerateColumns = false;
            this.dgvReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReport.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReport.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.departmentIdDataGridViewTextBoxColumn,
            this.departmentNoDataGridViewTextBoxColumn,
            this.departmentNameDataGridViewTextBoxColumn,
            this.chargeNameDataGridViewTextBoxColumn,
            this.paymentNameDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.operatorNameDataGridViewTextBoxColumn,
            this.WorkShiftName,
            this.remarksDataGridViewTextBoxColumn,
            this.WorkShiftNo,
            this.statusDataGridViewTextBoxColumn,
            this.WorkShiftId,
            this.operatorIdDataGridViewTextBoxColumn,
            this.operatorNoDataGridViewTextBoxColumn,
            this.chargeIdDataGridViewTextBoxColumn,
            this.chargeNoDataGridViewTextBoxColumn,
            this.paymentIdDataGridViewTextBoxColumn,
            this.paymentNoDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.balanceTicketIdDataGridViewTextBoxColumn,
            this.comment4DataGridViewCheckBoxColumn,
            this.isVoidDataGridViewCheckBoxColumn,
            this.cardNoDataGridViewTextBoxColumn,
            this.businessDateDataGridViewTextBoxColumn,
            this.strikeDateDataGridViewTextBoxColumn,
            this.strikeReasonDataGridViewTextBoxColumn});
            this.dgvReport.ColumnTreeView = null;
            this.dgvReport.DataSource = this.vTakeOutSaleWithChargePaymentDataTableBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReport.DisplayRowNumber = true;
            this.dgvReport.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReport.Location = new System.Drawing.Point(0, 0);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowTemplate.Height = 23;
            this.dgvReport.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(863, 615);
            this.dgvReport.TabIndex = 1;
            this.dgvReport.DoubleClick += new System.EventHandler(this.btnCheckOutPrint_Click);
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
            this.noDataGridViewTextBoxColumn.HeaderText = "单据号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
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
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "客人名称";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // departmentIdDataGridViewTextBoxColumn
            // 
            this.departmentIdDataGridViewTextBoxColumn.DataPropertyName = "DepartmentId";
            this.departmentIdDataGridViewTextBoxColumn.HeaderText = "DepartmentId";
            this.departmentIdDataGridViewTextBoxColumn.Name = "departmentIdDataGridViewTextBoxColumn";
            this.departmentIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.departmentIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // departmentNoDataGridViewTextBoxColumn
            // 
            this.departmentNoDataGridViewTextBoxColumn.DataPropertyName = "DepartmentNo";
            this.departmentNoDataGridViewTextBoxColumn.HeaderText = "DepartmentNo";
            this.departmentNoDataGridViewTextBoxColumn.Name = "departmentNoDataGridViewTextBoxColumn";
            this.departmentNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.departmentNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // departmentNameDataGridViewTextBoxColumn
            // 
            this.departmentNameDataGridViewTextBoxColumn.DataPropertyName = "DepartmentName";
            this.departmentNameDataGridViewTextBoxColumn.HeaderText = "部门";
            this.departmentNameDataGridViewTextBoxColumn.Name = "departmentNameDataGridViewTextBoxColumn";
            this.departmentNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // chargeNameDataGridViewTextBoxColumn
            // 
            this.chargeNameDataGridViewTextBoxColumn.DataPropertyName = "ChargeName";
            this.chargeNameDataGridViewTextBoxColumn.HeaderText = "消费项目";
            this.chargeNameDataGridViewTextBoxColumn.Name = "chargeNameDataGridViewTextBoxColumn";
            this.chargeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // paymentNameDataGridViewTextBoxColumn
            // 
            this.paymentNameDataGridViewTextBoxColumn.DataPropertyName = "PaymentName";
            this.paymentNameDataGridViewTextBoxColumn.HeaderText = "结算方式";
            this.paymentNameDataGridViewTextBoxColumn.Name = "paymentNameDataGridViewTextBoxColumn";
            this.paymentNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "发生时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Width = 150;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.debitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.debitDataGridViewTextBoxColumn.HeaderText = "金额";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // operatorNameDataGridViewTextBoxColumn
            // 
            this.operatorNameDataGridViewTextBoxColumn.DataPropertyName = "OperatorName";
            this.operatorNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.operatorNameDataGridViewTextBoxColumn.Name = "operatorNameDataGridViewTextBoxColumn";
            this.operatorNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // WorkShiftName
            // 
            this.WorkShiftName.DataPropertyName = "WorkShiftName";
            this.WorkShiftName.HeaderText = "班次";
            this.WorkShiftName.Name = "WorkShiftName";
            this.WorkShiftName.ReadOnly = true;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // WorkShiftNo
            // 
            this.WorkShiftNo.DataPropertyName = "WorkShiftNo";
            this.WorkShiftNo.HeaderText = "WorkShiftNo";
            this.WorkShiftNo.Name = "WorkShiftNo";
            this.WorkShiftNo.ReadOnly = true;
            this.WorkShiftNo.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // WorkShiftId
            // 
            this.WorkShiftId.DataPropertyName = "WorkShiftId";
            this.WorkShiftId.HeaderText = "WorkShiftId";
            this.WorkShiftId.Name = "WorkShiftId";
            this.WorkShiftId.ReadOnly = true;
            this.WorkShiftId.Visible = false;
            // 
            // operatorIdDataGridViewTextBoxColumn
            // 
            this.operatorIdDataGridViewTextBoxColumn.DataPropertyName = "OperatorId";
            this.operatorIdDataGridViewTextBoxColumn.HeaderText = "OperatorId";
            this.operatorIdDataGridViewTextBoxColumn.Name = "operatorIdDataGridViewTextBoxColumn";
            this.operatorIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.operatorIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // operatorNoDataGridViewTextBoxColumn
            // 
            this.operatorNoDataGridViewTextBoxColumn.DataPropertyName = "OperatorNo";
            this.operatorNoDataGridViewTextBoxColumn.HeaderText = "OperatorNo";
            this.operatorNoDataGridViewTextBoxColumn.Name = "operatorNoDataGridViewTextBoxColumn";
            this.operatorNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.operatorNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargeIdDataGridViewTextBoxColumn
            // 
            this.chargeIdDataGridViewTextBoxColumn.DataPropertyName = "ChargeId";
            this.chargeIdDataGridViewTextBoxColumn.HeaderText = "ChargeId";
            this.chargeIdDataGridViewTextBoxColumn.Name = "chargeIdDataGridViewTextBoxColumn";
            this.chargeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargeNoDataGridViewTextBoxColumn
            // 
            this.chargeNoDataGridViewTextBoxColumn.DataPropertyName = "ChargeNo";
            this.chargeNoDataGridViewTextBoxColumn.HeaderText = "ChargeNo";
            this.chargeNoDataGridViewTextBoxColumn.Name = "chargeNoDataGridViewTextBoxColumn";
            this.chargeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // paymentIdDataGridViewTextBoxColumn
            // 
            this.paymentIdDataGridViewTextBoxColumn.DataPropertyName = "PaymentId";
            this.paymentIdDataGridViewTextBoxColumn.HeaderText = "PaymentId";
            this.paymentIdDataGridViewTextBoxColumn.Name = "paymentIdDataGridViewTextBoxColumn";
            this.paymentIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.paymentIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // paymentNoDataGridViewTextBoxColumn
            // 
            this.paymentNoDataGridViewTextBoxColumn.DataPropertyName = "PaymentNo";
            this.paymentNoDataGridViewTextBoxColumn.HeaderText = "PaymentNo";
            this.paymentNoDataGridViewTextBoxColumn.Name = "paymentNoDataGridViewTextBoxColumn";
            this.paymentNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.paymentNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            this.creditDataGridViewTextBoxColumn.HeaderText = "Credit";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.ReadOnly = true;
            this.creditDataGridViewTextBoxColumn.Visible = false;
            // 
            // balanceTicketIdDataGridViewTextBoxColumn
            // 
            this.balanceTicketIdDataGridViewTextBoxColumn.DataPropertyName = "BalanceTicketId";
            this.balanceTicketIdDataGridViewTextBoxColumn.HeaderText = "BalanceTicketId";
            this.balanceTicketIdDataGridViewTextBoxColumn.Name = "balanceTicketIdDataGridViewTextBoxColumn";
            this.balanceTicketIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.balanceTicketIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // comment4DataGridViewCheckBoxColumn
            // 
            this.comment4DataGridViewCheckBoxColumn.DataPropertyName = "Comment4";
            this.comment4DataGridViewCheckBoxColumn.HeaderText = "Comment4";
            this.comment4DataGridViewCheckBoxColumn.Name = "comment4DataGridViewCheckBoxColumn";
            this.comment4DataGridViewCheckBoxColumn.ReadOnly = true;
            this.comment4DataGridViewCheckBoxColumn.Visible = false;
            // 
            // isVoidDataGridViewCheckBoxColumn
            // 
            this.isVoidDataGridViewCheckBoxColumn.DataPropertyName = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.HeaderText = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.Name = "isVoidDataGridViewCheckBoxColumn";
            this.isVoidDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isVoidDataGridViewCheckBoxColumn.Visible = false;
            // 
            // cardNoDataGridViewTextBoxColumn
            // 
            this.cardNoDataGridViewTextBoxColumn.DataPropertyName = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.HeaderText = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.Name = "cardNoDataGridViewTextBoxColumn";
            this.cardNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cardNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // businessDateDataGridViewTextBoxColumn
            // 
            this.businessDateDataGridViewTextBoxColumn.DataPropertyName = "BusinessDate";
            this.businessDateDataGridViewTextBoxColumn.HeaderText = "BusinessDate";
            this.businessDateDataGridViewTextBoxColumn.Name = "businessDateDataGridViewTextBoxColumn";
            this.businessDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.businessDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // strikeDateDataGridViewTextBoxColumn
            // 
            this.strikeDateDataGridViewTextBoxColumn.DataPropertyName = "StrikeDate";
            this.strikeDateDataGridViewTextBoxColumn.HeaderText = "StrikeDate";
            this.strikeDateDataGridViewTextBoxColumn.Name = "strikeDateDataGridViewTextBoxColumn";
            this.strikeDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.strikeDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // strikeReasonDataGridViewTextBoxColumn
            // 
            this.strikeReasonDataGridViewTextBoxColumn.DataPropertyName = "StrikeReason";
            this.strikeReasonDataGridViewTextBoxColumn.HeaderText = "StrikeReason";
            this.strikeReasonDataGridViewTextBoxColumn.Name = "strikeReasonDataGridViewTextBoxColumn";
            this.strikeReasonDataGridViewTextBoxColumn.ReadOnly = true;
            this.strikeReasonDataGridViewTextBoxColumn.Visible = false;
            // 
            // vTakeOutSaleWithChargePaymentDataTableBindingSource
            // 
            this.vTakeOutSaleWithChargePaymentDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_TakeOutSaleWithChargePaymentDataTable);
            // 
            // btnReverseFolio
            // 
            this.btnReverseFolio.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReverseFolio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnReverseFolio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReverseFolio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnReverseFolio.GlowColor = System.Drawing.Color.Empty;
            this.btnReverseFolio.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReverseFolio.LeftOrRight = false;
            this.btnReverseFolio.Location = new System.Drawing.Point(0, 79);
            this.btnReverseFolio.Name = "btnReverseFolio";
            this.btnReverseFolio.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReverseFolio.PaintImg = false;
            this.btnReverseFolio.Selected = false;
            this.btnReverseFolio.ShineColor = System.Drawing.Color.Empty;
            this.btnReverseFolio.Size = new System.Drawing.Size(0, 40);
            this.btnReverseFolio.TabIndex = 16;
            this.btnReverseFolio.Tabno1 = null;
            this.btnReverseFolio.Text = "冲账(&C)";
            this.btnReverseFolio.UseVisualStyleBackColor = false;
            this.btnReverseFolio.Click += new System.EventHandler(this.btnReverseFolio_Click);
            // 
            // StatusTakeOut
            // 
            this.StatusTakeOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.labelCount,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2,
            this.labelAmount});
            this.StatusTakeOut.Location = new System.Drawing.Point(0, 615);
            this.StatusTakeOut.Name = "StatusTakeOut";
            this.StatusTakeOut.Size = new System.Drawing.Size(873, 22);
            this.StatusTakeOut.TabIndex = 9;
            this.StatusTakeOut.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel1.Text = "条目数：";
            // 
            // labelCount
            // 
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(15, 17);
            this.labelCount.Text = "0";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(44, 17);
            this.toolStripStatusLabel2.Text = "金额：";
            // 
            // labelAmount
            // 
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(32, 17);
            this.labelAmount.Text = "0.00";
            // 
            // txtlistWorkShift
            // 
            this.txtlistWorkShift.BindingSourceFilterString = "";
            this.txtlistWorkShift.Datatablesearchbyall = null;
            this.txtlistWorkShift.Datavalidata = false;
            this.txtlistWorkShift.DisplayText = null;
            this.txtlistWorkShift.DisplayTextAllTime = false;
            this.txtlistWorkShift.Importdatasource = this.workShiftBindingSource;
            this.txtlistWorkShift.Itemcount = 5;
            this.txtlistWorkShift.Location = new System.Drawing.Point(52, 104);
            this.txtlistWorkShift.Name = "txtlistWorkShift";
            this.txtlistWorkShift.Ontouchscreen = false;
            this.txtlistWorkShift.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistWorkShift.ReturnCol = "No";
            this.txtlistWorkShift.ReturnstringId = null;
            this.txtlistWorkShift.Searchbyall = false;
            this.txtlistWorkShift.Searchname = "WorkShiftName";
            this.txtlistWorkShift.Searchno = "no";
            this.txtlistWorkShift.Searchspell = "spell";
            this.txtlistWorkShift.ShowList = false;
            this.txtlistWorkShift.Size = new System.Drawing.Size(101, 21);
            this.txtlistWorkShift.TabIndex = 27;
            // 
            // workShiftBindingSource
            // 
            this.workShiftBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsDataTable);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(4, 109);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx5.TabIndex = 26;
            this.sLabelEx5.Text = "班次";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCheckOutPrint
            // 
            this.btnCheckOutPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckOutPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCheckOutPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckOutPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckOutPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckOutPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOutPrint.LeftOrRight = false;
            this.btnCheckOutPrint.Location = new System.Drawing.Point(0, 39);
            this.btnCheckOutPrint.Name = "btnCheckOutPrint";
            this.btnCheckOutPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOutPrint.PaintImg = false;
            this.btnCheckOutPrint.Selected = false;
            this.btnCheckOutPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckOutPrint.Size = new System.Drawing.Size(0, 40);
            this.btnCheckOutPrint.TabIndex = 18;
            this.btnCheckOutPrint.Tabno1 = null;
            this.btnCheckOutPrint.Text = "消费单补打";
            this.btnCheckOutPrint.UseVisualStyleBackColor = false;
            this.btnCheckOutPrint.Click += new System.EventHandler(this.btnCheckOutPrint_Click);
            // 
            // btnTakeOutSale
            // 
            this.btnTakeOutSale.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTakeOutSale.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTakeOutSale.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTakeOutSale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTakeOutSale.GlowColor = System.Drawing.Color.Empty;
            this.btnTakeOutSale.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnTakeOutSale.LeftOrRight = false;
            this.btnTakeOutSale.Location = new System.Drawing.Point(0, -1);
            this.btnTakeOutSale.Name = "btnTakeOutSale";
            this.btnTakeOutSale.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnTakeOutSale.PaintImg = false;
            this.btnTakeOutSale.Selected = false;
            this.btnTakeOutSale.ShineColor = System.Drawing.Color.Empty;
            this.btnTakeOutSale.Size = new System.Drawing.Size(0, 40);
            this.btnTakeOutSale.TabIndex = 19;
            this.btnTakeOutSale.Tabno1 = null;
            this.btnTakeOutSale.Text = "商品外卖";
            this.btnTakeOutSale.UseVisualStyleBackColor = false;
            this.btnTakeOutSale.Click += new System.EventHandler(this.btnTakeOutSale_Click);
            // 
            // FrmTakeOutSales_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Controls.Add(this.StatusTakeOut);
            this.Name = "FrmTakeOutSales_List";
            this.Text = "当日外卖";
            this.Load += new System.EventHandler(this.FrmTakeOutSales_List_Load);
            this.Controls.SetChildIndex(this.StatusTakeOut, 0);
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.Controls.SetChildIndex(this.panelLable, 0);
            this.Controls.SetChildIndex(this.userPanelSetColor3, 0);
            this.Controls.SetChildIndex(this.rvPrint, 0);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vTakeOutSaleWithChargePaymentDataTableBindingSource)).EndInit();
            this.StatusTakeOut.ResumeLayout(false);
            this.StatusTakeOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workShiftBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.UserTextBoxListBoxEx txtlistDepart;
        private Obneza.Generic.SLabelEx lboperator;
        private Obneza.Generic.UserTextBoxListBoxEx txtListOperator;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCharge;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SDataGridViewEx dgvReport;
        private System.Windows.Forms.BindingSource vTakeOutSaleWithChargePaymentDataTableBindingSource;
        private System.Windows.Forms.BindingSource EmployeeBindingSource;
        private System.Windows.Forms.BindingSource ChargesBindingSource;
        private System.Windows.Forms.BindingSource DepartmentsbindingSource;
        private Obneza.Generic.SButtonEx btnReverseFolio;
        private System.Windows.Forms.StatusStrip StatusTakeOut;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel labelCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel labelAmount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistWorkShift;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private System.Windows.Forms.BindingSource workShiftBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departmentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departmentNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departmentNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkShiftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkShiftNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkShiftId;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceTicketIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn comment4DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVoidDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strikeDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strikeReasonDataGridViewTextBoxColumn;
        private Obneza.Generic.SButtonEx btnTakeOutSale;
        private Obneza.Generic.SButtonEx btnCheckOutPrint;
    }
}
