/*
 * Network member registration dialog that inherits the whole add-contact form and logic, changing
 * only its name and title.
 */
namespace Obneza.CRM
{
    /// <summary>
    /// 网络会员注册：登记会员（联系人）的资料，与新增联系人相同
    /// </summary>
    public partial class FrmRegisterCustomer4IMS : FrmCustomersIMS_iu
    {
        public FrmRegisterCustomer4IMS()
        {
            InitializeComponent();
        }
    }
}
