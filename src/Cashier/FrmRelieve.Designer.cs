namespace Obneza.Hotel.Cashier
{
    partial class FrmRelieve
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rvPrint = new Microsoft.Reporting.WinForms.ReportViewer();
            this.V_CurrentChargePaymentsbindSource = new System.Windows.Forms.BindingSource(this.components);
            this.V_SumChargePaymentByMethodsbindSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.sPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.V_CurrentChargePaymentsbindSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_SumChargePaymentByMethodsbindSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rvPrint
            // 
            this.rvPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrint.Location = new System.Drawing.Point(6, 40);
            this.rvPrint.Name = "rvPrint";
            this.rvPrint.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Remote;
            this.rvPrint.Size = new System.Drawing.Size(641, 445);
            this.rvPrint.TabIndex = 1;
            this.rvPrint.TabStop = false;
            // 
            // V_CurrentChargePaymentsbindSource
            // 
            this.V_CurrentChargePaymentsbindSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CurrentChargePaymentDataTable);
            // 
            // V_SumChargePaymentByMethodsbindSource
            // 
            this.V_SumChargePaymentByMethodsbindSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_SumChargePaymentsByMethodDataTable);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(206)))), ((int)(((byte)(250)))));
            this.btnOk.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(479, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Tabno1 = "2";
            this.btnOk.Text = "确认交班";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(206)))), ((int)(((byte)(250)))));
            this.btnExit.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(558, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnExit);
            this.sPanelEx1.Controls.Add(this.btnOk);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(6, 6);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(641, 34);
            this.sPanelEx1.TabIndex = 0;
            // 
            // FrmRelieve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 491);
            this.Controls.Add(this.rvPrint);
            this.Controls.Add(this.sPanelEx1);
            this.Name = "FrmRelieve";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交班报表";
            this.Load += new System.EventHandler(this.FrmRelieve_Load);
            this.sPanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.V_CurrentChargePaymentsbindSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_SumChargePaymentByMethodsbindSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rvPrint;
        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SButtonEx btnExit;
        private System.Windows.Forms.Panel sPanelEx1;
        private System.Windows.Forms.BindingSource V_CurrentChargePaymentsbindSource;
        private System.Windows.Forms.BindingSource V_SumChargePaymentByMethodsbindSource;
        private Obneza.Common.OperateLog opLog = new Obneza.Common.OperateLog();
    }
}
