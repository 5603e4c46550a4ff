namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmTakeOutSales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTakeOutSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvCommdity = new Obneza.Generic.SDataGridViewEx();
            this.IsCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commodityNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specificationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isBuildinDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsStock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsChangPrice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SelectedCommoditiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.lbCount = new Obneza.Generic.SLabelEx();
            this.CommoditiesSaleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.lbAmount = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.btnWHYCheckOut = new Obneza.Generic.SButtonEx();
            this.axGRPrintViewerTakeOutSales = new AxgrproLib.AxGRPrintViewer();
            this.txtListPayment = new Obneza.Generic.UserTextBoxListBoxEx();
            this.PayMentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.dgvEntry = new Obneza.Generic.SDataGridViewEx();
            this.CommoditiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnMinus = new Obneza.Generic.SButtonEx();
            this.btnAdd = new Obneza.Generic.SButtonEx();
            this.panelAliPay = new System.Windows.Forms.Panel();
            this.btnWXPrint = new Obneza.Generic.SButtonEx();
            this.btnCheckStatus = new Obneza.Generic.SButtonEx();
            this.lbMessage = new System.Windows.Forms.Label();
            this.lbZHFBStatus = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.PictureBox();
            this.btnCreateAlipay = new Obneza.Generic.SButtonEx();
            this.txtlistCharge = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ChargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListDepart = new Obneza.Generic.UserTextBoxListBoxEx();
            this.VDepartmentsEXBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.txtChargeMoney = new Obneza.Generic.STextBoxEx();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.rvEnterCharge = new Microsoft.Reporting.WinForms.ReportViewer();
            this.lblCharges = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.txtFilter = new Obneza.Generic.STextBoxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbDateTime = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.lbOperator = new Obneza.Generic.SLabelEx();
            this.idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZFBtimer = new System.Windows.Forms.Timer(this.components);
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargePaymentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommdity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCommoditiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesSaleBindingSource)).BeginInit();
            this.userPanelSetColor4.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRPrintViewerTakeOutSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayMentBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesBindingSource)).BeginInit();
            this.panelAliPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VDepartmentsEXBindingSource)).BeginInit();
            this.sGroupBoxEx3.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCommdity
            // 
            this.dgvCommdity.AllowUserToAddRows = false;
            this.dgvCommdity.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCommdity.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCommdity.AutoGenerateColumns = false;
            this.dgvCommdity.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCommdity.BackgroundColor = System.Drawing.Color.White;
            this.dgvCommdity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommdity.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCommdity.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCommdity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCommdity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommdity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsCheck,
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.commodityNameDataGridViewTextBoxColumn,
            this.specificationDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.isBuildinDataGridViewCheckBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.chargeIdDataGridViewTextBoxColumn,
            this.StockCount,
            this.IsStock,
            this.IsChangPrice});
            this.dgvCommdity.ColumnTreeView = null;
            this.dgvCommdity.DataSource = this.SelectedCommoditiesBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCommdity.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCommdity.DisplayRowNumber = true;
            this.dgvCommdity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCommdity.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCommdity.Location = new System.Drawing.Point(6, 63);
            this.dgvCommdity.MultiSelect = false;
            this.dgvCommdity.Name = "dgvCommdity";
            this.dgvCommdity.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCommdity.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCommdity.RowTemplate.Height = 23;
            this.dgvCommdity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCommdity.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvCommdity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommdity.Size = new System.Drawing.Size(379, 318);
            this.dgvCommdity.TabIndex = 39;
            this.dgvCommdity.DoubleClick += new System.EventHandler(this.dgvCommdity_DoubleClick);
            // 
            // IsCheck
            // 
            this.IsCheck.DataPropertyName = "Id";
            this.IsCheck.HeaderText = "Column1";
            this.IsCheck.Name = "IsCheck";
            this.IsCheck.ReadOnly = true;
            this.IsCheck.Visible = false;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.noDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.noDataGridViewTextBoxColumn.HeaderText = "编号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Width = 53;
            // 
            // commodityNameDataGridViewTextBoxColumn
            // 
            this.commodityNameDataGridViewTextBoxColumn.DataPropertyName = "CommodityName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.commodityNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.commodityNameDataGridViewTextBoxColumn.HeaderText = "名称";
            this.commodityNameDataGridViewTextBoxColumn.Name = "commodityNameDataGridViewTextBoxColumn";
            this.commodityNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.commodityNameDataGridViewTextBoxColumn.Width = 87;
            // 
            // specificationDataGridViewTextBoxColumn
            // 
            this.specificationDataGridViewTextBoxColumn.DataPropertyName = "Specification";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.specificationDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.specificationDataGridViewTextBoxColumn.HeaderText = "规格";
            this.specificationDataGridViewTextBoxColumn.Name = "specificationDataGridViewTextBoxColumn";
            this.specificationDataGridViewTextBoxColumn.ReadOnly = true;
            this.specificationDataGridViewTextBoxColumn.Width = 53;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.priceDataGridViewTextBoxColumn.HeaderText = "单价";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn.Width = 75;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn.Visible = false;
            // 
            // isBuildinDataGridViewCheckBoxColumn
            // 
            this.isBuildinDataGridViewCheckBoxColumn.DataPropertyName = "IsBuildin";
            this.isBuildinDataGridViewCheckBoxColumn.HeaderText = "IsBuildin";
            this.isBuildinDataGridViewCheckBoxColumn.Name = "isBuildinDataGridViewCheckBoxColumn";
            this.isBuildinDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isBuildinDataGridViewCheckBoxColumn.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargeIdDataGridViewTextBoxColumn
            // 
            this.chargeIdDataGridViewTextBoxColumn.DataPropertyName = "ChargeId";
            this.chargeIdDataGridViewTextBoxColumn.HeaderText = "ChargeId";
            this.chargeIdDataGridViewTextBoxColumn.Name = "chargeIdDataGridViewTextBoxColumn";
            this.chargeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // StockCount
            // 
            this.StockCount.DataPropertyName = "StockCount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.StockCount.DefaultCellStyle = dataGridViewCellStyle9;
            this.StockCount.HeaderText = "库存";
            this.StockCount.Name = "StockCount";
            this.StockCount.ReadOnly = true;
            this.StockCount.Width = 60;
            // 
            // IsStock
            // 
            this.IsStock.DataPropertyName = "IsStock";
            this.IsStock.HeaderText = "IsStock";
            this.IsStock.Name = "IsStock";
            this.IsStock.ReadOnly = true;
            this.IsStock.Visible = false;
            // 
            // IsChangPrice
            // 
            this.IsChangPrice.DataPropertyName = "IsChangPrice";
            this.IsChangPrice.HeaderText = "IsChangPrice";
            this.IsChangPrice.Name = "IsChangPrice";
            this.IsChangPrice.ReadOnly = true;
            this.IsChangPrice.Visible = false;
            // 
            // SelectedCommoditiesBindingSource
            // 
            this.SelectedCommoditiesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CommoditiesDataTable);
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(0, 23);
            this.txtRemark.MaxLength = 255;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(388, 53);
            this.txtRemark.TabIndex = 0;
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.ForeColor = System.Drawing.Color.Maroon;
            this.lbCount.Location = new System.Drawing.Point(199, 6);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(11, 12);
            this.lbCount.TabIndex = 43;
            this.lbCount.Text = "0";
            // 
            // CommoditiesSaleBindingSource
            // 
            this.CommoditiesSaleBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.CommoditiesSaleDataTable);
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.sLabelEx8);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor4.Location = new System.Drawing.Point(6, 16);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(388, 22);
            this.userPanelSetColor4.TabIndex = 43;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx8.Location = new System.Drawing.Point(4, 4);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(299, 12);
            this.sLabelEx8.TabIndex = 42;
            this.sLabelEx8.Text = "双击删除商品；入账商品数量默认为1，单击数量可修改";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.Location = new System.Drawing.Point(3, 6);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx10.TabIndex = 40;
            this.sLabelEx10.Text = "备注";
            this.sLabelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.lbCount);
            this.userPanelSetColor1.Controls.Add(this.txtRemark);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx10);
            this.userPanelSetColor1.Controls.Add(this.lbAmount);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 205);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(388, 76);
            this.userPanelSetColor1.TabIndex = 0;
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.ForeColor = System.Drawing.Color.Maroon;
            this.lbAmount.Location = new System.Drawing.Point(303, 6);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(29, 12);
            this.lbAmount.TabIndex = 45;
            this.lbAmount.Text = "0.00";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx4.Location = new System.Drawing.Point(262, 6);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 44;
            this.sLabelEx4.Text = "金额：";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx3.Location = new System.Drawing.Point(158, 6);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 42;
            this.sLabelEx3.Text = "数量：";
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnWHYCheckOut);
            this.userPanelSetColor2.Controls.Add(this.axGRPrintViewerTakeOutSales);
            this.userPanelSetColor2.Controls.Add(this.txtListPayment);
            this.userPanelSetColor2.Controls.Add(this.panel1);
            this.userPanelSetColor2.Controls.Add(this.txtlistCharge);
            this.userPanelSetColor2.Controls.Add(this.txtListDepart);
            this.userPanelSetColor2.Controls.Add(this.txtNo);
            this.userPanelSetColor2.Controls.Add(this.sLabelEx7);
            this.userPanelSetColor2.Controls.Add(this.txtChargeMoney);
            this.userPanelSetColor2.Controls.Add(this.sLabelEx15);
            this.userPanelSetColor2.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor2.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor2.Controls.Add(this.rvEnterCharge);
            this.userPanelSetColor2.Controls.Add(this.lblCharges);
            this.userPanelSetColor2.Controls.Add(this.sGroupBoxEx3);
            this.userPanelSetColor2.Controls.Add(this.lbDateTime);
            this.userPanelSetColor2.Controls.Add(this.sLabelEx11);
            this.userPanelSetColor2.Controls.Add(this.btnCancel);
            this.userPanelSetColor2.Controls.Add(this.btnOK);
            this.userPanelSetColor2.Controls.Add(this.lbOperator);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(803, 510);
            this.userPanelSetColor2.TabIndex = 0;
            // 
            // btnWHYCheckOut
            // 
            this.btnWHYCheckOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWHYCheckOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWHYCheckOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnWHYCheckOut.GlowColor = System.Drawing.Color.Empty;
            this.btnWHYCheckOut.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWHYCheckOut.LeftOrRight = false;
            this.btnWHYCheckOut.Location = new System.Drawing.Point(543, 474);
            this.btnWHYCheckOut.Name = "btnWHYCheckOut";
            this.btnWHYCheckOut.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWHYCheckOut.PaintImg = false;
            this.btnWHYCheckOut.Selected = false;
            this.btnWHYCheckOut.ShineColor = System.Drawing.Color.Empty;
            this.btnWHYCheckOut.Size = new System.Drawing.Size(97, 23);
            this.btnWHYCheckOut.TabIndex = 99;
            this.btnWHYCheckOut.Tabno1 = null;
            this.btnWHYCheckOut.Text = "好会员结账(&I)";
            this.btnWHYCheckOut.UseVisualStyleBackColor = false;
            this.btnWHYCheckOut.Click += new System.EventHandler(this.btnWHYCheckOut_Click);
            // 
            // axGRPrintViewerTakeOutSales
            // 
            this.axGRPrintViewerTakeOutSales.Enabled = true;
            this.axGRPrintViewerTakeOutSales.Location = new System.Drawing.Point(818, 425);
            this.axGRPrintViewerTakeOutSales.Name = "axGRPrintViewerTakeOutSales";
            this.axGRPrintViewerTakeOutSales.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGRPrintViewerTakeOutSales.OcxState")));
            this.axGRPrintViewerTakeOutSales.Size = new System.Drawing.Size(192, 192);
            this.axGRPrintViewerTakeOutSales.TabIndex = 98;
            // 
            // txtListPayment
            // 
            this.txtListPayment.BindingSourceFilterString = "";
            this.txtListPayment.Datatablesearchbyall = null;
            this.txtListPayment.Datavalidata = false;
            this.txtListPayment.DisplayText = null;
            this.txtListPayment.DisplayTextAllTime = false;
            this.txtListPayment.Importdatasource = this.PayMentBindingSource;
            this.txtListPayment.Itemcount = 5;
            this.txtListPayment.Location = new System.Drawing.Point(61, 44);
            this.txtListPayment.Name = "txtListPayment";
            this.txtListPayment.Ontouchscreen = false;
            this.txtListPayment.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListPayment.ReturnCol = "Id";
            this.txtListPayment.ReturnstringId = null;
            this.txtListPayment.Searchbyall = false;
            this.txtListPayment.Searchname = "PaymentMethodName";
            this.txtListPayment.Searchno = "PaymentMethodNo";
            this.txtListPayment.Searchspell = "Spell";
            this.txtListPayment.ShowList = false;
            this.txtListPayment.Size = new System.Drawing.Size(120, 21);
            this.txtListPayment.TabIndex = 3;
            this.txtListPayment.Load += new System.EventHandler(this.txtListPayment_Load);
            this.txtListPayment.ValueChanged += new System.EventHandler(this.txtListPayment_ValueChanged);
            this.txtListPayment.Validated += new System.EventHandler(this.txtListPayment_Validated);
            this.txtListPayment.Validating += new System.ComponentModel.CancelEventHandler(this.txtListPayment_Validating);
            // 
            // PayMentBindingSource
            // 
            this.PayMentBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sGroupBoxEx2);
            this.panel1.Controls.Add(this.panelAliPay);
            this.panel1.Location = new System.Drawing.Point(2, 73);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.panel1.Size = new System.Drawing.Size(406, 391);
            this.panel1.TabIndex = 97;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.dgvEntry);
            this.sGroupBoxEx2.Controls.Add(this.btnMinus);
            this.sGroupBoxEx2.Controls.Add(this.btnAdd);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor4);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor1);
            this.sGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx2.Location = new System.Drawing.Point(3, 4);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(400, 287);
            this.sGroupBoxEx2.TabIndex = 6;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "入账商品";
            // 
            // dgvEntry
            // 
            this.dgvEntry.AllowUserToAddRows = false;
            this.dgvEntry.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEntry.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvEntry.AutoGenerateColumns = false;
            this.dgvEntry.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvEntry.BackgroundColor = System.Drawing.Color.White;
            this.dgvEntry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEntry.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvEntry.ColumnDeep = 1;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEntry.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvEntry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn1,
            this.chargePaymentIdDataGridViewTextBoxColumn,
            this.name,
            this.Price,
            this.Quantity,
            this.Amount});
            this.dgvEntry.ColumnTreeView = null;
            this.dgvEntry.DataSource = this.CommoditiesSaleBindingSource;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEntry.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvEntry.DisplayRowNumber = true;
            this.dgvEntry.GridColor = System.Drawing.SystemColors.Control;
            this.dgvEntry.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvEntry.Location = new System.Drawing.Point(6, 35);
            this.dgvEntry.MultiSelect = false;
            this.dgvEntry.Name = "dgvEntry";
            this.dgvEntry.RowTemplate.Height = 23;
            this.dgvEntry.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvEntry.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvEntry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntry.Size = new System.Drawing.Size(332, 173);
            this.dgvEntry.TabIndex = 48;
            this.dgvEntry.DoubleClick += new System.EventHandler(this.dgvEntry_DoubleClick);
            this.dgvEntry.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEntry_CellValidated);
            this.dgvEntry.Click += new System.EventHandler(this.dgvEntry_Click);
            // 
            // CommoditiesBindingSource
            // 
            this.CommoditiesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.CommoditiesDataTable);
            // 
            // btnMinus
            // 
            this.btnMinus.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMinus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMinus.GlowColor = System.Drawing.Color.Empty;
            this.btnMinus.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMinus.LeftOrRight = false;
            this.btnMinus.Location = new System.Drawing.Point(344, 86);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMinus.PaintImg = false;
            this.btnMinus.Selected = false;
            this.btnMinus.ShineColor = System.Drawing.Color.Empty;
            this.btnMinus.Size = new System.Drawing.Size(44, 36);
            this.btnMinus.TabIndex = 47;
            this.btnMinus.Tabno1 = null;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = false;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAdd.GlowColor = System.Drawing.Color.Empty;
            this.btnAdd.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.LeftOrRight = false;
            this.btnAdd.Location = new System.Drawing.Point(344, 44);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.PaintImg = false;
            this.btnAdd.Selected = false;
            this.btnAdd.ShineColor = System.Drawing.Color.Empty;
            this.btnAdd.Size = new System.Drawing.Size(44, 36);
            this.btnAdd.TabIndex = 46;
            this.btnAdd.Tabno1 = null;
            this.btnAdd.Text = "+";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelAliPay
            // 
            this.panelAliPay.Controls.Add(this.btnWXPrint);
            this.panelAliPay.Controls.Add(this.btnCheckStatus);
            this.panelAliPay.Controls.Add(this.lbMessage);
            this.panelAliPay.Controls.Add(this.lbZHFBStatus);
            this.panelAliPay.Controls.Add(this.pb);
            this.panelAliPay.Controls.Add(this.btnCreateAlipay);
            this.panelAliPay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAliPay.Location = new System.Drawing.Point(3, 291);
            this.panelAliPay.Name = "panelAliPay";
            this.panelAliPay.Size = new System.Drawing.Size(400, 100);
            this.panelAliPay.TabIndex = 7;
            // 
            // btnWXPrint
            // 
            this.btnWXPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWXPrint.Enabled = false;
            this.btnWXPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWXPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnWXPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnWXPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWXPrint.LeftOrRight = false;
            this.btnWXPrint.Location = new System.Drawing.Point(126, 71);
            this.btnWXPrint.Name = "btnWXPrint";
            this.btnWXPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWXPrint.PaintImg = false;
            this.btnWXPrint.Selected = false;
            this.btnWXPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnWXPrint.Size = new System.Drawing.Size(83, 23);
            this.btnWXPrint.TabIndex = 104;
            this.btnWXPrint.Tabno1 = null;
            this.btnWXPrint.Text = "补打二维码";
            this.btnWXPrint.UseVisualStyleBackColor = false;
            this.btnWXPrint.Visible = false;
            this.btnWXPrint.Click += new System.EventHandler(this.btnWXPrint_Click);
            // 
            // btnCheckStatus
            // 
            this.btnCheckStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckStatus.Enabled = false;
            this.btnCheckStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckStatus.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckStatus.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckStatus.LeftOrRight = false;
            this.btnCheckStatus.Location = new System.Drawing.Point(211, 71);
            this.btnCheckStatus.Name = "btnCheckStatus";
            this.btnCheckStatus.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckStatus.PaintImg = false;
            this.btnCheckStatus.Selected = false;
            this.btnCheckStatus.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckStatus.Size = new System.Drawing.Size(98, 23);
            this.btnCheckStatus.TabIndex = 103;
            this.btnCheckStatus.Tabno1 = null;
            this.btnCheckStatus.Text = "检查支付状态";
            this.btnCheckStatus.UseVisualStyleBackColor = false;
            this.btnCheckStatus.Visible = false;
            this.btnCheckStatus.Click += new System.EventHandler(this.btnCheckStatus_Click);
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.ForeColor = System.Drawing.Color.Blue;
            this.lbMessage.Location = new System.Drawing.Point(115, 43);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(0, 12);
            this.lbMessage.TabIndex = 101;
            // 
            // lbZHFBStatus
            // 
            this.lbZHFBStatus.AutoSize = true;
            this.lbZHFBStatus.Location = new System.Drawing.Point(116, 7);
            this.lbZHFBStatus.Name = "lbZHFBStatus";
            this.lbZHFBStatus.Size = new System.Drawing.Size(0, 12);
            this.lbZHFBStatus.TabIndex = 100;
            // 
            // pb
            // 
            this.pb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb.Location = new System.Drawing.Point(0, 0);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(109, 97);
            this.pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb.TabIndex = 99;
            this.pb.TabStop = false;
            // 
            // btnCreateAlipay
            // 
            this.btnCreateAlipay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCreateAlipay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreateAlipay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCreateAlipay.GlowColor = System.Drawing.Color.Empty;
            this.btnCreateAlipay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCreateAlipay.LeftOrRight = false;
            this.btnCreateAlipay.Location = new System.Drawing.Point(311, 71);
            this.btnCreateAlipay.Name = "btnCreateAlipay";
            this.btnCreateAlipay.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCreateAlipay.PaintImg = false;
            this.btnCreateAlipay.Selected = false;
            this.btnCreateAlipay.ShineColor = System.Drawing.Color.Empty;
            this.btnCreateAlipay.Size = new System.Drawing.Size(83, 23);
            this.btnCreateAlipay.TabIndex = 98;
            this.btnCreateAlipay.Tabno1 = null;
            this.btnCreateAlipay.Text = "生成二维码";
            this.btnCreateAlipay.UseVisualStyleBackColor = false;
            this.btnCreateAlipay.Click += new System.EventHandler(this.btnCreateAlipay_Click);
            // 
            // txtlistCharge
            // 
            this.txtlistCharge.BindingSourceFilterString = "";
            this.txtlistCharge.Datatablesearchbyall = null;
            this.txtlistCharge.Datavalidata = false;
            this.txtlistCharge.DisplayText = null;
            this.txtlistCharge.DisplayTextAllTime = false;
            this.txtlistCharge.Importdatasource = this.ChargeBindingSource;
            this.txtlistCharge.Itemcount = 5;
            this.txtlistCharge.Location = new System.Drawing.Point(471, 12);
            this.txtlistCharge.Name = "txtlistCharge";
            this.txtlistCharge.Ontouchscreen = false;
            this.txtlistCharge.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistCharge.ReturnCol = "Id";
            this.txtlistCharge.ReturnstringId = null;
            this.txtlistCharge.Searchbyall = false;
            this.txtlistCharge.Searchname = "ChargeName";
            this.txtlistCharge.Searchno = "No";
            this.txtlistCharge.Searchspell = "Spell";
            this.txtlistCharge.ShowList = false;
            this.txtlistCharge.Size = new System.Drawing.Size(120, 21);
            this.txtlistCharge.TabIndex = 2;
            this.txtlistCharge.Load += new System.EventHandler(this.txtlistCharge_Load);
            this.txtlistCharge.ValueChanged += new System.EventHandler(this.txtlistCharge_ValueChanged);
            // 
            // ChargeBindingSource
            // 
            this.ChargeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable);
            // 
            // txtListDepart
            // 
            this.txtListDepart.BindingSourceFilterString = "";
            this.txtListDepart.Datatablesearchbyall = null;
            this.txtListDepart.Datavalidata = false;
            this.txtListDepart.DisplayText = null;
            this.txtListDepart.DisplayTextAllTime = false;
            this.txtListDepart.Importdatasource = this.VDepartmentsEXBindingSource;
            this.txtListDepart.Itemcount = 5;
            this.txtListDepart.Location = new System.Drawing.Point(266, 12);
            this.txtListDepart.Name = "txtListDepart";
            this.txtListDepart.Ontouchscreen = false;
            this.txtListDepart.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListDepart.ReturnCol = "DepartmentId";
            this.txtListDepart.ReturnstringId = null;
            this.txtListDepart.Searchbyall = false;
            this.txtListDepart.Searchname = "DepartmentName";
            this.txtListDepart.Searchno = "DepartmentNo";
            this.txtListDepart.Searchspell = "Spell";
            this.txtListDepart.ShowList = false;
            this.txtListDepart.Size = new System.Drawing.Size(120, 21);
            this.txtListDepart.TabIndex = 1;
            this.txtListDepart.Load += new System.EventHandler(this.txtListDepart_Load);
            this.txtListDepart.ValueChanged += new System.EventHandler(this.txtListDepart_ValueChanged);
            // 
            // VDepartmentsEXBindingSource
            // 
            this.VDepartmentsEXBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.V_DepartmentsEXDataTable);
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Location = new System.Drawing.Point(61, 12);
            this.txtNo.MaxLength = 15;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(120, 21);
            this.txtNo.TabIndex = 0;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx7.Location = new System.Drawing.Point(412, 49);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(317, 12);
            this.sLabelEx7.TabIndex = 96;
            this.sLabelEx7.Text = "更换客房商品部和消费项目前，请先保存本次消费项目信息";
            // 
            // txtChargeMoney
            // 
            this.txtChargeMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtChargeMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChargeMoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtChargeMoney.Location = new System.Drawing.Point(266, 44);
            this.txtChargeMoney.MaxLength = 11;
            this.txtChargeMoney.Name = "txtChargeMoney";
            this.txtChargeMoney.Size = new System.Drawing.Size(120, 21);
            this.txtChargeMoney.TabIndex = 4;
            this.txtChargeMoney.Validated += new System.EventHandler(this.txtChargeMoney_Validated);
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx15.Location = new System.Drawing.Point(229, 49);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx15.TabIndex = 94;
            this.sLabelEx15.Text = "金额";
            this.sLabelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(2, 48);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx5.TabIndex = 90;
            this.sLabelEx5.Text = "结算方式";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.Location = new System.Drawing.Point(195, 16);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx1.TabIndex = 88;
            this.sLabelEx1.Text = "客房商品部";
            this.sLabelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rvEnterCharge
            // 
            this.rvEnterCharge.Location = new System.Drawing.Point(515, 479);
            this.rvEnterCharge.Name = "rvEnterCharge";
            this.rvEnterCharge.Size = new System.Drawing.Size(22, 28);
            this.rvEnterCharge.TabIndex = 87;
            this.rvEnterCharge.Visible = false;
            // 
            // lblCharges
            // 
            this.lblCharges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCharges.AutoSize = true;
            this.lblCharges.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCharges.Location = new System.Drawing.Point(412, 16);
            this.lblCharges.Name = "lblCharges";
            this.lblCharges.Size = new System.Drawing.Size(53, 12);
            this.lblCharges.TabIndex = 48;
            this.lblCharges.Text = "消费项目";
            this.lblCharges.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.dgvCommdity);
            this.sGroupBoxEx3.Controls.Add(this.userPanelSetColor3);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(408, 77);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
            this.sGroupBoxEx3.Size = new System.Drawing.Size(391, 387);
            this.sGroupBoxEx3.TabIndex = 5;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "商品";
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.sLabelEx12);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx9);
            this.userPanelSetColor3.Controls.Add(this.txtFilter);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(6, 16);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(379, 47);
            this.userPanelSetColor3.TabIndex = 0;
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx12.Location = new System.Drawing.Point(173, 5);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(185, 12);
            this.sLabelEx12.TabIndex = 57;
            this.sLabelEx12.Text = "可根据编号，名称，拼音查询商品";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(2, 5);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx9.TabIndex = 56;
            this.sLabelEx9.Text = "查询条件";
            // 
            // txtFilter
            // 
            this.txtFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilter.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtFilter.Location = new System.Drawing.Point(57, 4);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(116, 21);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFilter_KeyUp);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx2.Location = new System.Drawing.Point(3, 29);
            this.sLabelEx2.Margin = new System.Windows.Forms.Padding(3);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(209, 12);
            this.sLabelEx2.TabIndex = 40;
            this.sLabelEx2.Text = "双击商品增加到左侧“入账商品”列表";
            // 
            // lbDateTime
            // 
            this.lbDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDateTime.AutoSize = true;
            this.lbDateTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDateTime.Location = new System.Drawing.Point(229, 479);
            this.lbDateTime.Name = "lbDateTime";
            this.lbDateTime.Size = new System.Drawing.Size(41, 12);
            this.lbDateTime.TabIndex = 44;
            this.lbDateTime.Text = "日期：";
            this.lbDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx11.Location = new System.Drawing.Point(14, 16);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx11.TabIndex = 45;
            this.sLabelEx11.Text = "单据号";
            this.sLabelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(723, 474);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(73, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(646, 474);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(73, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "结账(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lbOperator
            // 
            this.lbOperator.AutoSize = true;
            this.lbOperator.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOperator.Location = new System.Drawing.Point(14, 479);
            this.lbOperator.Name = "lbOperator";
            this.lbOperator.Size = new System.Drawing.Size(53, 12);
            this.lbOperator.TabIndex = 31;
            this.lbOperator.Text = "操作员：";
            this.lbOperator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            this.idDataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn2.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            this.idDataGridViewTextBoxColumn2.Visible = false;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // ZFBtimer
            // 
            this.ZFBtimer.Interval = 1000;
            this.ZFBtimer.Tick += new System.EventHandler(this.ZFBtimer_Tick);
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // chargePaymentIdDataGridViewTextBoxColumn
            // 
            this.chargePaymentIdDataGridViewTextBoxColumn.DataPropertyName = "ChargePaymentId";
            this.chargePaymentIdDataGridViewTextBoxColumn.HeaderText = "ChargePaymentId";
            this.chargePaymentIdDataGridViewTextBoxColumn.Name = "chargePaymentIdDataGridViewTextBoxColumn";
            this.chargePaymentIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // name
            // 
            this.name.DataPropertyName = "CommodityId";
            this.name.DataSource = this.CommoditiesBindingSource;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.name.DefaultCellStyle = dataGridViewCellStyle13;
            this.name.DisplayMember = "CommodityName";
            this.name.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.name.HeaderText = "名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.name.ValueMember = "Id";
            this.name.Width = 70;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Price.DefaultCellStyle = dataGridViewCellStyle14;
            this.Price.HeaderText = "单价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price.Width = 50;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle15;
            this.Quantity.HeaderText = "数量";
            this.Quantity.MaxInputLength = 3;
            this.Quantity.Name = "Quantity";
            this.Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Quantity.Width = 85;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle16;
            this.Amount.HeaderText = "金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Amount.Width = 86;
            // 
            // FrmTakeOutSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(803, 510);
            this.Controls.Add(this.userPanelSetColor2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTakeOutSales";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外卖";
            this.Load += new System.EventHandler(this.FrmTakeOutSales_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTakeOutSales_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTakeOutSales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommdity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCommoditiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesSaleBindingSource)).EndInit();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor4.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRPrintViewerTakeOutSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayMentBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.sGroupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesBindingSource)).EndInit();
            this.panelAliPay.ResumeLayout(false);
            this.panelAliPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VDepartmentsEXBindingSource)).EndInit();
            this.sGroupBoxEx3.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor3.PerformLayout();
            this.ResumeLayout(false);

        }

        private Obneza.Generic.SDataGridViewEx dgvCommdity;
        private System.Windows.Forms.BindingSource SelectedCommoditiesBindingSource;
        private System.Windows.Forms.BindingSource RoomNoBindingSource;
        private Obneza.Generic.STextBoxEx txtRemark;
        private Obneza.Generic.SLabelEx lbCount;
        private System.Windows.Forms.BindingSource CommoditiesSaleBindingSource;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SLabelEx lbAmount;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Microsoft.Reporting.WinForms.ReportViewer rvEnterCharge;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCharge;
        private System.Windows.Forms.BindingSource ChargeBindingSource;
        private Obneza.Generic.SLabelEx lblCharges;
        private System.Windows.Forms.GroupBox sGroupBoxEx3;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lbDateTime;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private System.Windows.Forms.BindingSource CommoditiesBindingSource;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SLabelEx lbOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private Obneza.Generic.STextBoxEx txtNo;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.UserTextBoxListBoxEx txtListDepart;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.UserTextBoxListBoxEx txtListPayment;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private System.Windows.Forms.BindingSource PayMentBindingSource;
        private System.Windows.Forms.BindingSource VDepartmentsEXBindingSource;
        private Obneza.Generic.STextBoxEx txtChargeMoney;
        private Obneza.Generic.SLabelEx sLabelEx15;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.STextBoxEx txtFilter;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelAliPay;
        private System.Windows.Forms.Label lbZHFBStatus;
        private System.Windows.Forms.PictureBox pb;
        private Obneza.Generic.SButtonEx btnCreateAlipay;
        private System.Windows.Forms.Timer ZFBtimer;
        private System.Windows.Forms.Label lbMessage;
        private AxgrproLib.AxGRPrintViewer axGRPrintViewerTakeOutSales;
        private Obneza.Generic.SButtonEx btnCheckStatus;
        private Obneza.Generic.SButtonEx btnWXPrint;
        private Obneza.Generic.SButtonEx btnMinus;
        private Obneza.Generic.SButtonEx btnAdd;
        private Obneza.Generic.SDataGridViewEx dgvEntry;
        private Obneza.Generic.SButtonEx btnWHYCheckOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commodityNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specificationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isBuildinDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsStock;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsChangPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargePaymentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
    }
}
