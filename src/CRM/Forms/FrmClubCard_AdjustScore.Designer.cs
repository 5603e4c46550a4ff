namespace Obneza.CRM
{
    partial class FrmClubCard_AdjustScore
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblAmount.Text = "调整积分";
            // 
            // FrmClubCard_AdjustScore
            // 
            this.Name = "FrmClubCard_AdjustScore";
            this.Text = "调整积分";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
