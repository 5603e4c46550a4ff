namespace Obneza.Hotel.Cashier
{
    partial class FrmPostRoomChargeReport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.sPanelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Location = new System.Drawing.Point(0, 34);
            this.rvPrint.Size = new System.Drawing.Size(722, 499);
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sPanelEx1.Controls.Add(this.btnExit);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(722, 34);
            this.sPanelEx1.TabIndex = 6;
            this.sPanelEx1.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(642, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmPostRoomChargeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 533);
            this.Controls.Add(this.sPanelEx1);
            this.Name = "FrmPostRoomChargeReport";
            this.ShowIcon = false;
            this.Text = "过账";
            this.Load += new System.EventHandler(this.FrmPostRoomChargeReport_Load);
            this.Controls.SetChildIndex(this.sPanelEx1, 0);
            this.Controls.SetChildIndex(this.rvPrint, 0);
            this.sPanelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
