/*
 * Edits room types on the shared list-editing form. Besides number and name, each type carries a
 * rack rate, half-day and early-morning rates, and the hourly-room settings: pricing method, base
 * duration, base price, unit price for extra time and a stop flag. Rows load into the typed
 * RoomTypesDataTable ordered by number, and the base form does the saving.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 房类设置：房类（门市价、半日价、凌晨价、钟点房计价）的增加、修改、删除
    /// </summary>
    public class FrmRoomType : FrmBaseDataList
    {
        public FrmRoomType()
        {
            Text = "房类";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.RoomTypesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from roomtypes order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("RoomTypeName", "房类名称", true);
            AddColumn("Spell", "简拼");
            AddColumn("BedsCount", "床数");
            // RackRate is one of the four columns given true as AddColumn's third argument, along
            // with No, RoomTypeName and the base call pattern.
            AddColumn("RackRate", "门市价", true);
            AddColumn("SemidiurnalRate", "半日价");
            AddColumn("EarlyMorningRate", "凌晨价");
            AddColumn("HourRoomPriceType", "钟点房计价方式");
            AddColumn("BaseDuration4HourRoom", "钟点房起步时长");
            AddColumn("BaseRate4HourRoom", "钟点房起步价");
            AddColumn("UnitRate4HourRoom", "钟点房续时单价");
            AddColumn("StopOpenHour", "停开钟点房");
            AddColumn("Description", "说明");
            SetUniqueColumn("No");
        }
    }
}
