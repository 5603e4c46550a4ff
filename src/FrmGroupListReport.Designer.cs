using Obneza.Hotel.Properties;

namespace Obneza.Hotel
{
    partial class FrmGroupListReport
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
        /// 初始化窗体生成的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.Size = new System.Drawing.Size(0, 80);
            this.sgpTime.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Size = new System.Drawing.Size(537, 410);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 268);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            // 
            // panelRight
            // 
            this.panelRight.Location = new System.Drawing.Point(547, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 410);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 262);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(537, 0);
            this.panelLable.Size = new System.Drawing.Size(10, 410);
            // 
            // panellock
            // 
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // FrmGroupListReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 410);
            this.Name = "FrmGroupListReport";
            this.ShowIcon = false;
            this.Text = "FrmGroupListReport";
            this.Load += new System.EventHandler(this.FrmGroupListReport_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
