namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmCommodityHk
    {
        //控件属性设置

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
            this.specificationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVCommodity = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commodityNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isBuildinDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chargeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ChargebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CommodityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnDelete = new Obneza.Generic.SButtonEx();
            this.btnModify = new Obneza.Generic.SButtonEx();
            this.btnAdd = new Obneza.Generic.SButtonEx();
            this.SelectedCommoditiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DGVCommodity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommodityBindingSource)).BeginInit();
            this.sPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCommoditiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // specificationDataGridViewTextBoxColumn
            // 
            this.specificationDataGridViewTextBoxColumn.DataPropertyName = "Specification";
            this.specificationDataGridViewTextBoxColumn.HeaderText = "规格";
            this.specificationDataGridViewTextBoxColumn.Name = "specificationDataGridViewTextBoxColumn";
            this.specificationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DGVCommodity
            // 
            this.DGVCommodity.AllowUserToAddRows = false;
            this.DGVCommodity.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGVCommodity.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVCommodity.AutoGenerateColumns = false;
            this.DGVCommodity.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DGVCommodity.BackgroundColor = System.Drawing.Color.White;
            this.DGVCommodity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVCommodity.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.DGVCommodity.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVCommodity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGVCommodity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVCommodity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.commodityNameDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.specificationDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.isBuildinDataGridViewCheckBoxColumn,
            this.chargeIdDataGridViewTextBoxColumn});
            this.DGVCommodity.ColumnTreeView = null;
            this.DGVCommodity.DataSource = this.CommodityBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVCommodity.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGVCommodity.DisplayRowNumber = true;
            this.DGVCommodity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVCommodity.GridColor = System.Drawing.SystemColors.Control;
            this.DGVCommodity.Location = new System.Drawing.Point(0, 34);
            this.DGVCommodity.MultiSelect = false;
            this.DGVCommodity.Name = "DGVCommodity";
            this.DGVCommodity.ReadOnly = true;
            this.DGVCommodity.RowTemplate.Height = 23;
            this.DGVCommodity.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.DGVCommodity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVCommodity.Size = new System.Drawing.Size(798, 502);
            this.DGVCommodity.TabIndex = 1;
            this.DGVCommodity.DoubleClick += new System.EventHandler(this.btnModify_Click);
            this.DGVCommodity.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DGVCommodity_DataBindingComplete);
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
            this.noDataGridViewTextBoxColumn.HeaderText = "编号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // commodityNameDataGridViewTextBoxColumn
            // 
            this.commodityNameDataGridViewTextBoxColumn.DataPropertyName = "CommodityName";
            this.commodityNameDataGridViewTextBoxColumn.HeaderText = "名称";
            this.commodityNameDataGridViewTextBoxColumn.Name = "commodityNameDataGridViewTextBoxColumn";
            this.commodityNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "拼音";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.priceDataGridViewTextBoxColumn.HeaderText = "售价";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isBuildinDataGridViewCheckBoxColumn
            // 
            this.isBuildinDataGridViewCheckBoxColumn.DataPropertyName = "IsBuildin";
            this.isBuildinDataGridViewCheckBoxColumn.HeaderText = "IsBuildin";
            this.isBuildinDataGridViewCheckBoxColumn.Name = "isBuildinDataGridViewCheckBoxColumn";
            this.isBuildinDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isBuildinDataGridViewCheckBoxColumn.Visible = false;
            // 
            // chargeIdDataGridViewTextBoxColumn
            // 
            this.chargeIdDataGridViewTextBoxColumn.DataPropertyName = "ChargeId";
            this.chargeIdDataGridViewTextBoxColumn.DataSource = this.ChargebindingSource;
            this.chargeIdDataGridViewTextBoxColumn.DisplayMember = "ChargeName";
            this.chargeIdDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.chargeIdDataGridViewTextBoxColumn.HeaderText = "所属消费项目";
            this.chargeIdDataGridViewTextBoxColumn.Name = "chargeIdDataGridViewTextBoxColumn";
            this.chargeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargeIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chargeIdDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chargeIdDataGridViewTextBoxColumn.ValueMember = "Id";
            this.chargeIdDataGridViewTextBoxColumn.Width = 110;
            // 
            // ChargebindingSource
            // 
            this.ChargebindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable);
            // 
            // CommodityBindingSource
            // 
            this.CommodityBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.CommoditiesDataTable);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(718, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "退出(&Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(638, 5);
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
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnExit);
            this.sPanelEx1.Controls.Add(this.btnPrint);
            this.sPanelEx1.Controls.Add(this.btnDelete);
            this.sPanelEx1.Controls.Add(this.btnModify);
            this.sPanelEx1.Controls.Add(this.btnAdd);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(798, 34);
            this.sPanelEx1.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDelete.GlowColor = System.Drawing.Color.Empty;
            this.btnDelete.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDelete.LeftOrRight = true;
            this.btnDelete.Location = new System.Drawing.Point(165, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDelete.PaintImg = false;
            this.btnDelete.Selected = false;
            this.btnDelete.ShineColor = System.Drawing.Color.Empty;
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Tabno1 = "3";
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnModify.GlowColor = System.Drawing.Color.Empty;
            this.btnModify.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModify.LeftOrRight = true;
            this.btnModify.Location = new System.Drawing.Point(85, 5);
            this.btnModify.Name = "btnModify";
            this.btnModify.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModify.PaintImg = false;
            this.btnModify.Selected = false;
            this.btnModify.ShineColor = System.Drawing.Color.Empty;
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Tabno1 = "2";
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnAdd.GlowColor = System.Drawing.Color.Empty;
            this.btnAdd.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.LeftOrRight = true;
            this.btnAdd.Location = new System.Drawing.Point(5, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.PaintImg = false;
            this.btnAdd.Selected = false;
            this.btnAdd.ShineColor = System.Drawing.Color.Empty;
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Tabno1 = "1";
            this.btnAdd.Text = "新增(&N)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // SelectedCommoditiesBindingSource
            // 
            this.SelectedCommoditiesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.CommoditiesDataTable);
            // 
            // FrmCommodityHk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(798, 536);
            this.Controls.Add(this.DGVCommodity);
            this.Controls.Add(this.sPanelEx1);
            this.Name = "FrmCommodityHk";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "商品";
            this.Load += new System.EventHandler(this.FrmCommodityHk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVCommodity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommodityBindingSource)).EndInit();
            this.sPanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCommoditiesBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        //用户控件声明

        private Obneza.Generic.SDataGridViewEx DGVCommodity;
        private System.Windows.Forms.DataGridViewTextBoxColumn specificationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commodityNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isBuildinDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn chargeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource ChargebindingSource;
        private System.Windows.Forms.BindingSource CommodityBindingSource;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnPrint;
        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx btnDelete;
        private Obneza.Generic.SButtonEx btnModify;
        private Obneza.Generic.SButtonEx btnAdd;
        private System.Windows.Forms.BindingSource SelectedCommoditiesBindingSource;
    }
}
