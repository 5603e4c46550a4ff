namespace Obneza.CRM
{
    partial class FrmClubCard_AdjustAmount
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblAmount.Text = "调整金额";
            // 
            // FrmClubCard_AdjustAmount
            // 
            this.Name = "FrmClubCard_AdjustAmount";
            this.Text = "调整金额";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
