namespace Obneza.Hotel
{
    partial class FrmSendMessage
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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmSendMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(104, 0);
            this.Name = "FrmSendMessage";
            this.Text = "FrmSendMessage";
            this.Load += new System.EventHandler(this.FrmSendMessage_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
