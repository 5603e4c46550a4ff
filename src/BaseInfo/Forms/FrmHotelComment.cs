/*
 * Modal remark dialog. The caller sets the title, the prompt, the old remark and whether a remark
 * is required, shows the form, and reads Remark after it returns OK. Clicking OK calls Confirm;
 * when a required remark is empty, the form stays open and shows a message.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 备注输入框：调用方给出标题、提示与原备注，确定后取回 Remark；IsMustFill 时备注不能为空
    /// </summary>
    public partial class FrmHotelComment : Form
    {
        /// <summary>
        /// Set only through IsMustFill; false unless the caller sets it.
        /// </summary>
        private bool mIsMustFill;

        public FrmHotelComment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入框上方的提示
        /// </summary>
        public string InputDescription
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string FrmTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// 是否必须填写备注
        /// </summary>
        public bool IsMustFill
        {
            get { return mIsMustFill; }
            set { mIsMustFill = value; }
        }

        /// <summary>
        /// 备注（打开前设原备注，确定后为输入的备注）
        /// </summary>
        public string Remark
        {
            get { return txtRemark.Text; }
            set { txtRemark.Text = value; }
        }

        /// <summary>
        /// 确定：必须填写而为空时返回错误信息（留在本窗体），否则以 OK 关闭
        /// </summary>
        internal string Confirm()
        {
            // Trim makes a remark of only spaces count as empty.
            if (mIsMustFill && txtRemark.Text.Trim() == "")
            {
                // The message is built from the prompt text; with the default prompt it reads
                // 备注不能为空.
                return lblDescription.Text + "不能为空";
            }
            // Setting DialogResult on a modal form closes it with that result.
            DialogResult = DialogResult.OK;
            return null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string error = Confirm();
            if (error != null)
            {
                // The dialog stays open, and focus returns to the box so the remark can be typed.
                HshotelMessage.CheckInformationMessage(error);
                txtRemark.Focus();
            }
        }
    }
}
