/*
 * Edits guest-source channel types on the shared list-editing form. Rows are loaded by SelectSql
 * into the typed Hotel_ReserveCenterTypeDataTable ordered by CenterTypeNo, which is also the
 * column passed to SetUniqueColumn.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo.Hotel
{
    /// <summary>
    /// 客源渠道类型设置：客源渠道类型的增加、修改、删除
    /// </summary>
    public class FrmReserveCenterType : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmReserveCenterType()
        {
            Text = "客源渠道类型";
        }

        protected override DataTable CreateTable()
        {
            return new ReserveDataSet.Hotel_ReserveCenterTypeDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from hotel_reservecentertype order by centertypeno"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("CenterTypeNo", "编号", true);
            AddColumn("CenterTypeName", "渠道类型名称", true);
            AddColumn("Spell", "简拼");
            SetUniqueColumn("CenterTypeNo");
        }
    }
}
