/*
 * Queries and updates rooms, room statuses and reserved (blocked) rooms straight through DbHelper,
 * with no state kept between calls. Readers return typed tables from rooms, the v_rooms and
 * v_roominventory views, and a seven-day availability grid. Writers move statuses between VC, BLO,
 * VD, OC and OD with conditional updates, so a room is only changed from the status the step
 * expects. RoomsStatusCount turns an inventory table into counts and an occupancy rate, querying
 * the database once for each VD room.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房间：房间、房态、可用房与排房
    /// </summary>
    public partial class Room
    {
        /// <summary>
        /// 房间状态（按房态筛选房间时用）
        /// </summary>
        public enum RoomStatus
        {
            /// <summary>空房（空净房）</summary>
            空房 = 1,
        }

        /// <summary>
        /// 有房间的各楼层（升序）
        /// </summary>
        public IList<byte> Floors
        {
            get
            {
                // Rooms with no floor are left out. Convert.ToByte throws OverflowException for a
                // floor below 0 or above 255.
                DataTable table = DbHelper.Fill(new DataTable(), "select distinct onfloor from rooms where onfloor is not null order by onfloor");
                List<byte> floors = new List<byte>();
                foreach (DataRow row in table.Rows)
                {
                    floors.Add(Convert.ToByte(row[0]));
                }
                return floors;
            }
        }

        /// <summary>
        /// 房间的特征
        /// </summary>
        public CommonInfo4HotelDataSet.RoomFeaturesDataTable GetRoomFeatures(Guid roomId)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomFeaturesDataTable(), "select * from roomfeatures where roomid = @p0", roomId);
        }

        /// <summary>
        /// 把房间转为脏房：在住房为住脏房，其余为走客房
        /// </summary>
        public void ChangeRoomStatus2VD(IList<string> roomNos)
        {
            foreach (string roomNo in roomNos)
            {
                // One update per room number. OC becomes OD, and any other status, including OO or
                // BLO, becomes VD. A number matching no room changes nothing.
                DbHelper.Execute("update rooms set status = case when status = @p2 then @p3 else @p0 end where no = @p1",
                    (int)EnumRoomStatus.VD, roomNo, (int)EnumRoomStatus.OC, (int)EnumRoomStatus.OD);
            }
        }

        /// <summary>
        /// 预订换房：把预留在原房间的预订（给定预留行时只换这一条）移到目标房间；
        /// 原房间若为预留房即转回空净房，目标房间若为空净房即转为预留房
        /// </summary>
        public void ChangeRoom4BLO(CommonInfo4HotelDataSet.V_RoomInventoryRow source, CommonInfo4HotelDataSet.V_RoomInventoryRow target, ReserveDataSet.V_BlockedRoomsRow blockedRoom)
        {
            // With a given reservation row, only that row moves. Otherwise every row on the source
            // room with status 1 or null moves.
            if (blockedRoom != null)
            {
                DbHelper.Execute("update blockedrooms set roomno = @p0 where id = @p1", target.RoomNo, blockedRoom.Id);
            }
            else
            {
                DbHelper.Execute("update blockedrooms set roomno = @p0 where roomno = @p1 and coalesce(status, 1) = 1", target.RoomNo, source.RoomNo);
            }
            // Both updates are conditional: the source only goes from BLO to VC, and the target
            // only from VC to BLO. If source and target are the same room, it ends up BLO again.
            DbHelper.Execute("update rooms set status = @p0 where no = @p1 and status = @p2", (int)EnumRoomStatus.VC, source.RoomNo, (int)EnumRoomStatus.BLO);
            DbHelper.Execute("update rooms set status = @p0 where no = @p1 and status = @p2", (int)EnumRoomStatus.BLO, target.RoomNo, (int)EnumRoomStatus.VC);
        }

        /// <summary>
        /// 所有房间（按房号）
        /// </summary>
        public CommonInfo4HotelDataSet.RoomsDataTable GetRooms()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomsDataTable(), "select * from rooms order by no");
        }

        /// <summary>
        /// 按房号取房间
        /// </summary>
        public CommonInfo4HotelDataSet.RoomsDataTable GetRooms(string roomNo)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomsDataTable(), "select * from rooms where no = @p0", roomNo);
        }

        /// <summary>
        /// 取房态属于给定状态（可按位组合）的房间
        /// </summary>
        public CommonInfo4HotelDataSet.RoomsDataTable GetRooms(EnumRoomStatus status)
        {
            // Bitwise test: a room matches when its status shares any bit with the mask. Passing
            // VC | VD returns rooms in either status.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomsDataTable(), "select * from rooms where (status & @p0) <> 0 order by no", (int)status);
        }

        /// <summary>
        /// 房间视图（含房型、楼栋、房态名称）
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomsDataTable GetV_Rooms()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomsDataTable(), "select * from v_rooms order by roomno");
        }

        /// <summary>
        /// 房态属于给定状态（可按位组合）的房间视图
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomsDataTable GetV_Rooms(EnumRoomStatus status)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomsDataTable(), "select * from v_rooms where (status & @p0) <> 0 order by roomno", (int)status);
        }

        /// <summary>
        /// 按房号取房间视图
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomsDataTable GetV_RoomsByRoomNo(string roomNo)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomsDataTable(), "select * from v_rooms where roomno = @p0", roomNo);
        }

        /// <summary>
        /// 主账户下（同一账户及联到它的账户的登记单）在住的房间
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomsDataTable GetVRoomsByMasterFolioid(Guid masterFolioId)
        {
            // Folios taken are the master itself and those whose masterfolioid points to it. A
            // room counts when one of its forms has a guest with status 2, the value
            // GetAllPeopleCount counts as in-house.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomsDataTable(),
                "select v.* from v_rooms v where v.roomno in (select rf.roomno from registrationforms rf " +
                "where rf.folioid in (select id from folios where id = @p0 or masterfolioid = @p0) and exists (select 1 from registrationguests rg where rg.registrationformid = rf.id and rg.status = 2)) order by v.roomno",
                masterFolioId);
        }

        /// <summary>
        /// 即时房态（每房一行，含在住登记单）
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomInventoryDataTable GetRoomInventory()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomInventoryDataTable(), "select * from v_roominventory order by roomno");
        }

        /// <summary>
        /// 即时房态，房价取给定房价类下各房型的房价
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomInventoryDataTable GetRoomInventory(Guid roomRateTypeId)
        {
            CommonInfo4HotelDataSet.V_RoomInventoryDataTable table = GetRoomInventory();
            // DISTINCT ON keeps one v_roomrate row per room type for this rate type.
            CommonInfo4HotelDataSet.V_RoomRateDataTable rates = DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomRateDataTable(),
                "select distinct on (roomtypeid) * from v_roomrate where roomratetypeid = @p0", roomRateTypeId);
            // Rooms whose type has no price under this rate type keep the RoomRate the view gave
            // them. The loop compares every room with every rate row.
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in table)
            {
                foreach (CommonInfo4HotelDataSet.V_RoomRateRow rate in rates)
                {
                    if (rate.RoomTypeId == row.RoomTypeId)
                    {
                        row.RoomRate = rate.Rate;
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// 按房间 Id 取即时房态行（无此房时为 null）
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomInventoryRow GetRoomInventoryByRoomId(Guid roomId)
        {
            CommonInfo4HotelDataSet.V_RoomInventoryDataTable table = DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomInventoryDataTable(),
                "select * from v_roominventory where roomid = @p0", roomId);
            // Only the first row is used when several match.
            return table.Count > 0 ? table[0] : null;
        }

        /// <summary>
        /// 即时房态（按楼栋、楼层、房号排序）
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomInventoryDataTable GetRoomInventoryRoomNo()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomInventoryDataTable(), "select * from v_roominventory order by buildingno, onfloor, roomno");
        }

        /// <summary>
        /// 给定日期起七天各房间的占用（房间可用日历）
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable GetAvailableRooms4Week(DateTime beginDate)
        {
            // 每房每天（Date0…Date6）占用它的预订单号或登记单号，空串为可用；维修房不列
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable(),
                "with u as (select r.id as roomid, d.i, coalesce(" +
                "(select max(b.reserveno) from blockedrooms b where b.roomno = r.no and b.status = 1 and b.arrivaldate::date <= @p0::date + d.i and b.departuredate::date > @p0::date + d.i), " +
                "(select max(f.no) from v_roomcurrentform f where f.roomid = r.id and exists (select 1 from registrationguests g where g.registrationformid = f.id and g.status = 2) and f.arrivaldate::date <= @p0::date + d.i and f.departuredate::date > @p0::date + d.i), '') as used " +
                "from rooms r cross join generate_series(0, 6) d(i)) " +
                "select r.id as roomid, r.no as roomno, r.roomtypeid, rt.roomtypename, " +
                "max(u.used) filter (where u.i = 0) as date0, max(u.used) filter (where u.i = 1) as date1, max(u.used) filter (where u.i = 2) as date2, " +
                "max(u.used) filter (where u.i = 3) as date3, max(u.used) filter (where u.i = 4) as date4, max(u.used) filter (where u.i = 5) as date5, " +
                "max(u.used) filter (where u.i = 6) as date6 " +
                "from rooms r join roomtypes rt on rt.id = r.roomtypeid join u on u.roomid = r.id where r.status <> 32 " +
                "group by r.id, r.no, r.roomtypeid, rt.roomtypename order by r.no", beginDate);
        }

        /// <summary>
        /// 尚未分给任何部门的房间（房型编号过滤，"%" 为全部）
        /// </summary>
        public CommonInfo4HotelDataSet.RoomsDataTable GetEnableSelectRooms4Depart(string roomTypeNo)
        {
            // roomTypeNo goes into LIKE as it is, so "%" returns all types and a prefix such as
            // "A%" narrows them. Any rooms2departments row for a room excludes it.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomsDataTable(),
                "select r.* from rooms r join roomtypes rt on rt.id = r.roomtypeid " +
                "where rt.no like @p0 and not exists (select 1 from rooms2departments d where d.roomid = r.id) order by r.no", roomTypeNo);
        }

        /// <summary>
        /// 在住的非钟点房房间
        /// </summary>
        public CommonInfo4HotelDataSet.RoomsDataTable GetWalkInRoomNotIncludeHourRoom()
        {
            // A null ishourroom counts as not hourly, so such rooms are included.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomsDataTable(),
                "select r.* from rooms r join v_roomcurrentform f on f.roomid = r.id where not coalesce(f.ishourroom, false) order by r.no");
        }

        /// <summary>
        /// 当前在住人数
        /// </summary>
        public int GetAllPeopleCount()
        {
            // Counts guest rows with status 2, not rooms.
            return Convert.ToInt32(DbHelper.Scalar("select count(*) from registrationguests where status = 2"));
        }

        /// <summary>
        /// 检查房间在给定时段是否已被预留；返回冲突的房号（以逗号分隔，无冲突为空串）
        /// </summary>
        public string RoomUseConflict(IList<string> roomNos, DateTime beginDate, DateTime endDate)
        {
            string conflict = "";
            foreach (string roomNo in roomNos)
            {
                // Intervals overlap only when the block arrives before endDate and departs after
                // beginDate. A block of day 1 to day 3 does not clash with a query of day 3 to day
                // 5. A null status counts as 1.
                object count = DbHelper.Scalar("select count(*) from blockedrooms b where b.roomno = @p0 and coalesce(b.status, 1) = 1 " +
                    "and b.arrivaldate < @p2 and b.departuredate > @p1", roomNo, beginDate, endDate);
                if (Convert.ToInt32(count) > 0)
                {
                    // Builds the result as comma-separated room numbers, for example "101,203". An
                    // empty string means no conflict.
                    conflict += (conflict.Length > 0 ? "," : "") + roomNo;
                }
            }
            return conflict;
        }

        /// <summary>
        /// 统计房态：房间总数、各房态数、钟点房、预离、出租率、在住成人与儿童数等（楼栋编号过滤，"%" 为全部）
        /// </summary>
        public Dictionary<string, string> RoomsStatusCount(CommonInfo4HotelDataSet.V_RoomInventoryDataTable roomInventory, string buildingNo)
        {
            int count = 0, vc = 0, oc = 0, vd = 0, blo = 0, od = 0, oo = 0, hour = 0, ocgo = 0, odgo = 0, vdblo = 0, guests = 0, children = 0;
            // "Today" is the server's date, so departures and arrivals are judged by the server
            // clock.
            DateTime today = Obneza.Common.HsHotelEnvironment.GetServerDatetime().Date;
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in roomInventory)
            {
                // "%" keeps every room. Any other value keeps only rooms with that exact building
                // number, and rooms without a building are dropped.
                if (buildingNo != "%" && (row.IsBuildingNoNull() || row.BuildingNo != buildingNo))
                {
                    continue;
                }
                count++;
                bool isHour = !row.IsIsHourRoomNull() && row.IsHourRoom;
                bool leavesToday = !row.IsDepartureDateNull() && row.DepartureDate.Date == today;
                // Adults and children are summed for every OC or OD room, hourly ones included,
                // even though hourly rooms are counted apart below.
                if (row.Status == (int)EnumRoomStatus.OC || row.Status == (int)EnumRoomStatus.OD)
                {
                    if (!row.IsNumberOfAdultsNull()) guests += row.NumberOfAdults;
                    if (!row.IsNumberOfChildrenNull()) children += row.NumberOfChildren;
                }
                // Each OC/OD room lands in exactly one bucket: hourly first, then leaving today,
                // then plain occupied. A status outside these cases only adds to count.
                switch (row.Status)
                {
                    case (int)EnumRoomStatus.VC:
                        vc++;
                        break;
                    case (int)EnumRoomStatus.OC:
                        if (isHour) hour++;
                        else if (leavesToday) ocgo++;
                        else oc++;
                        break;
                    case (int)EnumRoomStatus.OD:
                        if (isHour) hour++;
                        else if (leavesToday) odgo++;
                        else od++;
                        break;
                    case (int)EnumRoomStatus.VD:
                        // One database query per VD room, checking for an active block arriving
                        // exactly today.
                        if (IsReservedToday(row.RoomNo, today)) vdblo++;
                        else vd++;
                        break;
                    case (int)EnumRoomStatus.BLO:
                        blo++;
                        break;
                    case (int)EnumRoomStatus.OO:
                        oo++;
                        break;
                }
            }
            // Hourly rooms are not in used but are added to it for the occupancy rate.
            int used = oc + od + ocgo + odgo;
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("RoomsCount", count.ToString());
            result.Add("RoomsUsedCount", used.ToString());
            // RoomsReserveCount and RoomBLO carry the same number, as do GuestCount and
            // NumberOfAdults below.
            result.Add("RoomsReserveCount", blo.ToString());
            result.Add("RoomsVC", vc.ToString());
            result.Add("RoomBLO", blo.ToString());
            result.Add("RoomOC", oc.ToString());
            result.Add("RoomOD", od.ToString());
            result.Add("RoomVD", vd.ToString());
            result.Add("RoomOO", oo.ToString());
            result.Add("GuestCount", guests.ToString());
            result.Add("NumberOfAdults", guests.ToString());
            result.Add("NumberOfChildren", children.ToString());
            result.Add("HourRoom", hour.ToString());
            result.Add("RoomOCGO", ocgo.ToString());
            result.Add("RoomODGO", odgo.ToString());
            result.Add("RoomVDBLO", vdblo.ToString());
            // 出租率：在住（含钟点房）占可出租房（除维修房）的百分比
            int rentable = count - oo;
            // For example, 50 rooms with 2 OO gives 48 rentable; 31 used plus 6 hourly gives
            // 3700/48 = 77.0833…, shown as 77.08. Math.Round uses banker's rounding at midpoints.
            // With no rentable rooms the rate is "0".
            result.Add("RoomsRate", rentable > 0 ? Math.Round((used + hour) * 100m / rentable, 2).ToString() : "0");
            return result;
        }

        private bool IsReservedToday(string roomNo, DateTime today)
        {
            // The match is on exact arrival date, so a block that arrived earlier and is still
            // active does not count.
            return Convert.ToInt32(DbHelper.Scalar("select count(*) from blockedrooms where roomno = @p0 and arrivaldate::date = @p1 and coalesce(status, 1) = 1",
                roomNo, today)) > 0;
        }

        /// <summary>
        /// 保存预订单的排房（预留房间）与预订房类；今天抵店的空净房转为预留房，取消排房的预留房转回空净房
        /// </summary>
        public void UpdateBlockedRooms(ReserveDataSet.BlockedRoomsDataTable blockedRooms, ReserveDataSet.BlockedRoomTypesDataTable blockedRoomTypes, Guid reservationFormId)
        {
            foreach (ReserveDataSet.BlockedRoomsRow row in blockedRooms)
            {
                // Deleted rows are skipped because their current values cannot be written. Rows
                // already tied to a form keep their Id.
                if (row.RowState != DataRowState.Deleted && row.IsReservationFormIdNull())
                {
                    row.ReservationFormId = reservationFormId;
                }
            }
            List<string> arranged = new List<string>();
            foreach (ReserveDataSet.BlockedRoomsRow row in blockedRooms)
            {
                // Arrival on or before today selects the row, so overdue arrivals also turn their
                // room to BLO. The server date is read again for each row.
                if (row.RowState != DataRowState.Deleted && !row.IsRoomNoNull() && !row.IsArrivalDateNull()
                    && row.ArrivalDate.Date <= Obneza.Common.HsHotelEnvironment.GetServerDatetime().Date)
                {
                    arranged.Add(row.RoomNo);
                }
            }
            List<string> released = new List<string>();
            foreach (ReserveDataSet.BlockedRoomsRow row in blockedRooms)
            {
                // A deleted row's room number is only reachable through its Original version.
                // Deleted rows without a room number free nothing.
                if (row.RowState == DataRowState.Deleted && row["RoomNo", DataRowVersion.Original] != DBNull.Value)
                {
                    released.Add((string)row["RoomNo", DataRowVersion.Original]);
                }
            }
            DbHelper.Update(blockedRooms);
            DbHelper.Update(blockedRoomTypes);
            foreach (string roomNo in arranged)
            {
                // Only VC rooms change; occupied, dirty or out-of-order rooms keep their status.
                DbHelper.Execute("update rooms set status = @p0 where no = @p1 and status = @p2", (int)EnumRoomStatus.BLO, roomNo, (int)EnumRoomStatus.VC);
            }
            // 取消排房的预留房：不再有今天抵店的预留时转回空净房
            foreach (string roomNo in released)
            {
                // Runs after the tables are saved, so the NOT EXISTS check sees the blocks as they
                // now stand. A room still held by another active block arriving on or before today
                // stays BLO.
                DbHelper.Execute("update rooms set status = @p0 where no = @p1 and status = @p2 and not exists (select 1 from blockedrooms b " +
                    "where b.roomno = @p1 and coalesce(b.status, 1) = 1 and b.arrivaldate::date <= @p3)",
                    (int)EnumRoomStatus.VC, roomNo, (int)EnumRoomStatus.BLO, Obneza.Common.HsHotelEnvironment.GetServerDatetime().Date);
            }
        }

        /// <summary>
        /// 保存排房；所选的房间（可用房日历行）若今天抵店且为空净房即转为预留房
        /// </summary>
        public void UpdateBlockedRooms(ReserveDataSet.BlockedRoomsDataTable blockedRooms, IList<CommonInfo4HotelDataSet.V_RoomAvailableByDateRow> chosenRooms,
            ReserveDataSet.BlockedRoomTypesDataTable blockedRoomTypes, Guid reservationFormId)
        {
            foreach (CommonInfo4HotelDataSet.V_RoomAvailableByDateRow chosen in chosenRooms)
            {
                foreach (ReserveDataSet.BlockedRoomsRow row in blockedRooms)
                {
                    // Only rows with no status yet get IsBooking, so statuses set earlier are
                    // kept. Every chosen room is matched against every row by room number.
                    if (row.RowState != DataRowState.Deleted && !row.IsRoomNoNull() && row.RoomNo == chosen.RoomNo && row.IsStatusNull())
                    {
                        row.Status = (int)EnumBlockedRooms.IsBooking;
                    }
                }
            }
            // The status marking must come first, because this call writes the rows to the
            // database.
            UpdateBlockedRooms(blockedRooms, blockedRoomTypes, reservationFormId);
        }
    }
}
