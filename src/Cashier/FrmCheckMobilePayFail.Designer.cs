namespace Obneza.Hotel.Cashier
{
    partial class FrmCheckMobilePayFail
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
            this.mobilePayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.dTPEnd = new System.Windows.Forms.DateTimePicker();
            this.dTPBegin = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tBillNo = new System.Windows.Forms.TextBox();
            this.bQuery = new System.Windows.Forms.Button();
            this.bCheckStatus = new System.Windows.Forms.Button();
            this.bTurnMoney = new System.Windows.Forms.Button();
            this.bExit = new System.Windows.Forms.Button();
            this.dgvMobliePaymentFail = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ailiPayDateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.returnPayAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telCreateNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiptAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyerPayAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pointAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellerDiscountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.platformDiscountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mobilePayBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobliePaymentFail)).BeginInit();
            this.SuspendLayout();
            // 
            // mobilePayBindingSource
            // 
            this.mobilePayBindingSource.DataSource = typeof(Obneza.HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dTPEnd);
            this.panel1.Controls.Add(this.dTPBegin);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tBillNo);
            this.panel1.Controls.Add(this.bQuery);
            this.panel1.Controls.Add(this.bCheckStatus);
            this.panel1.Controls.Add(this.bTurnMoney);
            this.panel1.Controls.Add(this.bExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(926, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(203, 648);
            this.panel1.TabIndex = 2;
            // 
            // dTPEnd
            // 
            this.dTPEnd.Location = new System.Drawing.Point(74, 58);
            this.dTPEnd.Name = "dTPEnd";
            this.dTPEnd.Size = new System.Drawing.Size(118, 21);
            this.dTPEnd.TabIndex = 6;
            // 
            // dTPBegin
            // 
            this.dTPBegin.Location = new System.Drawing.Point(74, 21);
            this.dTPBegin.Name = "dTPBegin";
            this.dTPBegin.Size = new System.Drawing.Size(118, 21);
            this.dTPBegin.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "结束日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "开始日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "支付流水号";
            // 
            // tBillNo
            // 
            this.tBillNo.Location = new System.Drawing.Point(3, 136);
            this.tBillNo.Name = "tBillNo";
            this.tBillNo.Size = new System.Drawing.Size(189, 21);
            this.tBillNo.TabIndex = 4;
            // 
            // bQuery
            // 
            this.bQuery.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bQuery.Location = new System.Drawing.Point(0, 470);
            this.bQuery.Name = "bQuery";
            this.bQuery.Size = new System.Drawing.Size(203, 44);
            this.bQuery.TabIndex = 3;
            this.bQuery.Text = "查询";
            this.bQuery.UseVisualStyleBackColor = true;
            this.bQuery.Click += new System.EventHandler(this.bQuery_Click);
            // 
            // bCheckStatus
            // 
            this.bCheckStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bCheckStatus.Location = new System.Drawing.Point(0, 514);
            this.bCheckStatus.Name = "bCheckStatus";
            this.bCheckStatus.Size = new System.Drawing.Size(203, 41);
            this.bCheckStatus.TabIndex = 2;
            this.bCheckStatus.Text = "检测支付状态";
            this.bCheckStatus.UseVisualStyleBackColor = true;
            this.bCheckStatus.Click += new System.EventHandler(this.bCheckStatus_Click);
            // 
            // bTurnMoney
            // 
            this.bTurnMoney.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bTurnMoney.Location = new System.Drawing.Point(0, 555);
            this.bTurnMoney.Name = "bTurnMoney";
            this.bTurnMoney.Size = new System.Drawing.Size(203, 41);
            this.bTurnMoney.TabIndex = 1;
            this.bTurnMoney.Text = "退款";
            this.bTurnMoney.UseVisualStyleBackColor = true;
            this.bTurnMoney.Click += new System.EventHandler(this.bTurnMoney_Click);
            // 
            // bExit
            // 
            this.bExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bExit.Location = new System.Drawing.Point(0, 596);
            this.bExit.Name = "bExit";
            this.bExit.Size = new System.Drawing.Size(203, 52);
            this.bExit.TabIndex = 0;
            this.bExit.Text = "退出";
            this.bExit.UseVisualStyleBackColor = true;
            this.bExit.Click += new System.EventHandler(this.bExit_Click);
            // 
            // dgvMobliePaymentFail
            // 
            this.dgvMobliePaymentFail.AllowUserToAddRows = false;
            this.dgvMobliePaymentFail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMobliePaymentFail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMobliePaymentFail.AutoGenerateColumns = false;
            this.dgvMobliePaymentFail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvMobliePaymentFail.BackgroundColor = System.Drawing.Color.White;
            this.dgvMobliePaymentFail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMobliePaymentFail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvMobliePaymentFail.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMobliePaymentFail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMobliePaymentFail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMobliePaymentFail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.billIdDataGridViewTextBoxColumn,
            this.billNoDataGridViewTextBoxColumn,
            this.payAmountDataGridViewTextBoxColumn,
            this.payTextDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.operatorIdDataGridViewTextBoxColumn,
            this.operateDatetimeDataGridViewTextBoxColumn,
            this.businessTypeDataGridViewTextBoxColumn,
            this.payTypeDataGridViewTextBoxColumn,
            this.ailiPayDateTimeDataGridViewTextBoxColumn,
            this.returnPayAmountDataGridViewTextBoxColumn,
            this.telCreateNoDataGridViewTextBoxColumn,
            this.receiptAmountDataGridViewTextBoxColumn,
            this.buyerPayAmountDataGridViewTextBoxColumn,
            this.pointAmountDataGridViewTextBoxColumn,
            this.sellerDiscountDataGridViewTextBoxColumn,
            this.platformDiscountDataGridViewTextBoxColumn});
            this.dgvMobliePaymentFail.ColumnTreeView = null;
            this.dgvMobliePaymentFail.DataSource = this.mobilePayBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMobliePaymentFail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMobliePaymentFail.DisplayRowNumber = false;
            this.dgvMobliePaymentFail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMobliePaymentFail.GridColor = System.Drawing.SystemColors.Control;
            this.dgvMobliePaymentFail.Location = new System.Drawing.Point(0, 0);
            this.dgvMobliePaymentFail.MultiSelect = false;
            this.dgvMobliePaymentFail.Name = "dgvMobliePaymentFail";
            this.dgvMobliePaymentFail.ReadOnly = true;
            this.dgvMobliePaymentFail.RowTemplate.Height = 23;
            this.dgvMobliePaymentFail.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvMobliePaymentFail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMobliePaymentFail.Size = new System.Drawing.Size(926, 648);
            this.dgvMobliePaymentFail.TabIndex = 3;
            this.dgvMobliePaymentFail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMobliePaymentFail_CellFormatting);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // billIdDataGridViewTextBoxColumn
            // 
            this.billIdDataGridViewTextBoxColumn.DataPropertyName = "BillId";
            this.billIdDataGridViewTextBoxColumn.HeaderText = "BillId";
            this.billIdDataGridViewTextBoxColumn.Name = "billIdDataGridViewTextBoxColumn";
            this.billIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.billIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // billNoDataGridViewTextBoxColumn
            // 
            this.billNoDataGridViewTextBoxColumn.DataPropertyName = "BillNo";
            this.billNoDataGridViewTextBoxColumn.HeaderText = "支付流水号";
            this.billNoDataGridViewTextBoxColumn.Name = "billNoDataGridViewTextBoxColumn";
            this.billNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.billNoDataGridViewTextBoxColumn.Width = 200;
            // 
            // payAmountDataGridViewTextBoxColumn
            // 
            this.payAmountDataGridViewTextBoxColumn.DataPropertyName = "PayAmount";
            this.payAmountDataGridViewTextBoxColumn.HeaderText = "金额";
            this.payAmountDataGridViewTextBoxColumn.Name = "payAmountDataGridViewTextBoxColumn";
            this.payAmountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // payTextDataGridViewTextBoxColumn
            // 
            this.payTextDataGridViewTextBoxColumn.DataPropertyName = "PayText";
            this.payTextDataGridViewTextBoxColumn.HeaderText = "描述";
            this.payTextDataGridViewTextBoxColumn.Name = "payTextDataGridViewTextBoxColumn";
            this.payTextDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "状态";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // operatorIdDataGridViewTextBoxColumn
            // 
            this.operatorIdDataGridViewTextBoxColumn.DataPropertyName = "OperatorId";
            this.operatorIdDataGridViewTextBoxColumn.HeaderText = "OperatorId";
            this.operatorIdDataGridViewTextBoxColumn.Name = "operatorIdDataGridViewTextBoxColumn";
            this.operatorIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.operatorIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // operateDatetimeDataGridViewTextBoxColumn
            // 
            this.operateDatetimeDataGridViewTextBoxColumn.DataPropertyName = "OperateDatetime";
            this.operateDatetimeDataGridViewTextBoxColumn.HeaderText = "时间";
            this.operateDatetimeDataGridViewTextBoxColumn.Name = "operateDatetimeDataGridViewTextBoxColumn";
            this.operateDatetimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.operateDatetimeDataGridViewTextBoxColumn.Width = 150;
            // 
            // businessTypeDataGridViewTextBoxColumn
            // 
            this.businessTypeDataGridViewTextBoxColumn.DataPropertyName = "BusinessType";
            this.businessTypeDataGridViewTextBoxColumn.HeaderText = "BusinessType";
            this.businessTypeDataGridViewTextBoxColumn.Name = "businessTypeDataGridViewTextBoxColumn";
            this.businessTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.businessTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // payTypeDataGridViewTextBoxColumn
            // 
            this.payTypeDataGridViewTextBoxColumn.DataPropertyName = "PayType";
            this.payTypeDataGridViewTextBoxColumn.HeaderText = "支付方式";
            this.payTypeDataGridViewTextBoxColumn.Name = "payTypeDataGridViewTextBoxColumn";
            this.payTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ailiPayDateTimeDataGridViewTextBoxColumn
            // 
            this.ailiPayDateTimeDataGridViewTextBoxColumn.DataPropertyName = "AiliPayDateTime";
            this.ailiPayDateTimeDataGridViewTextBoxColumn.HeaderText = "线上时间";
            this.ailiPayDateTimeDataGridViewTextBoxColumn.Name = "ailiPayDateTimeDataGridViewTextBoxColumn";
            this.ailiPayDateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.ailiPayDateTimeDataGridViewTextBoxColumn.Width = 150;
            // 
            // returnPayAmountDataGridViewTextBoxColumn
            // 
            this.returnPayAmountDataGridViewTextBoxColumn.DataPropertyName = "ReturnPayAmount";
            this.returnPayAmountDataGridViewTextBoxColumn.HeaderText = "退款金额";
            this.returnPayAmountDataGridViewTextBoxColumn.Name = "returnPayAmountDataGridViewTextBoxColumn";
            this.returnPayAmountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // telCreateNoDataGridViewTextBoxColumn
            // 
            this.telCreateNoDataGridViewTextBoxColumn.DataPropertyName = "TelCreateNo";
            this.telCreateNoDataGridViewTextBoxColumn.HeaderText = "支付码";
            this.telCreateNoDataGridViewTextBoxColumn.Name = "telCreateNoDataGridViewTextBoxColumn";
            this.telCreateNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.telCreateNoDataGridViewTextBoxColumn.Width = 150;
            // 
            // receiptAmountDataGridViewTextBoxColumn
            // 
            this.receiptAmountDataGridViewTextBoxColumn.DataPropertyName = "ReceiptAmount";
            this.receiptAmountDataGridViewTextBoxColumn.HeaderText = "ReceiptAmount";
            this.receiptAmountDataGridViewTextBoxColumn.Name = "receiptAmountDataGridViewTextBoxColumn";
            this.receiptAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.receiptAmountDataGridViewTextBoxColumn.Visible = false;
            // 
            // buyerPayAmountDataGridViewTextBoxColumn
            // 
            this.buyerPayAmountDataGridViewTextBoxColumn.DataPropertyName = "BuyerPayAmount";
            this.buyerPayAmountDataGridViewTextBoxColumn.HeaderText = "BuyerPayAmount";
            this.buyerPayAmountDataGridViewTextBoxColumn.Name = "buyerPayAmountDataGridViewTextBoxColumn";
            this.buyerPayAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.buyerPayAmountDataGridViewTextBoxColumn.Visible = false;
            // 
            // pointAmountDataGridViewTextBoxColumn
            // 
            this.pointAmountDataGridViewTextBoxColumn.DataPropertyName = "PointAmount";
            this.pointAmountDataGridViewTextBoxColumn.HeaderText = "PointAmount";
            this.pointAmountDataGridViewTextBoxColumn.Name = "pointAmountDataGridViewTextBoxColumn";
            this.pointAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.pointAmountDataGridViewTextBoxColumn.Visible = false;
            // 
            // sellerDiscountDataGridViewTextBoxColumn
            // 
            this.sellerDiscountDataGridViewTextBoxColumn.DataPropertyName = "SellerDiscount";
            this.sellerDiscountDataGridViewTextBoxColumn.HeaderText = "SellerDiscount";
            this.sellerDiscountDataGridViewTextBoxColumn.Name = "sellerDiscountDataGridViewTextBoxColumn";
            this.sellerDiscountDataGridViewTextBoxColumn.ReadOnly = true;
            this.sellerDiscountDataGridViewTextBoxColumn.Visible = false;
            // 
            // platformDiscountDataGridViewTextBoxColumn
            // 
            this.platformDiscountDataGridViewTextBoxColumn.DataPropertyName = "PlatformDiscount";
            this.platformDiscountDataGridViewTextBoxColumn.HeaderText = "PlatformDiscount";
            this.platformDiscountDataGridViewTextBoxColumn.Name = "platformDiscountDataGridViewTextBoxColumn";
            this.platformDiscountDataGridViewTextBoxColumn.ReadOnly = true;
            this.platformDiscountDataGridViewTextBoxColumn.Visible = false;
            // 
            // FrmCheckMobilePayFail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 648);
            this.Controls.Add(this.dgvMobliePaymentFail);
            this.Controls.Add(this.panel1);
            this.Name = "FrmCheckMobilePayFail";
            this.ShowIcon = false;
            this.Text = "支付状态检测";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCheckMobilePayFail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mobilePayBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobliePaymentFail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mobilePayBindingSource;
        private System.Windows.Forms.Panel panel1;
        private Generic.SDataGridViewEx dgvMobliePaymentFail;
        private System.Windows.Forms.Button bQuery;
        private System.Windows.Forms.Button bCheckStatus;
        private System.Windows.Forms.Button bTurnMoney;
        private System.Windows.Forms.Button bExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tBillNo;
        private System.Windows.Forms.DateTimePicker dTPEnd;
        private System.Windows.Forms.DateTimePicker dTPBegin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn payAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn payTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateDatetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn payTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ailiPayDateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn returnPayAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn telCreateNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receiptAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyerPayAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pointAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellerDiscountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn platformDiscountDataGridViewTextBoxColumn;
    }
}
