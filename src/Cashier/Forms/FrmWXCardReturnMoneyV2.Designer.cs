namespace Obneza.Hotel.Cashier
{
    partial class FrmWXCardReturnMoneyV2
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
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtBillNo = new Obneza.Generic.STextBoxEx();
            this.btnQuery = new Obneza.Generic.SButtonEx();
            this.dgvLogs = new Obneza.Generic.SDataGridViewEx();
            this.dgvLogsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCheckStatus = new Obneza.Generic.SButtonEx();
            this.btnRefund = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx1.Location = new System.Drawing.Point(10, 14);
            this.sLabelEx1.Size = new System.Drawing.Size(50, 22);
            this.sLabelEx1.Text = "日期：";
            this.sLabelEx1.Name = "sLabelEx1";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Location = new System.Drawing.Point(60, 10);
            this.dtpBegin.Size = new System.Drawing.Size(120, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.CustomFormat = "yyyy-MM-dd";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBegin.Name = "dtpBegin";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx2.Location = new System.Drawing.Point(185, 14);
            this.sLabelEx2.Size = new System.Drawing.Size(20, 22);
            this.sLabelEx2.Text = "至";
            this.sLabelEx2.Name = "sLabelEx2";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(210, 10);
            this.dtpEnd.Size = new System.Drawing.Size(120, 26);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Name = "dtpEnd";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx3.Location = new System.Drawing.Point(345, 14);
            this.sLabelEx3.Size = new System.Drawing.Size(50, 22);
            this.sLabelEx3.Text = "单号：";
            this.sLabelEx3.Name = "sLabelEx3";
            // 
            // txtBillNo
            // 
            this.txtBillNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtBillNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtBillNo.Location = new System.Drawing.Point(395, 10);
            this.txtBillNo.MaxLength = 20;
            this.txtBillNo.Size = new System.Drawing.Size(160, 26);
            this.txtBillNo.TabIndex = 2;
            this.txtBillNo.Name = "txtBillNo";
            // 
            // btnQuery
            // 
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQuery.Font = new System.Drawing.Font("宋体", 12F);
            this.btnQuery.Location = new System.Drawing.Point(570, 8);
            this.btnQuery.Size = new System.Drawing.Size(80, 32);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnQuery.Name = "btnQuery";
            // 
            // dgvLogs
            // 
            this.dgvLogs.AllowUserToAddRows = false;
            this.dgvLogs.AllowUserToDeleteRows = false;
            this.dgvLogs.ReadOnly = true;
            this.dgvLogs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.MultiSelect = false;
            this.dgvLogs.DataSource = this.dgvLogsBindingSource;
            this.dgvLogs.Location = new System.Drawing.Point(10, 46);
            this.dgvLogs.Size = new System.Drawing.Size(740, 360);
            this.dgvLogs.TabIndex = 4;
            this.dgvLogs.Name = "dgvLogs";
            // 
            // btnCheckStatus
            // 
            this.btnCheckStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckStatus.Font = new System.Drawing.Font("宋体", 12F);
            this.btnCheckStatus.Location = new System.Drawing.Point(440, 416);
            this.btnCheckStatus.Size = new System.Drawing.Size(100, 32);
            this.btnCheckStatus.TabIndex = 5;
            this.btnCheckStatus.Text = "检测状态(&C)";
            this.btnCheckStatus.UseVisualStyleBackColor = false;
            this.btnCheckStatus.Click += new System.EventHandler(this.btnCheckStatus_Click);
            this.btnCheckStatus.Name = "btnCheckStatus";
            // 
            // btnRefund
            // 
            this.btnRefund.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefund.Font = new System.Drawing.Font("宋体", 12F);
            this.btnRefund.Location = new System.Drawing.Point(550, 416);
            this.btnRefund.Size = new System.Drawing.Size(90, 32);
            this.btnRefund.TabIndex = 6;
            this.btnRefund.Text = "退款(&R)";
            this.btnRefund.UseVisualStyleBackColor = false;
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            this.btnRefund.Name = "btnRefund";
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(650, 416);
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "关闭(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Name = "btnExit";
            this.dgvLogsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable);
            // 
            // FrmWXCardReturnMoneyV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.txtBillNo);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dgvLogs);
            this.Controls.Add(this.btnCheckStatus);
            this.Controls.Add(this.btnRefund);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWXCardReturnMoneyV2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支付状态检测";
            this.Load += new System.EventHandler(this.FrmWXCardReturnMoneyV2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtBillNo;
        private Obneza.Generic.SButtonEx btnQuery;
        private Obneza.Generic.SDataGridViewEx dgvLogs;
        private System.Windows.Forms.BindingSource dgvLogsBindingSource;
        private Obneza.Generic.SButtonEx btnCheckStatus;
        private Obneza.Generic.SButtonEx btnRefund;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
