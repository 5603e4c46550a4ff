/*
 * Runs one parameterized query over V_RoomInventory for rooms matching the keyword by number or by
 * an in-house guest's name, spelling, mobile or ID number.
 */
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房态图搜索：按关键字找房间（房号）或在住客人（姓名、拼音、手机、证件号）所在的房间
    /// </summary>
    public class Search
    {
        /// <summary>
        /// 按关键字查房态：房号相同的房间在前，其次房号含关键字的房间，再次在住客人匹配的房间
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomInventoryDataTable SearchRoomOrGuestsByKeyword(string keyword)
        {
            // A null or empty keyword becomes %%, matching every room number; % or _ inside the
            // keyword act as wildcards.
            string like = "%" + keyword + "%";
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomInventoryDataTable(),
                "select * from V_RoomInventory where RoomNo like @p1 or RoomNo in (select v.RoomNo from V_RegistrationGuests v " +
                "where v.Status = 2 and (v.GuestName like @p1 or upper(v.Spell) like upper(@p1) or v.Mobile like @p1 or v.IDNo like @p1)) " +
                "order by case when RoomNo = @p0 then 0 when RoomNo like @p1 then 1 else 2 end, RoomNo", keyword, like);
        }
    }
}
