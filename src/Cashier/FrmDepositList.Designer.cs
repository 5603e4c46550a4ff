using System;

namespace Obneza.Hotel.Cashier
{
    public class FrmDepositList : Obneza.Hotel.FrmReportBase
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvChargePaymentDetails = new Obneza.Generic.SDataGridViewEx();
            this.chargePaymentNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargePaymentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioAcaNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDebitDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isVoidDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.balanceAccountTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceAccountTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.balanceTicketIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceTickeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChargePaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.lbNo = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.rbDebit = new Obneza.Generic.SRadioButtonEx();
            this.rbCredit = new Obneza.Generic.SRadioButtonEx();
            this.rbAll = new Obneza.Generic.SRadioButtonEx();
            this.txtOperator = new Obneza.Generic.UserTextBoxListBoxEx();
            this.EmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbOperator = new Obneza.Generic.SLabelEx();
            this.txtlistItem = new Obneza.Generic.UserTextBoxListBoxEx();
            this.lbItem = new Obneza.Generic.SLabelEx();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChargePaymentDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargePaymentBindingSource)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.sgpTime.Size = new System.Drawing.Size(0, 80);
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
            this.btnSearch.Location = new System.Drawing.Point(0, 4);
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Location = new System.Drawing.Point(0, 44);
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(0, 84);
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvChargePaymentDetails);
            this.userPanelSetColor3.Size = new System.Drawing.Size(874, 711);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 586);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 125);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelRight.Location = new System.Drawing.Point(882, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 711);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor1.Controls.Add(this.txtlistItem);
            this.userPanelSetColor1.Controls.Add(this.sGroupBoxEx2);
            this.userPanelSetColor1.Controls.Add(this.txtOperator);
            this.userPanelSetColor1.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor1.Controls.Add(this.txtNo);
            this.userPanelSetColor1.Controls.Add(this.lbItem);
            this.userPanelSetColor1.Controls.Add(this.lbRoomNo);
            this.userPanelSetColor1.Controls.Add(this.lbNo);
            this.userPanelSetColor1.Controls.Add(this.lbOperator);
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 580);
            this.userPanelSetColor1.Controls.SetChildIndex(this.lbOperator, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.lbNo, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.lbRoomNo, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.lbItem, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtNo, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtRoomNo, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtOperator, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sGroupBoxEx2, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtlistItem, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(874, 0);
            this.panelLable.Size = new System.Drawing.Size(8, 711);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // lableArrow
            // 
            this.lableArrow.Size = new System.Drawing.Size(8, 711);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // dgvChargePaymentDetails
            // 
            this.dgvChargePaymentDetails.AllowUserToAddRows = false;
            this.dgvChargePaymentDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvChargePaymentDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChargePaymentDetails.AutoGenerateColumns = false;
            this.dgvChargePaymentDetails.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvChargePaymentDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvChargePaymentDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvChargePaymentDetails.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvChargePaymentDetails.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChargePaymentDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChargePaymentDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChargePaymentDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chargePaymentNoDataGridViewTextBoxColumn,
            this.masterFolioNameDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.itemNameDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn,
            this.businessDateDataGridViewTextBoxColumn,
            this.workShiftIdDataGridViewTextBoxColumn,
            this.workShiftNoDataGridViewTextBoxColumn,
            this.workShiftNameDataGridViewTextBoxColumn,
            this.registrationGuestIdDataGridViewTextBoxColumn,
            this.chargePaymentIdDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.masterFolioIdDataGridViewTextBoxColumn,
            this.masterFolioAcaNoDataGridViewTextBoxColumn,
            this.isDebitDataGridViewCheckBoxColumn,
            this.itemNoDataGridViewTextBoxColumn,
            this.itemIdDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.cashierIdDataGridViewTextBoxColumn,
            this.cashierNoDataGridViewTextBoxColumn,
            this.isVoidDataGridViewCheckBoxColumn,
            this.balanceAccountTypeNoDataGridViewTextBoxColumn,
            this.balanceAccountTypeNameDataGridViewTextBoxColumn,
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn,
            this.balanceTicketIdDataGridViewTextBoxColumn,
            this.balanceTickeNoDataGridViewTextBoxColumn});
            this.dgvChargePaymentDetails.ColumnTreeView = null;
            this.dgvChargePaymentDetails.DataSource = this.ChargePaymentBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChargePaymentDetails.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvChargePaymentDetails.DisplayRowNumber = true;
            this.dgvChargePaymentDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChargePaymentDetails.GridColor = System.Drawing.SystemColors.Control;
            this.dgvChargePaymentDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvChargePaymentDetails.MultiSelect = false;
            this.dgvChargePaymentDetails.Name = "dgvChargePaymentDetails";
            this.dgvChargePaymentDetails.ReadOnly = true;
            this.dgvChargePaymentDetails.RowTemplate.Height = 23;
            this.dgvChargePaymentDetails.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvChargePaymentDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChargePaymentDetails.Size = new System.Drawing.Size(874, 711);
            this.dgvChargePaymentDetails.TabIndex = 0;
            // 
            // chargePaymentNoDataGridViewTextBoxColumn
            // 
            this.chargePaymentNoDataGridViewTextBoxColumn.DataPropertyName = "ChargePaymentNo";
            this.chargePaymentNoDataGridViewTextBoxColumn.Frozen = true;
            this.chargePaymentNoDataGridViewTextBoxColumn.HeaderText = "单据号";
            this.chargePaymentNoDataGridViewTextBoxColumn.Name = "chargePaymentNoDataGridViewTextBoxColumn";
            this.chargePaymentNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargePaymentNoDataGridViewTextBoxColumn.Width = 110;
            // 
            // masterFolioNameDataGridViewTextBoxColumn
            // 
            this.masterFolioNameDataGridViewTextBoxColumn.DataPropertyName = "MasterFolioName";
            this.masterFolioNameDataGridViewTextBoxColumn.Frozen = true;
            this.masterFolioNameDataGridViewTextBoxColumn.HeaderText = "账户名";
            this.masterFolioNameDataGridViewTextBoxColumn.Name = "masterFolioNameDataGridViewTextBoxColumn";
            this.masterFolioNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // itemNameDataGridViewTextBoxColumn
            // 
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "项目";
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            this.itemNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemNameDataGridViewTextBoxColumn.Width = 90;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd HH:mm:ss";
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "发生时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Width = 130;
            // 
            // businessDateDataGridViewTextBoxColumn
            // 
            this.businessDateDataGridViewTextBoxColumn.DataPropertyName = "BusinessDate";
            this.businessDateDataGridViewTextBoxColumn.HeaderText = "BusinessDate";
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
            this.workShiftNoDataGridViewTextBoxColumn.HeaderText = "WorkShiftNo";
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
            // registrationGuestIdDataGridViewTextBoxColumn
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.Name = "registrationGuestIdDataGridViewTextBoxColumn";
            this.registrationGuestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGuestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargePaymentIdDataGridViewTextBoxColumn
            // 
            this.chargePaymentIdDataGridViewTextBoxColumn.DataPropertyName = "ChargePaymentId";
            this.chargePaymentIdDataGridViewTextBoxColumn.HeaderText = "ChargePaymentId";
            this.chargePaymentIdDataGridViewTextBoxColumn.Name = "chargePaymentIdDataGridViewTextBoxColumn";
            this.chargePaymentIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargePaymentIdDataGridViewTextBoxColumn.Visible = false;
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
            // isDebitDataGridViewCheckBoxColumn
            // 
            this.isDebitDataGridViewCheckBoxColumn.DataPropertyName = "IsDebit";
            this.isDebitDataGridViewCheckBoxColumn.HeaderText = "IsDebit";
            this.isDebitDataGridViewCheckBoxColumn.Name = "isDebitDataGridViewCheckBoxColumn";
            this.isDebitDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isDebitDataGridViewCheckBoxColumn.Visible = false;
            // 
            // itemNoDataGridViewTextBoxColumn
            // 
            this.itemNoDataGridViewTextBoxColumn.DataPropertyName = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.HeaderText = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.Name = "itemNoDataGridViewTextBoxColumn";
            this.itemNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemIdDataGridViewTextBoxColumn
            // 
            this.itemIdDataGridViewTextBoxColumn.DataPropertyName = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.HeaderText = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.Name = "itemIdDataGridViewTextBoxColumn";
            this.itemIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "0.00";
            this.creditDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.creditDataGridViewTextBoxColumn.HeaderText = "收款";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.ReadOnly = true;
            this.creditDataGridViewTextBoxColumn.Width = 80;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.00";
            this.debitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.debitDataGridViewTextBoxColumn.HeaderText = "消费";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            this.debitDataGridViewTextBoxColumn.Width = 80;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            this.employeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.employeeNameDataGridViewTextBoxColumn.Width = 85;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn.Visible = false;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Balance";
            this.dataGridViewTextBoxColumn1.HeaderText = "Balance";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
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
            // isVoidDataGridViewCheckBoxColumn
            // 
            this.isVoidDataGridViewCheckBoxColumn.DataPropertyName = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.HeaderText = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.Name = "isVoidDataGridViewCheckBoxColumn";
            this.isVoidDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isVoidDataGridViewCheckBoxColumn.Visible = false;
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
            // ChargePaymentBindingSource
            // 
            this.ChargePaymentBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CurrentChargePaymentDataTable);
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Location = new System.Drawing.Point(40, 198);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(109, 21);
            this.txtNo.TabIndex = 14;
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(1, 200);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(41, 12);
            this.lbNo.TabIndex = 13;
            this.lbNo.Text = "单据号";
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sGroupBoxEx2.Controls.Add(this.rbDebit);
            this.sGroupBoxEx2.Controls.Add(this.rbCredit);
            this.sGroupBoxEx2.Controls.Add(this.rbAll);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(0, 92);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(0, 48);
            this.sGroupBoxEx2.TabIndex = 12;
            this.sGroupBoxEx2.TabStop = false;
            // 
            // rbDebit
            // 
            this.rbDebit.AutoSize = true;
            this.rbDebit.BackColor = System.Drawing.Color.Transparent;
            this.rbDebit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDebit.Location = new System.Drawing.Point(104, 20);
            this.rbDebit.Name = "rbDebit";
            this.rbDebit.Size = new System.Drawing.Size(46, 16);
            this.rbDebit.TabIndex = 2;
            this.rbDebit.Text = "消费";
            this.rbDebit.UseVisualStyleBackColor = true;
            // 
            // rbCredit
            // 
            this.rbCredit.AutoSize = true;
            this.rbCredit.BackColor = System.Drawing.Color.Transparent;
            this.rbCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCredit.Location = new System.Drawing.Point(56, 20);
            this.rbCredit.Name = "rbCredit";
            this.rbCredit.Size = new System.Drawing.Size(46, 16);
            this.rbCredit.TabIndex = 1;
            this.rbCredit.Text = "押金";
            this.rbCredit.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.BackColor = System.Drawing.Color.Transparent;
            this.rbAll.Checked = true;
            this.rbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAll.Location = new System.Drawing.Point(4, 20);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(46, 16);
            this.rbAll.TabIndex = 0;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // txtOperator
            // 
            this.txtOperator.BindingSourceFilterString = "";
            this.txtOperator.Datatablesearchbyall = null;
            this.txtOperator.Datavalidata = false;
            this.txtOperator.DisplayText = null;
            this.txtOperator.DisplayTextAllTime = false;
            this.txtOperator.Importdatasource = this.EmployeeBindingSource;
            this.txtOperator.Itemcount = 8;
            this.txtOperator.Location = new System.Drawing.Point(40, 172);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Ontouchscreen = false;
            this.txtOperator.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtOperator.ReturnCol = "id";
            this.txtOperator.ReturnstringId = null;
            this.txtOperator.Searchbyall = true;
            this.txtOperator.Searchname = "EmployeeName";
            this.txtOperator.Searchno = "EmployeeNo";
            this.txtOperator.Searchspell = "Spell";
            this.txtOperator.ShowList = false;
            this.txtOperator.Size = new System.Drawing.Size(109, 21);
            this.txtOperator.TabIndex = 11;
            // 
            // EmployeeBindingSource
            // 
            this.EmployeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // lbOperator
            // 
            this.lbOperator.AutoSize = true;
            this.lbOperator.Location = new System.Drawing.Point(1, 172);
            this.lbOperator.Name = "lbOperator";
            this.lbOperator.Size = new System.Drawing.Size(41, 12);
            this.lbOperator.TabIndex = 10;
            this.lbOperator.Text = "操作员";
            // 
            // txtlistItem
            // 
            this.txtlistItem.BindingSourceFilterString = "";
            this.txtlistItem.Datatablesearchbyall = null;
            this.txtlistItem.Datavalidata = false;
            this.txtlistItem.DisplayText = null;
            this.txtlistItem.DisplayTextAllTime = false;
            this.txtlistItem.Importdatasource = null;
            this.txtlistItem.Itemcount = 8;
            this.txtlistItem.Location = new System.Drawing.Point(29, 277);
            this.txtlistItem.Name = "txtlistItem";
            this.txtlistItem.Ontouchscreen = false;
            this.txtlistItem.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistItem.ReturnCol = null;
            this.txtlistItem.ReturnstringId = null;
            this.txtlistItem.Searchbyall = false;
            this.txtlistItem.Searchname = "";
            this.txtlistItem.Searchno = "";
            this.txtlistItem.Searchspell = "";
            this.txtlistItem.ShowList = false;
            this.txtlistItem.Size = new System.Drawing.Size(109, 21);
            this.txtlistItem.TabIndex = 3;
            this.txtlistItem.Visible = false;
            // 
            // lbItem
            // 
            this.lbItem.AutoSize = true;
            this.lbItem.Location = new System.Drawing.Point(2, 277);
            this.lbItem.Name = "lbItem";
            this.lbItem.Size = new System.Drawing.Size(29, 12);
            this.lbItem.TabIndex = 1;
            this.lbItem.Text = "项目";
            this.lbItem.Visible = false;
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.Location = new System.Drawing.Point(13, 146);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(29, 12);
            this.lbRoomNo.TabIndex = 1;
            this.lbRoomNo.Text = "房号";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(40, 146);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(109, 21);
            this.txtRoomNo.TabIndex = 15;
            // 
            // FrmDepositList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(882, 711);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmDepositList";
            this.Text = "入账查询";
            this.Load += new System.EventHandler(this.FrmDepositList_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChargePaymentDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargePaymentBindingSource)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvChargePaymentDetails;
        private System.Windows.Forms.BindingSource ChargePaymentBindingSource;
        private Obneza.Generic.SLabelEx lbRoomNo;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistItem;
        private Obneza.Generic.SLabelEx lbItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn;
        private Obneza.Generic.UserTextBoxListBoxEx txtOperator;
        private Obneza.Generic.SLabelEx lbOperator;
        private Obneza.Generic.SLabelEx lbNo;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.SRadioButtonEx rbDebit;
        private Obneza.Generic.SRadioButtonEx rbCredit;
        private Obneza.Generic.SRadioButtonEx rbAll;
        private Obneza.Generic.STextBoxEx txtNo;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private System.Windows.Forms.BindingSource EmployeeBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargePaymentNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargePaymentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioAcaNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isDebitDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVoidDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceAccountTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceAccountTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isAdjustmentBalanceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceTicketIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceTickeNoDataGridViewTextBoxColumn;
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CurrentChargePaymentDataTable m_VChargePaymentsDT = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CurrentChargePaymentDataTable();
        private GuestFolio m_GuestFolio = new GuestFolio();
        private bool m_isDebit = true;
        private DateTime begintime = DateTime.Today.Date;
        private DateTime endtime = DateTime.Today.AddDays(1).Date.AddSeconds(-1);
        private string m_roomNo = "%";
        private string m_No = "%";
        private Obneza.Common.Employee m_Employee = new Obneza.Common.Employee();
        private Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable m_EmployeesDT = new Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable();
        private Obneza.Hotel.Charge m_charge = new Obneza.Hotel.Charge();
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable m_chargeDT = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable();

        private string CashierNo = "%";
        public FrmDepositList()
        {
            InitializeComponent();
            this.Load += btnSearch_Click;
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        private void FrmDepositList_Load(object sender, EventArgs e)
        {
            base.KeyPreview = true;
            this.CancelButton = btnExit;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            m_VChargePaymentsDT = m_GuestFolio.GetChargePayments(m_roomNo, m_No, m_isDebit, m_isCredit, dtpBegintime.Value, dtpBegintime.Value, CashierNo, "");
            this.ChargePaymentBindingSource.DataSource = m_VChargePaymentsDT;
            this.ChargePaymentBindingSource.Filter = " IsVoid=false";
            m_EmployeesDT = m_Employee.GetEmployees(true);
            createNewRow();
            this.EmployeeBindingSource.DataSource = m_EmployeesDT;
            m_chargeDT = m_charge.GetAllCharges();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

            getCondition();
            m_VChargePaymentsDT = m_GuestFolio.GetChargePayments(m_roomNo, m_No, m_isDebit, m_isCredit, begintime, endtime, CashierNo, "%");
            this.ChargePaymentBindingSource.DataSource = m_VChargePaymentsDT;

            string strFilter = "";
            if (txtOperator.textBox.Text.Trim().Length != 0 && txtOperator.textBox.Text.Trim() != "全部")
            {
                strFilter = "EmployeeName='" + txtOperator.textBox.Text.Trim().Replace("'", "''") + "' And IsVoid=false";
            }
            else
            {
                strFilter = "  IsVoid=false";
            }
            this.ChargePaymentBindingSource.Filter = strFilter;

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void createNewRow()
        {
            Obneza.HsHotelDAL.EmployeeDataSet.EmployeesRow employeesRow;
            employeesRow = m_EmployeesDT.NewEmployeesRow();

            employeesRow.Id = System.Guid.NewGuid();
            employeesRow.EmployeeNo = "%%";
            employeesRow.EmployeeName = "全部";
            employeesRow.Spell = "qb";
            employeesRow.Sex = "男";
            employeesRow.IsOperator = true;
            employeesRow.DepartmentId = Guid.NewGuid();
            employeesRow.EnableLoginPDA = false;
            employeesRow.EnableDerate = false;
            employeesRow.IsDimission = false;
            employeesRow.Birthday = DateTime.Today;

            this.m_EmployeesDT.Rows.InsertAt(employeesRow, 0);

        }

        private bool m_isCredit;

        private void getCondition()
        {
            if (rbAll.Checked)
            {
                m_isCredit = false;
                m_isDebit = true;
            }
            if (rbCredit.Checked)
            {
                m_isDebit = false;
                m_isCredit = false;
            }
            if (rbDebit.Checked)
            {
                m_isDebit = true;
                m_isCredit = true;
            }
            if (txtRoomNo.Text.Trim() == "")
            {
                m_roomNo = "%";
            }
            else
            {
                m_roomNo = txtRoomNo.Text.Trim();
            }
            if (txtNo.Text.Trim() == "")
            {
                m_No = "%";
            }
            else
            {
                m_No = txtNo.Text.Trim();
            }
            begintime = dtpBegintime.Value.Date;
            endtime = dtpEndtime.Value.AddDays(1).Date.AddSeconds(-1);

            if (txtOperator.textBox.Text.Trim().Length > 0)
            {
                CashierNo=((Obneza.HsHotelDAL.EmployeeDataSet.EmployeesRow) (txtOperator.SelectedRow)).EmployeeNo;
            }
            else
            {
                CashierNo = "%";
            }
           
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            
        }
      
    }
}
