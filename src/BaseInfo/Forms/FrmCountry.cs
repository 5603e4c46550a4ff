/*
 * Grid editor for countries on FrmBaseDataList. Rows load from the countries table ordered by
 * number; number and name are marked columns, and the short spelling is optional.
 */
using System.Data;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 国家设置：国家（国籍）的增加、修改、删除
    /// </summary>
    public class FrmCountry : FrmBaseDataList
    {
        public FrmCountry()
        {
            Text = "国家";
        }

        protected override DataTable CreateTable()
        {
            return new HotelBaseInfoDataSet.CountriesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from countries order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("CountryName", "国家名称", true);
            AddColumn("Spell", "简拼");
            // No must stay unique.
            SetUniqueColumn("No");
        }
    }
}
