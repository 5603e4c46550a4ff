/*
 * Wraps MessageBox.Show so that forms share fixed captions, buttons and icons. There is one
 * information box, three error or warning boxes that differ only in caption and icon, and three
 * OK/Cancel confirmations that turn the reply into a bool. Each call blocks until the user closes
 * the box.
 */
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 客房管理统一的消息框：提示、错误、警告与确认
    /// </summary>
    public static class HshotelMessage
    {
        /// <summary>
        /// 提示信息（“提示”，确定按钮）
        /// </summary>
        public static void CheckInformationMessage(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 操作失败的错误信息（“错误”，确定按钮）
        /// </summary>
        public static void DeleteFaltMessage(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 保存失败的错误信息（“错误”，确定按钮）
        /// </summary>
        public static void SaveFaltMessage(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 读取失败或不能继续操作的警告（“警告”，确定按钮）
        /// </summary>
        public static void ReadFaltMessage(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 确认询问（“确认”，确定/取消，默认“取消”），点“确定”返回 true
        /// </summary>
        public static bool DeleteQueryMessage(string message)
        {
            // The default button is Button2, so pressing Enter answers Cancel and the call returns
            // false.
            return DeleteQueryMessage(message, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// 确认询问（“确认”，确定/取消，默认按钮由调用者指定），点“确定”返回 true
        /// </summary>
        public static bool DeleteQueryMessage(string message, MessageBoxDefaultButton defaultButton)
        {
            // Closing the box with Esc or the title-bar X gives Cancel, so only an explicit OK
            // returns true.
            return MessageBox.Show(message, "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, defaultButton) == DialogResult.OK;
        }

        /// <summary>
        /// 确认询问（“提示”，确定/取消，默认“确定”），点“确定”返回 true
        /// </summary>
        public static bool ShowOkCancel(string message)
        {
            // Unlike DeleteQueryMessage, pressing Enter here selects OK.
            return MessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK;
        }
    }
}
