using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    /// <summary>
    /// 员工（操作员）
    /// </summary>
    public class Employee
    {
        /// <summary>
        /// 员工列表；onlyActive 为 true 时只取在职员工
        /// </summary>
        public EmployeeDataSet.EmployeesDataTable GetEmployees(bool onlyActive)
        {
            return DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from employees where isactive or not @p0 order by employeeno", onlyActive);
        }

        /// <summary>
        /// 全部员工
        /// </summary>
        public EmployeeDataSet.EmployeesDataTable GetEmployees()
        {
            return GetEmployees(false);
        }
    }
}
