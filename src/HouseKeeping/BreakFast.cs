/*
 * Reads and writes breakfast data: the in-house registrations that include breakfast, one master
 * row per business date, and the meal detail rows linked to a master by breakfastid. Queries go
 * through DbHelper.Fill, with @p0 and @p1 placeholders matched in order to the trailing arguments.
 * Saves go through DbHelper.Update on a named table. The per-room query narrows one master's
 * details to a single room, in occurdate order, so a caller can count how many people from that
 * room have eaten.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 早餐管理：每营业日一条早餐主记录（Hotel_BreakFast），每次就餐一条明细（Hotel_BreakFastDetails）
    /// </summary>
    public class BreakFast
    {
        /// <summary>
        /// 含早餐的在住登记单及其在住人数
        /// </summary>
        public CheckInDataSet.RegistrationForm4IsFreeBreakFastDataTable GetRegistrationform4IsFreeBreakFast()
        {
            return DbHelper.Fill(new CheckInDataSet.RegistrationForm4IsFreeBreakFastDataTable(),
                "select * from registrationform4isfreebreakfast order by roomno");
        }

        /// <summary>
        /// 某营业日的早餐主记录
        /// </summary>
        public HouseKeepingDataSet.Hotel_BreakFastDataTable GetBreakFastByDate(DateTime businessDate)
        {
            // Passing only the Date part sends midnight, so the match on buessdate ignores any
            // time of day in the argument.
            return DbHelper.Fill(new HouseKeepingDataSet.Hotel_BreakFastDataTable(),
                "select * from hotel_breakfast where buessdate = @p0", businessDate.Date);
        }

        /// <summary>
        /// 某日早餐的全部就餐明细
        /// </summary>
        public HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable GetBreakFastDetailsByBreakFastId(Guid breakFastId)
        {
            return DbHelper.Fill(new HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable(),
                "select * from hotel_breakfastdetails where breakfastid = @p0 order by occurdate", breakFastId);
        }

        /// <summary>
        /// 某日早餐中某房间的就餐明细（用来算该房已就餐人数）
        /// </summary>
        public HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable GetBreakFastDetailByBreakFastIdAndRoomNo4RoomCount(Guid breakFastId, string roomNo)
        {
            return DbHelper.Fill(new HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable(),
                "select * from hotel_breakfastdetails where breakfastid = @p0 and roomno = @p1 order by occurdate", breakFastId, roomNo);
        }

        /// <summary>
        /// 保存早餐主记录的改动
        /// </summary>
        public int UpdateBreakFast(HouseKeepingDataSet.Hotel_BreakFastDataTable breakFast)
        {
            return DbHelper.Update(breakFast, "hotel_breakfast");
        }

        /// <summary>
        /// 保存早餐主记录与就餐明细的改动
        /// </summary>
        public void UpdateBreak(HouseKeepingDataSet.Hotel_BreakFastDataTable breakFast, HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable details)
        {
            // The master is written before its details, so a new master row is stored before any
            // detail rows that carry its breakfastid.
            DbHelper.Update(breakFast, "hotel_breakfast");
            DbHelper.Update(details, "hotel_breakfastdetails");
        }
    }
}
