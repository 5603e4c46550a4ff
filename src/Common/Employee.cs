/*
 * Reads employee rows for pickers and approvals, excluding staff marked isdimission in every query
 * except the Id-only lookup.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    /// <summary>
    /// 员工（操作员）
    /// </summary>
    public class Employee
    {
        /// <summary>
        /// 在职员工；isOperator 为 true 时只取操作员
        /// </summary>
        public EmployeeDataSet.EmployeesDataTable GetEmployees(bool isOperator)
        {
            // In (isoperator or not @p0), false keeps every employee and true keeps only
            // operators.
            return DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from employees where not isdimission and (isoperator or not @p0) order by employeeno", isOperator);
        }

        /// <summary>
        /// 全部在职员工
        /// </summary>
        public EmployeeDataSet.EmployeesDataTable GetEmployees()
        {
            return GetEmployees(false);
        }

        /// <summary>
        /// 按 Id 取一名员工（含已离职的，如留言人）；没有时为 null
        /// </summary>
        public EmployeeDataSet.EmployeesRow GetAnEmployee(Guid id)
        {
            EmployeeDataSet.EmployeesDataTable dt = DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(), "select * from employees where id = @p0", id);
            // No row gives null instead of throwing.
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// 按 Id 和密码取一名在职员工（审批时核对密码）；密码不对时为 null
        /// </summary>
        public EmployeeDataSet.EmployeesRow GetAnEmployee(Guid id, string password)
        {
            // The typed password is encrypted with HotelPassword.EncryptPasswordDES and compared
            // with the stored value. A wrong password or a departed employee gives null.
            EmployeeDataSet.EmployeesDataTable dt = DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from employees where id = @p0 and password = @p1 and not isdimission", id, HotelPassword.EncryptPasswordDES(password));
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// 有某模块权限且有其中某项权限的在职操作员
        /// </summary>
        public EmployeeDataSet.EmployeesDataTable GetEmployeesByModelPowerment(string moduleCode, string permitCode)
        {
            // The module code and the permit code must each exist as a separate employeepermits
            // row; an operator who has only one of them is left out.
            return DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from employees e where isoperator and not isdimission" +
                " and exists (select 1 from employeepermits p where p.employeeid = e.id and p.permitcode = @p0)" +
                " and exists (select 1 from employeepermits p where p.employeeid = e.id and p.permitcode = @p1) order by employeeno",
                moduleCode, permitCode);
        }

        /// <summary>
        /// 能接人员交班的操作员（有客房管理的人员交班权限）
        /// </summary>
        public EmployeeDataSet.EmployeesDataTable GetRelieve4EmployeeApprovers()
        {
            // Uses fixed module and permit codes to build the list of staff-handover approvers.
            return GetEmployeesByModelPowerment("HotelBusiness", "Relieve4Employee");
        }
    }
}
