namespace Obneza.Hotel.Cashier
{
    partial class FrmDNCOList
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
            this.dgvDNCO = new Obneza.Generic.SDataGridViewEx();
            this.dgvDNCOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnImport = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDNCO)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDNCO
            // 
            this.dgvDNCO.AllowUserToAddRows = false;
            this.dgvDNCO.AllowUserToDeleteRows = false;
            this.dgvDNCO.ReadOnly = true;
            this.dgvDNCO.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDNCO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDNCO.MultiSelect = false;
            this.dgvDNCO.DataSource = this.dgvDNCOBindingSource;
            this.dgvDNCO.Location = new System.Drawing.Point(10, 10);
            this.dgvDNCO.Size = new System.Drawing.Size(620, 330);
            this.dgvDNCO.TabIndex = 0;
            this.dgvDNCO.Name = "dgvDNCO";
            // 
            // btnImport
            // 
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImport.Font = new System.Drawing.Font("宋体", 12F);
            this.btnImport.Location = new System.Drawing.Point(430, 352);
            this.btnImport.Size = new System.Drawing.Size(90, 32);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "调入(&I)";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.Name = "btnImport";
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(530, 352);
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "关闭(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Name = "btnExit";
            // 
            // FrmDNCOList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dgvDNCO);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDNCOList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调入挂账";
            this.Load += new System.EventHandler(this.FrmDNCOList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDNCO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvDNCO;
        private System.Windows.Forms.BindingSource dgvDNCOBindingSource;
        private Obneza.Generic.SButtonEx btnImport;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
