namespace Obneza.Hotel
{
    partial class FrmRoundsBase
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
            this.dgvRounds = new Obneza.Generic.SDataGridViewEx();
            this.colRoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOccurTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAction = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRounds)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRounds
            // 
            this.dgvRounds.AllowUserToAddRows = false;
            this.dgvRounds.AllowUserToDeleteRows = false;
            this.dgvRounds.AutoGenerateColumns = false;
            this.dgvRounds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRoomNo,
            this.colStatus,
            this.colOccurTime,
            this.colOperator});
            this.dgvRounds.Location = new System.Drawing.Point(12, 12);
            this.dgvRounds.MultiSelect = false;
            this.dgvRounds.Name = "dgvRounds";
            this.dgvRounds.ReadOnly = true;
            this.dgvRounds.RowHeadersVisible = false;
            this.dgvRounds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRounds.Size = new System.Drawing.Size(440, 260);
            this.dgvRounds.TabIndex = 0;
            // 
            // colRoomNo
            // 
            this.colRoomNo.DataPropertyName = "RoomNo";
            this.colRoomNo.HeaderText = "房号";
            this.colRoomNo.Name = "colRoomNo";
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "StatusName";
            this.colStatus.HeaderText = "查房状态";
            this.colStatus.Name = "colStatus";
            // 
            // colOccurTime
            // 
            this.colOccurTime.DataPropertyName = "OccurTime";
            this.colOccurTime.HeaderText = "时间";
            this.colOccurTime.Name = "colOccurTime";
            this.colOccurTime.Width = 130;
            // 
            // colOperator
            // 
            this.colOperator.DataPropertyName = "Operator";
            this.colOperator.HeaderText = "操作员";
            this.colOperator.Name = "colOperator";
            // 
            // btnAction
            // 
            this.btnAction.Location = new System.Drawing.Point(296, 282);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(75, 28);
            this.btnAction.TabIndex = 1;
            this.btnAction.Text = "确定";
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(377, 282);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 28);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmRoundsBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(464, 322);
            this.Controls.Add(this.dgvRounds);
            this.Controls.Add(this.btnAction);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRoundsBase";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmRoundsBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRounds)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOccurTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperator;
        protected Obneza.Generic.SDataGridViewEx dgvRounds;
        protected Obneza.Generic.SButtonEx btnAction;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
