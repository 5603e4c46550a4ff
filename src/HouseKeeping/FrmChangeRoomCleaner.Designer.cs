namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmChangeRoomCleaner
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
            this.dgvCleaners = new Obneza.Generic.SDataGridViewEx();
            this.colRoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOccurTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCleaner = new Obneza.Generic.SLabelEx();
            this.cmbCleaner = new Obneza.Generic.SComboBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCleaners)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCleaners
            // 
            this.dgvCleaners.AllowUserToAddRows = false;
            this.dgvCleaners.AllowUserToDeleteRows = false;
            this.dgvCleaners.AutoGenerateColumns = false;
            this.dgvCleaners.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRoomNo,
            this.colEmployeeName,
            this.colOccurTime,
            this.colDescription});
            this.dgvCleaners.Location = new System.Drawing.Point(12, 12);
            this.dgvCleaners.MultiSelect = false;
            this.dgvCleaners.Name = "dgvCleaners";
            this.dgvCleaners.ReadOnly = true;
            this.dgvCleaners.RowHeadersVisible = false;
            this.dgvCleaners.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCleaners.Size = new System.Drawing.Size(460, 260);
            this.dgvCleaners.TabIndex = 0;
            // 
            // colRoomNo
            // 
            this.colRoomNo.DataPropertyName = "roomno";
            this.colRoomNo.HeaderText = "房号";
            this.colRoomNo.Name = "colRoomNo";
            this.colRoomNo.Width = 70;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.DataPropertyName = "employeename";
            this.colEmployeeName.HeaderText = "清洁员";
            this.colEmployeeName.Name = "colEmployeeName";
            // 
            // colOccurTime
            // 
            this.colOccurTime.DataPropertyName = "occurtime";
            this.colOccurTime.HeaderText = "时间";
            this.colOccurTime.Name = "colOccurTime";
            this.colOccurTime.Width = 130;
            // 
            // colDescription
            // 
            this.colDescription.DataPropertyName = "description";
            this.colDescription.HeaderText = "说明";
            this.colDescription.Name = "colDescription";
            this.colDescription.Width = 140;
            // 
            // lblCleaner
            // 
            this.lblCleaner.AutoSize = true;
            this.lblCleaner.Location = new System.Drawing.Point(12, 289);
            this.lblCleaner.Name = "lblCleaner";
            this.lblCleaner.Text = "改为清洁员";
            // 
            // cmbCleaner
            // 
            this.cmbCleaner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCleaner.Location = new System.Drawing.Point(90, 285);
            this.cmbCleaner.Name = "cmbCleaner";
            this.cmbCleaner.Size = new System.Drawing.Size(150, 20);
            this.cmbCleaner.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "修改";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(397, 282);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 28);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmChangeRoomCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(484, 322);
            this.Controls.Add(this.dgvCleaners);
            this.Controls.Add(this.lblCleaner);
            this.Controls.Add(this.cmbCleaner);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangeRoomCleaner";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改清洁员";
            this.Load += new System.EventHandler(this.FrmChangeRoomCleaner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCleaners)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvCleaners;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOccurTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private Obneza.Generic.SLabelEx lblCleaner;
        private Obneza.Generic.SComboBoxEx cmbCleaner;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
