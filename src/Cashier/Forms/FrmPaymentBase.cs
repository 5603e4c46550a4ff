/*
 * Holds no logic beyond calling InitializeComponent when constructed, so subclasses supply all
 * behaviour.
 */
using System.Windows.Forms;

namespace Obneza.Hotel
{
    /// <summary>
    /// 收款窗体的基类（现金、银行卡、其他方式、代金券、会员卡、挂账、减免）：
    /// 左侧输入面板及其中的确定、取消按钮，由派生窗体放入各自的输入控件、小键盘并处理按钮事件
    /// </summary>
    public partial class FrmPaymentBase : Form
    {
        /// <summary>
        /// 构造器
        /// </summary>
        public FrmPaymentBase()
        {
            InitializeComponent();
        }
    }
}
