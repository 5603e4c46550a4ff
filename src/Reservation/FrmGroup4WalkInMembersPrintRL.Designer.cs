namespace Obneza.Hotel
{
    partial class FrmGroup4WalkInMembersPrintRL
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
            this.rvPrint = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rvPrint
            // 
            this.rvPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrint.Location = new System.Drawing.Point(0, 0);
            this.rvPrint.Name = "rvPrint";
            this.rvPrint.Size = new System.Drawing.Size(800, 600);
            this.rvPrint.TabIndex = 0;
            // 
            // FrmGroup4WalkInMembersPrintRL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.rvPrint);
            this.Name = "FrmGroup4WalkInMembersPrintRL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团体成员入住单";
            this.Load += new System.EventHandler(this.FrmGroup4WalkInMembersPrintRL_Load);
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rvPrint;
    }
}
