using System;
using System.Windows.Forms;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房态图上直接敲键盘找房：以按下的第一个键开头输入房号，回车把房号交给房态图（由它选中该房并关掉本窗），Esc 或离开则关闭
    /// </summary>
    public partial class FrmKeyBoardOpen4Hotel : Form
    {
        private PassDataParentFromHandler mPassDataParent;

        /// <param name="firstKey">在房态图上按下的第一个键</param>
        /// <param name="passDataParent">输入完成后把房号交回房态图</param>
        public FrmKeyBoardOpen4Hotel(string firstKey, PassDataParentFromHandler passDataParent)
        {
            InitializeComponent();
            mPassDataParent = passDataParent;
            txtKey.Text = firstKey ?? "";
        }

        private void FrmKeyBoardOpen4Hotel_Shown(object sender, EventArgs e)
        {
            txtKey.Focus();
            txtKey.SelectionStart = txtKey.Text.Length;
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                string roomNo = txtKey.Text.Trim();
                if (roomNo != "" && mPassDataParent != null)
                {
                    mPassDataParent(roomNo);
                }
                if (!IsDisposed)
                {
                    Close();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void FrmKeyBoardOpen4Hotel_Deactivate(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                Close();
            }
        }
    }
}
