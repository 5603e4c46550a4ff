/*
 * Grid editor for guest categories on FrmBaseDataList. Rows load from guestcategories ordered by
 * number, with number and name as marked columns.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 客人类别设置：客人类别的增加、修改、删除
    /// </summary>
    public class FrmGestCateGories : FrmBaseDataList
    {
        public FrmGestCateGories()
        {
            Text = "客人类别";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.GuestCategoriesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from guestcategories order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("GuestCategoryName", "客人类别名称", true);
            AddColumn("Spell", "简拼");
            // No must stay unique between categories.
            SetUniqueColumn("No");
        }
    }
}
