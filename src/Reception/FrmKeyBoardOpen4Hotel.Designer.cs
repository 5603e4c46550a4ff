namespace Obneza.Hotel
{
    partial class FrmKeyBoardOpen4Hotel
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
            this.lbTip = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Location = new System.Drawing.Point(8, 12);
            this.lbTip.Text = "房号：";
            // 
            // txtKey
            // 
            this.txtKey.Font = new System.Drawing.Font("宋体", 14F);
            this.txtKey.Location = new System.Drawing.Point(55, 6);
            this.txtKey.Size = new System.Drawing.Size(130, 29);
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // FrmKeyBoardOpen4Hotel
            // 
            this.ClientSize = new System.Drawing.Size(195, 42);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.txtKey);
            this.Text = "输入房号";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FrmKeyBoardOpen4Hotel_Shown);
            this.Deactivate += new System.EventHandler(this.FrmKeyBoardOpen4Hotel_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbTip;
        private System.Windows.Forms.TextBox txtKey;
    }
}
