/*
 * Checks an operator number and password against the employees table and, on exactly one match,
 * sets that row as the current operator.
 */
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
        /// 以操作员编号和密码登录：成功则成为当前操作员（权限随之重新装载），返回 true；否则当前操作员不变，返回 false
        /// </summary>
        public bool Login(string operatorNo, string password)
        {
            // Only rows with isoperator set and isdimission unset count; the password is compared
            // in the form HotelPassword.EncryptPasswordDES returns.
            EmployeeDataSet.EmployeesDataTable dt = DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from employees where employeeno = @p0 and password = @p1 and isoperator and not isdimission",
                operatorNo, HotelPassword.EncryptPasswordDES(password));
            // Zero matches and duplicate matches both fail, so the current operator stays
            // unchanged.
            if (dt.Count != 1) return false;
            HsHotelEnvironment.CurrentOperator = dt[0];
            return true;
        }
    }
}
