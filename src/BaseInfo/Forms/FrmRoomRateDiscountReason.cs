/*
 * Edits reasons for room-rate discounts on the shared list-editing form: number, reason text and
 * short spelling. Rows load into the typed RoomRateDiscountReasonsDataTable ordered by number, and
 * the base form handles adding, editing and deleting.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房价折扣原因设置：房价折扣原因的增加、修改、删除
    /// </summary>
    public class FrmRoomRateDiscountReason : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmRoomRateDiscountReason()
        {
            Text = "房价折扣原因";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from roomratediscountreasons order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("RoomRateDiscountReason", "折扣原因", true);
            AddColumn("Spell", "简拼");
            SetUniqueColumn("No");
        }
    }
}
