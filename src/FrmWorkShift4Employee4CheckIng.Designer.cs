namespace Obneza.Hotel
{
    partial class FrmWorkShift4Employee4CheckIng
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tb = new Obneza.Generic.STabEx();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.rvPrintCurrentInCome = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tp2 = new System.Windows.Forms.TabPage();
            this.rvPrintReturnMoney = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tp3 = new System.Windows.Forms.TabPage();
            this.rvPrintCheckout = new Microsoft.Reporting.WinForms.ReportViewer();
            this.InComeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ReturnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CheckOutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.tb.SuspendLayout();
            this.tp1.SuspendLayout();
            this.tp2.SuspendLayout();
            this.tp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InComeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReturnBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckOutBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tb
            // 
            this.tb.Controls.Add(this.tp1);
            this.tb.Controls.Add(this.tp2);
            this.tb.Controls.Add(this.tp3);
            this.tb.Location = new System.Drawing.Point(2, 0);
            this.tb.Name = "tb";
            this.tb.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tb.SelectedIndex = 0;
            this.tb.Size = new System.Drawing.Size(866, 497);
            this.tb.TabIndex = 0;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.rvPrintCurrentInCome);
            this.tp1.Location = new System.Drawing.Point(4, 26);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(858, 467);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "本班收款";
            this.tp1.UseVisualStyleBackColor = true;
            // 
            // rvPrintCurrentInCome
            // 
            this.rvPrintCurrentInCome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrintCurrentInCome.Location = new System.Drawing.Point(3, 3);
            this.rvPrintCurrentInCome.Name = "rvPrintCurrentInCome";
            this.rvPrintCurrentInCome.Size = new System.Drawing.Size(852, 461);
            this.rvPrintCurrentInCome.TabIndex = 9;
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.rvPrintReturnMoney);
            this.tp2.Location = new System.Drawing.Point(4, 26);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new System.Windows.Forms.Padding(3);
            this.tp2.Size = new System.Drawing.Size(858, 467);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "本班退款";
            this.tp2.UseVisualStyleBackColor = true;
            // 
            // rvPrintReturnMoney
            // 
            this.rvPrintReturnMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrintReturnMoney.Location = new System.Drawing.Point(3, 3);
            this.rvPrintReturnMoney.Name = "rvPrintReturnMoney";
            this.rvPrintReturnMoney.Size = new System.Drawing.Size(852, 461);
            this.rvPrintReturnMoney.TabIndex = 9;
            // 
            // tp3
            // 
            this.tp3.Controls.Add(this.rvPrintCheckout);
            this.tp3.Location = new System.Drawing.Point(4, 26);
            this.tp3.Name = "tp3";
            this.tp3.Padding = new System.Windows.Forms.Padding(3);
            this.tp3.Size = new System.Drawing.Size(858, 467);
            this.tp3.TabIndex = 2;
            this.tp3.Text = "本班结账金额";
            this.tp3.UseVisualStyleBackColor = true;
            // 
            // rvPrintCheckout
            // 
            this.rvPrintCheckout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrintCheckout.Location = new System.Drawing.Point(3, 3);
            this.rvPrintCheckout.Name = "rvPrintCheckout";
            this.rvPrintCheckout.Size = new System.Drawing.Size(852, 461);
            this.rvPrintCheckout.TabIndex = 9;
            // 
            // InComeBindingSource
            // 
            this.InComeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable);
            // 
            // ReturnBindingSource
            // 
            this.ReturnBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable);
            // 
            // CheckOutBindingSource
            // 
            this.CheckOutBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(783, 504);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmWorkShift4Employee4CheckIng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 532);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWorkShift4Employee4CheckIng";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交班对账表";
            this.Load += new System.EventHandler(this.FrmWorkShift4Employee4CheckIng_Load);
            this.tb.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            this.tp2.ResumeLayout(false);
            this.tp3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InComeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReturnBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckOutBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.STabEx tb;
        private System.Windows.Forms.TabPage tp1;
        private System.Windows.Forms.TabPage tp2;
        private System.Windows.Forms.TabPage tp3;
        public Microsoft.Reporting.WinForms.ReportViewer rvPrintCurrentInCome;
        public Microsoft.Reporting.WinForms.ReportViewer rvPrintReturnMoney;
        public Microsoft.Reporting.WinForms.ReportViewer rvPrintCheckout;
        private System.Windows.Forms.BindingSource InComeBindingSource;
        private System.Windows.Forms.BindingSource ReturnBindingSource;
        private System.Windows.Forms.BindingSource CheckOutBindingSource;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
