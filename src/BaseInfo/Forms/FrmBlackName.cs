/*
 * Blacklist editor built on the grid base form: it supplies the typed table, a query ordered by
 * guest name, and three columns. Guest name and ID number are required, and ID number must be
 * unique among the rows before saving.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 黑名单设置：黑名单（客人姓名、证件号、原因）的增加、修改、删除
    /// </summary>
    public class FrmBlackName : FrmBaseDataList
    {
        public FrmBlackName()
        {
            Text = "黑名单";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.Hotel_BlackNameListDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from hotel_blacknamelist order by guestname"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("GuestName", "客人姓名", true);
            AddColumn("IDNo", "证件号码", true);
            AddColumn("Reason", "原因");
            SetUniqueColumn("IDNo");
        }
    }
}
