using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel.HouseKeeping
{
    partial class MiniBillList
    {
        private System.ComponentModel.IContainer components;

        #region 窗体设计器生成的代码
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vCommoditiesSalesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvCommoditiesSale = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commodityNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commodityNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargePaymentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commodityIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtlistCommodities = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CommoditiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtlistOperator = new Obneza.Generic.UserTextBoxListBoxEx();
            this.OperatorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vCommoditiesSalesDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommoditiesSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorsBindingSource)).BeginInit();
            this.userPanelSetColor4.SuspendLayout();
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
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            this.btnExit.TabIndex = 2;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvCommoditiesSale);
            this.userPanelSetColor3.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor3.Size = new System.Drawing.Size(706, 530);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 388);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            this.userPanelSetColor2.TabIndex = 0;
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelRight.Location = new System.Drawing.Point(714, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 530);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor4);
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 382);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.userPanelSetColor4, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(706, 0);
            this.panelLable.Size = new System.Drawing.Size(8, 530);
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
            // vCommoditiesSalesDataTableBindingSource
            // 
            this.vCommoditiesSalesDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CommoditiesSalesDataTable);
            // 
            // dgvCommoditiesSale
            // 
            this.dgvCommoditiesSale.AllowUserToAddRows = false;
            this.dgvCommoditiesSale.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCommoditiesSale.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCommoditiesSale.AutoGenerateColumns = false;
            this.dgvCommoditiesSale.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCommoditiesSale.BackgroundColor = System.Drawing.Color.White;
            this.dgvCommoditiesSale.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommoditiesSale.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCommoditiesSale.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCommoditiesSale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCommoditiesSale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommoditiesSale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn,
            this.commodityNoDataGridViewTextBoxColumn,
            this.commodityNameDataGridViewTextBoxColumn,
            this.chargeNameDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.chargePaymentIdDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.costPriceDataGridViewTextBoxColumn,
            this.chargeIdDataGridViewTextBoxColumn,
            this.chargeNoDataGridViewTextBoxColumn,
            this.commodityIdDataGridViewTextBoxColumn,
            this.cashierIdDataGridViewTextBoxColumn,
            this.cashierNoDataGridViewTextBoxColumn,
            this.cashierNameDataGridViewTextBoxColumn,
            this.departmentIdDataGridViewTextBoxColumn,
            this.departmentNameDataGridViewTextBoxColumn,
            this.businessDateDataGridViewTextBoxColumn,
            this.workShiftIdDataGridViewTextBoxColumn,
            this.workShiftNoDataGridViewTextBoxColumn,
            this.workShiftNameDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn});
            this.dgvCommoditiesSale.ColumnTreeView = null;
            this.dgvCommoditiesSale.DataSource = this.vCommoditiesSalesDataTableBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCommoditiesSale.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCommoditiesSale.DisplayRowNumber = true;
            this.dgvCommoditiesSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCommoditiesSale.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCommoditiesSale.Location = new System.Drawing.Point(0, 0);
            this.dgvCommoditiesSale.MultiSelect = false;
            this.dgvCommoditiesSale.Name = "dgvCommoditiesSale";
            this.dgvCommoditiesSale.ReadOnly = true;
            this.dgvCommoditiesSale.RowTemplate.Height = 23;
            this.dgvCommoditiesSale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommoditiesSale.Size = new System.Drawing.Size(706, 530);
            this.dgvCommoditiesSale.TabIndex = 0;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // commodityNoDataGridViewTextBoxColumn
            // 
            this.commodityNoDataGridViewTextBoxColumn.DataPropertyName = "CommodityNo";
            this.commodityNoDataGridViewTextBoxColumn.HeaderText = "商品编号";
            this.commodityNoDataGridViewTextBoxColumn.Name = "commodityNoDataGridViewTextBoxColumn";
            this.commodityNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // commodityNameDataGridViewTextBoxColumn
            // 
            this.commodityNameDataGridViewTextBoxColumn.DataPropertyName = "CommodityName";
            this.commodityNameDataGridViewTextBoxColumn.HeaderText = "商品名称";
            this.commodityNameDataGridViewTextBoxColumn.Name = "commodityNameDataGridViewTextBoxColumn";
            this.commodityNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // chargeNameDataGridViewTextBoxColumn
            // 
            this.chargeNameDataGridViewTextBoxColumn.DataPropertyName = "ChargeName";
            this.chargeNameDataGridViewTextBoxColumn.HeaderText = "消费项目";
            this.chargeNameDataGridViewTextBoxColumn.Name = "chargeNameDataGridViewTextBoxColumn";
            this.chargeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.priceDataGridViewTextBoxColumn.HeaderText = "单价";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quantityDataGridViewTextBoxColumn
            // 
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.quantityDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.quantityDataGridViewTextBoxColumn.HeaderText = "数量";
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            this.quantityDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.amountDataGridViewTextBoxColumn.HeaderText = "金额";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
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
            // costPriceDataGridViewTextBoxColumn
            // 
            this.costPriceDataGridViewTextBoxColumn.DataPropertyName = "CostPrice";
            this.costPriceDataGridViewTextBoxColumn.HeaderText = "成本价";
            this.costPriceDataGridViewTextBoxColumn.Name = "costPriceDataGridViewTextBoxColumn";
            this.costPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.costPriceDataGridViewTextBoxColumn.Visible = false;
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
            // commodityIdDataGridViewTextBoxColumn
            // 
            this.commodityIdDataGridViewTextBoxColumn.DataPropertyName = "CommodityId";
            this.commodityIdDataGridViewTextBoxColumn.HeaderText = "CommodityId";
            this.commodityIdDataGridViewTextBoxColumn.Name = "commodityIdDataGridViewTextBoxColumn";
            this.commodityIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.commodityIdDataGridViewTextBoxColumn.Visible = false;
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
            // cashierNameDataGridViewTextBoxColumn
            // 
            this.cashierNameDataGridViewTextBoxColumn.DataPropertyName = "CashierName";
            this.cashierNameDataGridViewTextBoxColumn.HeaderText = "CashierName";
            this.cashierNameDataGridViewTextBoxColumn.Name = "cashierNameDataGridViewTextBoxColumn";
            this.cashierNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.cashierNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // departmentIdDataGridViewTextBoxColumn
            // 
            this.departmentIdDataGridViewTextBoxColumn.DataPropertyName = "DepartmentId";
            this.departmentIdDataGridViewTextBoxColumn.HeaderText = "DepartmentId";
            this.departmentIdDataGridViewTextBoxColumn.Name = "departmentIdDataGridViewTextBoxColumn";
            this.departmentIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.departmentIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // departmentNameDataGridViewTextBoxColumn
            // 
            this.departmentNameDataGridViewTextBoxColumn.DataPropertyName = "DepartmentName";
            this.departmentNameDataGridViewTextBoxColumn.HeaderText = "DepartmentName";
            this.departmentNameDataGridViewTextBoxColumn.Name = "departmentNameDataGridViewTextBoxColumn";
            this.departmentNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.departmentNameDataGridViewTextBoxColumn.Visible = false;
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
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd HH:mm:ss";
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Width = 130;
            // 
            // txtlistCommodities
            // 
            this.txtlistCommodities.BindingSourceFilterString = "";
            this.txtlistCommodities.Datatablesearchbyall = null;
            this.txtlistCommodities.Datavalidata = false;
            this.txtlistCommodities.DisplayText = null;
            this.txtlistCommodities.DisplayTextAllTime = false;
            this.txtlistCommodities.Importdatasource = this.CommoditiesBindingSource;
            this.txtlistCommodities.Itemcount = 6;
            this.txtlistCommodities.Location = new System.Drawing.Point(52, 3);
            this.txtlistCommodities.Name = "txtlistCommodities";
            this.txtlistCommodities.Ontouchscreen = false;
            this.txtlistCommodities.ReturnCol = "Id";
            this.txtlistCommodities.ReturnstringId = null;
            this.txtlistCommodities.Searchbyall = false;
            this.txtlistCommodities.Searchname = "CommodityName";
            this.txtlistCommodities.Searchno = "No";
            this.txtlistCommodities.Searchspell = "";
            this.txtlistCommodities.ShowList = false;
            this.txtlistCommodities.Size = new System.Drawing.Size(95, 21);
            this.txtlistCommodities.TabIndex = 0;
            this.txtlistCommodities.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            this.txtlistCommodities.Validated += new System.EventHandler(this.btnSearch_Click);
            // 
            // CommoditiesBindingSource
            // 
            this.CommoditiesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.CommoditiesSaleDataTable);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(22, 81);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 3;
            this.sLabelEx3.Text = "房号";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(0, 3);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx4.TabIndex = 4;
            this.sLabelEx4.Text = "商品名称";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Location = new System.Drawing.Point(50, 81);
            this.txtRoomNo.MaxLength = 6;
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(95, 21);
            this.txtRoomNo.TabIndex = 2;
            this.txtRoomNo.Validated += new System.EventHandler(this.btnSearch_Click);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(10, 42);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 5;
            this.sLabelEx5.Text = "操作员";
            // 
            // txtlistOperator
            // 
            this.txtlistOperator.BindingSourceFilterString = "";
            this.txtlistOperator.Datatablesearchbyall = null;
            this.txtlistOperator.Datavalidata = false;
            this.txtlistOperator.DisplayText = null;
            this.txtlistOperator.DisplayTextAllTime = false;
            this.txtlistOperator.Importdatasource = this.OperatorsBindingSource;
            this.txtlistOperator.Itemcount = 4;
            this.txtlistOperator.Location = new System.Drawing.Point(50, 42);
            this.txtlistOperator.Name = "txtlistOperator";
            this.txtlistOperator.Ontouchscreen = false;
            this.txtlistOperator.ReturnCol = "Id";
            this.txtlistOperator.ReturnstringId = null;
            this.txtlistOperator.Searchbyall = false;
            this.txtlistOperator.Searchname = "EmployeeName";
            this.txtlistOperator.Searchno = "EmployeeNo";
            this.txtlistOperator.Searchspell = "";
            this.txtlistOperator.ShowList = false;
            this.txtlistOperator.Size = new System.Drawing.Size(95, 21);
            this.txtlistOperator.TabIndex = 1;
            this.txtlistOperator.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            this.txtlistOperator.Validated += new System.EventHandler(this.btnSearch_Click);
            // 
            // OperatorsBindingSource
            // 
            this.OperatorsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Location = new System.Drawing.Point(546, 249);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(162, 100);
            this.sGroupBoxEx1.TabIndex = 7;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "sGroupBoxEx1";
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.txtlistCommodities);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor4.Controls.Add(this.txtlistOperator);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor4.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor4.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor4.Location = new System.Drawing.Point(3, 86);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(0, 251);
            this.userPanelSetColor4.TabIndex = 2;
            // 
            // MiniBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 530);
            this.Name = "MiniBillList";
            this.ShowIcon = false;
            this.Text = "商品销售明细";
            this.Load += new System.EventHandler(this.FrmMiniBillList_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vCommoditiesSalesDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommoditiesSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorsBindingSource)).EndInit();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.BindingSource vCommoditiesSalesDataTableBindingSource;
        private Obneza.Generic.SDataGridViewEx dgvCommoditiesSale;
        private UserTextBoxListBoxEx txtlistCommodities;
        private BindingSource CommoditiesBindingSource;
        private SLabelEx sLabelEx3;
        private SLabelEx sLabelEx4;
        private STextBoxEx txtRoomNo;
        private SLabelEx sLabelEx5;
        private UserTextBoxListBoxEx txtlistOperator;
        private BindingSource OperatorsBindingSource;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commodityNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commodityNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargePaymentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commodityIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departmentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departmentNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
    }
}
