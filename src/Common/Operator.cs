using System;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    /// <summary>
    /// 操作员登录
    /// </summary>
    public class Operator
    {
        /// <summary>
        /// 以操作员编号和密码登录：成功则成为当前操作员并装载其权限，返回 true；否则当前操作员清空，返回 false
        /// </summary>
        public bool Login(string operatorNo, string password)
        {
            EmployeeDataSet.EmployeesDataTable dt = DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from employees where employeeno = @p0 and password = @p1 and isactive",
                operatorNo, HotelPassword.EncryptPasswordDES(password));
            HsHotelEnvironment.CurrentOperator = dt.Count == 1 ? dt[0] : null;
            return HsHotelEnvironment.CurrentOperator != null;
        }
    }
}
