namespace Obneza.Hotel
{
    partial class FrmAgency_iu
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
            this.dgvAgencies = new Obneza.Generic.SDataGridViewEx();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgencyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCommission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.lblNo = new Obneza.Generic.SLabelEx();
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.lblAgencyName = new Obneza.Generic.SLabelEx();
            this.txtAgencyName = new Obneza.Generic.STextBoxEx();
            this.lblTelephone = new Obneza.Generic.SLabelEx();
            this.txtTelephone = new Obneza.Generic.STextBoxEx();
            this.lblCommission = new Obneza.Generic.SLabelEx();
            this.txtCommission = new Obneza.Generic.STextBoxEx();
            this.btnAdd = new Obneza.Generic.SButtonEx();
            this.btnSelect = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgencies)).BeginInit();
            this.pnlNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAgencies
            // 
            this.dgvAgencies.AllowUserToAddRows = false;
            this.dgvAgencies.AllowUserToDeleteRows = false;
            this.dgvAgencies.AutoGenerateColumns = false;
            this.dgvAgencies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNo, this.colAgencyName, this.colTelephone, this.colCommission });
            this.dgvAgencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAgencies.Name = "dgvAgencies";
            this.dgvAgencies.ReadOnly = true;
            this.dgvAgencies.RowHeadersWidth = 30;
            this.dgvAgencies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAgencies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgencies_CellDoubleClick);
            // 
            // colNo
            // 
            this.colNo.DataPropertyName = "No";
            this.colNo.HeaderText = "编号";
            this.colNo.Name = "colNo";
            // 
            // colAgencyName
            // 
            this.colAgencyName.DataPropertyName = "AgencyName";
            this.colAgencyName.HeaderText = "中介名称";
            this.colAgencyName.Name = "colAgencyName";
            this.colAgencyName.Width = 160;
            // 
            // colTelephone
            // 
            this.colTelephone.DataPropertyName = "Telephone";
            this.colTelephone.HeaderText = "电话";
            this.colTelephone.Name = "colTelephone";
            // 
            // colCommission
            // 
            this.colCommission.DataPropertyName = "Commission";
            this.colCommission.HeaderText = "佣金";
            this.colCommission.Name = "colCommission";
            // 
            // pnlNew
            // 
            this.pnlNew.Controls.Add(this.lblNo);
            this.pnlNew.Controls.Add(this.txtNo);
            this.pnlNew.Controls.Add(this.lblAgencyName);
            this.pnlNew.Controls.Add(this.txtAgencyName);
            this.pnlNew.Controls.Add(this.lblTelephone);
            this.pnlNew.Controls.Add(this.txtTelephone);
            this.pnlNew.Controls.Add(this.lblCommission);
            this.pnlNew.Controls.Add(this.txtCommission);
            this.pnlNew.Controls.Add(this.btnAdd);
            this.pnlNew.Controls.Add(this.btnSelect);
            this.pnlNew.Controls.Add(this.btnCancel);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNew.Height = 104;
            this.pnlNew.Name = "pnlNew";
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point(8, 10);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(60, 20);
            this.lblNo.Text = "编号";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(70, 8);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(120, 21);
            this.txtNo.TabIndex = 0;
            // 
            // lblAgencyName
            // 
            this.lblAgencyName.Location = new System.Drawing.Point(200, 10);
            this.lblAgencyName.Name = "lblAgencyName";
            this.lblAgencyName.Size = new System.Drawing.Size(60, 20);
            this.lblAgencyName.Text = "中介名称";
            // 
            // txtAgencyName
            // 
            this.txtAgencyName.Location = new System.Drawing.Point(262, 8);
            this.txtAgencyName.Name = "txtAgencyName";
            this.txtAgencyName.Size = new System.Drawing.Size(180, 21);
            this.txtAgencyName.TabIndex = 1;
            // 
            // lblTelephone
            // 
            this.lblTelephone.Location = new System.Drawing.Point(8, 40);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(60, 20);
            this.lblTelephone.Text = "电话";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(70, 38);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(120, 21);
            this.txtTelephone.TabIndex = 2;
            // 
            // lblCommission
            // 
            this.lblCommission.Location = new System.Drawing.Point(200, 40);
            this.lblCommission.Name = "lblCommission";
            this.lblCommission.Size = new System.Drawing.Size(60, 20);
            this.lblCommission.Text = "佣金";
            // 
            // txtCommission
            // 
            this.txtCommission.Location = new System.Drawing.Point(262, 38);
            this.txtCommission.Name = "txtCommission";
            this.txtCommission.Size = new System.Drawing.Size(80, 21);
            this.txtCommission.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(206, 68);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 28);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(287, 68);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 28);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(368, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // FrmAgency_iu
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 360);
            this.Controls.Add(this.dgvAgencies);
            this.Controls.Add(this.pnlNew);
            this.Name = "FrmAgency_iu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "中介";
            this.Load += new System.EventHandler(this.FrmAgency_iu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgencies)).EndInit();
            this.pnlNew.ResumeLayout(false);
            this.pnlNew.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvAgencies;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgencyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommission;
        private System.Windows.Forms.Panel pnlNew;
        private Obneza.Generic.SLabelEx lblNo;
        private Obneza.Generic.STextBoxEx txtNo;
        private Obneza.Generic.SLabelEx lblAgencyName;
        private Obneza.Generic.STextBoxEx txtAgencyName;
        private Obneza.Generic.SLabelEx lblTelephone;
        private Obneza.Generic.STextBoxEx txtTelephone;
        private Obneza.Generic.SLabelEx lblCommission;
        private Obneza.Generic.STextBoxEx txtCommission;
        private Obneza.Generic.SButtonEx btnAdd;
        private Obneza.Generic.SButtonEx btnSelect;
        private Obneza.Generic.SButtonEx btnCancel;
    }
}
