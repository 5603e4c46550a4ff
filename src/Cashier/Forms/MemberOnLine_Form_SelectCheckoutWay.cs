/*
 * Shows and enables the member checkout button only when the member setting is on and the guest is
 * not in a group; otherwise it hides the button and moves focus to another one.
 */
using System.Windows.Forms;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel
{
    /// <summary>
    /// 选择结账方式窗口的好会员部分：好会员已设置且不是团体成员时才可用会员结账
    /// </summary>
    public class MemberOnLine_Form_SelectCheckoutWay
    {
        /// <summary>
        /// 团体成员（团体成员不能用好会员结账）
        /// </summary>
        public bool IsGroupGuest { get; set; }

        /// <summary>
        /// 按好会员的设置显示会员结账按钮；不可用时焦点落在其它结算方式上
        /// </summary>
        public void SetBtnDisplay(Control btnMemberOnLine, Control btnOther)
        {
            // IsGroupGuest must be set before this call; it is false by default.
            bool enabled = new MemberOnLine().IsMemberOnLineEnabled && !IsGroupGuest;
            btnMemberOnLine.Visible = enabled;
            btnMemberOnLine.Enabled = enabled;
            if (!enabled)
            {
                btnOther.Select();
            }
        }
    }
}
