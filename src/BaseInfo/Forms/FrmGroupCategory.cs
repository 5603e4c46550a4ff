/*
 * Grid editor for group categories on FrmBaseDataList. Rows load from groupcategories ordered by
 * number, with number and name as marked columns.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 团体类别设置：团体类别的增加、修改、删除
    /// </summary>
    public class FrmGroupCategory : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmGroupCategory()
        {
            Text = "团体类别";
        }

        protected override DataTable CreateTable()
        {
            return new GroupDataSet.GroupCategoriesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from groupcategories order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("GroupCategoryName", "团体类别名称", true);
            AddColumn("Spell", "简拼");
            // No must stay unique between categories.
            SetUniqueColumn("No");
        }
    }
}
