using System;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 微信卡退还（主窗口 Ctrl+Shift+L 打开）：须先输入调用者给出的口令，才可查询移动支付并退款
    /// </summary>
    public class FrmReturnWXCard : FrmWXCardReturnMoneyV2
    {
        private string m_Password = "";

        /// <summary>
        /// 打开所需的口令
        /// </summary>
        public string Password { get { return m_Password; } set { m_Password = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmReturnWXCard()
        {
            this.Text = "微信卡退还";
        }

        /// <summary>
        /// Payment records load only after the entered pass phrase matches. A cancelled prompt
        /// gives null and an unset Password is empty, and both are rejected, so nothing shows
        /// unless the caller sets a non-empty Password.
        /// </summary>
        protected override void OnLoadLogs()
        {
            // 口令不符时不显示任何支付记录，窗体关闭
            if (InputPassword() != m_Password || m_Password == "")
            {
                HshotelMessage.CheckInformationMessage("口令错误！");
                // Close is queued through BeginInvoke, so it runs after this method returns rather
                // than inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            RefreshData();
        }

        /// <summary>
        /// Returns the typed text, or null when the dialog is not confirmed with OK.
        /// </summary>
        private string InputPassword()
        {
            using (Obneza.Common.FrmComment frm = new Obneza.Common.FrmComment())
            {
                frm.FrmTitle = "微信卡退还";
                frm.InputDescription = "口令";
                frm.IsMustFill = true;
                return frm.ShowDialog() == DialogResult.OK ? frm.Remark : null;
            }
        }
    }
}
