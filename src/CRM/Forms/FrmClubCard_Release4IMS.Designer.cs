namespace Obneza.CRM
{
    partial class FrmClubCard_Release4IMS
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmClubCard_Release4IMS
            // 
            this.Name = "FrmClubCard_Release4IMS";
            this.Text = "发放会员卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
