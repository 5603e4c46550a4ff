/*
 * Edits free-text features attached to rooms on the shared list-editing form. Each row picks a
 * room through a lookup and carries one feature text. Rows are ordered by room Id, not by room
 * number.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房间特征设置：房间特征（某房间的特征说明）的增加、修改、删除
    /// </summary>
    public class FrmRoomFeatures : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmRoomFeatures()
        {
            Text = "房间特征";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.RoomFeaturesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from roomfeatures order by roomid"; }
        }

        protected override void DefineColumns()
        {
            // Stores the room Id but shows the room number. No column is passed to
            // SetUniqueColumn, so one room may carry several feature rows.
            AddLookupColumn("RoomId", "房间", DbHelper.Fill(new CommonInfo4HotelDataSet.RoomsDataTable(), "select * from rooms order by no"), "Id", "No", true);
            AddColumn("RoomFeature", "特征", true);
        }
    }
}
