namespace Obneza.BaseInfo.Hotel
{
    partial class FrmWorkShift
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
            this.dgvWorkShifts = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkShiftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsFirstHours = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSpell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkShifts)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvWorkShifts
            // 
            this.dgvWorkShifts.AutoGenerateColumns = false;
            this.dgvWorkShifts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo, this.colWorkShiftName, this.colBeginTime, this.colEndTime, this.colIsFirstHours, this.colSpell});
            this.dgvWorkShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWorkShifts.Name = "dgvWorkShifts";
            this.dgvWorkShifts.TabIndex = 0;
            // 
            // colNo
            // 
            this.colNo.DataPropertyName = "No";
            this.colNo.HeaderText = "班次编号";
            this.colNo.Name = "colNo";
            // 
            // colWorkShiftName
            // 
            this.colWorkShiftName.DataPropertyName = "WorkShiftName";
            this.colWorkShiftName.HeaderText = "班次名称";
            this.colWorkShiftName.Name = "colWorkShiftName";
            // 
            // colBeginTime
            // 
            this.colBeginTime.DataPropertyName = "BeginTime";
            this.colBeginTime.HeaderText = "开始时间";
            this.colBeginTime.Name = "colBeginTime";
            // 
            // colEndTime
            // 
            this.colEndTime.DataPropertyName = "EndTime";
            this.colEndTime.HeaderText = "结束时间";
            this.colEndTime.Name = "colEndTime";
            // 
            // colIsFirstHours
            // 
            this.colIsFirstHours.DataPropertyName = "IsFirstHours";
            this.colIsFirstHours.HeaderText = "首班";
            this.colIsFirstHours.Name = "colIsFirstHours";
            // 
            // colSpell
            // 
            this.colSpell.DataPropertyName = "Spell";
            this.colSpell.HeaderText = "拼音码";
            this.colSpell.Name = "colSpell";
            this.colSpell.Width = 100;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.lblMessage);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(700, 40);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(10, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(450, 20);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(530, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(615, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmWorkShift
            // 
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dgvWorkShifts);
            this.Controls.Add(this.pnlButtons);
            this.Name = "FrmWorkShift";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "班次";
            this.Load += new System.EventHandler(this.FrmWorkShift_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkShifts)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvWorkShifts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkShiftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsFirstHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpell;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
