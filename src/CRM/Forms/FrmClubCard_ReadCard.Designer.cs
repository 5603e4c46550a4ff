namespace Obneza.CRM
{
    partial class FrmClubCard_ReadCard
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblAmount.Visible = false;
            this.txtAmount.Visible = false;
            this.lblComment.Visible = false;
            this.txtComment.Visible = false;
            // 
            // FrmClubCard_ReadCard
            // 
            this.Name = "FrmClubCard_ReadCard";
            this.Text = "读会员卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
