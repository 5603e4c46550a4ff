/*
 * Grid editor for departments on FrmBaseDataList. Each department is linked to a department type
 * through a lookup read from departmenttypes when the columns are defined. Module code and the
 * kitchen, bar and sell flags are edited as plain columns.
 */
using System.Data;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 部门设置：部门（所属部门类型、模块）的增加、修改、删除
    /// </summary>
    public class FrmDepartment : FrmBaseDataList
    {
        public FrmDepartment()
        {
            Text = "部门";
        }

        protected override DataTable CreateTable()
        {
            return new EmployeeDataSet.DepartmentsDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from departments order by departmentno"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("DepartmentNo", "编号", true);
            AddColumn("DepartmentName", "部门名称", true);
            AddColumn("Spell", "简拼");
            // Types are read into an untyped DataTable, so the key and display columns are given
            // as id and departmenttypename, in the case used by the query. This call passes one
            // argument fewer than the other lookups.
            AddLookupColumn("DepartmentTypeId", "部门类型", DbHelper.Fill(new DataTable(), "select * from departmenttypes order by departmenttypeno"), "id", "departmenttypename");
            AddColumn("ModuleCode", "模块");
            AddColumn("IsKitchen", "厨房");
            AddColumn("IsBar", "吧台");
            AddColumn("IsSell", "销售");
            // DepartmentNo is the unique column.
            SetUniqueColumn("DepartmentNo");
        }
    }
}
