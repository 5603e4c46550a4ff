namespace Obneza.CRM
{
    partial class FrmCRMMain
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.dgvList = new Obneza.Generic.SDataGridViewEx();
            this.colClubCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClubCardTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSearch = new Obneza.Generic.SLabelEx();
            this.txtSearch = new Obneza.Generic.STextBoxEx();
            this.btnQuery = new Obneza.Generic.SButtonEx();
            this.btnRelease = new Obneza.Generic.SButtonEx();
            this.btnRenew = new Obneza.Generic.SButtonEx();
            this.btnClear = new Obneza.Generic.SButtonEx();
            this.btnNewCompany = new Obneza.Generic.SButtonEx();
            this.btnNewCustomer = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(720, 44);
            this.pnlTop.Controls.Add(this.lblSearch);
            this.lblSearch.Location = new System.Drawing.Point(10, 11);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(100, 24);
            this.lblSearch.Text = "卡号/姓名/手机";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTop.Controls.Add(this.txtSearch);
            this.txtSearch.Location = new System.Drawing.Point(115, 11);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(150, 24);
            this.pnlTop.Controls.Add(this.btnQuery);
            this.btnQuery.Location = new System.Drawing.Point(275, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 24);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnRelease
            // 
            this.btnRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRelease.Location = new System.Drawing.Point(10, 422);
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(90, 28);
            this.btnRelease.Text = "发卡";
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnRenew
            // 
            this.btnRenew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRenew.Location = new System.Drawing.Point(110, 422);
            this.btnRenew.Name = "btnRenew";
            this.btnRenew.Size = new System.Drawing.Size(90, 28);
            this.btnRenew.Text = "续存";
            this.btnRenew.Click += new System.EventHandler(this.btnRenew_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Location = new System.Drawing.Point(210, 422);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.Text = "退卡";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNewCompany
            // 
            this.btnNewCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewCompany.Location = new System.Drawing.Point(310, 422);
            this.btnNewCompany.Name = "btnNewCompany";
            this.btnNewCompany.Size = new System.Drawing.Size(90, 28);
            this.btnNewCompany.Text = "新增客户";
            this.btnNewCompany.Click += new System.EventHandler(this.btnNewCompany_Click);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewCustomer.Location = new System.Drawing.Point(410, 422);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(90, 28);
            this.btnNewCustomer.Text = "新增联系人";
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.Location = new System.Drawing.Point(510, 422);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(90, 28);
            this.btnExit.Text = "退出";
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colClubCardNo, this.colCustomerName, this.colClubCardTypeName, this.colMobile, this.colBalance, this.colScore, this.colValidDate, this.colStatusName });
            this.dgvList.Location = new System.Drawing.Point(0, 46);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(720, 368);
            // 
            // colClubCardNo
            // 
            this.colClubCardNo.DataPropertyName = "ClubCardNo";
            this.colClubCardNo.HeaderText = "卡号";
            this.colClubCardNo.Name = "colClubCardNo";
            this.colClubCardNo.Width = 100;
            // 
            // colCustomerName
            // 
            this.colCustomerName.DataPropertyName = "CustomerName";
            this.colCustomerName.HeaderText = "持卡人";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Width = 80;
            // 
            // colClubCardTypeName
            // 
            this.colClubCardTypeName.DataPropertyName = "ClubCardTypeName";
            this.colClubCardTypeName.HeaderText = "类别";
            this.colClubCardTypeName.Name = "colClubCardTypeName";
            this.colClubCardTypeName.Width = 90;
            // 
            // colMobile
            // 
            this.colMobile.DataPropertyName = "Mobile";
            this.colMobile.HeaderText = "手机";
            this.colMobile.Name = "colMobile";
            this.colMobile.Width = 100;
            // 
            // colBalance
            // 
            this.colBalance.DataPropertyName = "Balance";
            this.colBalance.HeaderText = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.Width = 70;
            // 
            // colScore
            // 
            this.colScore.DataPropertyName = "Score";
            this.colScore.HeaderText = "积分";
            this.colScore.Name = "colScore";
            this.colScore.Width = 60;
            // 
            // colValidDate
            // 
            this.colValidDate.DataPropertyName = "ValidDate";
            this.colValidDate.HeaderText = "有效期";
            this.colValidDate.Name = "colValidDate";
            this.colValidDate.Width = 90;
            // 
            // colStatusName
            // 
            this.colStatusName.DataPropertyName = "StatusName";
            this.colStatusName.HeaderText = "状态";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.Width = 50;
            // 
            // FrmCRMMain
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(720, 460);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.btnRelease);
            this.Controls.Add(this.btnRenew);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnNewCompany);
            this.Controls.Add(this.btnNewCustomer);
            this.Controls.Add(this.btnExit);
            this.Name = "FrmCRMMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员管理";
            this.Load += new System.EventHandler(this.FrmCRMMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private Obneza.Generic.SDataGridViewEx dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClubCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClubCardTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusName;
        private Obneza.Generic.SLabelEx lblSearch;
        private Obneza.Generic.STextBoxEx txtSearch;
        private Obneza.Generic.SButtonEx btnQuery;
        private Obneza.Generic.SButtonEx btnRelease;
        private Obneza.Generic.SButtonEx btnRenew;
        private Obneza.Generic.SButtonEx btnClear;
        private Obneza.Generic.SButtonEx btnNewCompany;
        private Obneza.Generic.SButtonEx btnNewCustomer;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
