namespace Obneza.CRM
{
    partial class FrmClubCard_CheckAccountIMS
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
            this.colOccurdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsStrike = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCardNo = new Obneza.Generic.SLabelEx();
            this.txtCardNo = new Obneza.Generic.STextBoxEx();
            this.btnQuery = new Obneza.Generic.SButtonEx();
            this.lblCardInfo = new Obneza.Generic.SLabelEx();
            this.btnStrike = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(700, 44);
            this.pnlTop.Controls.Add(this.lblCardNo);
            this.lblCardNo.Location = new System.Drawing.Point(10, 11);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(40, 24);
            this.lblCardNo.Text = "卡号";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTop.Controls.Add(this.txtCardNo);
            this.txtCardNo.Location = new System.Drawing.Point(55, 11);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(140, 24);
            this.pnlTop.Controls.Add(this.btnQuery);
            this.btnQuery.Location = new System.Drawing.Point(205, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 24);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.pnlTop.Controls.Add(this.lblCardInfo);
            this.lblCardInfo.Location = new System.Drawing.Point(285, 11);
            this.lblCardInfo.Name = "lblCardInfo";
            this.lblCardInfo.Size = new System.Drawing.Size(340, 24);
            this.lblCardInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStrike
            // 
            this.btnStrike.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStrike.Location = new System.Drawing.Point(10, 382);
            this.btnStrike.Name = "btnStrike";
            this.btnStrike.Size = new System.Drawing.Size(90, 28);
            this.btnStrike.Text = "冲账";
            this.btnStrike.Click += new System.EventHandler(this.btnStrike_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.Location = new System.Drawing.Point(110, 382);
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
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colOccurdate, this.colAction, this.colAmount, this.colScore, this.colBalance, this.colIsStrike, this.colOperator, this.colComment });
            this.dgvList.Location = new System.Drawing.Point(0, 46);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(700, 328);
            // 
            // colOccurdate
            // 
            this.colOccurdate.DataPropertyName = "OccurDate";
            this.colOccurdate.HeaderText = "时间";
            this.colOccurdate.Name = "colOccurdate";
            this.colOccurdate.Width = 130;
            // 
            // colAction
            // 
            this.colAction.DataPropertyName = "Action";
            this.colAction.HeaderText = "业务";
            this.colAction.Name = "colAction";
            this.colAction.Width = 70;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "Amount";
            this.colAmount.HeaderText = "金额";
            this.colAmount.Name = "colAmount";
            this.colAmount.Width = 70;
            // 
            // colScore
            // 
            this.colScore.DataPropertyName = "Score";
            this.colScore.HeaderText = "积分";
            this.colScore.Name = "colScore";
            this.colScore.Width = 60;
            // 
            // colBalance
            // 
            this.colBalance.DataPropertyName = "Balance";
            this.colBalance.HeaderText = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.Width = 70;
            // 
            // colIsStrike
            // 
            this.colIsStrike.DataPropertyName = "StrikeName";
            this.colIsStrike.HeaderText = "冲账";
            this.colIsStrike.Name = "colIsStrike";
            this.colIsStrike.Width = 50;
            // 
            // colOperator
            // 
            this.colOperator.DataPropertyName = "OperatorName";
            this.colOperator.HeaderText = "操作员";
            this.colOperator.Name = "colOperator";
            this.colOperator.Width = 70;
            // 
            // colComment
            // 
            this.colComment.DataPropertyName = "Comment";
            this.colComment.HeaderText = "备注";
            this.colComment.Name = "colComment";
            this.colComment.Width = 120;
            // 
            // FrmClubCard_CheckAccountIMS
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.btnStrike);
            this.Controls.Add(this.btnExit);
            this.Name = "FrmClubCard_CheckAccountIMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员储值台账";
            this.Load += new System.EventHandler(this.FrmClubCard_CheckAccountIMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private Obneza.Generic.SDataGridViewEx dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOccurdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsStrike;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComment;
        private Obneza.Generic.SLabelEx lblCardNo;
        private Obneza.Generic.STextBoxEx txtCardNo;
        private Obneza.Generic.SButtonEx btnQuery;
        private Obneza.Generic.SLabelEx lblCardInfo;
        private Obneza.Generic.SButtonEx btnStrike;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
