namespace Obneza.Hotel
{
    partial class FrmGuestReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Size = new System.Drawing.Size(653, 493);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 351);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            // 
            // panelRight
            // 
            this.panelRight.Location = new System.Drawing.Point(663, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 493);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 345);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(653, 0);
            this.panelLable.Size = new System.Drawing.Size(10, 493);
            // 
            // panellock
            // 
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // lableArrow
            // 
            this.lableArrow.Size = new System.Drawing.Size(10, 493);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // FrmGuestReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 493);
            this.Name = "FrmGuestReport";
            this.Text = "FrmGuestReport";
            this.Load += new System.EventHandler(this.FrmGuestReport_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
