namespace Obneza.CRM
{
    partial class FrmClubCard_Release4SavingIMS
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmClubCard_Release4SavingIMS
            // 
            this.Name = "FrmClubCard_Release4SavingIMS";
            this.Text = "售储值卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
