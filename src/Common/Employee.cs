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
    }
}
