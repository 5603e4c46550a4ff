namespace Obneza.Hotel
{
    partial class FrmCheckin4PrintRL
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
            this.axGRPrintViewer = new AxgrproLib.AxGRPrintViewer();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnClose = new Obneza.Generic.SButtonEx();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // axGRPrintViewer
            // 
            this.axGRPrintViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axGRPrintViewer.Name = "axGRPrintViewer";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 44;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(520, 8);
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(610, 8);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "关闭";
            // 
            // FrmCheckin4PrintRL
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.axGRPrintViewer);
            this.Controls.Add(this.pnlButtons);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印入住登记单";
            this.Load += new System.EventHandler(this.FrmCheckin4PrintRL_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private AxgrproLib.AxGRPrintViewer axGRPrintViewer;
        private System.Windows.Forms.Panel pnlButtons;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnClose;
    }
}
