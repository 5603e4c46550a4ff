/*
 * A list form for the agencies table built on FrmBaseDataList; it supplies the typed table, the
 * query that loads it, and the columns to show with their captions.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 中介设置：中介（地址、电话、佣金）的增加、修改、删除
    /// </summary>
    public class FrmAgency : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmAgency()
        {
            Text = "中介";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.AgenciesDataTable();
        }

        protected override string SelectSql
        {
            // Same query and order as Agency.GetAgencies, so both list agencies by no.
            get { return "select * from agencies order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("AgencyName", "中介名称", true);
            AddColumn("Spell", "简拼");
            AddColumn("Address", "地址");
            AddColumn("Telephone", "电话");
            AddColumn("Zip", "邮编");
            AddColumn("Commission", "佣金");
            AddColumn("Comment", "备注");
            SetUniqueColumn("No");
        }
    }
}
