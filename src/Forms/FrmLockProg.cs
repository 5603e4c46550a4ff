/*
 * Unlocks the program after a lock, either with the locking operator's own password or by a
 * different operator logging in. Each time the form becomes visible it clears the inputs and
 * resets IsRLogin. Clicking unlock picks one of two paths by comparing the typed number with
 * currOperator's EmployeeNo. On success the form sets DialogResult to OK, and callers read
 * currOperator and IsRLogin to learn who now holds the session.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 锁定窗口：锁定时的操作员输入自己的密码解锁，或另一操作员以编号和密码重新登录
    /// </summary>
    public partial class FrmLockProg : Form
    {
        private EmployeeDataSet.EmployeesRow mCurrOperator;

        /// <summary>
        /// 锁定时的操作员（未设置时为当前操作员）；重新登录后为新操作员
        /// </summary>
        public EmployeeDataSet.EmployeesRow currOperator
        {
            // Returns the environment's operator until a relogin stores one in the field.
            get { return mCurrOperator ?? HsHotelEnvironment.CurrentOperator; }
            set { mCurrOperator = value; }
        }

        /// <summary>
        /// 本次解锁是否由另一操作员重新登录
        /// </summary>
        public bool IsRLogin { get; private set; }

        public FrmLockProg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 每次显示时清空上次的输入，操作员编号填锁定时的操作员
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) return;
            // This is reset on every showing, so a form reused after an earlier relogin does not
            // report that relogin again.
            IsRLogin = false;
            txtOperatorNo.Text = currOperator == null ? "" : currOperator.EmployeeNo;
            txtPassword.Text = "";
            lblMessage.Text = "";
            txtPassword.Focus();
        }

        private void btnUnLock_Click(object sender, EventArgs e)
        {
            string operatorNo = txtOperatorNo.Text.Trim();
            // When there is no operator to compare against, every attempt goes through the relogin
            // path.
            if (currOperator != null && operatorNo == currOperator.EmployeeNo)
            {
                // 原操作员解锁：核对其密码
                if (currOperator.Password != HotelPassword.EncryptPasswordDES(txtPassword.Text))
                {
                    lblMessage.Text = "密码错误，不能解锁";
                    txtPassword.Text = "";
                    return;
                }
            }
            else
            {
                // 换操作员重新登录
                if (!new Operator().Login(operatorNo, txtPassword.Text))
                {
                    lblMessage.Text = "操作员编号或密码错误";
                    txtPassword.Text = "";
                    return;
                }
                mCurrOperator = HsHotelEnvironment.CurrentOperator;
                IsRLogin = true;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
