/*
 * Wraps the SQL for room inspection: lookups of in-house registrations by room, reads of
 * inspection requests by room or by status and handled flag, and updates that change requests or
 * logs in bulk. Each method is a single DbHelper call that returns a filled typed table or the
 * affected row count, and none keeps state between calls.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 查房：房间的查房申请（Hotel_Rounds，Status 1 申请查房、4 查房完成、8 已退房；IsLoop 是否已处理）与查房日志（Hotel_RoundsLogs）
    /// </summary>
    public class HotelRound
    {
        /// <summary>
        /// 与该房间同一主账户（联房）的在住房间的登记单；房间无在住登记单时为空
        /// </summary>
        public RoundRoomsDataSet.Hotel_RegistrationFormsDataTable GetUnionRoomNoIdByRoomNo(string roomNo)
        {
            // Every folio is grouped under coalesce(masterfolioid, id), so a master folio and the
            // folios pointing at it share one key. The inner query finds the keys of the given
            // room's in-house stays (guest status 2), and the outer query returns every in-house
            // registration under those keys. For example, rooms 101 and 102 whose folios share one
            // master both come back for either room number.
            return DbHelper.Fill(new RoundRoomsDataSet.Hotel_RegistrationFormsDataTable(),
                "select distinct rf.id, rf.roomno from registrationforms rf join folios f on f.id = rf.folioid " +
                "join registrationguests rg on rg.registrationformid = rf.id and rg.status = 2 " +
                "where coalesce(f.masterfolioid, f.id) in (select coalesce(f2.masterfolioid, f2.id) from registrationforms rf2 join folios f2 on f2.id = rf2.folioid " +
                "join registrationguests rg2 on rg2.registrationformid = rf2.id and rg2.status = 2 where rf2.roomno = @p0) order by rf.roomno", roomNo);
        }

        /// <summary>
        /// 房间的在住登记单
        /// </summary>
        public RoundRoomsDataSet.Hotel_RegistrationFormsDataTable GetRegistrationByRoomNo(string roomNo)
        {
            // Distinct collapses the repeated rows produced when several in-house guests share one
            // registration.
            return DbHelper.Fill(new RoundRoomsDataSet.Hotel_RegistrationFormsDataTable(),
                "select distinct rf.id, rf.roomno from registrationforms rf join registrationguests rg on rg.registrationformid = rf.id and rg.status = 2 " +
                "where rf.roomno = @p0", roomNo);
        }

        /// <summary>
        /// 房间的查房记录
        /// </summary>
        public RoundRoomsDataSet.Hotel_RoundsDataTable GetDataByRoomNo(string roomNo)
        {
            return DbHelper.Fill(new RoundRoomsDataSet.Hotel_RoundsDataTable(),
                "select * from hotel_rounds where roomno = @p0 order by occurtime desc", roomNo);
        }

        /// <summary>
        /// 某状态、某处理标记的查房记录（查房提示用）
        /// </summary>
        public RoundRoomsDataSet.Hotel_RoundsDataTable GetRoomsByStatusIsLoop(int status, bool isLoop)
        {
            // A null isloop counts as false, so unhandled requests match isLoop false; the oldest
            // requests come first.
            return DbHelper.Fill(new RoundRoomsDataSet.Hotel_RoundsDataTable(),
                "select * from hotel_rounds where status = @p0 and coalesce(isloop, false) = @p1 order by occurtime", status, isLoop);
        }

        /// <summary>
        /// 保存查房记录表的改动
        /// </summary>
        public int UpDataRounds(RoundRoomsDataSet.Hotel_RoundsDataTable rounds)
        {
            return DbHelper.Update(rounds, "hotel_rounds");
        }

        /// <summary>
        /// 保存查房日志表的改动
        /// </summary>
        public int UpDateRoundsLogs(RoundRoomsDataSet.Hotel_RoundsLogsDataTable roundsLogs)
        {
            return DbHelper.Update(roundsLogs, "hotel_roundslogs");
        }

        /// <summary>
        /// 改房间查房记录的处理标记、状态与时间（再次申请查房）
        /// </summary>
        public int UpdateByRoomNo(bool isLoop, int status, DateTime occurTime, string roomNo)
        {
            // Changes every inspection row of the room, not just the latest.
            return DbHelper.Execute("update hotel_rounds set isloop = @p0, status = @p1, occurtime = @p2 where roomno = @p3",
                isLoop, status, occurTime, roomNo);
        }

        /// <summary>
        /// 改房间查房记录的处理标记与状态
        /// </summary>
        public int UpdateStatusByRoomNo(bool isLoop, int status, string roomNo)
        {
            return DbHelper.Execute("update hotel_rounds set isloop = @p0, status = @p1 where roomno = @p2", isLoop, status, roomNo);
        }

        /// <summary>
        /// 给处于 isVoid 标记的查房日志记下查房人（逗号分隔的员工 Id）与查房时间
        /// </summary>
        public int UpdateRoundLogsByIsVoid(string operators, DateTime occurTime, bool isVoid)
        {
            // Every log row carrying the given isvoid value is updated.
            return DbHelper.Execute("update hotel_roundslogs set operator = @p0, occurtime = @p1 where isvoid = @p2",
                operators, occurTime, isVoid);
        }
    }
}
