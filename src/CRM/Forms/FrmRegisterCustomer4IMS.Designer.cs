namespace Obneza.CRM
{
    partial class FrmRegisterCustomer4IMS
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmRegisterCustomer4IMS
            // 
            this.Name = "FrmRegisterCustomer4IMS";
            this.Text = "网络会员注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
