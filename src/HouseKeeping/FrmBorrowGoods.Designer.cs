namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmBorrowGoods
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnBorrowDetail = new Obneza.Generic.SButtonEx();
            this.btnGiveBack = new Obneza.Generic.SButtonEx();
            this.btnBorrow = new Obneza.Generic.SButtonEx();
            this.dgvBorrowGoods = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.canreturnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specificationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReturnBillDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingsourceBorrowGoods = new System.Windows.Forms.BindingSource(this.components);
            this.sPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorrowGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceBorrowGoods)).BeginInit();
            this.SuspendLayout();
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
            this.btnPrint.Location = new System.Drawing.Point(781, 5);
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
            this.btnExit.Location = new System.Drawing.Point(861, 5);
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
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnBorrowDetail);
            this.sPanelEx1.Controls.Add(this.btnPrint);
            this.sPanelEx1.Controls.Add(this.btnExit);
            this.sPanelEx1.Controls.Add(this.btnGiveBack);
            this.sPanelEx1.Controls.Add(this.btnBorrow);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(941, 40);
            this.sPanelEx1.TabIndex = 3;
            // 
            // btnBorrowDetail
            // 
            this.btnBorrowDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBorrowDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBorrowDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBorrowDetail.GlowColor = System.Drawing.Color.Empty;
            this.btnBorrowDetail.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBorrowDetail.LeftOrRight = true;
            this.btnBorrowDetail.Location = new System.Drawing.Point(174, 5);
            this.btnBorrowDetail.Name = "btnBorrowDetail";
            this.btnBorrowDetail.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBorrowDetail.PaintImg = false;
            this.btnBorrowDetail.Selected = false;
            this.btnBorrowDetail.ShineColor = System.Drawing.Color.Empty;
            this.btnBorrowDetail.Size = new System.Drawing.Size(79, 23);
            this.btnBorrowDetail.TabIndex = 2;
            this.btnBorrowDetail.Tabno1 = "3";
            this.btnBorrowDetail.Text = "明细(&D)";
            this.btnBorrowDetail.UseVisualStyleBackColor = false;
            this.btnBorrowDetail.Click += new System.EventHandler(this.btnBorrowDetail_Click);
            // 
            // btnGiveBack
            // 
            this.btnGiveBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGiveBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGiveBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGiveBack.GlowColor = System.Drawing.Color.Empty;
            this.btnGiveBack.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGiveBack.LeftOrRight = true;
            this.btnGiveBack.Location = new System.Drawing.Point(91, 5);
            this.btnGiveBack.Name = "btnGiveBack";
            this.btnGiveBack.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGiveBack.PaintImg = false;
            this.btnGiveBack.Selected = false;
            this.btnGiveBack.ShineColor = System.Drawing.Color.Empty;
            this.btnGiveBack.Size = new System.Drawing.Size(79, 23);
            this.btnGiveBack.TabIndex = 1;
            this.btnGiveBack.Tabno1 = "2";
            this.btnGiveBack.Text = "归还(&H)";
            this.btnGiveBack.UseVisualStyleBackColor = false;
            this.btnGiveBack.Click += new System.EventHandler(this.btnGiveBack_Click);
            // 
            // btnBorrow
            // 
            this.btnBorrow.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBorrow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBorrow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBorrow.GlowColor = System.Drawing.Color.Empty;
            this.btnBorrow.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBorrow.LeftOrRight = true;
            this.btnBorrow.Location = new System.Drawing.Point(12, 5);
            this.btnBorrow.Name = "btnBorrow";
            this.btnBorrow.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBorrow.PaintImg = false;
            this.btnBorrow.Selected = false;
            this.btnBorrow.ShineColor = System.Drawing.Color.Empty;
            this.btnBorrow.Size = new System.Drawing.Size(75, 23);
            this.btnBorrow.TabIndex = 0;
            this.btnBorrow.Tabno1 = "1";
            this.btnBorrow.Text = "借物(&J)";
            this.btnBorrow.UseVisualStyleBackColor = false;
            this.btnBorrow.Click += new System.EventHandler(this.btnBorrow_Click);
            // 
            // dgvBorrowGoods
            // 
            this.dgvBorrowGoods.AllowUserToAddRows = false;
            this.dgvBorrowGoods.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBorrowGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBorrowGoods.AutoGenerateColumns = false;
            this.dgvBorrowGoods.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvBorrowGoods.BackgroundColor = System.Drawing.Color.White;
            this.dgvBorrowGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBorrowGoods.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvBorrowGoods.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBorrowGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBorrowGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBorrowGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.goodsNameDataGridViewTextBoxColumn,
            this.canreturnDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.specificationDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.isReturnBillDataGridViewCheckBoxColumn,
            this.registrationFormIdDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.goodidDataGridViewTextBoxColumn});
            this.dgvBorrowGoods.ColumnTreeView = null;
            this.dgvBorrowGoods.DataSource = this.bindingsourceBorrowGoods;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBorrowGoods.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBorrowGoods.DisplayRowNumber = true;
            this.dgvBorrowGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBorrowGoods.GridColor = System.Drawing.SystemColors.Control;
            this.dgvBorrowGoods.Location = new System.Drawing.Point(0, 40);
            this.dgvBorrowGoods.MultiSelect = false;
            this.dgvBorrowGoods.Name = "dgvBorrowGoods";
            this.dgvBorrowGoods.ReadOnly = true;
            this.dgvBorrowGoods.RowTemplate.Height = 23;
            this.dgvBorrowGoods.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvBorrowGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBorrowGoods.Size = new System.Drawing.Size(941, 563);
            this.dgvBorrowGoods.TabIndex = 4;
            this.dgvBorrowGoods.DoubleClick += new System.EventHandler(this.btnGiveBack_Click);
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // goodsNameDataGridViewTextBoxColumn
            // 
            this.goodsNameDataGridViewTextBoxColumn.DataPropertyName = "GoodsName";
            this.goodsNameDataGridViewTextBoxColumn.HeaderText = "物品";
            this.goodsNameDataGridViewTextBoxColumn.Name = "goodsNameDataGridViewTextBoxColumn";
            this.goodsNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // canreturnDataGridViewTextBoxColumn
            // 
            this.canreturnDataGridViewTextBoxColumn.DataPropertyName = "canreturn";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.canreturnDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.canreturnDataGridViewTextBoxColumn.HeaderText = "数量";
            this.canreturnDataGridViewTextBoxColumn.Name = "canreturnDataGridViewTextBoxColumn";
            this.canreturnDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "离店时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // specificationDataGridViewTextBoxColumn
            // 
            this.specificationDataGridViewTextBoxColumn.DataPropertyName = "Specification";
            this.specificationDataGridViewTextBoxColumn.HeaderText = "规格";
            this.specificationDataGridViewTextBoxColumn.Name = "specificationDataGridViewTextBoxColumn";
            this.specificationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.priceDataGridViewTextBoxColumn.HeaderText = "单价";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // isReturnBillDataGridViewCheckBoxColumn
            // 
            this.isReturnBillDataGridViewCheckBoxColumn.DataPropertyName = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn.HeaderText = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn.Name = "isReturnBillDataGridViewCheckBoxColumn";
            this.isReturnBillDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isReturnBillDataGridViewCheckBoxColumn.Visible = false;
            // 
            // registrationFormIdDataGridViewTextBoxColumn
            // 
            this.registrationFormIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.Name = "registrationFormIdDataGridViewTextBoxColumn";
            this.registrationFormIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // goodidDataGridViewTextBoxColumn
            // 
            this.goodidDataGridViewTextBoxColumn.DataPropertyName = "goodid";
            this.goodidDataGridViewTextBoxColumn.HeaderText = "goodid";
            this.goodidDataGridViewTextBoxColumn.Name = "goodidDataGridViewTextBoxColumn";
            this.goodidDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodidDataGridViewTextBoxColumn.Visible = false;
            // 
            // bindingsourceBorrowGoods
            // 
            this.bindingsourceBorrowGoods.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsDataTable);
            // 
            // FrmBorrowGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(941, 603);
            this.Controls.Add(this.dgvBorrowGoods);
            this.Controls.Add(this.sPanelEx1);
            this.Name = "FrmBorrowGoods";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "借物管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmBorrowGoods_Load);
            this.sPanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorrowGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceBorrowGoods)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnExit;
        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx btnGiveBack;
        private Obneza.Generic.SButtonEx btnBorrow;
        private Obneza.Generic.SButtonEx btnBorrowDetail;
        private Obneza.Generic.SDataGridViewEx dgvBorrowGoods;
        private System.Windows.Forms.BindingSource bindingsourceBorrowGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn canreturnDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specificationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReturnBillDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodidDataGridViewTextBoxColumn;
    }
}
