namespace Obneza.CRM
{
    partial class FrmClubCardSavingDisPlayIMS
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
            this.colBusinessDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaving = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdjust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblBalance = new Obneza.Generic.SLabelEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(640, 44);
            this.pnlTop.Controls.Add(this.lblBalance);
            this.lblBalance.Location = new System.Drawing.Point(10, 11);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(600, 24);
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.Location = new System.Drawing.Point(10, 382);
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
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colBusinessDate, this.colSaving, this.colAdjust, this.colReturn, this.colTotal });
            this.dgvList.Location = new System.Drawing.Point(0, 46);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(640, 328);
            // 
            // colBusinessDate
            // 
            this.colBusinessDate.DataPropertyName = "BusinessDate";
            this.colBusinessDate.HeaderText = "营业日期";
            this.colBusinessDate.Name = "colBusinessDate";
            this.colBusinessDate.Width = 100;
            // 
            // colSaving
            // 
            this.colSaving.DataPropertyName = "Saving";
            this.colSaving.HeaderText = "充值（续存、售卡）";
            this.colSaving.Name = "colSaving";
            this.colSaving.Width = 130;
            // 
            // colAdjust
            // 
            this.colAdjust.DataPropertyName = "Adjust";
            this.colAdjust.HeaderText = "调整";
            this.colAdjust.Name = "colAdjust";
            this.colAdjust.Width = 90;
            // 
            // colReturn
            // 
            this.colReturn.DataPropertyName = "ReturnAmount";
            this.colReturn.HeaderText = "退卡";
            this.colReturn.Name = "colReturn";
            this.colReturn.Width = 90;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            this.colTotal.HeaderText = "合计";
            this.colTotal.Name = "colTotal";
            this.colTotal.Width = 90;
            // 
            // FrmClubCardSavingDisPlayIMS
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.btnExit);
            this.Name = "FrmClubCardSavingDisPlayIMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "店面充值额度";
            this.Load += new System.EventHandler(this.FrmClubCardSavingDisPlayIMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private Obneza.Generic.SDataGridViewEx dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBusinessDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaving;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdjust;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private Obneza.Generic.SLabelEx lblBalance;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
