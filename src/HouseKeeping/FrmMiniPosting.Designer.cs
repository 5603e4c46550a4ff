namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmMiniPosting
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvCommdity = new Obneza.Generic.SDataGridViewEx();
            this.SelectedCommoditiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbBalance = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.lbOperator = new Obneza.Generic.SLabelEx();
            this.lbACano = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.sLabelEx16 = new Obneza.Generic.SLabelEx();
            this.lbLockAmount = new Obneza.Generic.SLabelEx();
            this.txtlistRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtChargeMoney = new Obneza.Generic.STextBoxEx();
            this.lblSelectedCharge = new Obneza.Generic.SLabelEx();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.lblCharge = new Obneza.Generic.SLabelEx();
            this.lbMasterName = new Obneza.Generic.SLabelEx();
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.lbCount = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.btnMinus = new Obneza.Generic.SButtonEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbAmount = new Obneza.Generic.SLabelEx();
            this.btnAdd = new Obneza.Generic.SButtonEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.dgvEntry = new Obneza.Generic.SDataGridViewEx();
            this.CommoditiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CommoditiesSaleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.txtFilter = new Obneza.Generic.STextBoxEx();
            this.lbDateTime = new Obneza.Generic.SLabelEx();
            this.lblCharges = new Obneza.Generic.SLabelEx();
            this.txtlistCharge = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ChargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx4 = new System.Windows.Forms.GroupBox();
            this.txtCharge = new Obneza.Generic.STextBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargePaymentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommdity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCommoditiesBindingSource)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesSaleBindingSource)).BeginInit();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeBindingSource)).BeginInit();
            this.sGroupBoxEx4.SuspendLayout();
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
            this.dgvCommdity.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCommdity.Location = new System.Drawing.Point(6, 59);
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
            this.dgvCommdity.Size = new System.Drawing.Size(379, 272);
            this.dgvCommdity.TabIndex = 39;
            this.dgvCommdity.DoubleClick += new System.EventHandler(this.dgvCommdity_DoubleClick);
            this.dgvCommdity.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvCommdity_CellPainting);
            // 
            // SelectedCommoditiesBindingSource
            // 
            this.SelectedCommoditiesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CommoditiesDataTable);
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBalance.AutoSize = true;
            this.lbBalance.Font = new System.Drawing.Font("宋体", 9F);
            this.lbBalance.Location = new System.Drawing.Point(262, 41);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(0, 12);
            this.lbBalance.TabIndex = 3;
            this.lbBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sLabelEx1.Location = new System.Drawing.Point(197, 41);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx1.TabIndex = 7;
            this.sLabelEx1.Text = "账户余额：";
            this.sLabelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(21, 17);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 17;
            this.sLabelEx5.Text = "房间号";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(640, 474);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(73, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lbOperator
            // 
            this.lbOperator.AutoSize = true;
            this.lbOperator.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOperator.Location = new System.Drawing.Point(18, 474);
            this.lbOperator.Name = "lbOperator";
            this.lbOperator.Size = new System.Drawing.Size(53, 12);
            this.lbOperator.TabIndex = 31;
            this.lbOperator.Text = "操作员：";
            this.lbOperator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbACano
            // 
            this.lbACano.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbACano.AutoSize = true;
            this.lbACano.Font = new System.Drawing.Font("宋体", 9F);
            this.lbACano.Location = new System.Drawing.Point(262, 62);
            this.lbACano.Name = "lbACano";
            this.lbACano.Size = new System.Drawing.Size(71, 12);
            this.lbACano.TabIndex = 5;
            this.lbACano.Text = "20090105001";
            this.lbACano.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx14.Location = new System.Drawing.Point(209, 62);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx14.TabIndex = 19;
            this.sLabelEx14.Text = "主账号：";
            this.sLabelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbName
            // 
            this.lbName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("宋体", 9F);
            this.lbName.Location = new System.Drawing.Point(74, 41);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(0, 12);
            this.lbName.TabIndex = 2;
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx13.Location = new System.Drawing.Point(33, 41);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx13.TabIndex = 7;
            this.sLabelEx13.Text = "姓名：";
            this.sLabelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(719, 474);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(73, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx16);
            this.sGroupBoxEx1.Controls.Add(this.lbLockAmount);
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.txtChargeMoney);
            this.sGroupBoxEx1.Controls.Add(this.lblSelectedCharge);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx15);
            this.sGroupBoxEx1.Controls.Add(this.lblCharge);
            this.sGroupBoxEx1.Controls.Add(this.lbMasterName);
            this.sGroupBoxEx1.Controls.Add(this.txtNo);
            this.sGroupBoxEx1.Controls.Add(this.lbACano);
            this.sGroupBoxEx1.Controls.Add(this.lbBalance);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx1.Controls.Add(this.lbName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx13);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx14);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomNo);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(5, 12);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(394, 107);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "客人信息";
            // 
            // sLabelEx16
            // 
            this.sLabelEx16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx16.AutoSize = true;
            this.sLabelEx16.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sLabelEx16.Location = new System.Drawing.Point(307, 41);
            this.sLabelEx16.Name = "sLabelEx16";
            this.sLabelEx16.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx16.TabIndex = 55;
            this.sLabelEx16.Text = "冻结：";
            this.sLabelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLockAmount
            // 
            this.lbLockAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLockAmount.AutoSize = true;
            this.lbLockAmount.Font = new System.Drawing.Font("宋体", 9F);
            this.lbLockAmount.Location = new System.Drawing.Point(347, 41);
            this.lbLockAmount.Name = "lbLockAmount";
            this.lbLockAmount.Size = new System.Drawing.Size(0, 12);
            this.lbLockAmount.TabIndex = 54;
            this.lbLockAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtlistRoomNo
            // 
            this.txtlistRoomNo.BindingSourceFilterString = "";
            this.txtlistRoomNo.Datatablesearchbyall = null;
            this.txtlistRoomNo.Datavalidata = false;
            this.txtlistRoomNo.DisplayText = null;
            this.txtlistRoomNo.DisplayTextAllTime = false;
            this.txtlistRoomNo.Importdatasource = this.RoomNoBindingSource;
            this.txtlistRoomNo.Itemcount = 5;
            this.txtlistRoomNo.Location = new System.Drawing.Point(69, 14);
            this.txtlistRoomNo.Name = "txtlistRoomNo";
            this.txtlistRoomNo.Ontouchscreen = false;
            this.txtlistRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomNo.ReturnCol = "FolioId";
            this.txtlistRoomNo.ReturnstringId = null;
            this.txtlistRoomNo.Searchbyall = false;
            this.txtlistRoomNo.Searchname = "";
            this.txtlistRoomNo.Searchno = "RoomNo";
            this.txtlistRoomNo.Searchspell = "GuestName";
            this.txtlistRoomNo.ShowList = false;
            this.txtlistRoomNo.Size = new System.Drawing.Size(116, 21);
            this.txtlistRoomNo.TabIndex = 0;
            this.txtlistRoomNo.ValueChanged += new System.EventHandler(this.txtlistRoomNo_ValueChanged);
            this.txtlistRoomNo.Validated += new System.EventHandler(this.txtlistRoomNo_ValueChanged);
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // txtChargeMoney
            // 
            this.txtChargeMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtChargeMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChargeMoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtChargeMoney.Location = new System.Drawing.Point(258, 81);
            this.txtChargeMoney.MaxLength = 15;
            this.txtChargeMoney.Name = "txtChargeMoney";
            this.txtChargeMoney.Size = new System.Drawing.Size(116, 21);
            this.txtChargeMoney.TabIndex = 7;
            // 
            // lblSelectedCharge
            // 
            this.lblSelectedCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectedCharge.AutoSize = true;
            this.lblSelectedCharge.Font = new System.Drawing.Font("宋体", 9F);
            this.lblSelectedCharge.Location = new System.Drawing.Point(74, 83);
            this.lblSelectedCharge.Name = "lblSelectedCharge";
            this.lblSelectedCharge.Size = new System.Drawing.Size(0, 12);
            this.lblSelectedCharge.TabIndex = 6;
            this.lblSelectedCharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx15.Location = new System.Drawing.Point(220, 83);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx15.TabIndex = 52;
            this.sLabelEx15.Text = "金额";
            this.sLabelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharge
            // 
            this.lblCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCharge.AutoSize = true;
            this.lblCharge.Font = new System.Drawing.Font("宋体", 9F);
            this.lblCharge.Location = new System.Drawing.Point(9, 83);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(65, 12);
            this.lblCharge.TabIndex = 53;
            this.lblCharge.Text = "消费项目：";
            this.lblCharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMasterName
            // 
            this.lbMasterName.AutoSize = true;
            this.lbMasterName.Location = new System.Drawing.Point(74, 62);
            this.lbMasterName.Name = "lbMasterName";
            this.lbMasterName.Size = new System.Drawing.Size(29, 12);
            this.lbMasterName.TabIndex = 4;
            this.lbMasterName.Text = "张三";
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Location = new System.Drawing.Point(258, 14);
            this.txtNo.MaxLength = 15;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(116, 21);
            this.txtNo.TabIndex = 1;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx11.Location = new System.Drawing.Point(209, 17);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx11.TabIndex = 45;
            this.sLabelEx11.Text = "单据号";
            this.sLabelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(21, 62);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx6.TabIndex = 48;
            this.sLabelEx6.Text = "主账户：";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(69, 14);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(116, 21);
            this.txtRoomNo.TabIndex = 49;
            this.txtRoomNo.Visible = false;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.txtRemark);
            this.sGroupBoxEx2.Controls.Add(this.lbCount);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx2.Controls.Add(this.btnMinus);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx2.Controls.Add(this.lbAmount);
            this.sGroupBoxEx2.Controls.Add(this.btnAdd);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx2.Controls.Add(this.dgvEntry);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(5, 121);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(394, 342);
            this.sGroupBoxEx2.TabIndex = 3;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "入账商品";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(6, 280);
            this.txtRemark.MaxLength = 255;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(382, 53);
            this.txtRemark.TabIndex = 0;
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.ForeColor = System.Drawing.Color.Maroon;
            this.lbCount.Location = new System.Drawing.Point(205, 263);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(11, 12);
            this.lbCount.TabIndex = 43;
            this.lbCount.Text = "0";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx8.Location = new System.Drawing.Point(10, 18);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(299, 12);
            this.sLabelEx8.TabIndex = 42;
            this.sLabelEx8.Text = "双击删除商品；入账商品数量默认为1，单击数量可修改";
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
            this.btnMinus.TabIndex = 45;
            this.btnMinus.Tabno1 = null;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = false;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.Location = new System.Drawing.Point(9, 263);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx10.TabIndex = 40;
            this.sLabelEx10.Text = "备注";
            this.sLabelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.ForeColor = System.Drawing.Color.Maroon;
            this.lbAmount.Location = new System.Drawing.Point(309, 263);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(29, 12);
            this.lbAmount.TabIndex = 45;
            this.lbAmount.Text = "0.00";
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
            this.btnAdd.TabIndex = 44;
            this.btnAdd.Tabno1 = null;
            this.btnAdd.Text = "+";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx4.Location = new System.Drawing.Point(268, 263);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 44;
            this.sLabelEx4.Text = "金额：";
            // 
            // dgvEntry
            // 
            this.dgvEntry.AllowUserToAddRows = false;
            this.dgvEntry.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEntry.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvEntry.AutoGenerateColumns = false;
            this.dgvEntry.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvEntry.BackgroundColor = System.Drawing.Color.White;
            this.dgvEntry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEntry.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvEntry.ColumnDeep = 1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEntry.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEntry.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvEntry.DisplayRowNumber = true;
            this.dgvEntry.GridColor = System.Drawing.SystemColors.Control;
            this.dgvEntry.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvEntry.Location = new System.Drawing.Point(6, 38);
            this.dgvEntry.MultiSelect = false;
            this.dgvEntry.Name = "dgvEntry";
            this.dgvEntry.RowTemplate.Height = 23;
            this.dgvEntry.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvEntry.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvEntry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntry.Size = new System.Drawing.Size(332, 222);
            this.dgvEntry.TabIndex = 39;
            this.dgvEntry.DoubleClick += new System.EventHandler(this.dgvEntry_DoubleClick);
            this.dgvEntry.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEntry_CellValidated);
            this.dgvEntry.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvEntry_CellPainting);
            this.dgvEntry.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvEntry_EditingControlShowing);
            this.dgvEntry.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvEntry_DataError);
            this.dgvEntry.Click += new System.EventHandler(this.dgvEntry_Click);
            // 
            // CommoditiesBindingSource
            // 
            this.CommoditiesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.CommoditiesDataTable);
            // 
            // CommoditiesSaleBindingSource
            // 
            this.CommoditiesSaleBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.CommoditiesSaleDataTable);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx3.Location = new System.Drawing.Point(164, 263);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 42;
            this.sLabelEx3.Text = "数量：";
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx12);
            this.sGroupBoxEx3.Controls.Add(this.dgvCommdity);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx3.Controls.Add(this.txtFilter);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(404, 122);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
            this.sGroupBoxEx3.Size = new System.Drawing.Size(391, 342);
            this.sGroupBoxEx3.TabIndex = 2;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "商品";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx12.Location = new System.Drawing.Point(194, 22);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(185, 12);
            this.sLabelEx12.TabIndex = 54;
            this.sLabelEx12.Text = "可根据编号，名称，拼音查询商品";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx2.Location = new System.Drawing.Point(23, 43);
            this.sLabelEx2.Margin = new System.Windows.Forms.Padding(3);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(209, 12);
            this.sLabelEx2.TabIndex = 40;
            this.sLabelEx2.Text = "双击商品增加到左侧“入账商品”列表";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(23, 22);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx9.TabIndex = 53;
            this.sLabelEx9.Text = "查询条件";
            // 
            // txtFilter
            // 
            this.txtFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilter.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtFilter.Location = new System.Drawing.Point(78, 21);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(116, 21);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFilter_KeyUp);
            // 
            // lbDateTime
            // 
            this.lbDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDateTime.AutoSize = true;
            this.lbDateTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDateTime.Location = new System.Drawing.Point(233, 474);
            this.lbDateTime.Name = "lbDateTime";
            this.lbDateTime.Size = new System.Drawing.Size(41, 12);
            this.lbDateTime.TabIndex = 44;
            this.lbDateTime.Text = "日期：";
            this.lbDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges
            // 
            this.lblCharges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCharges.AutoSize = true;
            this.lblCharges.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCharges.Location = new System.Drawing.Point(6, 17);
            this.lblCharges.Name = "lblCharges";
            this.lblCharges.Size = new System.Drawing.Size(53, 12);
            this.lblCharges.TabIndex = 48;
            this.lblCharges.Text = "消费项目";
            this.lblCharges.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.txtlistCharge.Location = new System.Drawing.Point(61, 14);
            this.txtlistCharge.Name = "txtlistCharge";
            this.txtlistCharge.Ontouchscreen = false;
            this.txtlistCharge.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistCharge.ReturnCol = "Id";
            this.txtlistCharge.ReturnstringId = null;
            this.txtlistCharge.Searchbyall = false;
            this.txtlistCharge.Searchname = "ChargeName";
            this.txtlistCharge.Searchno = "";
            this.txtlistCharge.Searchspell = "";
            this.txtlistCharge.ShowList = false;
            this.txtlistCharge.Size = new System.Drawing.Size(116, 21);
            this.txtlistCharge.TabIndex = 0;
            this.txtlistCharge.ValueChanged += new System.EventHandler(this.txtlistCharge_ValueChanged);
            // 
            // ChargeBindingSource
            // 
            this.ChargeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable);
            // 
            // sGroupBoxEx4
            // 
            this.sGroupBoxEx4.Controls.Add(this.txtlistCharge);
            this.sGroupBoxEx4.Controls.Add(this.lblCharges);
            this.sGroupBoxEx4.Controls.Add(this.txtCharge);
            this.sGroupBoxEx4.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx4.Location = new System.Drawing.Point(406, 12);
            this.sGroupBoxEx4.Name = "sGroupBoxEx4";
            this.sGroupBoxEx4.Size = new System.Drawing.Size(391, 107);
            this.sGroupBoxEx4.TabIndex = 1;
            this.sGroupBoxEx4.TabStop = false;
            this.sGroupBoxEx4.Text = "消费项目";
            // 
            // txtCharge
            // 
            this.txtCharge.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtCharge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCharge.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCharge.Location = new System.Drawing.Point(61, 14);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(116, 21);
            this.txtCharge.TabIndex = 50;
            this.txtCharge.Visible = false;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx7.Location = new System.Drawing.Point(177, 16);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(209, 12);
            this.sLabelEx7.TabIndex = 51;
            this.sLabelEx7.Text = "更换消费项目前，请保存本次消费项目";
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(640, 474);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(73, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Tabno1 = null;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.noDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.noDataGridViewTextBoxColumn.HeaderText = "编号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Width = 60;
            // 
            // commodityNameDataGridViewTextBoxColumn
            // 
            this.commodityNameDataGridViewTextBoxColumn.DataPropertyName = "CommodityName";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.commodityNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.commodityNameDataGridViewTextBoxColumn.HeaderText = "名称";
            this.commodityNameDataGridViewTextBoxColumn.Name = "commodityNameDataGridViewTextBoxColumn";
            this.commodityNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.commodityNameDataGridViewTextBoxColumn.Width = 87;
            // 
            // specificationDataGridViewTextBoxColumn
            // 
            this.specificationDataGridViewTextBoxColumn.DataPropertyName = "Specification";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.specificationDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.specificationDataGridViewTextBoxColumn.HeaderText = "规格";
            this.specificationDataGridViewTextBoxColumn.Name = "specificationDataGridViewTextBoxColumn";
            this.specificationDataGridViewTextBoxColumn.ReadOnly = true;
            this.specificationDataGridViewTextBoxColumn.Width = 55;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.StockCount.DefaultCellStyle = dataGridViewCellStyle12;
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
            // FrmMiniPosting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(811, 512);
            this.Controls.Add(this.lbDateTime);
            this.Controls.Add(this.sGroupBoxEx4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.lbOperator);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.sGroupBoxEx3);
            this.Controls.Add(this.sGroupBoxEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMiniPosting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "房务入账";
            this.Load += new System.EventHandler(this.FrmMiniPosting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMiniPosting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommdity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCommoditiesBindingSource)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesSaleBindingSource)).EndInit();
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeBindingSource)).EndInit();
            this.sGroupBoxEx4.ResumeLayout(false);
            this.sGroupBoxEx4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvCommdity;
        private Obneza.Generic.SLabelEx lbBalance;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SLabelEx lbOperator;
        private Obneza.Generic.SLabelEx lbACano;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private Obneza.Generic.SLabelEx lbName;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SButtonEx btnCancel;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.SDataGridViewEx dgvEntry;
        private System.Windows.Forms.GroupBox sGroupBoxEx3;
        private Obneza.Generic.SLabelEx lbDateTime;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.STextBoxEx txtNo;
        private System.Windows.Forms.BindingSource RoomNoBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.STextBoxEx txtRemark;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomNo;
        private System.Windows.Forms.BindingSource CommoditiesSaleBindingSource;
        private Obneza.Generic.SLabelEx lblCharges;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCharge;
        private System.Windows.Forms.BindingSource ChargeBindingSource;
        private Obneza.Generic.SLabelEx lbAmount;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx lbCount;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lbMasterName;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private System.Windows.Forms.GroupBox sGroupBoxEx4;
        private Obneza.Generic.SLabelEx lblSelectedCharge;
        private Obneza.Generic.SLabelEx sLabelEx15;
        private Obneza.Generic.SLabelEx lblCharge;
        private Obneza.Generic.STextBoxEx txtChargeMoney;
        private System.Windows.Forms.BindingSource SelectedCommoditiesBindingSource;
        private Obneza.Generic.STextBoxEx txtCharge;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private System.Windows.Forms.BindingSource CommoditiesBindingSource;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.STextBoxEx txtFilter;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SButtonEx btnMinus;
        private Obneza.Generic.SButtonEx btnAdd;
        private Obneza.Generic.SLabelEx lbLockAmount;
        private Obneza.Generic.SLabelEx sLabelEx16;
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
