namespace Obneza.Common
{
    partial class FrmBasicViewer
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
            this.rvPrint = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rvPrint
            // 
            this.rvPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrint.Location = new System.Drawing.Point(0, 0);
            this.rvPrint.Name = "rvPrint";
            this.rvPrint.Size = new System.Drawing.Size(873, 637);
            this.rvPrint.TabIndex = 0;
            // 
            // FrmBasicViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Controls.Add(this.rvPrint);
            this.Name = "FrmBasicViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表打印";
            this.ResumeLayout(false);
        }

        #endregion

        public Microsoft.Reporting.WinForms.ReportViewer rvPrint;
    }
}
