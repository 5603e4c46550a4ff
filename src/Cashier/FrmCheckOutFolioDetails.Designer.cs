namespace Obneza.Hotel.Cashier
{
    partial class FrmCheckOutFolioDetails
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle occurDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle creditStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle debitStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle balanceStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvReport = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargePaymentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargePaymentNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioAcaNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDebitDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isVoidDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceAccountTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceAccountTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.balanceTicketIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceTickeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckOutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckOutBindingSource)).BeginInit();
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
            this.btnSearch.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvReport);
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
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReport.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgvReport.AutoGenerateColumns = false;
            this.dgvReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReport.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReport.ColumnDeep = 1;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReport.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.itemNameDataGridViewTextBoxColumn,
            this.businessDateDataGridViewTextBoxColumn,
            this.workShiftIdDataGridViewTextBoxColumn,
            this.workShiftNoDataGridViewTextBoxColumn,
            this.workShiftNameDataGridViewTextBoxColumn,
            this.chargePaymentIdDataGridViewTextBoxColumn,
            this.chargePaymentNoDataGridViewTextBoxColumn,
            this.registrationGuestIdDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.masterFolioIdDataGridViewTextBoxColumn,
            this.masterFolioAcaNoDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn,
            this.isDebitDataGridViewCheckBoxColumn,
            this.itemIdDataGridViewTextBoxColumn,
            this.itemNoDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.balanceDataGridViewTextBoxColumn,
            this.cashierIdDataGridViewTextBoxColumn,
            this.cashierNoDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn,
            this.isVoidDataGridViewCheckBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.balanceAccountTypeNoDataGridViewTextBoxColumn,
            this.balanceAccountTypeNameDataGridViewTextBoxColumn,
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn,
            this.balanceTicketIdDataGridViewTextBoxColumn,
            this.balanceTickeNoDataGridViewTextBoxColumn});
            this.dgvReport.ColumnTreeView = null;
            this.dgvReport.DataSource = this.CheckOutBindingSource;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = defaultCellStyle;
            this.dgvReport.DisplayRowNumber = true;
            this.dgvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReport.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReport.Location = new System.Drawing.Point(0, 0);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowTemplate.Height = 23;
            this.dgvReport.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(863, 637);
            this.dgvReport.TabIndex = 1;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.Frozen = true;
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 75;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Width = 90;
            // 
            // itemNameDataGridViewTextBoxColumn
            // 
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "项目名称";
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            this.itemNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemNameDataGridViewTextBoxColumn.Width = 90;
            // 
            // businessDateDataGridViewTextBoxColumn
            // 
            this.businessDateDataGridViewTextBoxColumn.DataPropertyName = "BusinessDate";
            this.businessDateDataGridViewTextBoxColumn.HeaderText = "营业日期";
            this.businessDateDataGridViewTextBoxColumn.Name = "businessDateDataGridViewTextBoxColumn";
            this.businessDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.businessDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // workShiftIdDataGridViewTextBoxColumn
            // 
            this.workShiftIdDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftId";
            this.workShiftIdDataGridViewTextBoxColumn.HeaderText = "WorkShiftId";
            this.workShiftIdDataGridViewTextBoxColumn.Name = "workShiftIdDataGridViewTextBoxColumn";
            this.workShiftIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.workShiftIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // workShiftNoDataGridViewTextBoxColumn
            // 
            this.workShiftNoDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftNo";
            this.workShiftNoDataGridViewTextBoxColumn.HeaderText = "班次号";
            this.workShiftNoDataGridViewTextBoxColumn.Name = "workShiftNoDataGridViewTextBoxColumn";
            this.workShiftNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.workShiftNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // workShiftNameDataGridViewTextBoxColumn
            // 
            this.workShiftNameDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftName";
            this.workShiftNameDataGridViewTextBoxColumn.HeaderText = "WorkShiftName";
            this.workShiftNameDataGridViewTextBoxColumn.Name = "workShiftNameDataGridViewTextBoxColumn";
            this.workShiftNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.workShiftNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargePaymentIdDataGridViewTextBoxColumn
            // 
            this.chargePaymentIdDataGridViewTextBoxColumn.DataPropertyName = "ChargePaymentId";
            this.chargePaymentIdDataGridViewTextBoxColumn.HeaderText = "ChargePaymentId";
            this.chargePaymentIdDataGridViewTextBoxColumn.Name = "chargePaymentIdDataGridViewTextBoxColumn";
            this.chargePaymentIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargePaymentIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargePaymentNoDataGridViewTextBoxColumn
            // 
            this.chargePaymentNoDataGridViewTextBoxColumn.DataPropertyName = "ChargePaymentNo";
            this.chargePaymentNoDataGridViewTextBoxColumn.HeaderText = "ChargePaymentNo";
            this.chargePaymentNoDataGridViewTextBoxColumn.Name = "chargePaymentNoDataGridViewTextBoxColumn";
            this.chargePaymentNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargePaymentNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.Name = "registrationGuestIdDataGridViewTextBoxColumn";
            this.registrationGuestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGuestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // masterFolioIdDataGridViewTextBoxColumn
            // 
            this.masterFolioIdDataGridViewTextBoxColumn.DataPropertyName = "MasterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn.HeaderText = "MasterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn.Name = "masterFolioIdDataGridViewTextBoxColumn";
            this.masterFolioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.masterFolioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // masterFolioAcaNoDataGridViewTextBoxColumn
            // 
            this.masterFolioAcaNoDataGridViewTextBoxColumn.DataPropertyName = "MasterFolioAcaNo";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.HeaderText = "MasterFolioAcaNo";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.Name = "masterFolioAcaNoDataGridViewTextBoxColumn";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.masterFolioAcaNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Width = 110;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            occurDateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = occurDateStyle;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // isDebitDataGridViewCheckBoxColumn
            // 
            this.isDebitDataGridViewCheckBoxColumn.DataPropertyName = "IsDebit";
            this.isDebitDataGridViewCheckBoxColumn.HeaderText = "IsDebit";
            this.isDebitDataGridViewCheckBoxColumn.Name = "isDebitDataGridViewCheckBoxColumn";
            this.isDebitDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isDebitDataGridViewCheckBoxColumn.Visible = false;
            // 
            // itemIdDataGridViewTextBoxColumn
            // 
            this.itemIdDataGridViewTextBoxColumn.DataPropertyName = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.HeaderText = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.Name = "itemIdDataGridViewTextBoxColumn";
            this.itemIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemNoDataGridViewTextBoxColumn
            // 
            this.itemNoDataGridViewTextBoxColumn.DataPropertyName = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.HeaderText = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.Name = "itemNoDataGridViewTextBoxColumn";
            this.itemNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            creditStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            creditStyle.Format = "0.00";
            this.creditDataGridViewTextBoxColumn.DefaultCellStyle = creditStyle;
            this.creditDataGridViewTextBoxColumn.HeaderText = "收款";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.ReadOnly = true;
            this.creditDataGridViewTextBoxColumn.Width = 85;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            debitStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            debitStyle.Format = "0.00";
            this.debitDataGridViewTextBoxColumn.DefaultCellStyle = debitStyle;
            this.debitDataGridViewTextBoxColumn.HeaderText = "消费";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            this.debitDataGridViewTextBoxColumn.Width = 85;
            // 
            // balanceDataGridViewTextBoxColumn
            // 
            this.balanceDataGridViewTextBoxColumn.DataPropertyName = "Balance";
            balanceStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            balanceStyle.Format = "0.00";
            this.balanceDataGridViewTextBoxColumn.DefaultCellStyle = balanceStyle;
            this.balanceDataGridViewTextBoxColumn.HeaderText = "余额";
            this.balanceDataGridViewTextBoxColumn.Name = "balanceDataGridViewTextBoxColumn";
            this.balanceDataGridViewTextBoxColumn.ReadOnly = true;
            this.balanceDataGridViewTextBoxColumn.Width = 85;
            // 
            // cashierIdDataGridViewTextBoxColumn
            // 
            this.cashierIdDataGridViewTextBoxColumn.DataPropertyName = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.HeaderText = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.Name = "cashierIdDataGridViewTextBoxColumn";
            this.cashierIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.cashierIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // cashierNoDataGridViewTextBoxColumn
            // 
            this.cashierNoDataGridViewTextBoxColumn.DataPropertyName = "CashierNo";
            this.cashierNoDataGridViewTextBoxColumn.HeaderText = "CashierNo";
            this.cashierNoDataGridViewTextBoxColumn.Name = "cashierNoDataGridViewTextBoxColumn";
            this.cashierNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cashierNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            this.employeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.employeeNameDataGridViewTextBoxColumn.Width = 90;
            // 
            // isVoidDataGridViewCheckBoxColumn
            // 
            this.isVoidDataGridViewCheckBoxColumn.DataPropertyName = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.HeaderText = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.Name = "isVoidDataGridViewCheckBoxColumn";
            this.isVoidDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isVoidDataGridViewCheckBoxColumn.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn.Visible = false;
            // 
            // balanceAccountTypeNoDataGridViewTextBoxColumn
            // 
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.DataPropertyName = "BalanceAccountTypeNo";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.HeaderText = "BalanceAccountTypeNo";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.Name = "balanceAccountTypeNoDataGridViewTextBoxColumn";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // balanceAccountTypeNameDataGridViewTextBoxColumn
            // 
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.DataPropertyName = "BalanceAccountTypeName";
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.HeaderText = "BalanceAccountTypeName";
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.Name = "balanceAccountTypeNameDataGridViewTextBoxColumn";
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // isAdjustmentBalanceDataGridViewCheckBoxColumn
            // 
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.DataPropertyName = "IsAdjustmentBalance";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.HeaderText = "IsAdjustmentBalance";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.Name = "isAdjustmentBalanceDataGridViewCheckBoxColumn";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.Visible = false;
            // 
            // balanceTicketIdDataGridViewTextBoxColumn
            // 
            this.balanceTicketIdDataGridViewTextBoxColumn.DataPropertyName = "BalanceTicketId";
            this.balanceTicketIdDataGridViewTextBoxColumn.HeaderText = "BalanceTicketId";
            this.balanceTicketIdDataGridViewTextBoxColumn.Name = "balanceTicketIdDataGridViewTextBoxColumn";
            this.balanceTicketIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.balanceTicketIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // balanceTickeNoDataGridViewTextBoxColumn
            // 
            this.balanceTickeNoDataGridViewTextBoxColumn.DataPropertyName = "BalanceTickeNo";
            this.balanceTickeNoDataGridViewTextBoxColumn.HeaderText = "BalanceTickeNo";
            this.balanceTickeNoDataGridViewTextBoxColumn.Name = "balanceTickeNoDataGridViewTextBoxColumn";
            this.balanceTickeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.balanceTickeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // CheckOutBindingSource
            // 
            this.CheckOutBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CurrentChargePaymentDataTable);
            // 
            // FrmCheckOutFolioDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "FrmCheckOutFolioDetails";
            this.Text = "账务明细";
            this.Load += new System.EventHandler(this.FrmCheckOutFolioDetails_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckOutBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Obneza.Generic.SDataGridViewEx dgvReport;
        private System.Windows.Forms.BindingSource CheckOutBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargePaymentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargePaymentNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioAcaNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isDebitDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVoidDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceAccountTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceAccountTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isAdjustmentBalanceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceTicketIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceTickeNoDataGridViewTextBoxColumn;
    }
}
