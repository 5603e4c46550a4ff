namespace Obneza.Hotel.Cashier
{
    partial class FrmDepositReminder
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
            this.dgvDepositreminder = new Obneza.Generic.SDataGridViewEx();
            this.depositReminderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnChance = new Obneza.Generic.SButtonEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.ReminerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.StatusFolios = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelCredit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelDebit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelBalance = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelRenewDeposit = new System.Windows.Forms.ToolStripStatusLabel();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LockAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.renewDepositDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrangeRoomNos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositFloorLevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositreminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositReminderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReminerBindingSource)).BeginInit();
            this.StatusFolios.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.sgpTime.Dock = System.Windows.Forms.DockStyle.None;
            this.sgpTime.Location = new System.Drawing.Point(0, 67);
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
            this.dtpBegintime.Location = new System.Drawing.Point(29, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(0, 41);
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Location = new System.Drawing.Point(0, 81);
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(0, 121);
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvDepositreminder);
            this.userPanelSetColor3.Size = new System.Drawing.Size(755, 471);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.userPanelSetColor2.Controls.Add(this.btnChance);
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 309);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 162);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnExit, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnPrint, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnSearch, 0);
            this.userPanelSetColor2.Controls.SetChildIndex(this.btnChance, 0);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.panelRight.Location = new System.Drawing.Point(763, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 471);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.userPanelSetColor1.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 303);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sLabelEx3, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtRoomNo, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(755, 0);
            this.panelLable.Size = new System.Drawing.Size(8, 471);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(185, 199, 214);
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // lableArrow
            // 
            this.lableArrow.Size = new System.Drawing.Size(8, 471);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // dgvDepositreminder
            // 
            this.dgvDepositreminder.AllowUserToAddRows = false;
            this.dgvDepositreminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDepositreminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDepositreminder.AutoGenerateColumns = false;
            this.dgvDepositreminder.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDepositreminder.BackgroundColor = System.Drawing.Color.White;
            this.dgvDepositreminder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDepositreminder.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvDepositreminder.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDepositreminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDepositreminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDepositreminder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.folioIdDataGridViewTextBoxColumn,
            this.aCanoDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.balanceDataGridViewTextBoxColumn,
            this.LockAmount,
            this.renewDepositDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.ArrangeRoomNos,
            this.groupNameDataGridViewTextBoxColumn,
            this.groupNoDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.registrationGuestIdDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.depositFloorLevelDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.folioTypeDataGridViewTextBoxColumn});
            this.dgvDepositreminder.ColumnTreeView = null;
            this.dgvDepositreminder.DataSource = this.depositReminderBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDepositreminder.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDepositreminder.DisplayRowNumber = true;
            this.dgvDepositreminder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDepositreminder.GridColor = System.Drawing.SystemColors.Control;
            this.dgvDepositreminder.Location = new System.Drawing.Point(0, 0);
            this.dgvDepositreminder.MultiSelect = false;
            this.dgvDepositreminder.Name = "dgvDepositreminder";
            this.dgvDepositreminder.ReadOnly = true;
            this.dgvDepositreminder.RowTemplate.Height = 23;
            this.dgvDepositreminder.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvDepositreminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDepositreminder.Size = new System.Drawing.Size(755, 471);
            this.dgvDepositreminder.TabIndex = 0;
            this.dgvDepositreminder.DoubleClick += new System.EventHandler(this.dgvDepositreminder_DoubleClick);
            // 
            // depositReminderBindingSource
            // 
            this.depositReminderBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderDataTable);
            // 
            // btnChance
            // 
            this.btnChance.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnChance.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnChance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnChance.GlowColor = System.Drawing.Color.Empty;
            this.btnChance.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnChance.LeftOrRight = false;
            this.btnChance.Location = new System.Drawing.Point(0, 1);
            this.btnChance.Name = "btnChance";
            this.btnChance.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnChance.PaintImg = false;
            this.btnChance.Selected = false;
            this.btnChance.ShineColor = System.Drawing.Color.Empty;
            this.btnChance.Size = new System.Drawing.Size(0, 40);
            this.btnChance.TabIndex = 3;
            this.btnChance.Tabno1 = null;
            this.btnChance.Text = "催缴押金(&O)";
            this.btnChance.UseVisualStyleBackColor = false;
            this.btnChance.Click += new System.EventHandler(this.btnChance_Click);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(11, 9);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 3;
            this.sLabelEx3.Text = "房号";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRoomNo.Location = new System.Drawing.Point(43, 9);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(116, 21);
            this.txtRoomNo.TabIndex = 0;
            this.txtRoomNo.TextChanged += new System.EventHandler(this.txtRoomNo_TextChanged);
            // 
            // StatusFolios
            // 
            this.StatusFolios.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.labelCount,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2,
            this.labelCredit,
            this.toolStripStatusLabel3,
            this.labelDebit,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.labelBalance,
            this.toolStripStatusLabel7,
            this.labelRenewDeposit});
            this.StatusFolios.Location = new System.Drawing.Point(0, 449);
            this.StatusFolios.Name = "StatusFolios";
            this.StatusFolios.Size = new System.Drawing.Size(755, 22);
            this.StatusFolios.TabIndex = 12;
            this.StatusFolios.Text = "statusStrip1";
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
            this.toolStripStatusLabel2.Text = "付款合计：";
            // 
            // labelCredit
            // 
            this.labelCredit.Name = "labelCredit";
            this.labelCredit.Size = new System.Drawing.Size(32, 17);
            this.labelCredit.Text = "0.00";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel3.Text = "消费合计：";
            // 
            // labelDebit
            // 
            this.labelDebit.Name = "labelDebit";
            this.labelDebit.Size = new System.Drawing.Size(32, 17);
            this.labelDebit.Text = "0.00";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel6.Text = "余额合计：";
            // 
            // labelBalance
            // 
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.Size = new System.Drawing.Size(32, 17);
            this.labelBalance.Text = "0.00";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(92, 17);
            this.toolStripStatusLabel7.Text = "应补押金合计：";
            // 
            // labelRenewDeposit
            // 
            this.labelRenewDeposit.Name = "labelRenewDeposit";
            this.labelRenewDeposit.Size = new System.Drawing.Size(32, 17);
            this.labelRenewDeposit.Text = "0.00";
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Frozen = true;
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn
            // 
            this.aCanoDataGridViewTextBoxColumn.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn.Frozen = true;
            this.aCanoDataGridViewTextBoxColumn.HeaderText = "账号";
            this.aCanoDataGridViewTextBoxColumn.Name = "aCanoDataGridViewTextBoxColumn";
            this.aCanoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.Frozen = true;
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.roomRateDataGridViewTextBoxColumn.Frozen = true;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 80;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.creditDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.creditDataGridViewTextBoxColumn.Frozen = true;
            this.creditDataGridViewTextBoxColumn.HeaderText = "付款";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.ReadOnly = true;
            this.creditDataGridViewTextBoxColumn.Width = 80;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.debitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.debitDataGridViewTextBoxColumn.Frozen = true;
            this.debitDataGridViewTextBoxColumn.HeaderText = "消费";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            this.debitDataGridViewTextBoxColumn.Width = 80;
            // 
            // balanceDataGridViewTextBoxColumn
            // 
            this.balanceDataGridViewTextBoxColumn.DataPropertyName = "Balance";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.balanceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.balanceDataGridViewTextBoxColumn.Frozen = true;
            this.balanceDataGridViewTextBoxColumn.HeaderText = "余额";
            this.balanceDataGridViewTextBoxColumn.Name = "balanceDataGridViewTextBoxColumn";
            this.balanceDataGridViewTextBoxColumn.ReadOnly = true;
            this.balanceDataGridViewTextBoxColumn.Width = 80;
            // 
            // LockAmount
            // 
            this.LockAmount.DataPropertyName = "LockAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LockAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.LockAmount.Frozen = true;
            this.LockAmount.HeaderText = "冻结";
            this.LockAmount.Name = "LockAmount";
            this.LockAmount.ReadOnly = true;
            this.LockAmount.Width = 80;
            // 
            // renewDepositDataGridViewTextBoxColumn
            // 
            this.renewDepositDataGridViewTextBoxColumn.DataPropertyName = "RenewDeposit";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.renewDepositDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.renewDepositDataGridViewTextBoxColumn.HeaderText = "应补押金";
            this.renewDepositDataGridViewTextBoxColumn.Name = "renewDepositDataGridViewTextBoxColumn";
            this.renewDepositDataGridViewTextBoxColumn.ReadOnly = true;
            this.renewDepositDataGridViewTextBoxColumn.Width = 80;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // ArrangeRoomNos
            // 
            this.ArrangeRoomNos.DataPropertyName = "ArrangeRoomNos";
            this.ArrangeRoomNos.HeaderText = "关联房号";
            this.ArrangeRoomNos.Name = "ArrangeRoomNos";
            this.ArrangeRoomNos.ReadOnly = true;
            this.ArrangeRoomNos.Visible = false;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "团名";
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupNoDataGridViewTextBoxColumn
            // 
            this.groupNoDataGridViewTextBoxColumn.DataPropertyName = "GroupNo";
            this.groupNoDataGridViewTextBoxColumn.HeaderText = "团号";
            this.groupNoDataGridViewTextBoxColumn.Name = "groupNoDataGridViewTextBoxColumn";
            this.groupNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.Name = "registrationGuestIdDataGridViewTextBoxColumn";
            this.registrationGuestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGuestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn
            // 
            this.guestIdDataGridViewTextBoxColumn.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.Name = "guestIdDataGridViewTextBoxColumn";
            this.guestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // depositFloorLevelDataGridViewTextBoxColumn
            // 
            this.depositFloorLevelDataGridViewTextBoxColumn.DataPropertyName = "DepositFloorLevel";
            this.depositFloorLevelDataGridViewTextBoxColumn.HeaderText = "DepositFloorLevel";
            this.depositFloorLevelDataGridViewTextBoxColumn.Name = "depositFloorLevelDataGridViewTextBoxColumn";
            this.depositFloorLevelDataGridViewTextBoxColumn.ReadOnly = true;
            this.depositFloorLevelDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // folioTypeDataGridViewTextBoxColumn
            // 
            this.folioTypeDataGridViewTextBoxColumn.DataPropertyName = "FolioType";
            this.folioTypeDataGridViewTextBoxColumn.HeaderText = "FolioType";
            this.folioTypeDataGridViewTextBoxColumn.Name = "folioTypeDataGridViewTextBoxColumn";
            this.folioTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // FrmDepositReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(763, 471);
            this.Controls.Add(this.StatusFolios);
            this.Name = "FrmDepositReminder";
            this.Text = "押金催缴";
            this.Load += new System.EventHandler(this.FrmDepositReminder_Load);
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.Controls.SetChildIndex(this.panelLable, 0);
            this.Controls.SetChildIndex(this.userPanelSetColor3, 0);
            this.Controls.SetChildIndex(this.rvPrint, 0);
            this.Controls.SetChildIndex(this.StatusFolios, 0);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositreminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositReminderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReminerBindingSource)).EndInit();
            this.StatusFolios.ResumeLayout(false);
            this.StatusFolios.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Obneza.Generic.SDataGridViewEx dgvDepositreminder;
        private System.Windows.Forms.BindingSource ReminerBindingSource;
        private System.Windows.Forms.BindingSource depositReminderBindingSource;
        private Obneza.Generic.SButtonEx btnChance;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private System.Windows.Forms.StatusStrip StatusFolios;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel labelCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel labelCredit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel labelDebit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel labelBalance;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel labelRenewDeposit;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LockAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn renewDepositDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArrangeRoomNos;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositFloorLevelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioTypeDataGridViewTextBoxColumn;
    }
}
