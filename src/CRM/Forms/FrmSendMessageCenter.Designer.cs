namespace Obneza.CRM
{
    partial class FrmSendMessageCenter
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
            this.colTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOccurdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPort = new Obneza.Generic.SLabelEx();
            this.txtPort = new Obneza.Generic.STextBoxEx();
            this.btnSavePort = new Obneza.Generic.SButtonEx();
            this.btnSend = new Obneza.Generic.SButtonEx();
            this.btnDelete = new Obneza.Generic.SButtonEx();
            this.btnRefresh = new Obneza.Generic.SButtonEx();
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
            this.pnlTop.Controls.Add(this.lblPort);
            this.lblPort.Location = new System.Drawing.Point(10, 11);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(80, 24);
            this.lblPort.Text = "短信猫串口";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTop.Controls.Add(this.txtPort);
            this.txtPort.Location = new System.Drawing.Point(95, 11);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 24);
            this.pnlTop.Controls.Add(this.btnSavePort);
            this.btnSavePort.Location = new System.Drawing.Point(205, 11);
            this.btnSavePort.Name = "btnSavePort";
            this.btnSavePort.Size = new System.Drawing.Size(80, 24);
            this.btnSavePort.Text = "保存串口";
            this.btnSavePort.Click += new System.EventHandler(this.btnSavePort_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSend.Location = new System.Drawing.Point(10, 382);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 28);
            this.btnSend.Text = "发送待发短信";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(110, 382);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.Location = new System.Drawing.Point(210, 382);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 28);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.Location = new System.Drawing.Point(310, 382);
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
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colTel, this.colMessage, this.colOccurdate, this.colStatusName });
            this.dgvList.Location = new System.Drawing.Point(0, 46);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(640, 328);
            // 
            // colTel
            // 
            this.colTel.DataPropertyName = "Tel";
            this.colTel.HeaderText = "电话";
            this.colTel.Name = "colTel";
            this.colTel.Width = 110;
            // 
            // colMessage
            // 
            this.colMessage.DataPropertyName = "Message";
            this.colMessage.HeaderText = "短信内容";
            this.colMessage.Name = "colMessage";
            this.colMessage.Width = 300;
            // 
            // colOccurdate
            // 
            this.colOccurdate.DataPropertyName = "Occurdate";
            this.colOccurdate.HeaderText = "时间";
            this.colOccurdate.Name = "colOccurdate";
            this.colOccurdate.Width = 130;
            // 
            // colStatusName
            // 
            this.colStatusName.DataPropertyName = "StatusName";
            this.colStatusName.HeaderText = "状态";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.Width = 70;
            // 
            // FrmSendMessageCenter
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExit);
            this.Name = "FrmSendMessageCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信中心";
            this.Load += new System.EventHandler(this.FrmSendMessageCenter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private Obneza.Generic.SDataGridViewEx dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOccurdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusName;
        private Obneza.Generic.SLabelEx lblPort;
        private Obneza.Generic.STextBoxEx txtPort;
        private Obneza.Generic.SButtonEx btnSavePort;
        private Obneza.Generic.SButtonEx btnSend;
        private Obneza.Generic.SButtonEx btnDelete;
        private Obneza.Generic.SButtonEx btnRefresh;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
