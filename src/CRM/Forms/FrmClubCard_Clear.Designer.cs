namespace Obneza.CRM
{
    partial class FrmClubCard_Clear
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblAmount.Visible = false;
            this.txtAmount.Visible = false;
            this.lblComment.Visible = false;
            this.txtComment.Visible = false;
            this.btnOK.Text = "退卡";
            // 
            // FrmClubCard_Clear
            // 
            this.Name = "FrmClubCard_Clear";
            this.Text = "会员退卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
