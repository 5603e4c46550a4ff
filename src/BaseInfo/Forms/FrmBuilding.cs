/*
 * Grid editor for the buildings table, built on FrmBaseDataList. CreateTable supplies the typed
 * table, SelectSql the query ordered by number, and DefineColumns the grid columns shown.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 楼座设置：楼座的增加、修改、删除
    /// </summary>
    public class FrmBuilding : FrmBaseDataList
    {
        public FrmBuilding()
        {
            Text = "楼座";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.BuildingsDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from buildings order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("BuildingName", "楼座名称", true);
            // Marks No as the column whose values may not repeat between buildings.
            SetUniqueColumn("No");
        }
    }
}
