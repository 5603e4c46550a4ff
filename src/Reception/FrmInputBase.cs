using System;
using System.Windows.Forms;

namespace Obneza.Hotel
{
    /// <summary>
    /// 输入一两项再确定的小对话框（改价、批准人、会员卡验证共用）
    /// </summary>
    public partial class FrmInputBase : Form
    {
        public FrmInputBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 确定时校验并取出输入（派生窗体给出），返回假则不关窗
        /// </summary>
        protected virtual bool Accept()
        {
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Accept())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
