namespace Obneza.Hotel.Cashier
{
    partial class FrmGuestFoliosCheckOutList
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
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMasterFolioDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMasterFolioDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.roomNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReport = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DailyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrangeRoomNos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardTypeNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isInvoicedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.invoiceNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnReverseFolio = new Obneza.Generic.SButtonEx();
            this.btnRCheckIn = new Obneza.Generic.SButtonEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.btnCheckOutPrint = new Obneza.Generic.SButtonEx();
            this.StatusGuestFoliosCheckOut = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelPayAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnPrintCheckIn = new Obneza.Generic.SButtonEx();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportBindingSource)).BeginInit();
            this.userPanelSetColor5.SuspendLayout();
            this.StatusGuestFoliosCheckOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.sgpTime.Location = new System.Drawing.Point(0, 6);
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
            this.dtpEndtime.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            // 
            // dtpBegintime
            // 
            this.dtpBegintime.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(0, 164);
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Location = new System.Drawing.Point(0, 204);
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(0, 244);
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvReport);
            this.userPanelSetColor3.Size = new System.Drawing.Size(886, 595);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.userPanelSetColor2.Controls.Add(this.btnPrintCheckIn);
            this.userPanelSetColor2.Controls.Add(this.btnReverseFolio);
            this.userPanelSetColor2.Controls.Add(this.btnCheckOutPrint);
            this.userPanelSetColor2.Controls.Add(this.btnRCheckIn);
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 310);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 285);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnExit, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnPrint, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnSearch, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnRCheckIn, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnCheckOutPrint, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnReverseFolio, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnPrintCheckIn, 0);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.panelRight.Location = new System.Drawing.Point(894, 0);
            this.panelRight.Padding = new System.Windows.Forms.Padding(0, 6, 3, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 595);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor5);
            this.userPanelSetColor1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 304);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.userPanelSetColor5, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(886, 0);
            this.panelLable.Size = new System.Drawing.Size(8, 595);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(185, 199, 214);
            this.panellock.Dock = System.Windows.Forms.DockStyle.None;
            this.panellock.Size = new System.Drawing.Size(159, 21);
            // 
            // lableArrow
            // 
            this.lableArrow.Size = new System.Drawing.Size(8, 595);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aCanoDataGridViewTextBoxColumn
            // 
            this.aCanoDataGridViewTextBoxColumn.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn.HeaderText = "ACano";
            this.aCanoDataGridViewTextBoxColumn.Name = "aCanoDataGridViewTextBoxColumn";
            this.aCanoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isMasterFolioDataGridViewCheckBoxColumn
            // 
            this.isMasterFolioDataGridViewCheckBoxColumn.DataPropertyName = "IsMasterFolio";
            this.isMasterFolioDataGridViewCheckBoxColumn.HeaderText = "IsMasterFolio";
            this.isMasterFolioDataGridViewCheckBoxColumn.Name = "isMasterFolioDataGridViewCheckBoxColumn";
            this.isMasterFolioDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "RoomRate";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            this.debitDataGridViewTextBoxColumn.HeaderText = "Debit";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            this.creditDataGridViewTextBoxColumn.HeaderText = "Credit";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // balanceDataGridViewTextBoxColumn
            // 
            this.balanceDataGridViewTextBoxColumn.DataPropertyName = "Balance";
            this.balanceDataGridViewTextBoxColumn.HeaderText = "Balance";
            this.balanceDataGridViewTextBoxColumn.Name = "balanceDataGridViewTextBoxColumn";
            this.balanceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clubCardTypeNameDataGridViewTextBoxColumn
            // 
            this.clubCardTypeNameDataGridViewTextBoxColumn.DataPropertyName = "ClubCardTypeName";
            this.clubCardTypeNameDataGridViewTextBoxColumn.HeaderText = "ClubCardTypeName";
            this.clubCardTypeNameDataGridViewTextBoxColumn.Name = "clubCardTypeNameDataGridViewTextBoxColumn";
            this.clubCardTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clubCardNoDataGridViewTextBoxColumn
            // 
            this.clubCardNoDataGridViewTextBoxColumn.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.Name = "clubCardNoDataGridViewTextBoxColumn";
            this.clubCardNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.Name = "registrationGuestIdDataGridViewTextBoxColumn";
            this.registrationGuestIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // folioIdDataGridViewTextBoxColumn1
            // 
            this.folioIdDataGridViewTextBoxColumn1.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.Name = "folioIdDataGridViewTextBoxColumn1";
            this.folioIdDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // aCanoDataGridViewTextBoxColumn1
            // 
            this.aCanoDataGridViewTextBoxColumn1.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn1.HeaderText = "ACano";
            this.aCanoDataGridViewTextBoxColumn1.Name = "aCanoDataGridViewTextBoxColumn1";
            this.aCanoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // isMasterFolioDataGridViewCheckBoxColumn1
            // 
            this.isMasterFolioDataGridViewCheckBoxColumn1.DataPropertyName = "IsMasterFolio";
            this.isMasterFolioDataGridViewCheckBoxColumn1.HeaderText = "IsMasterFolio";
            this.isMasterFolioDataGridViewCheckBoxColumn1.Name = "isMasterFolioDataGridViewCheckBoxColumn1";
            this.isMasterFolioDataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn1
            // 
            this.roomNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.HeaderText = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.Name = "roomNoDataGridViewTextBoxColumn1";
            this.roomNoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn1
            // 
            this.arrivalDateDataGridViewTextBoxColumn1.DataPropertyName = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn1.HeaderText = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn1.Name = "arrivalDateDataGridViewTextBoxColumn1";
            this.arrivalDateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // departureDateDataGridViewTextBoxColumn1
            // 
            this.departureDateDataGridViewTextBoxColumn1.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.Name = "departureDateDataGridViewTextBoxColumn1";
            this.departureDateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn1
            // 
            this.roomRateDataGridViewTextBoxColumn1.DataPropertyName = "RoomRate";
            this.roomRateDataGridViewTextBoxColumn1.HeaderText = "RoomRate";
            this.roomRateDataGridViewTextBoxColumn1.Name = "roomRateDataGridViewTextBoxColumn1";
            this.roomRateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // debitDataGridViewTextBoxColumn1
            // 
            this.debitDataGridViewTextBoxColumn1.DataPropertyName = "Debit";
            this.debitDataGridViewTextBoxColumn1.HeaderText = "Debit";
            this.debitDataGridViewTextBoxColumn1.Name = "debitDataGridViewTextBoxColumn1";
            this.debitDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // creditDataGridViewTextBoxColumn1
            // 
            this.creditDataGridViewTextBoxColumn1.DataPropertyName = "Credit";
            this.creditDataGridViewTextBoxColumn1.HeaderText = "Credit";
            this.creditDataGridViewTextBoxColumn1.Name = "creditDataGridViewTextBoxColumn1";
            this.creditDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // balanceDataGridViewTextBoxColumn1
            // 
            this.balanceDataGridViewTextBoxColumn1.DataPropertyName = "Balance";
            this.balanceDataGridViewTextBoxColumn1.HeaderText = "Balance";
            this.balanceDataGridViewTextBoxColumn1.Name = "balanceDataGridViewTextBoxColumn1";
            this.balanceDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // remarksDataGridViewTextBoxColumn1
            // 
            this.remarksDataGridViewTextBoxColumn1.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.Name = "remarksDataGridViewTextBoxColumn1";
            this.remarksDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn1
            // 
            this.statusDataGridViewTextBoxColumn1.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn1.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn1.Name = "statusDataGridViewTextBoxColumn1";
            this.statusDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // clubCardTypeNameDataGridViewTextBoxColumn1
            // 
            this.clubCardTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "ClubCardTypeName";
            this.clubCardTypeNameDataGridViewTextBoxColumn1.HeaderText = "ClubCardTypeName";
            this.clubCardTypeNameDataGridViewTextBoxColumn1.Name = "clubCardTypeNameDataGridViewTextBoxColumn1";
            this.clubCardTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // clubCardNoDataGridViewTextBoxColumn1
            // 
            this.clubCardNoDataGridViewTextBoxColumn1.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn1.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn1.Name = "clubCardNoDataGridViewTextBoxColumn1";
            this.clubCardNoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // companyIdDataGridViewTextBoxColumn1
            // 
            this.companyIdDataGridViewTextBoxColumn1.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn1.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn1.Name = "companyIdDataGridViewTextBoxColumn1";
            this.companyIdDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // companyNameDataGridViewTextBoxColumn1
            // 
            this.companyNameDataGridViewTextBoxColumn1.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn1.HeaderText = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn1.Name = "companyNameDataGridViewTextBoxColumn1";
            this.companyNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn1
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn1.Name = "registrationGuestIdDataGridViewTextBoxColumn1";
            this.registrationGuestIdDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.folioIdDataGridViewTextBoxColumn2,
            this.aCanoDataGridViewTextBoxColumn2,
            this.roomNoDataGridViewTextBoxColumn2,
            this.guestNameDataGridViewTextBoxColumn2,
            this.arrivalDateDataGridViewTextBoxColumn2,
            this.departureDateDataGridViewTextBoxColumn2,
            this.roomRateDataGridViewTextBoxColumn2,
            this.DailyRate,
            this.payAmountDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn,
            this.ArrangeRoomNos,
            this.clubCardNoDataGridViewTextBoxColumn2,
            this.companyNameDataGridViewTextBoxColumn2,
            this.CashierName,
            this.remarksDataGridViewTextBoxColumn2,
            this.clubCardTypeNameDataGridViewTextBoxColumn2,
            this.companyIdDataGridViewTextBoxColumn2,
            this.registrationGuestIdDataGridViewTextBoxColumn2,
            this.isInvoicedDataGridViewCheckBoxColumn,
            this.invoiceNoDataGridViewTextBoxColumn,
            this.invoiceValueDataGridViewTextBoxColumn,
            this.cashierIdDataGridViewTextBoxColumn});
            this.dgvReport.ColumnTreeView = null;
            this.dgvReport.DataSource = this.ReportBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReport.DisplayRowNumber = true;
            this.dgvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReport.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReport.Location = new System.Drawing.Point(0, 0);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowTemplate.Height = 23;
            this.dgvReport.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(886, 595);
            this.dgvReport.TabIndex = 0;
            this.dgvReport.DoubleClick += new System.EventHandler(this.dgvReport_DoubleClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.Frozen = true;
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.Frozen = true;
            this.noDataGridViewTextBoxColumn.HeaderText = "单据号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // folioIdDataGridViewTextBoxColumn2
            // 
            this.folioIdDataGridViewTextBoxColumn2.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn2.Frozen = true;
            this.folioIdDataGridViewTextBoxColumn2.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn2.Name = "folioIdDataGridViewTextBoxColumn2";
            this.folioIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn2
            // 
            this.aCanoDataGridViewTextBoxColumn2.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn2.Frozen = true;
            this.aCanoDataGridViewTextBoxColumn2.HeaderText = "acano";
            this.aCanoDataGridViewTextBoxColumn2.Name = "aCanoDataGridViewTextBoxColumn2";
            this.aCanoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.aCanoDataGridViewTextBoxColumn2.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn2
            // 
            this.roomNoDataGridViewTextBoxColumn2.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn2.Frozen = true;
            this.roomNoDataGridViewTextBoxColumn2.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn2.Name = "roomNoDataGridViewTextBoxColumn2";
            this.roomNoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn2.Width = 60;
            // 
            // guestNameDataGridViewTextBoxColumn2
            // 
            this.guestNameDataGridViewTextBoxColumn2.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn2.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn2.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn2.Name = "guestNameDataGridViewTextBoxColumn2";
            this.guestNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn2.Width = 90;
            // 
            // arrivalDateDataGridViewTextBoxColumn2
            // 
            this.arrivalDateDataGridViewTextBoxColumn2.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.arrivalDateDataGridViewTextBoxColumn2.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn2.Name = "arrivalDateDataGridViewTextBoxColumn2";
            this.arrivalDateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn2.Width = 110;
            // 
            // departureDateDataGridViewTextBoxColumn2
            // 
            this.departureDateDataGridViewTextBoxColumn2.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.departureDateDataGridViewTextBoxColumn2.HeaderText = "离店时间";
            this.departureDateDataGridViewTextBoxColumn2.Name = "departureDateDataGridViewTextBoxColumn2";
            this.departureDateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn2.Width = 110;
            // 
            // roomRateDataGridViewTextBoxColumn2
            // 
            this.roomRateDataGridViewTextBoxColumn2.DataPropertyName = "RoomRate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.00";
            this.roomRateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.roomRateDataGridViewTextBoxColumn2.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn2.Name = "roomRateDataGridViewTextBoxColumn2";
            this.roomRateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn2.Width = 80;
            // 
            // DailyRate
            // 
            this.DailyRate.DataPropertyName = "DailyRate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.00";
            this.DailyRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.DailyRate.HeaderText = "白天房费";
            this.DailyRate.Name = "DailyRate";
            this.DailyRate.ReadOnly = true;
            this.DailyRate.Width = 80;
            // 
            // payAmountDataGridViewTextBoxColumn
            // 
            this.payAmountDataGridViewTextBoxColumn.DataPropertyName = "PayAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.00";
            this.payAmountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.payAmountDataGridViewTextBoxColumn.HeaderText = "结账金额";
            this.payAmountDataGridViewTextBoxColumn.Name = "payAmountDataGridViewTextBoxColumn";
            this.payAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.payAmountDataGridViewTextBoxColumn.Width = 80;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "结账时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // ArrangeRoomNos
            // 
            this.ArrangeRoomNos.DataPropertyName = "ArrangeRoomNos";
            this.ArrangeRoomNos.HeaderText = "关联房号";
            this.ArrangeRoomNos.Name = "ArrangeRoomNos";
            this.ArrangeRoomNos.ReadOnly = true;
            // 
            // clubCardNoDataGridViewTextBoxColumn2
            // 
            this.clubCardNoDataGridViewTextBoxColumn2.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn2.HeaderText = "卡号";
            this.clubCardNoDataGridViewTextBoxColumn2.Name = "clubCardNoDataGridViewTextBoxColumn2";
            this.clubCardNoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.clubCardNoDataGridViewTextBoxColumn2.Width = 80;
            // 
            // companyNameDataGridViewTextBoxColumn2
            // 
            this.companyNameDataGridViewTextBoxColumn2.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn2.HeaderText = "客户";
            this.companyNameDataGridViewTextBoxColumn2.Name = "companyNameDataGridViewTextBoxColumn2";
            this.companyNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn2.Width = 80;
            // 
            // CashierName
            // 
            this.CashierName.DataPropertyName = "CashierName";
            this.CashierName.HeaderText = "收银员";
            this.CashierName.Name = "CashierName";
            this.CashierName.ReadOnly = true;
            this.CashierName.Width = 80;
            // 
            // remarksDataGridViewTextBoxColumn2
            // 
            this.remarksDataGridViewTextBoxColumn2.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn2.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn2.Name = "remarksDataGridViewTextBoxColumn2";
            this.remarksDataGridViewTextBoxColumn2.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn2.Width = 300;
            // 
            // clubCardTypeNameDataGridViewTextBoxColumn2
            // 
            this.clubCardTypeNameDataGridViewTextBoxColumn2.DataPropertyName = "ClubCardTypeName";
            this.clubCardTypeNameDataGridViewTextBoxColumn2.HeaderText = "ClubCardTypeName";
            this.clubCardTypeNameDataGridViewTextBoxColumn2.Name = "clubCardTypeNameDataGridViewTextBoxColumn2";
            this.clubCardTypeNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.clubCardTypeNameDataGridViewTextBoxColumn2.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn2
            // 
            this.companyIdDataGridViewTextBoxColumn2.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn2.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn2.Name = "companyIdDataGridViewTextBoxColumn2";
            this.companyIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn2
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn2.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn2.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn2.Name = "registrationGuestIdDataGridViewTextBoxColumn2";
            this.registrationGuestIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.registrationGuestIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // isInvoicedDataGridViewCheckBoxColumn
            // 
            this.isInvoicedDataGridViewCheckBoxColumn.DataPropertyName = "IsInvoiced";
            this.isInvoicedDataGridViewCheckBoxColumn.HeaderText = "IsInvoiced";
            this.isInvoicedDataGridViewCheckBoxColumn.Name = "isInvoicedDataGridViewCheckBoxColumn";
            this.isInvoicedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isInvoicedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // invoiceNoDataGridViewTextBoxColumn
            // 
            this.invoiceNoDataGridViewTextBoxColumn.DataPropertyName = "InvoiceNo";
            this.invoiceNoDataGridViewTextBoxColumn.HeaderText = "InvoiceNo";
            this.invoiceNoDataGridViewTextBoxColumn.Name = "invoiceNoDataGridViewTextBoxColumn";
            this.invoiceNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.invoiceNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // invoiceValueDataGridViewTextBoxColumn
            // 
            this.invoiceValueDataGridViewTextBoxColumn.DataPropertyName = "InvoiceValue";
            this.invoiceValueDataGridViewTextBoxColumn.HeaderText = "InvoiceValue";
            this.invoiceValueDataGridViewTextBoxColumn.Name = "invoiceValueDataGridViewTextBoxColumn";
            this.invoiceValueDataGridViewTextBoxColumn.ReadOnly = true;
            this.invoiceValueDataGridViewTextBoxColumn.Visible = false;
            // 
            // cashierIdDataGridViewTextBoxColumn
            // 
            this.cashierIdDataGridViewTextBoxColumn.DataPropertyName = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.HeaderText = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.Name = "cashierIdDataGridViewTextBoxColumn";
            this.cashierIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.cashierIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // ReportBindingSource
            // 
            this.ReportBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsDataTable);
            // 
            // btnReverseFolio
            // 
            this.btnReverseFolio.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReverseFolio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnReverseFolio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReverseFolio.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnReverseFolio.GlowColor = System.Drawing.Color.Empty;
            this.btnReverseFolio.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReverseFolio.LeftOrRight = false;
            this.btnReverseFolio.Location = new System.Drawing.Point(0, 44);
            this.btnReverseFolio.Name = "btnReverseFolio";
            this.btnReverseFolio.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReverseFolio.PaintImg = false;
            this.btnReverseFolio.Selected = false;
            this.btnReverseFolio.ShineColor = System.Drawing.Color.Empty;
            this.btnReverseFolio.Size = new System.Drawing.Size(0, 40);
            this.btnReverseFolio.TabIndex = 12;
            this.btnReverseFolio.Tabno1 = null;
            this.btnReverseFolio.Text = "错账重结(&C)";
            this.btnReverseFolio.UseVisualStyleBackColor = false;
            this.btnReverseFolio.Click += new System.EventHandler(this.btnReverseFolio_Click);
            // 
            // btnRCheckIn
            // 
            this.btnRCheckIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRCheckIn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRCheckIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRCheckIn.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnRCheckIn.GlowColor = System.Drawing.Color.Empty;
            this.btnRCheckIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRCheckIn.LeftOrRight = false;
            this.btnRCheckIn.Location = new System.Drawing.Point(0, 124);
            this.btnRCheckIn.Name = "btnRCheckIn";
            this.btnRCheckIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRCheckIn.PaintImg = false;
            this.btnRCheckIn.Selected = false;
            this.btnRCheckIn.ShineColor = System.Drawing.Color.Empty;
            this.btnRCheckIn.Size = new System.Drawing.Size(0, 40);
            this.btnRCheckIn.TabIndex = 14;
            this.btnRCheckIn.Tabno1 = null;
            this.btnRCheckIn.Text = "恢复入住";
            this.btnRCheckIn.UseVisualStyleBackColor = false;
            this.btnRCheckIn.Click += new System.EventHandler(this.btnRCheckIn_Click);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(4, 9);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 13;
            this.sLabelEx3.Text = "房号";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(4, 33);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 14;
            this.sLabelEx4.Text = "单据号";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRoomNo.Location = new System.Drawing.Point(47, 7);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(100, 21);
            this.txtRoomNo.TabIndex = 15;
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtNo.Location = new System.Drawing.Point(47, 31);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(100, 21);
            this.txtNo.TabIndex = 16;
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor5.Controls.Add(this.txtNo);
            this.userPanelSetColor5.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor5.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor5.Location = new System.Drawing.Point(0, 86);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(0, 61);
            this.userPanelSetColor5.TabIndex = 17;
            // 
            // btnCheckOutPrint
            // 
            this.btnCheckOutPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckOutPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCheckOutPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckOutPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCheckOutPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckOutPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOutPrint.LeftOrRight = false;
            this.btnCheckOutPrint.Location = new System.Drawing.Point(0, 84);
            this.btnCheckOutPrint.Name = "btnCheckOutPrint";
            this.btnCheckOutPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckOutPrint.PaintImg = false;
            this.btnCheckOutPrint.Selected = false;
            this.btnCheckOutPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckOutPrint.Size = new System.Drawing.Size(0, 40);
            this.btnCheckOutPrint.TabIndex = 13;
            this.btnCheckOutPrint.Tabno1 = null;
            this.btnCheckOutPrint.Text = "账单补打";
            this.btnCheckOutPrint.UseVisualStyleBackColor = false;
            this.btnCheckOutPrint.Click += new System.EventHandler(this.btnCheckOutPrint_Click);
            // 
            // StatusGuestFoliosCheckOut
            // 
            this.StatusGuestFoliosCheckOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.labelCount,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2,
            this.labelPayAmount,
            this.toolStripStatusLabel5});
            this.StatusGuestFoliosCheckOut.Location = new System.Drawing.Point(0, 595);
            this.StatusGuestFoliosCheckOut.Name = "StatusGuestFoliosCheckOut";
            this.StatusGuestFoliosCheckOut.Size = new System.Drawing.Size(894, 22);
            this.StatusGuestFoliosCheckOut.TabIndex = 12;
            this.StatusGuestFoliosCheckOut.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel1.Text = "记录数：";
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
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel2.Text = "金额合计：";
            // 
            // labelPayAmount
            // 
            this.labelPayAmount.Name = "labelPayAmount";
            this.labelPayAmount.Size = new System.Drawing.Size(32, 17);
            this.labelPayAmount.Text = "0.00";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(0, 17);
            // 
            // btnPrintCheckIn
            // 
            this.btnPrintCheckIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrintCheckIn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrintCheckIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrintCheckIn.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnPrintCheckIn.GlowColor = System.Drawing.Color.Empty;
            this.btnPrintCheckIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrintCheckIn.LeftOrRight = false;
            this.btnPrintCheckIn.Location = new System.Drawing.Point(0, 4);
            this.btnPrintCheckIn.Name = "btnPrintCheckIn";
            this.btnPrintCheckIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrintCheckIn.PaintImg = false;
            this.btnPrintCheckIn.Selected = false;
            this.btnPrintCheckIn.ShineColor = System.Drawing.Color.Empty;
            this.btnPrintCheckIn.Size = new System.Drawing.Size(0, 40);
            this.btnPrintCheckIn.TabIndex = 15;
            this.btnPrintCheckIn.Tabno1 = null;
            this.btnPrintCheckIn.Text = "补打入住单";
            this.btnPrintCheckIn.UseVisualStyleBackColor = false;
            this.btnPrintCheckIn.Click += new System.EventHandler(this.btnPrintCheckIn_Click);
            // 
            // FrmGuestFoliosCheckOutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(894, 617);
            this.Controls.Add(this.StatusGuestFoliosCheckOut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmGuestFoliosCheckOutList";
            this.Text = "已结账务";
            this.Load += new System.EventHandler(this.FrmGuestFoliosCheckOutList_Load);
            this.Controls.SetChildIndex(this.StatusGuestFoliosCheckOut, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportBindingSource)).EndInit();
            this.userPanelSetColor5.ResumeLayout(false);
            this.userPanelSetColor5.PerformLayout();
            this.StatusGuestFoliosCheckOut.ResumeLayout(false);
            this.StatusGuestFoliosCheckOut.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isMasterFolioDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isMasterFolioDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardTypeNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn1;
        private Obneza.Generic.SDataGridViewEx dgvReport;
        private System.Windows.Forms.BindingSource ReportBindingSource;
        private Obneza.Generic.SButtonEx btnReverseFolio;
        private Obneza.Generic.SButtonEx btnRCheckIn;
        private Obneza.Generic.STextBoxEx txtNo;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private Obneza.Generic.SButtonEx btnCheckOutPrint;
        private System.Windows.Forms.StatusStrip StatusGuestFoliosCheckOut;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel labelCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel labelPayAmount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private Obneza.Generic.SButtonEx btnPrintCheckIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DailyRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn payAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArrangeRoomNos;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardTypeNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isInvoicedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceValueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierIdDataGridViewTextBoxColumn;
    }
}
