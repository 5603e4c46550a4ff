/*
 * Reads and saves rows of Hotel_RoomCards through FillCards, which appends a where clause to a
 * select of all columns and fills a typed table. Most lookups come in two forms, all cards or only
 * Status 0 cards, selecting by folio, room, group membership or linked folios; Update hands a
 * table of such rows to DbHelper.Update.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房卡（Hotel_RoomCards）：制卡记录的查询与保存。Status 0 为未注销，1 为已注销；
    /// Reason 0 为退房注销，1 为换房注销
    /// </summary>
    public class RoomCard
    {
        private static CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable FillCards(string where, params object[] args)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable(), "select * from Hotel_RoomCards " + where, args);
        }

        /// <summary>
        /// 团体各房（登记单属该团体的账户）的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetGroupRoomCardByRegistrationGroupId(Guid registrationGroupId)
        {
            // Membership is taken from RegistrationForms.RegistrationGroupId, while
            // GetRegistrationGroupRoomCardByRegistrationGroupId takes it from
            // Folios.RegistrationGroupId, so the two can return different card sets for the same
            // group.
            return FillCards("where FolioId in (select FolioId from RegistrationForms where RegistrationGroupId = @p0) order by RoomNo", registrationGroupId);
        }

        /// <summary>
        /// 团体各房未注销的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetGroupRoomCardByRegistrationGroupIdAndStatus0(Guid registrationGroupId)
        {
            return FillCards("where Status = 0 and FolioId in (select FolioId from RegistrationForms where RegistrationGroupId = @p0) order by RoomNo", registrationGroupId);
        }

        /// <summary>
        /// 团体账户（账户属该团体，含预订排房的账户）的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetRegistrationGroupRoomCardByRegistrationGroupId(Guid registrationGroupId)
        {
            return FillCards("where FolioId in (select Id from Folios where RegistrationGroupId = @p0) order by RoomNo", registrationGroupId);
        }

        /// <summary>
        /// 团体账户未注销的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetRegistrationGroupRoomCardByRegistrationGroupIdAndStatus0(Guid registrationGroupId)
        {
            return FillCards("where Status = 0 and FolioId in (select Id from Folios where RegistrationGroupId = @p0) order by RoomNo", registrationGroupId);
        }

        /// <summary>
        /// 与该账户同一主账号（联房）各账户的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetRelatedRoomCardsByFolioId(Guid folioId)
        {
            // @p0 appears twice: cards of the folio itself, plus cards of every folio whose
            // MasterFolioId equals this folio's; if this folio's MasterFolioId is null the
            // equality matches nothing and only its own cards come back.
            return FillCards("where FolioId = @p0 or FolioId in (select Id from Folios where MasterFolioId = " +
                "(select MasterFolioId from Folios where Id = @p0)) order by RoomNo", folioId);
        }

        /// <summary>
        /// 联房各账户未注销的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetRelatedRoomCardsByFolioIdAndStatus0(Guid folioId)
        {
            // The parentheses around the or keep Status = 0 applying to both the folio's own cards
            // and the linked ones.
            return FillCards("where Status = 0 and (FolioId = @p0 or FolioId in (select Id from Folios where MasterFolioId = " +
                "(select MasterFolioId from Folios where Id = @p0))) order by RoomNo", folioId);
        }

        /// <summary>
        /// 账户某房间的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetRoomCardsByFolioIdAndRoomNo(Guid folioId, string roomNo)
        {
            // No order by here, so rows come back in whatever order the database returns.
            return FillCards("where FolioId = @p0 and RoomNo = @p1", folioId, roomNo);
        }

        /// <summary>
        /// 账户某房间未注销的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetRoomCardByFolioIdAndRoomNoAndStatus0(Guid folioId, string roomNo)
        {
            return FillCards("where Status = 0 and FolioId = @p0 and RoomNo = @p1", folioId, roomNo);
        }

        /// <summary>
        /// 账户未注销的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetRoomCardsByFolioidAndStatus0(Guid folioId)
        {
            return FillCards("where Status = 0 and FolioId = @p0 order by RoomNo", folioId);
        }

        /// <summary>
        /// 退房待注销的房卡（已退房未注销）及营业日当天已注销的房卡
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable GetRoomCardStatus0AndTodayLogOffCardByBinessTime(DateTime businessDate)
        {
            // Cards still active but with a CheckOutTime set, plus cards logged off within the
            // business day as a half-open range; a businessDate of 14:30 becomes that day's
            // midnight up to, but not including, the next midnight.
            return FillCards("where (Status = 0 and CheckOutTime is not null) or (Status = 1 and LogOffTime >= @p0 and LogOffTime < @p1) order by RoomNo",
                businessDate.Date, businessDate.Date.AddDays(1));
        }

        /// <summary>
        /// 保存房卡记录的增删改
        /// </summary>
        public int Update(CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable roomCards)
        {
            return DbHelper.Update(roomCards, "Hotel_RoomCards");
        }
    }
}
