namespace Obneza.Hotel.Cashier
{
    public partial class FrmGuestFoliosList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle b01 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle b02 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle b03 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle a01 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d01 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d02 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d03 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d04 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d05 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d06 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d07 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d08 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g01 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g02 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g03 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g04 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g05 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g06 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g07 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g08 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g09 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle i01 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle i02 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle i03 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle s01 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle s02 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle s03 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d09 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle d11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle i04 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle i05 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle i06 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle f01 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle f02 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle f03 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle f04 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle f05 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle f06 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager r01 = new System.ComponentModel.ComponentResourceManager(typeof(FrmGuestFoliosList));
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.TabFolios = new Obneza.Generic.STabEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvVGuestFolios = new Obneza.Generic.SDataGridViewEx();
            this.FolioId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrangeRoomNos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VGuestFoliosDTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.Sp1 = new System.Windows.Forms.SplitContainer();
            this.dgvVGroupFolios = new Obneza.Generic.SDataGridViewEx();
            this.FolioIdG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DebitGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGroupCustomer = new Obneza.Generic.SDataGridViewEx();
            this.folioIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Room = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMasterFolioDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Folios4GroupCustomerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.btnMemberPrint = new Obneza.Generic.SButtonEx();
            this.btnMemberDeatils = new Obneza.Generic.SButtonEx();
            this.cbCustomerFolios = new Obneza.Generic.SCheckBoxEx();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvReverseFolio = new Obneza.Generic.SDataGridViewEx();
            this.FolioIdDNCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditDNCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DebitDNCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceDNCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.btnModifyCommon = new Obneza.Generic.SButtonEx();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtName = new Obneza.Generic.STextBoxEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.btnFind = new Obneza.Generic.SButtonEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvFolios = new Obneza.Generic.SDataGridViewEx();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMasterFolioDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnFoliosDetails = new Obneza.Generic.SButtonEx();
            this.btnReverseFolioPrint = new Obneza.Generic.SButtonEx();
            this.btnRCheckIn = new Obneza.Generic.SButtonEx();
            this.btnCombineRooms = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnCheckout = new Obneza.Generic.SButtonEx();
            this.btnDeatils = new Obneza.Generic.SButtonEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.userPanelSetColor1.SuspendLayout();
            this.TabFolios.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVGuestFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VGuestFoliosDTBindingSource)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.Sp1.Panel1.SuspendLayout();
            this.Sp1.Panel2.SuspendLayout();
            this.Sp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVGroupFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Folios4GroupCustomerBindingSource)).BeginInit();
            this.userPanelSetColor2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseFolio)).BeginInit();
            this.userPanelSetColor3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFolios)).BeginInit();
            this.sPanelEx1.SuspendLayout();
            this.StatusFolios.SuspendLayout();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |
            System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userPanelSetColor1.Controls.Add(this.TabFolios);
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 40);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(941, 538);
            this.userPanelSetColor1.TabIndex = 3;
            // 
            // TabFolios
            // 
            this.TabFolios.Controls.Add(this.tabPage2);
            this.TabFolios.Controls.Add(this.tabPage3);
            this.TabFolios.Controls.Add(this.tabPage4);
            this.TabFolios.Controls.Add(this.tabPage1);
            this.TabFolios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabFolios.Location = new System.Drawing.Point(0, 0);
            this.TabFolios.Name = "TabFolios";
            this.TabFolios.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.TabFolios.SelectedIndex = 0;
            this.TabFolios.Size = new System.Drawing.Size(941, 538);
            this.TabFolios.TabIndex = 0;
            this.TabFolios.SelectedIndexChanged += new System.EventHandler(this.TabFolios_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage2.Controls.Add(this.dgvVGuestFolios);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(933, 508);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "散客";
            // 
            // dgvVGuestFolios
            // 
            this.dgvVGuestFolios.AllowUserToAddRows = false;
            this.dgvVGuestFolios.AllowUserToDeleteRows = false;
            b01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvVGuestFolios.AlternatingRowsDefaultCellStyle = b01;
            this.dgvVGuestFolios.AutoGenerateColumns = false;
            this.dgvVGuestFolios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvVGuestFolios.BackgroundColor = System.Drawing.Color.White;
            this.dgvVGuestFolios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVGuestFolios.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvVGuestFolios.ColumnDeep = 1;
            b02.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            b02.BackColor = System.Drawing.SystemColors.Control;
            b02.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            b02.ForeColor = System.Drawing.SystemColors.WindowText;
            b02.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            b02.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            b02.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVGuestFolios.ColumnHeadersDefaultCellStyle = b02;
            this.dgvVGuestFolios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVGuestFolios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
            this.FolioId,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewCheckBoxColumn1,
            this.RoomNo,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.ArrangeRoomNos,
            this.Credit,
            this.Debit,
            this.Balance,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.GuestStatus});
            this.dgvVGuestFolios.ColumnTreeView = null;
            this.dgvVGuestFolios.DataSource = this.VGuestFoliosDTBindingSource;
            b03.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            b03.BackColor = System.Drawing.SystemColors.Window;
            b03.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            b03.ForeColor = System.Drawing.SystemColors.ControlText;
            b03.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            b03.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            b03.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVGuestFolios.DefaultCellStyle = b03;
            this.dgvVGuestFolios.DisplayRowNumber = true;
            this.dgvVGuestFolios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVGuestFolios.GridColor = System.Drawing.SystemColors.Control;
            this.dgvVGuestFolios.Location = new System.Drawing.Point(3, 3);
            this.dgvVGuestFolios.MultiSelect = false;
            this.dgvVGuestFolios.Name = "dgvVGuestFolios";
            this.dgvVGuestFolios.ReadOnly = true;
            this.dgvVGuestFolios.RowTemplate.Height = 23;
            this.dgvVGuestFolios.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvVGuestFolios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVGuestFolios.Size = new System.Drawing.Size(927, 502);
            this.dgvVGuestFolios.TabIndex = 1;
            this.dgvVGuestFolios.DoubleClick += new System.EventHandler(this.btnDeatils_Click);
            // 
            // FolioId
            // 
            this.FolioId.DataPropertyName = "FolioId";
            this.FolioId.Frozen = true;
            this.FolioId.HeaderText = "主帐Id";
            this.FolioId.Name = "FolioId";
            this.FolioId.ReadOnly = true;
            this.FolioId.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ACano";
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "账号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 110;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "IsMasterFolio";
            this.dataGridViewCheckBoxColumn1.Frozen = true;
            this.dataGridViewCheckBoxColumn1.HeaderText = "主帐";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Visible = false;
            // 
            // RoomNo
            // 
            this.RoomNo.DataPropertyName = "RoomNo";
            this.RoomNo.Frozen = true;
            this.RoomNo.HeaderText = "房号";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.ReadOnly = true;
            this.RoomNo.Width = 85;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "GuestName";
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 115;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ArrivalDate";
            g11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = g11;
            this.dataGridViewTextBoxColumn5.HeaderText = "抵店时间";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 120;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "DepartureDate";
            d01.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = d01;
            this.dataGridViewTextBoxColumn6.HeaderText = "预离时间";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 120;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "RoomRate";
            d02.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            d02.Format = "N2";
            d02.NullValue = null;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = d02;
            this.dataGridViewTextBoxColumn7.HeaderText = "房价";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // ArrangeRoomNos
            // 
            this.ArrangeRoomNos.DataPropertyName = "ArrangeRoomNos";
            this.ArrangeRoomNos.HeaderText = "关联房号";
            this.ArrangeRoomNos.Name = "ArrangeRoomNos";
            this.ArrangeRoomNos.ReadOnly = true;
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "Credit";
            d03.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Credit.DefaultCellStyle = d03;
            this.Credit.HeaderText = "付款";
            this.Credit.Name = "Credit";
            this.Credit.ReadOnly = true;
            // 
            // Debit
            // 
            this.Debit.DataPropertyName = "Debit";
            d04.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Debit.DefaultCellStyle = d04;
            this.Debit.HeaderText = "消费";
            this.Debit.Name = "Debit";
            this.Debit.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            d05.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Balance.DefaultCellStyle = d05;
            this.Balance.HeaderText = "余额";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Status";
            this.dataGridViewTextBoxColumn11.HeaderText = "Status";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Visible = false;
            this.dataGridViewTextBoxColumn11.Width = 85;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Remarks";
            this.dataGridViewTextBoxColumn12.HeaderText = "备注";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 115;
            // 
            // GuestStatus
            // 
            this.GuestStatus.DataPropertyName = "GuestStatus";
            this.GuestStatus.HeaderText = "状态";
            this.GuestStatus.Name = "GuestStatus";
            this.GuestStatus.ReadOnly = true;
            // 
            // VGuestFoliosDTBindingSource
            // 
            this.VGuestFoliosDTBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage3.Controls.Add(this.Sp1);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(933, 508);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "团体";
            // 
            // Sp1
            // 
            this.Sp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sp1.Location = new System.Drawing.Point(3, 3);
            this.Sp1.Name = "Sp1";
            this.Sp1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Sp1.Panel1
            // 
            this.Sp1.Panel1.Controls.Add(this.dgvVGroupFolios);
            this.Sp1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // Sp1.Panel2
            // 
            this.Sp1.Panel2.Controls.Add(this.dgvGroupCustomer);
            this.Sp1.Panel2.Controls.Add(this.userPanelSetColor2);
            this.Sp1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Sp1.Size = new System.Drawing.Size(927, 502);
            this.Sp1.SplitterDistance = 147;
            this.Sp1.TabIndex = 2;
            // 
            // dgvVGroupFolios
            // 
            this.dgvVGroupFolios.AllowUserToAddRows = false;
            this.dgvVGroupFolios.AllowUserToDeleteRows = false;
            d06.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvVGroupFolios.AlternatingRowsDefaultCellStyle = d06;
            this.dgvVGroupFolios.AutoGenerateColumns = false;
            this.dgvVGroupFolios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvVGroupFolios.BackgroundColor = System.Drawing.Color.White;
            this.dgvVGroupFolios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVGroupFolios.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvVGroupFolios.ColumnDeep = 1;
            d07.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            d07.BackColor = System.Drawing.SystemColors.Control;
            d07.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            d07.ForeColor = System.Drawing.SystemColors.WindowText;
            d07.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            d07.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            d07.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVGroupFolios.ColumnHeadersDefaultCellStyle = d07;
            this.dgvVGroupFolios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVGroupFolios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FolioIdG,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.CreditGroup,
            this.DebitGroup,
            this.BalanceGroup,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn37,
            this.RegistrationGroupId});
            this.dgvVGroupFolios.ColumnTreeView = null;
            this.dgvVGroupFolios.DataSource = this.VGuestFoliosDTBindingSource;
            d08.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            d08.BackColor = System.Drawing.SystemColors.Window;
            d08.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            d08.ForeColor = System.Drawing.SystemColors.ControlText;
            d08.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            d08.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            d08.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVGroupFolios.DefaultCellStyle = d08;
            this.dgvVGroupFolios.DisplayRowNumber = true;
            this.dgvVGroupFolios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVGroupFolios.GridColor = System.Drawing.SystemColors.Control;
            this.dgvVGroupFolios.Location = new System.Drawing.Point(0, 0);
            this.dgvVGroupFolios.MultiSelect = false;
            this.dgvVGroupFolios.Name = "dgvVGroupFolios";
            this.dgvVGroupFolios.ReadOnly = true;
            this.dgvVGroupFolios.RowTemplate.Height = 23;
            this.dgvVGroupFolios.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvVGroupFolios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVGroupFolios.Size = new System.Drawing.Size(927, 147);
            this.dgvVGroupFolios.TabIndex = 1;
            this.dgvVGroupFolios.DoubleClick += new System.EventHandler(this.dgvVGroupFolios_DoubleClick);
            this.dgvVGroupFolios.SelectionChanged += new System.EventHandler(this.dgvVGroupFolios_SelectionChanged);
            // 
            // FolioIdG
            // 
            this.FolioIdG.DataPropertyName = "FolioId";
            this.FolioIdG.Frozen = true;
            this.FolioIdG.HeaderText = "主帐Id";
            this.FolioIdG.Name = "FolioIdG";
            this.FolioIdG.ReadOnly = true;
            this.FolioIdG.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "ACano";
            this.dataGridViewTextBoxColumn14.Frozen = true;
            this.dataGridViewTextBoxColumn14.HeaderText = "账号";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 110;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "IsMasterFolio";
            this.dataGridViewCheckBoxColumn2.Frozen = true;
            this.dataGridViewCheckBoxColumn2.HeaderText = "主帐";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "GroupName";
            this.dataGridViewTextBoxColumn15.Frozen = true;
            this.dataGridViewTextBoxColumn15.HeaderText = "团名";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 135;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "RoomNo";
            this.dataGridViewTextBoxColumn16.Frozen = true;
            this.dataGridViewTextBoxColumn16.HeaderText = "房号";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            this.dataGridViewTextBoxColumn16.Width = 90;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "GuestName";
            this.dataGridViewTextBoxColumn17.Frozen = true;
            this.dataGridViewTextBoxColumn17.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            this.dataGridViewTextBoxColumn17.Width = 120;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "ArrivalDate";
            d09.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = d09;
            this.dataGridViewTextBoxColumn18.HeaderText = "抵店时间";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 130;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "DepartureDate";
            d10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = d10;
            this.dataGridViewTextBoxColumn19.HeaderText = "预离时间";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 130;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "RoomRate";
            d11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            d11.Format = "N2";
            d11.NullValue = null;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = d11;
            this.dataGridViewTextBoxColumn20.HeaderText = "房价";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Visible = false;
            this.dataGridViewTextBoxColumn20.Width = 110;
            // 
            // CreditGroup
            // 
            this.CreditGroup.DataPropertyName = "Credit";
            i04.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CreditGroup.DefaultCellStyle = i04;
            this.CreditGroup.HeaderText = "付款";
            this.CreditGroup.Name = "CreditGroup";
            this.CreditGroup.ReadOnly = true;
            this.CreditGroup.Width = 110;
            // 
            // DebitGroup
            // 
            this.DebitGroup.DataPropertyName = "Debit";
            i05.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DebitGroup.DefaultCellStyle = i05;
            this.DebitGroup.HeaderText = "消费";
            this.DebitGroup.Name = "DebitGroup";
            this.DebitGroup.ReadOnly = true;
            this.DebitGroup.Width = 110;
            // 
            // BalanceGroup
            // 
            this.BalanceGroup.DataPropertyName = "Balance";
            i06.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BalanceGroup.DefaultCellStyle = i06;
            this.BalanceGroup.HeaderText = "余额";
            this.BalanceGroup.Name = "BalanceGroup";
            this.BalanceGroup.ReadOnly = true;
            this.BalanceGroup.Width = 125;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "GuestStatus";
            this.dataGridViewTextBoxColumn24.HeaderText = "状态";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "Status";
            this.dataGridViewTextBoxColumn35.HeaderText = "Status";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.Visible = false;
            this.dataGridViewTextBoxColumn35.Width = 85;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "Remarks";
            this.dataGridViewTextBoxColumn37.HeaderText = "备注";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Width = 120;
            // 
            // RegistrationGroupId
            // 
            this.RegistrationGroupId.DataPropertyName = "RegistrationGroupId";
            this.RegistrationGroupId.HeaderText = "RegistrationGroupId";
            this.RegistrationGroupId.Name = "RegistrationGroupId";
            this.RegistrationGroupId.ReadOnly = true;
            this.RegistrationGroupId.Visible = false;
            // 
            // dgvGroupCustomer
            // 
            this.dgvGroupCustomer.AllowUserToAddRows = false;
            this.dgvGroupCustomer.AllowUserToDeleteRows = false;
            g01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGroupCustomer.AlternatingRowsDefaultCellStyle = g01;
            this.dgvGroupCustomer.AutoGenerateColumns = false;
            this.dgvGroupCustomer.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGroupCustomer.BackgroundColor = System.Drawing.Color.White;
            this.dgvGroupCustomer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGroupCustomer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGroupCustomer.ColumnDeep = 1;
            g02.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            g02.BackColor = System.Drawing.SystemColors.Control;
            g02.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            g02.ForeColor = System.Drawing.SystemColors.WindowText;
            g02.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            g02.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            g02.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupCustomer.ColumnHeadersDefaultCellStyle = g02;
            this.dgvGroupCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.folioIdDataGridViewTextBoxColumn1,
            this.aCanoDataGridViewTextBoxColumn1,
            this.Room,
            this.guestNameDataGridViewTextBoxColumn1,
            this.groupNameDataGridViewTextBoxColumn,
            this.isMasterFolioDataGridViewCheckBoxColumn1,
            this.arrivalDateDataGridViewTextBoxColumn1,
            this.departureDateDataGridViewTextBoxColumn1,
            this.roomRateDataGridViewTextBoxColumn1,
            this.creditDataGridViewTextBoxColumn1,
            this.debitDataGridViewTextBoxColumn1,
            this.balanceDataGridViewTextBoxColumn1,
            this.remarksDataGridViewTextBoxColumn1,
            this.statusDataGridViewTextBoxColumn1,
            this.clubCardTypeNameDataGridViewTextBoxColumn,
            this.clubCardNoDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.registrationGuestIdDataGridViewTextBoxColumn,
            this.folioTypeDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.groupNoDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn});
            this.dgvGroupCustomer.ColumnTreeView = null;
            this.dgvGroupCustomer.DataSource = this.Folios4GroupCustomerBindingSource;
            g03.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            g03.BackColor = System.Drawing.SystemColors.Window;
            g03.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            g03.ForeColor = System.Drawing.SystemColors.ControlText;
            g03.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            g03.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            g03.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroupCustomer.DefaultCellStyle = g03;
            this.dgvGroupCustomer.DisplayRowNumber = true;
            this.dgvGroupCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroupCustomer.Enabled = false;
            this.dgvGroupCustomer.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGroupCustomer.Location = new System.Drawing.Point(0, 26);
            this.dgvGroupCustomer.Name = "dgvGroupCustomer";
            this.dgvGroupCustomer.ReadOnly = true;
            this.dgvGroupCustomer.RowTemplate.Height = 23;
            this.dgvGroupCustomer.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGroupCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupCustomer.Size = new System.Drawing.Size(927, 325);
            this.dgvGroupCustomer.TabIndex = 2;
            this.dgvGroupCustomer.DoubleClick += new System.EventHandler(this.dgvGroupCustomer_DoubleClick);
            // 
            // folioIdDataGridViewTextBoxColumn1
            // 
            this.folioIdDataGridViewTextBoxColumn1.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.Frozen = true;
            this.folioIdDataGridViewTextBoxColumn1.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.Name = "folioIdDataGridViewTextBoxColumn1";
            this.folioIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn1
            // 
            this.aCanoDataGridViewTextBoxColumn1.DataPropertyName = "ACano";
            g04.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.aCanoDataGridViewTextBoxColumn1.DefaultCellStyle = g04;
            this.aCanoDataGridViewTextBoxColumn1.Frozen = true;
            this.aCanoDataGridViewTextBoxColumn1.HeaderText = "账号";
            this.aCanoDataGridViewTextBoxColumn1.Name = "aCanoDataGridViewTextBoxColumn1";
            this.aCanoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.aCanoDataGridViewTextBoxColumn1.Width = 110;
            // 
            // Room
            // 
            this.Room.DataPropertyName = "RoomNo";
            this.Room.Frozen = true;
            this.Room.HeaderText = "房号";
            this.Room.Name = "Room";
            this.Room.ReadOnly = true;
            this.Room.Width = 85;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.Frozen = true;
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "团体名";
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // isMasterFolioDataGridViewCheckBoxColumn1
            // 
            this.isMasterFolioDataGridViewCheckBoxColumn1.DataPropertyName = "IsMasterFolio";
            this.isMasterFolioDataGridViewCheckBoxColumn1.Frozen = true;
            this.isMasterFolioDataGridViewCheckBoxColumn1.HeaderText = "IsMasterFolio";
            this.isMasterFolioDataGridViewCheckBoxColumn1.Name = "isMasterFolioDataGridViewCheckBoxColumn1";
            this.isMasterFolioDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isMasterFolioDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn1
            // 
            this.arrivalDateDataGridViewTextBoxColumn1.DataPropertyName = "ArrivalDate";
            g05.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn1.DefaultCellStyle = g05;
            this.arrivalDateDataGridViewTextBoxColumn1.HeaderText = "预抵时间";
            this.arrivalDateDataGridViewTextBoxColumn1.Name = "arrivalDateDataGridViewTextBoxColumn1";
            this.arrivalDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn1.Width = 120;
            // 
            // departureDateDataGridViewTextBoxColumn1
            // 
            this.departureDateDataGridViewTextBoxColumn1.DataPropertyName = "DepartureDate";
            g06.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn1.DefaultCellStyle = g06;
            this.departureDateDataGridViewTextBoxColumn1.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn1.Name = "departureDateDataGridViewTextBoxColumn1";
            this.departureDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn1.Width = 120;
            // 
            // roomRateDataGridViewTextBoxColumn1
            // 
            this.roomRateDataGridViewTextBoxColumn1.DataPropertyName = "RoomRate";
            g07.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            g07.Format = "0.00";
            this.roomRateDataGridViewTextBoxColumn1.DefaultCellStyle = g07;
            this.roomRateDataGridViewTextBoxColumn1.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn1.Name = "roomRateDataGridViewTextBoxColumn1";
            this.roomRateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // creditDataGridViewTextBoxColumn1
            // 
            this.creditDataGridViewTextBoxColumn1.DataPropertyName = "Credit";
            g08.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.creditDataGridViewTextBoxColumn1.DefaultCellStyle = g08;
            this.creditDataGridViewTextBoxColumn1.HeaderText = "付款";
            this.creditDataGridViewTextBoxColumn1.Name = "creditDataGridViewTextBoxColumn1";
            this.creditDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // debitDataGridViewTextBoxColumn1
            // 
            this.debitDataGridViewTextBoxColumn1.DataPropertyName = "Debit";
            g09.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.debitDataGridViewTextBoxColumn1.DefaultCellStyle = g09;
            this.debitDataGridViewTextBoxColumn1.HeaderText = "消费";
            this.debitDataGridViewTextBoxColumn1.Name = "debitDataGridViewTextBoxColumn1";
            this.debitDataGridViewTextBoxColumn1.ReadOnly = true;
            this.debitDataGridViewTextBoxColumn1.Width = 105;
            // 
            // balanceDataGridViewTextBoxColumn1
            // 
            this.balanceDataGridViewTextBoxColumn1.DataPropertyName = "Balance";
            g10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.balanceDataGridViewTextBoxColumn1.DefaultCellStyle = g10;
            this.balanceDataGridViewTextBoxColumn1.HeaderText = "余额";
            this.balanceDataGridViewTextBoxColumn1.Name = "balanceDataGridViewTextBoxColumn1";
            this.balanceDataGridViewTextBoxColumn1.ReadOnly = true;
            this.balanceDataGridViewTextBoxColumn1.Width = 110;
            // 
            // remarksDataGridViewTextBoxColumn1
            // 
            this.remarksDataGridViewTextBoxColumn1.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn1.Name = "remarksDataGridViewTextBoxColumn1";
            this.remarksDataGridViewTextBoxColumn1.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn1.Visible = false;
            this.remarksDataGridViewTextBoxColumn1.Width = 120;
            // 
            // statusDataGridViewTextBoxColumn1
            // 
            this.statusDataGridViewTextBoxColumn1.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn1.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn1.Name = "statusDataGridViewTextBoxColumn1";
            this.statusDataGridViewTextBoxColumn1.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // clubCardTypeNameDataGridViewTextBoxColumn
            // 
            this.clubCardTypeNameDataGridViewTextBoxColumn.DataPropertyName = "ClubCardTypeName";
            this.clubCardTypeNameDataGridViewTextBoxColumn.HeaderText = "ClubCardTypeName";
            this.clubCardTypeNameDataGridViewTextBoxColumn.Name = "clubCardTypeNameDataGridViewTextBoxColumn";
            this.clubCardTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.clubCardTypeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // clubCardNoDataGridViewTextBoxColumn
            // 
            this.clubCardNoDataGridViewTextBoxColumn.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.Name = "clubCardNoDataGridViewTextBoxColumn";
            this.clubCardNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.clubCardNoDataGridViewTextBoxColumn.Visible = false;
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
            // folioTypeDataGridViewTextBoxColumn
            // 
            this.folioTypeDataGridViewTextBoxColumn.DataPropertyName = "FolioType";
            this.folioTypeDataGridViewTextBoxColumn.HeaderText = "FolioType";
            this.folioTypeDataGridViewTextBoxColumn.Name = "folioTypeDataGridViewTextBoxColumn";
            this.folioTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupNoDataGridViewTextBoxColumn
            // 
            this.groupNoDataGridViewTextBoxColumn.DataPropertyName = "GroupNo";
            this.groupNoDataGridViewTextBoxColumn.HeaderText = "GroupNo";
            this.groupNoDataGridViewTextBoxColumn.Name = "groupNoDataGridViewTextBoxColumn";
            this.groupNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn
            // 
            this.guestIdDataGridViewTextBoxColumn.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.Name = "guestIdDataGridViewTextBoxColumn";
            this.guestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // Folios4GroupCustomerBindingSource
            // 
            this.Folios4GroupCustomerBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnMemberPrint);
            this.userPanelSetColor2.Controls.Add(this.btnMemberDeatils);
            this.userPanelSetColor2.Controls.Add(this.cbCustomerFolios);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(927, 26);
            this.userPanelSetColor2.TabIndex = 1;
            // 
            // btnMemberPrint
            // 
            this.btnMemberPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemberPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMemberPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMemberPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMemberPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnMemberPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMemberPrint.LeftOrRight = false;
            this.btnMemberPrint.Location = new System.Drawing.Point(847, 1);
            this.btnMemberPrint.Name = "btnMemberPrint";
            this.btnMemberPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMemberPrint.PaintImg = false;
            this.btnMemberPrint.Selected = false;
            this.btnMemberPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnMemberPrint.Size = new System.Drawing.Size(75, 23);
            this.btnMemberPrint.TabIndex = 4;
            this.btnMemberPrint.Tabno1 = "2";
            this.btnMemberPrint.Text = "打印(&P)";
            this.btnMemberPrint.UseVisualStyleBackColor = false;
            this.btnMemberPrint.Click += new System.EventHandler(this.btnMemberPrint_Click);
            // 
            // btnMemberDeatils
            // 
            this.btnMemberDeatils.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMemberDeatils.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMemberDeatils.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMemberDeatils.GlowColor = System.Drawing.Color.Empty;
            this.btnMemberDeatils.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMemberDeatils.LeftOrRight = true;
            this.btnMemberDeatils.Location = new System.Drawing.Point(5, 1);
            this.btnMemberDeatils.Name = "btnMemberDeatils";
            this.btnMemberDeatils.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMemberDeatils.PaintImg = false;
            this.btnMemberDeatils.Selected = false;
            this.btnMemberDeatils.ShineColor = System.Drawing.Color.Empty;
            this.btnMemberDeatils.Size = new System.Drawing.Size(95, 23);
            this.btnMemberDeatils.TabIndex = 2;
            this.btnMemberDeatils.Tabno1 = "1";
            this.btnMemberDeatils.Text = "成员账务明细";
            this.btnMemberDeatils.UseVisualStyleBackColor = false;
            this.btnMemberDeatils.Click += new System.EventHandler(this.dgvGroupCustomer_DoubleClick);
            // 
            // cbCustomerFolios
            // 
            this.cbCustomerFolios.AutoSize = true;
            this.cbCustomerFolios.BackColor = System.Drawing.Color.Transparent;
            this.cbCustomerFolios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCustomerFolios.Location = new System.Drawing.Point(106, 4);
            this.cbCustomerFolios.Name = "cbCustomerFolios";
            this.cbCustomerFolios.Size = new System.Drawing.Size(69, 16);
            this.cbCustomerFolios.TabIndex = 0;
            this.cbCustomerFolios.Text = "成员账务";
            this.cbCustomerFolios.UseVisualStyleBackColor = true;
            this.cbCustomerFolios.CheckedChanged += new System.EventHandler(this.cbCustomerFolios_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage4.Controls.Add(this.dgvReverseFolio);
            this.tabPage4.Controls.Add(this.userPanelSetColor3);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(933, 508);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "退房挂账";
            // 
            // dgvReverseFolio
            // 
            this.dgvReverseFolio.AllowUserToAddRows = false;
            this.dgvReverseFolio.AllowUserToDeleteRows = false;
            f01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReverseFolio.AlternatingRowsDefaultCellStyle = f01;
            this.dgvReverseFolio.AutoGenerateColumns = false;
            this.dgvReverseFolio.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReverseFolio.BackgroundColor = System.Drawing.Color.White;
            this.dgvReverseFolio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReverseFolio.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReverseFolio.ColumnDeep = 1;
            f02.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            f02.BackColor = System.Drawing.SystemColors.Control;
            f02.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            f02.ForeColor = System.Drawing.SystemColors.WindowText;
            f02.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            f02.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            f02.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReverseFolio.ColumnHeadersDefaultCellStyle = f02;
            this.dgvReverseFolio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReverseFolio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FolioIdDNCO,
            this.RoomStatusImage,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn1,
            this.CreditDNCO,
            this.DebitDNCO,
            this.BalanceDNCO,
            this.Status,
            this.dataGridViewTextBoxColumn36});
            this.dgvReverseFolio.ColumnTreeView = null;
            this.dgvReverseFolio.DataSource = this.VGuestFoliosDTBindingSource;
            f03.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            f03.BackColor = System.Drawing.SystemColors.Window;
            f03.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            f03.ForeColor = System.Drawing.SystemColors.ControlText;
            f03.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            f03.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            f03.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReverseFolio.DefaultCellStyle = f03;
            this.dgvReverseFolio.DisplayRowNumber = true;
            this.dgvReverseFolio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReverseFolio.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReverseFolio.Location = new System.Drawing.Point(3, 44);
            this.dgvReverseFolio.MultiSelect = false;
            this.dgvReverseFolio.Name = "dgvReverseFolio";
            this.dgvReverseFolio.ReadOnly = true;
            this.dgvReverseFolio.RowTemplate.Height = 23;
            this.dgvReverseFolio.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvReverseFolio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReverseFolio.Size = new System.Drawing.Size(927, 461);
            this.dgvReverseFolio.TabIndex = 1;
            this.dgvReverseFolio.Sorted += new System.EventHandler(this.dgvReverseFolio_Sorted);
            this.dgvReverseFolio.DoubleClick += new System.EventHandler(this.btnDeatils_Click);
            // 
            // FolioIdDNCO
            // 
            this.FolioIdDNCO.DataPropertyName = "FolioId";
            this.FolioIdDNCO.Frozen = true;
            this.FolioIdDNCO.HeaderText = "主帐Id";
            this.FolioIdDNCO.Name = "FolioIdDNCO";
            this.FolioIdDNCO.ReadOnly = true;
            this.FolioIdDNCO.Visible = false;
            // 
            // RoomStatusImage
            // 
            this.RoomStatusImage.Frozen = true;
            this.RoomStatusImage.HeaderText = "";
            this.RoomStatusImage.Name = "RoomStatusImage";
            this.RoomStatusImage.ReadOnly = true;
            this.RoomStatusImage.Width = 38;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "ACano";
            this.dataGridViewTextBoxColumn26.Frozen = true;
            this.dataGridViewTextBoxColumn26.HeaderText = "账号";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 110;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "IsMasterFolio";
            this.dataGridViewCheckBoxColumn3.Frozen = true;
            this.dataGridViewCheckBoxColumn3.HeaderText = "主账";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "RoomNo";
            this.dataGridViewTextBoxColumn27.Frozen = true;
            this.dataGridViewTextBoxColumn27.HeaderText = "房号";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 85;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "GuestName";
            this.dataGridViewTextBoxColumn28.Frozen = true;
            this.dataGridViewTextBoxColumn28.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Width = 115;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "ArrivalDate";
            f04.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn29.DefaultCellStyle = f04;
            this.dataGridViewTextBoxColumn29.HeaderText = "抵店时间";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Width = 120;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "DepartureDate";
            f05.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn30.DefaultCellStyle = f05;
            this.dataGridViewTextBoxColumn30.HeaderText = "预离时间";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Width = 120;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "RoomRate";
            f06.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            f06.Format = "N2";
            f06.NullValue = null;
            this.dataGridViewTextBoxColumn31.DefaultCellStyle = f06;
            this.dataGridViewTextBoxColumn31.HeaderText = "房价";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ArrangeRoomNos";
            this.dataGridViewTextBoxColumn1.HeaderText = "关联房号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // CreditDNCO
            // 
            this.CreditDNCO.DataPropertyName = "Credit";
            g12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CreditDNCO.DefaultCellStyle = g12;
            this.CreditDNCO.HeaderText = "付款";
            this.CreditDNCO.Name = "CreditDNCO";
            this.CreditDNCO.ReadOnly = true;
            // 
            // DebitDNCO
            // 
            this.DebitDNCO.DataPropertyName = "Debit";
            g13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DebitDNCO.DefaultCellStyle = g13;
            this.DebitDNCO.HeaderText = "消费";
            this.DebitDNCO.Name = "DebitDNCO";
            this.DebitDNCO.ReadOnly = true;
            // 
            // BalanceDNCO
            // 
            this.BalanceDNCO.DataPropertyName = "Balance";
            i01.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BalanceDNCO.DefaultCellStyle = i01;
            this.BalanceDNCO.HeaderText = "余额";
            this.BalanceDNCO.Name = "BalanceDNCO";
            this.BalanceDNCO.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            this.Status.Width = 85;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "Remarks";
            this.dataGridViewTextBoxColumn36.HeaderText = "备注";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Width = 400;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.btnModifyCommon);
            this.userPanelSetColor3.Controls.Add(this.txtTel);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor3.Controls.Add(this.txtName);
            this.userPanelSetColor3.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor3.Controls.Add(this.btnFind);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(3, 3);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(927, 41);
            this.userPanelSetColor3.TabIndex = 4;
            // 
            // btnModifyCommon
            // 
            this.btnModifyCommon.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyCommon.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyCommon.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyCommon.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyCommon.LeftOrRight = false;
            this.btnModifyCommon.Location = new System.Drawing.Point(547, 11);
            this.btnModifyCommon.Name = "btnModifyCommon";
            this.btnModifyCommon.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyCommon.PaintImg = false;
            this.btnModifyCommon.Selected = false;
            this.btnModifyCommon.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyCommon.Size = new System.Drawing.Size(75, 23);
            this.btnModifyCommon.TabIndex = 11;
            this.btnModifyCommon.Tabno1 = null;
            this.btnModifyCommon.Text = "修改备注";
            this.btnModifyCommon.UseVisualStyleBackColor = true;
            this.btnModifyCommon.Click += new System.EventHandler(this.btnModifyCommon_Click);
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(323, 12);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(137, 21);
            this.txtTel.TabIndex = 2;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(283, 17);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 10;
            this.sLabelEx3.Text = "手机号";
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtName.Location = new System.Drawing.Point(42, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(100, 21);
            this.txtName.TabIndex = 0;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(177, 12);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(100, 21);
            this.txtRoomNo.TabIndex = 1;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(11, 17);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 7;
            this.sLabelEx2.Text = "姓名";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(151, 17);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 6;
            this.sLabelEx1.Text = "房号";
            // 
            // btnFind
            // 
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFind.GlowColor = System.Drawing.Color.Empty;
            this.btnFind.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFind.LeftOrRight = false;
            this.btnFind.Location = new System.Drawing.Point(466, 11);
            this.btnFind.Name = "btnFind";
            this.btnFind.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFind.PaintImg = false;
            this.btnFind.Selected = false;
            this.btnFind.ShineColor = System.Drawing.Color.Empty;
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 3;
            this.btnFind.Tabno1 = null;
            this.btnFind.Text = "查询";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage1.Controls.Add(this.dgvFolios);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(933, 508);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "账务列表";
            // 
            // dgvFolios
            // 
            this.dgvFolios.AllowUserToAddRows = false;
            this.dgvFolios.AllowUserToDeleteRows = false;
            a01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFolios.AlternatingRowsDefaultCellStyle = a01;
            this.dgvFolios.AutoGenerateColumns = false;
            this.dgvFolios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvFolios.BackgroundColor = System.Drawing.Color.White;
            this.dgvFolios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFolios.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvFolios.ColumnDeep = 1;
            s01.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            s01.BackColor = System.Drawing.SystemColors.Control;
            s01.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            s01.ForeColor = System.Drawing.SystemColors.WindowText;
            s01.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            s01.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            s01.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFolios.ColumnHeadersDefaultCellStyle = s01;
            this.dgvFolios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFolios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.folioIdDataGridViewTextBoxColumn,
            this.aCanoDataGridViewTextBoxColumn,
            this.isMasterFolioDataGridViewCheckBoxColumn,
            this.GroupName,
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn3,
            this.creditList,
            this.debitList,
            this.balanceList,
            this.statusDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn38,
            this.remarksDataGridViewTextBoxColumn});
            this.dgvFolios.ColumnTreeView = null;
            this.dgvFolios.DataSource = this.VGuestFoliosDTBindingSource;
            s02.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            s02.BackColor = System.Drawing.SystemColors.Window;
            s02.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            s02.ForeColor = System.Drawing.SystemColors.ControlText;
            s02.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            s02.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            s02.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFolios.DefaultCellStyle = s02;
            this.dgvFolios.DisplayRowNumber = true;
            this.dgvFolios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFolios.GridColor = System.Drawing.SystemColors.Control;
            this.dgvFolios.Location = new System.Drawing.Point(3, 3);
            this.dgvFolios.MultiSelect = false;
            this.dgvFolios.Name = "dgvFolios";
            this.dgvFolios.ReadOnly = true;
            this.dgvFolios.RowTemplate.Height = 23;
            this.dgvFolios.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvFolios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFolios.Size = new System.Drawing.Size(927, 502);
            this.dgvFolios.TabIndex = 0;
            this.dgvFolios.DoubleClick += new System.EventHandler(this.btnDeatils_Click);
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Frozen = true;
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "主帐Id";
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
            this.aCanoDataGridViewTextBoxColumn.Width = 110;
            // 
            // isMasterFolioDataGridViewCheckBoxColumn
            // 
            this.isMasterFolioDataGridViewCheckBoxColumn.DataPropertyName = "IsMasterFolio";
            this.isMasterFolioDataGridViewCheckBoxColumn.Frozen = true;
            this.isMasterFolioDataGridViewCheckBoxColumn.HeaderText = "主帐";
            this.isMasterFolioDataGridViewCheckBoxColumn.Name = "isMasterFolioDataGridViewCheckBoxColumn";
            this.isMasterFolioDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isMasterFolioDataGridViewCheckBoxColumn.Visible = false;
            // 
            // GroupName
            // 
            this.GroupName.DataPropertyName = "GroupName";
            this.GroupName.Frozen = true;
            this.GroupName.HeaderText = "团名";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.Frozen = true;
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 85;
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
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            s03.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = s03;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            i02.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = i02;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            i03.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            i03.Format = "N2";
            i03.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = i03;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ArrangeRoomNos";
            this.dataGridViewTextBoxColumn3.HeaderText = "关联房号";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // creditList
            // 
            this.creditList.DataPropertyName = "Credit";
            g14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.creditList.DefaultCellStyle = g14;
            this.creditList.HeaderText = "付款";
            this.creditList.Name = "creditList";
            this.creditList.ReadOnly = true;
            this.creditList.Width = 85;
            // 
            // debitList
            // 
            this.debitList.DataPropertyName = "Debit";
            g15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.debitList.DefaultCellStyle = g15;
            this.debitList.HeaderText = "消费";
            this.debitList.Name = "debitList";
            this.debitList.ReadOnly = true;
            this.debitList.Width = 90;
            // 
            // balanceList
            // 
            this.balanceList.DataPropertyName = "Balance";
            g16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.balanceList.DefaultCellStyle = g16;
            this.balanceList.HeaderText = "余额";
            this.balanceList.Name = "balanceList";
            this.balanceList.ReadOnly = true;
            this.balanceList.Width = 90;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            this.statusDataGridViewTextBoxColumn.Width = 85;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "GuestStatus";
            this.dataGridViewTextBoxColumn38.HeaderText = "状态";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn.Width = 300;
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnFoliosDetails);
            this.sPanelEx1.Controls.Add(this.btnReverseFolioPrint);
            this.sPanelEx1.Controls.Add(this.btnRCheckIn);
            this.sPanelEx1.Controls.Add(this.btnCombineRooms);
            this.sPanelEx1.Controls.Add(this.btnPrint);
            this.sPanelEx1.Controls.Add(this.btnExit);
            this.sPanelEx1.Controls.Add(this.btnCheckout);
            this.sPanelEx1.Controls.Add(this.btnDeatils);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(941, 40);
            this.sPanelEx1.TabIndex = 2;
            // 
            // btnFoliosDetails
            // 
            this.btnFoliosDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoliosDetails.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFoliosDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFoliosDetails.GlowColor = System.Drawing.Color.Empty;
            this.btnFoliosDetails.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFoliosDetails.LeftOrRight = true;
            this.btnFoliosDetails.Location = new System.Drawing.Point(7, 9);
            this.btnFoliosDetails.Name = "btnFoliosDetails";
            this.btnFoliosDetails.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFoliosDetails.PaintImg = false;
            this.btnFoliosDetails.Selected = false;
            this.btnFoliosDetails.ShineColor = System.Drawing.Color.Empty;
            this.btnFoliosDetails.Size = new System.Drawing.Size(111, 23);
            this.btnFoliosDetails.TabIndex = 6;
            this.btnFoliosDetails.Tabno1 = "3";
            this.btnFoliosDetails.Text = "账务付款信息报表";
            this.btnFoliosDetails.UseVisualStyleBackColor = false;
            this.btnFoliosDetails.Click += new System.EventHandler(this.btnFoliosDetails_Click);
            // 
            // btnReverseFolioPrint
            // 
            this.btnReverseFolioPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReverseFolioPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReverseFolioPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnReverseFolioPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnReverseFolioPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReverseFolioPrint.LeftOrRight = true;
            this.btnReverseFolioPrint.Location = new System.Drawing.Point(385, 9);
            this.btnReverseFolioPrint.Name = "btnReverseFolioPrint";
            this.btnReverseFolioPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReverseFolioPrint.PaintImg = false;
            this.btnReverseFolioPrint.Selected = false;
            this.btnReverseFolioPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnReverseFolioPrint.Size = new System.Drawing.Size(79, 23);
            this.btnReverseFolioPrint.TabIndex = 5;
            this.btnReverseFolioPrint.Tabno1 = "3";
            this.btnReverseFolioPrint.Text = "挂账补打";
            this.btnReverseFolioPrint.UseVisualStyleBackColor = false;
            this.btnReverseFolioPrint.Click += new System.EventHandler(this.btnReverseFolioPrint_Click);
            // 
            // btnRCheckIn
            // 
            this.btnRCheckIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRCheckIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRCheckIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRCheckIn.GlowColor = System.Drawing.Color.Empty;
            this.btnRCheckIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRCheckIn.LeftOrRight = true;
            this.btnRCheckIn.Location = new System.Drawing.Point(300, 9);
            this.btnRCheckIn.Name = "btnRCheckIn";
            this.btnRCheckIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRCheckIn.PaintImg = false;
            this.btnRCheckIn.Selected = false;
            this.btnRCheckIn.ShineColor = System.Drawing.Color.Empty;
            this.btnRCheckIn.Size = new System.Drawing.Size(79, 23);
            this.btnRCheckIn.TabIndex = 4;
            this.btnRCheckIn.Tabno1 = "3";
            this.btnRCheckIn.Text = "恢复入住";
            this.btnRCheckIn.UseVisualStyleBackColor = false;
            this.btnRCheckIn.Click += new System.EventHandler(this.btnRCheckIn_Click);
            // 
            // btnCombineRooms
            // 
            this.btnCombineRooms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCombineRooms.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCombineRooms.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCombineRooms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCombineRooms.GlowColor = System.Drawing.Color.Empty;
            this.btnCombineRooms.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCombineRooms.LeftOrRight = false;
            this.btnCombineRooms.Location = new System.Drawing.Point(692, 9);
            this.btnCombineRooms.Name = "btnCombineRooms";
            this.btnCombineRooms.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCombineRooms.PaintImg = false;
            this.btnCombineRooms.Selected = false;
            this.btnCombineRooms.ShineColor = System.Drawing.Color.Empty;
            this.btnCombineRooms.Size = new System.Drawing.Size(75, 23);
            this.btnCombineRooms.TabIndex = 3;
            this.btnCombineRooms.Tabno1 = "3";
            this.btnCombineRooms.Text = "联房(&N)";
            this.btnCombineRooms.UseVisualStyleBackColor = false;
            this.btnCombineRooms.Click += new System.EventHandler(this.btnCombineRooms_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(773, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Tabno1 = "2";
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(854, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "退出(&Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCheckout
            // 
            this.btnCheckout.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckout.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckout.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckout.LeftOrRight = true;
            this.btnCheckout.Location = new System.Drawing.Point(215, 9);
            this.btnCheckout.Name = "btnCheckout";
            this.btnCheckout.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckout.PaintImg = false;
            this.btnCheckout.Selected = false;
            this.btnCheckout.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckout.Size = new System.Drawing.Size(79, 23);
            this.btnCheckout.TabIndex = 1;
            this.btnCheckout.Tabno1 = "2";
            this.btnCheckout.Text = "结账退房(&O)";
            this.btnCheckout.UseVisualStyleBackColor = false;
            this.btnCheckout.Click += new System.EventHandler(this.btnCheckout_Click);
            // 
            // btnDeatils
            // 
            this.btnDeatils.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeatils.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeatils.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDeatils.GlowColor = System.Drawing.Color.Empty;
            this.btnDeatils.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDeatils.LeftOrRight = true;
            this.btnDeatils.Location = new System.Drawing.Point(136, 9);
            this.btnDeatils.Name = "btnDeatils";
            this.btnDeatils.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDeatils.PaintImg = false;
            this.btnDeatils.Selected = false;
            this.btnDeatils.ShineColor = System.Drawing.Color.Empty;
            this.btnDeatils.Size = new System.Drawing.Size(75, 23);
            this.btnDeatils.TabIndex = 1;
            this.btnDeatils.Tabno1 = "1";
            this.btnDeatils.Text = "账务明细";
            this.btnDeatils.UseVisualStyleBackColor = false;
            this.btnDeatils.Click += new System.EventHandler(this.btnDeatils_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(r01.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "透明空的.png");
            this.imageList1.Images.SetKeyName(1, "退单2.PNG");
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
            this.labelBalance});
            this.StatusFolios.Location = new System.Drawing.Point(0, 581);
            this.StatusFolios.Name = "StatusFolios";
            this.StatusFolios.Size = new System.Drawing.Size(941, 22);
            this.StatusFolios.TabIndex = 11;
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
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmGuestFoliosList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(941, 603);
            this.Controls.Add(this.StatusFolios);
            this.Controls.Add(this.userPanelSetColor1);
            this.Controls.Add(this.sPanelEx1);
            this.Name = "FrmGuestFoliosList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "宾客账务";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGuestFoliosList_Load);
            this.userPanelSetColor1.ResumeLayout(false);
            this.TabFolios.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVGuestFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VGuestFoliosDTBindingSource)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVGroupFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Folios4GroupCustomerBindingSource)).EndInit();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseFolio)).EndInit();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFolios)).EndInit();
            this.sPanelEx1.ResumeLayout(false);
            this.StatusFolios.ResumeLayout(false);
            this.StatusFolios.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 定义控件(InitializeComponent 创建的控件)
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.STabEx TabFolios;
        private System.Windows.Forms.TabPage tabPage2;
        private Obneza.Generic.SDataGridViewEx dgvVGuestFolios;
        private System.Windows.Forms.DataGridViewTextBoxColumn FolioId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArrangeRoomNos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuestStatus;
        private System.Windows.Forms.BindingSource VGuestFoliosDTBindingSource;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.SplitContainer Sp1;
        private Obneza.Generic.SDataGridViewEx dgvVGroupFolios;
        private System.Windows.Forms.DataGridViewTextBoxColumn FolioIdG;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn DebitGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationGroupId;
        private Obneza.Generic.SDataGridViewEx dgvGroupCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Room;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isMasterFolioDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource Folios4GroupCustomerBindingSource;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SButtonEx btnMemberPrint;
        private Obneza.Generic.SButtonEx btnMemberDeatils;
        private Obneza.Generic.SCheckBoxEx cbCustomerFolios;
        private System.Windows.Forms.TabPage tabPage4;
        private Obneza.Generic.SDataGridViewEx dgvReverseFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FolioIdDNCO;
        private System.Windows.Forms.DataGridViewImageColumn RoomStatusImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditDNCO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DebitDNCO;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceDNCO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private Obneza.Generic.SButtonEx btnModifyCommon;
        private Obneza.Generic.STextBoxEx txtTel;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtName;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SButtonEx btnFind;
        private System.Windows.Forms.TabPage tabPage1;
        private Obneza.Generic.SDataGridViewEx dgvFolios;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isMasterFolioDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditList;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitList;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx btnFoliosDetails;
        private Obneza.Generic.SButtonEx btnReverseFolioPrint;
        private Obneza.Generic.SButtonEx btnRCheckIn;
        private Obneza.Generic.SButtonEx btnCombineRooms;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnCheckout;
        private Obneza.Generic.SButtonEx btnDeatils;
        private System.Windows.Forms.ImageList imageList1;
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
        private System.Windows.Forms.Timer timer1;
        #endregion
    }
}
