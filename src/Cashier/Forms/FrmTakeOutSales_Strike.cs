/*
 * Confirms a take-out sale strike with an approver's password and a reason. On load it binds the
 * employee list, preselects the current operator and, when IsAlipay is set, shows a refund tip. OK
 * checks three things in order: that an approver is chosen, that Employee.GetAnEmployee accepts
 * the password, and that the reason is not empty. Only after all three pass does it copy the
 * approver Id and trimmed reason into ApproverId and Remark and close with OK. Callers set
 * IsAlipay before showing the form and read the results only on DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 外卖冲账的批准：批准人（操作员）以密码确认，并填写冲账原因；确定后由 ApproverId、Remark 取回
    /// </summary>
    public partial class FrmTakeOutSales_Strike : Form
    {
        private Guid m_ApproverId = Guid.Empty;
        private string m_Remark = "";
        /// <summary>
        /// Read only in Load, so setting it after the form is shown does not change the tip.
        /// </summary>
        private bool m_IsAlipay;
        private EmployeeDataSet.EmployeesDataTable m_EmployeesDT = new EmployeeDataSet.EmployeesDataTable();

        /// <summary>
        /// 批准人Id
        /// </summary>
        public Guid ApproverId { get { return m_ApproverId; } set { m_ApproverId = value; } }

        /// <summary>
        /// 冲账原因
        /// </summary>
        public string Remark { get { return m_Remark; } set { m_Remark = value; } }

        /// <summary>
        /// 移动支付（支付宝、微信）的外卖：冲账时原路退款
        /// </summary>
        public bool IsAlipay { get { return m_IsAlipay; } set { m_IsAlipay = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmTakeOutSales_Strike()
        {
            InitializeComponent();
        }

        private void FrmTakeOutSales_Strike_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            this.txtPassword.PasswordChar = '*';
            // Replaces the empty table from the field initializer and becomes the approver list's
            // data source.
            m_EmployeesDT = new Employee().GetEmployees(true);
            this.txtlistApproverBindingSource.DataSource = m_EmployeesDT;
            if (HsHotelEnvironment.CurrentOperator != null)
            {
                // With no current operator the list starts with no approver chosen.
                this.txtlistApprover.ReturnstringId = HsHotelEnvironment.CurrentOperator.Id.ToString();
            }
            if (m_IsAlipay)
            {
                this.lblTip.Text = "移动支付的外卖冲账将原路退款";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            EmployeeDataSet.EmployeesRow approver = this.txtlistApprover.SelectedRow as EmployeeDataSet.EmployeesRow;
            if (approver == null)
            {
                HshotelMessage.CheckInformationMessage("请选择批准人");
                return;
            }
            // A null result means the approver and password do not match; focus goes back to the
            // password box for a retry.
            if (new Employee().GetAnEmployee(approver.Id, this.txtPassword.Text) == null)
            {
                HshotelMessage.CheckInformationMessage("批准人或密码错误，不能冲账！");
                this.txtPassword.Focus();
                return;
            }
            if (this.txtRemark.Text.Trim().Length == 0)
            {
                HshotelMessage.CheckInformationMessage("冲账原因不能为空");
                this.txtRemark.Focus();
                return;
            }
            // Fields are written only here, so a cancelled or failed attempt leaves their earlier
            // values untouched.
            m_ApproverId = approver.Id;
            m_Remark = this.txtRemark.Text.Trim();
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
