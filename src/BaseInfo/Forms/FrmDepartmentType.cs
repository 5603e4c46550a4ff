/*
 * Grid editor for department types on FrmBaseDataList, without a typed dataset. The table's schema
 * comes straight from the database, and DbTableName names the table to use.
 */
using System.Data;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 部门类型设置：部门类型的增加、修改、删除（部门按类型归类）
    /// </summary>
    public class FrmDepartmentType : FrmBaseDataList
    {
        public FrmDepartmentType()
        {
            Text = "部门类型";
        }

        protected override DataTable CreateTable()
        {
            // The where false query returns no rows but still yields the departmenttypes columns,
            // giving an empty table with the right schema.
            return DbHelper.Fill(new DataTable(), "select * from departmenttypes where false");
        }

        protected override string DbTableName
        {
            get { return "departmenttypes"; }
        }

        protected override string SelectSql
        {
            get { return "select * from departmenttypes order by departmenttypeno"; }
        }

        protected override void DefineColumns()
        {
            // Column names are lowercase to match the schema returned by the query.
            AddColumn("departmenttypeno", "编号", true);
            AddColumn("departmenttypename", "部门类型名称", true);
            AddColumn("spell", "简拼");
            // departmenttypeno must stay unique.
            SetUniqueColumn("departmenttypeno");
        }
    }
}
