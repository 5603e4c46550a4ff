using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 无卡注销房卡的批准人：输入批准人的工号和密码，批准人须有“无卡注销房卡”（LogOFFRoomCardWithoutCard）权限
    /// </summary>
    public class FrmLogOffRoomCardApprover : FrmInputBase
    {
        public FrmLogOffRoomCardApprover()
        {
            Text = "批准人";
            lbFirst.Text = "工  号：";
            lbSecond.Text = "密  码：";
            lbSecond.Visible = true;
            txtSecond.Visible = true;
            txtSecond.PasswordChar = '*';
            ApproverNo = "";
            ApproverName = "";
        }

        /// <summary>
        /// 批准人工号
        /// </summary>
        public string ApproverNo { get; private set; }

        /// <summary>
        /// 批准人姓名
        /// </summary>
        public string ApproverName { get; private set; }

        protected override bool Accept()
        {
            EmployeeDataSet.EmployeesRow approver = FindApprover(txtFirst.Text.Trim(), txtSecond.Text);
            if (approver == null)
            {
                HshotelMessage.CheckInformationMessage("工号或密码不对，或此人没有无卡注销房卡的权限！");
                txtSecond.Text = "";
                txtFirst.Focus();
                return false;
            }
            ApproverNo = approver.EmployeeNo;
            ApproverName = approver.EmployeeName;
            return true;
        }

        /// <summary>
        /// 工号、密码相符且有无卡注销房卡权限的在职操作员；没有则为空
        /// </summary>
        public static EmployeeDataSet.EmployeesRow FindApprover(string employeeNo, string password)
        {
            EmployeeDataSet.EmployeesDataTable dt = DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from Employees e where EmployeeNo = @p0 and Password = @p1 and IsOperator and not IsDimission " +
                "and exists (select 1 from EmployeePermits p where p.EmployeeId = e.Id and p.PermitCode = 'LogOFFRoomCardWithoutCard')",
                employeeNo, HotelPassword.EncryptPasswordDES(password));
            return dt.Count == 1 ? dt[0] : null;
        }
    }
}
