namespace Obneza.CRM
{
    partial class FrmClubCardMessage
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblAmount.Visible = false;
            this.txtAmount.Visible = false;
            this.lblComment.Visible = false;
            this.txtComment.Visible = false;
            this.btnOK.Visible = false;
            // 
            // FrmClubCardMessage
            // 
            this.Name = "FrmClubCardMessage";
            this.Text = "会员卡信息";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
