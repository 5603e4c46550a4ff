namespace Obneza.CRM
{
    partial class FrmClubCard_RenewSaving
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblAmount.Text = "续存金额";
            this.lblComment.Visible = false;
            this.txtComment.Visible = false;
            // 
            // FrmClubCard_RenewSaving
            // 
            this.Name = "FrmClubCard_RenewSaving";
            this.Text = "会员卡续存";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
