using System;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Common
{
    /// <summary>
    /// 输入说明（原因、备注）：标题与提示由调用者给出，确定后由 Remark 取回输入的内容
    /// </summary>
    public partial class FrmComment : Form
    {
        private string m_FrmTitle = "";
        private string m_InputDescription = "";
        private bool m_IsMustFill = true;
        private string m_Remark = "";

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string FrmTitle { get { return m_FrmTitle; } set { m_FrmTitle = value; } }

        /// <summary>
        /// 输入项的提示
        /// </summary>
        public string InputDescription { get { return m_InputDescription; } set { m_InputDescription = value; } }

        /// <summary>
        /// 是否必须填写
        /// </summary>
        public bool IsMustFill { get { return m_IsMustFill; } set { m_IsMustFill = value; } }

        /// <summary>
        /// 输入的内容
        /// </summary>
        public string Remark { get { return m_Remark; } set { m_Remark = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmComment()
        {
            InitializeComponent();
        }

        private void FrmComment_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            if (m_FrmTitle != "") this.Text = m_FrmTitle;
            if (m_InputDescription != "") this.lblDescription.Text = m_InputDescription;
            this.txtRemark.Text = m_Remark;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string remark = this.txtRemark.Text.Trim();
            if (m_IsMustFill && remark.Length == 0)
            {
                HshotelMessage.CheckInformationMessage(this.lblDescription.Text + "不能为空");
                this.txtRemark.Focus();
                return;
            }
            m_Remark = remark;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
