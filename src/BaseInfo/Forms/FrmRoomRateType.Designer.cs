namespace Obneza.Hotel
{
    partial class FrmRoomRateType
    {
        /// <summary>
        /// 房价表格：当前房价类下各房类的房价
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvRates = new Obneza.Generic.SDataGridViewEx();
            this.colRoomTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRates)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRates
            // 
            this.dgvRates.AllowUserToAddRows = false;
            this.dgvRates.AllowUserToDeleteRows = false;
            this.dgvRates.AutoGenerateColumns = false;
            this.dgvRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colRoomTypeName, this.colRate });
            this.dgvRates.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvRates.Name = "dgvRates";
            this.dgvRates.RowHeadersWidth = 30;
            this.dgvRates.Width = 300;
            // 
            // colRoomTypeName
            // 
            this.colRoomTypeName.DataPropertyName = "roomtypename";
            this.colRoomTypeName.HeaderText = "房类";
            this.colRoomTypeName.Name = "colRoomTypeName";
            this.colRoomTypeName.ReadOnly = true;
            // 
            // colRate
            // 
            this.colRate.DataPropertyName = "rate";
            this.colRate.HeaderText = "房价";
            this.colRate.Name = "colRate";
            // 
            // FrmRoomRateType
            // 
            this.Controls.Add(this.dgvRates);
            this.Controls.SetChildIndex(this.dgvRates, 1);
            this.Name = "FrmRoomRateType";
            this.Text = "房价类";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRates)).EndInit();
            this.ResumeLayout(false);
        }

        private Obneza.Generic.SDataGridViewEx dgvRates;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
    }
}
