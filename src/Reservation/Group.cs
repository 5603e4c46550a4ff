/*
 * Handles group business on top of the Reserve data layer and direct SQL through DbHelper. It
 * saves a new group booking with its folio, blocked room types and blocked rooms, changes or
 * cancels it, lists members, checks members in and sets which charges the group pays. An instance
 * holds one current registration row plus its blocked room type and blocked room tables. Assigning
 * Registration for a group that is already stored reloads both tables. Checkin, GetMember,
 * GetHostMember and CheckinOne read that current row, while the other query methods take ids
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reservation;

namespace Obneza.Hotel
{
    /// <summary>
    /// 团体业务：团体预订登记、预留房类与房间、成员入住、团体账务设置
    /// </summary>
    public class Group
    {
        /// <summary>
        /// 团体状态：预订
        /// </summary>
        public const int StatusReserved = (int)EnumGuestSatus.Reservations;
        /// <summary>
        /// 团体状态：在住
        /// </summary>
        public const int StatusCheckedIn = (int)EnumGuestSatus.CheckIn;
        /// <summary>
        /// 团体状态：结账
        /// </summary>
        public const int StatusCheckedOut = (int)EnumGuestSatus.CheckOut;

        /// <summary>
        /// Current group row. Checkin, GetMember and GetHostMember read it without a null check, so
        /// it must be set before they are called.
        /// </summary>
        GroupDataSet.V_RegistrationGroupsRow mRegistration;
        /// <summary>
        /// Both tables start empty, so Checkin can save a group that has no blocked room types or
        /// rooms.
        /// </summary>
        ReserveDataSet.BlockedRoomTypesDataTable mRoomTypes = new ReserveDataSet.BlockedRoomTypesDataTable();
        ReserveDataSet.BlockedRoomsDataTable mBlockedRooms = new ReserveDataSet.BlockedRoomsDataTable();

        /// <summary>
        /// 当前团体登记单
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsRow Registration
        {
            get { return mRegistration; }
            set
            {
                mRegistration = value;
                // Both tables are reloaded only when the row carries an Id that already exists in
                // registrationgroups. For a new or detached row they keep whatever they held. So
                // setting Registration after filling RoomTypes and BlockedRooms for an existing
                // group replaces those edits with the stored data.
                if (value != null && value.RowState != DataRowState.Detached && !value.IsNull("Id")
                    && DbHelper.Scalar("select 1 from registrationgroups where id = @p0", value.Id) != null)
                {
                    mRoomTypes = new Reserve().GetBlockRoomsType(value.Id);
                    mBlockedRooms = GetBlockedRooms(value.Id);
                }
            }
        }

        /// <summary>
        /// 团体的预留房类
        /// </summary>
        public ReserveDataSet.BlockedRoomTypesDataTable RoomTypes
        {
            get { return mRoomTypes; }
            set { mRoomTypes = value; }
        }

        /// <summary>
        /// 团体的预留房间
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable BlockedRooms
        {
            get { return mBlockedRooms; }
            set { mBlockedRooms = value; }
        }

        #region 团体预订

        /// <summary>
        /// 保存新团体预订：团体登记单、团体账户、预留房类与预留房间
        /// </summary>
        public void Checkin()
        {
            GroupDataSet.V_RegistrationGroupsRow v = mRegistration;
            // The number, reserve date and folio date use the server time rather than the local
            // clock.
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            // Fills each key field the caller left empty: a new Id and FolioId, a number from
            // Reserve.NewNo with prefix G, ReserveNo copied from No, the server time as reserve
            // date, reserved status, and the current operator as reservationist when one is logged
            // in.
            if (v.IsNull("Id") || v.Id == Guid.Empty) v.Id = Guid.NewGuid();
            if (v.IsNull("No") || v.No == "") v.No = Reserve.NewNo("G", now);
            if (v.IsNull("ReserveNo") || v.ReserveNo == "") v.ReserveNo = v.No;
            if (v.IsNull("FolioId") || v.FolioId == Guid.Empty) v.FolioId = Guid.NewGuid();
            if (v.IsNull("ReserveDate")) v.ReserveDate = now;
            if (v.IsNull("Status")) v.Status = StatusReserved;
            if (v.IsNull("ReservationistId") && HsHotelEnvironment.CurrentOperator != null)
                v.ReservationistId = HsHotelEnvironment.CurrentOperator.Id;
            // The group folio is inserted before the group row, with itself as master folio.
            // Because of on conflict do nothing, a repeated Checkin with the same FolioId leaves
            // the existing folio as it was.
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, registrationgroupid, status, occurdate) values (@p0, @p1, 'GroupFolio', @p0, @p2, 1, @p3) on conflict (id) do nothing",
                v.FolioId, v.No, v.Id, now);
            SaveGroup(v);
            Reserve reserve = new Reserve();
            // Blocked room types are saved under the group id with no reservation form id.
            reserve.BlockedRoomTypesDT = mRoomTypes;
            reserve.SaveBlockedRoomTypes(null, v.Id);
            if (mBlockedRooms != null && mBlockedRooms.Count > 0)
            {
                foreach (ReserveDataSet.BlockedRoomsRow b in mBlockedRooms)
                {
                    // Fields of deleted rows cannot be read, so these rows are skipped when the
                    // group id and reserve number are stamped.
                    if (b.RowState == DataRowState.Deleted) continue;
                    if (b.IsNull("Id")) b.Id = Guid.NewGuid();
                    b.RegistrationGroupId = v.Id;
                    b.ReserveNo = v.ReserveNo;
                    if (b.IsNull("Status")) b.Status = Reserve.BlockedIsBooking;
                    // Rows loaded from the database are Unchanged. Marking them Added lets the
                    // table update below see them as added rows for this group, while rows already
                    // Added or Modified keep their state.
                    if (b.RowState == DataRowState.Unchanged) b.SetAdded();
                }
                DbHelper.Update(mBlockedRooms, "blockedrooms");
                // After the write, every in-memory blocked room row is left Unchanged.
                mBlockedRooms.AcceptChanges();
                // Runs only when the group has blocked rooms, and only after they are stored.
                Reserve.HoldRoomsArrivingToday(v.Id);
            }
        }

        /// <summary>
        /// 修改团体登记单信息
        /// </summary>
        public void ModifyGroupFoilsMessage(GroupDataSet.V_RegistrationGroupsRow row)
        {
            SaveGroup(row);
        }

        /// <summary>
        /// 修改团体订房：以新的预留房类替换原有的，并写回团体登记单（房数）
        /// </summary>
        public void UpdateDestineRoom(ReserveDataSet.BlockedRoomTypesDataTable roomTypes, GroupDataSet.V_RegistrationGroupsRow row)
        {
            // Counts rooms over rows that are not deleted. For example, room type rows of 3 and 2
            // rooms plus one deleted row of 4 give NumberOfRooms 5, which is saved on the group
            // before the room types are replaced.
            int rooms = 0;
            foreach (ReserveDataSet.BlockedRoomTypesRow t in roomTypes)
            {
                if (t.RowState != DataRowState.Deleted) rooms += t.NumberOfRooms;
            }
            row.NumberOfRooms = rooms;
            SaveGroup(row);
            Reserve reserve = new Reserve();
            reserve.BlockedRoomTypesDT = roomTypes;
            reserve.SaveBlockedRoomTypes(null, row.Id);
        }

        /// <summary>
        /// 取消团体预订：团体改为取消状态并记下原因，释放其预留房类和尚未入住的预留房间；已有成员在住时不能取消
        /// </summary>
        public void CancelReservation4Group(Guid groupId, string remark, string groupName)
        {
            // The check runs before any change. A group with any registration guest in status 2 is
            // therefore left untouched, and the exception message carries the group name.
            object inHouse = DbHelper.Scalar("select 1 from registrationforms f join registrationguests g on g.registrationformid = f.id where f.registrationgroupid = @p0 and g.status = 2 limit 1", groupId);
            if (inHouse != null) throw new InvalidOperationException("团体" + groupName + "已有成员入住，不能取消预订");
            // The group gets Reserve.StatusCanceled, not one of this class's status constants, and
            // the remark is stored as its comment.
            DbHelper.Execute("update registrationgroups set status = @p1, comment = @p2 where id = @p0", groupId, Reserve.StatusCanceled, remark);
            DbHelper.Execute("update folios set status = 4 where registrationgroupid = @p0 and foliotype = 'GroupFolio'", groupId);
            DbHelper.Execute("delete from blockedroomtypes where registrationgroupid = @p0", groupId);
            DbHelper.Execute("delete from hotel_blockedroomtypesrate where registrationgroupid = @p0", groupId);
            // Room numbers are read before the delete so they can still be released afterwards.
            // Only blocked rooms still in BlockedIsBooking status are removed and released; others
            // stay linked to the group.
            DataTable rooms = DbHelper.Fill(new DataTable(), "select roomno from blockedrooms where registrationgroupid = @p0 and status = @p1", groupId, Reserve.BlockedIsBooking);
            DbHelper.Execute("delete from blockedrooms where registrationgroupid = @p0 and status = @p1", groupId, Reserve.BlockedIsBooking);
            Reserve.ReleaseRooms(rooms);
        }

        /// <summary>
        /// Builds a fresh RegistrationGroupsRow by copying every column whose name also exists in
        /// the view row's table. View-only columns are dropped, and columns missing from the view
        /// keep their defaults. The row is added to its table before Reserve.SaveRow, so it is in
        /// Added state when saved.
        /// </summary>
        private static void SaveGroup(GroupDataSet.V_RegistrationGroupsRow v)
        {
            GroupDataSet.RegistrationGroupsDataTable dt = new GroupDataSet.RegistrationGroupsDataTable();
            GroupDataSet.RegistrationGroupsRow r = dt.NewRegistrationGroupsRow();
            foreach (DataColumn c in dt.Columns)
            {
                if (v.Table.Columns.Contains(c.ColumnName)) r[c] = v[c.ColumnName];
            }
            dt.AddRegistrationGroupsRow(r);
            Reserve.SaveRow(r, "registrationgroups");
        }

        #endregion

        #region 团体查询

        /// <summary>
        /// 按Id取团体（视图）
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsDataTable GetCurrentGroup(Guid groupId)
        {
            return DbHelper.Fill(new GroupDataSet.V_RegistrationGroupsDataTable(), "select * from v_registrationgroups where id = @p0", groupId);
        }

        /// <summary>
        /// 按团体账户取团体（视图）
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsDataTable GetCurrentGroupByFolioid(Guid folioId)
        {
            return DbHelper.Fill(new GroupDataSet.V_RegistrationGroupsDataTable(), "select * from v_registrationgroups where folioid = @p0", folioId);
        }

        /// <summary>
        /// 当前（预订及在住）的团体
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsDataTable GetCurrentGroups()
        {
            return DbHelper.Fill(new GroupDataSet.V_RegistrationGroupsDataTable(),
                "select * from v_registrationgroups where status in (@p0, @p1) order by arrivaldate", StatusReserved, StatusCheckedIn);
        }

        /// <summary>
        /// 在住的团体
        /// </summary>
        public GroupDataSet.RegistrationGroupsDataTable GetCurrentInLivingGroups()
        {
            return DbHelper.Fill(new GroupDataSet.RegistrationGroupsDataTable(),
                "select * from registrationgroups where status = @p0 order by arrivaldate", StatusCheckedIn);
        }

        /// <summary>
        /// 按团体账户取已结账的团体（视图）
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsDataTable GetCheckOutGroups4FolioId(Guid folioId)
        {
            return DbHelper.Fill(new GroupDataSet.V_RegistrationGroupsDataTable(),
                "select * from v_registrationgroups where folioid = @p0 and status = @p1", folioId, StatusCheckedOut);
        }

        /// <summary>
        /// 团体的预留房类
        /// </summary>
        public ReserveDataSet.BlockedRoomTypesDataTable GetBlockRoomsType(Guid groupId)
        {
            return new Reserve().GetBlockRoomsType(groupId);
        }

        /// <summary>
        /// 团体（或预订单）的预留房间
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockedRooms(Guid id)
        {
            return new Reserve().GetBlockRooms((Guid?)id);
        }

        /// <summary>
        /// 团体（或预订单）的预留房间，房价取其所在预留房类的房价
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockedRoomsByGroupId4RoomRate(Guid id)
        {
            // Each blocked room's rate comes from the blocked room type of the same group or form
            // whose room type matches the room's type, taking the earliest arrival when several
            // match. With no match, the blocked room's own rate is kept. For example, a room whose
            // type is blocked at 380 from one date and at 420 from a later date gets 380.
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(),
                "select b.id, b.roomno, b.remarks, b.reserveno, b.reservationformid, b.registrationgroupid, b.guestname, b.guestid, b.status, b.arrivaldate," +
                " coalesce((select t.roomrate from blockedroomtypes t join rooms r on r.roomtypeid = t.roomtypeid where r.no = b.roomno" +
                "   and (t.registrationgroupid = @p0 or t.reservationformid = @p0) order by t.arrivaldate limit 1), b.roomrate) as roomrate," +
                " b.departuredate, b.isconfidential, b.ishost, b.numberofadults, b.numberofchildren, b.sex" +
                " from blockedrooms b where b.registrationgroupid = @p0 or b.reservationformid = @p0 order by b.roomno", id);
        }

        /// <summary>
        /// 从某日起七天，各房类每天的可用房数（Count，不计本单预留）与本单（团体或预订单Id）的预留房数（Block）
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable GetBlockedRoomTypes(Guid id, DateTime firstDate)
        {
            // A CTE builds one row per room type and day offset 0 to 6. In it, cnt is the
            // free-room count from Reserve.FreeRoomsOfTypeOnDay for firstDate plus the offset,
            // leaving out this id's blocks; is distinct from lets rows with null ids through. blk
            // sums this id's blocked room types whose stay covers that day. The outer query pivots
            // the seven offsets into count0..count6 and block0..block6. A block arriving on
            // firstDate + 1 and departing on firstDate + 3 adds to block1 and block2 but not
            // block3, because the departure day is excluded.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable(),
                "with u as (select rt.id as roomtypeid, d.i, " + string.Format(Reserve.FreeRoomsOfTypeOnDay, "@p1::date + d.i",
                "b.reservationformid is distinct from @p0 and b.registrationgroupid is distinct from @p0") + " as cnt," +
                "  coalesce((select sum(b.numberofrooms) from blockedroomtypes b where b.roomtypeid = rt.id" +
                "      and b.arrivaldate::date <= @p1::date + d.i and b.departuredate::date > @p1::date + d.i" +
                "      and (b.reservationformid = @p0 or b.registrationgroupid = @p0)), 0) as blk" +
                "  from roomtypes rt cross join generate_series(0, 6) d(i))" +
                " select rt.id as roomtypeid, rt.roomtypename, rt.rackrate as roomrate," +
                "  max(u.cnt) filter (where u.i = 0)::integer as count0, max(u.cnt) filter (where u.i = 1)::integer as count1," +
                "  max(u.cnt) filter (where u.i = 2)::integer as count2, max(u.cnt) filter (where u.i = 3)::integer as count3," +
                "  max(u.cnt) filter (where u.i = 4)::integer as count4, max(u.cnt) filter (where u.i = 5)::integer as count5," +
                "  max(u.cnt) filter (where u.i = 6)::integer as count6," +
                "  max(u.blk) filter (where u.i = 0)::integer as block0, max(u.blk) filter (where u.i = 1)::integer as block1," +
                "  max(u.blk) filter (where u.i = 2)::integer as block2, max(u.blk) filter (where u.i = 3)::integer as block3," +
                "  max(u.blk) filter (where u.i = 4)::integer as block4, max(u.blk) filter (where u.i = 5)::integer as block5," +
                "  max(u.blk) filter (where u.i = 6)::integer as block6" +
                " from roomtypes rt join u on u.roomtypeid = rt.id group by rt.id, rt.roomtypename, rt.rackrate order by rt.roomtypename",
                id, firstDate);
        }

        #endregion

        #region 成员

        /// <summary>
        /// 当前团体的成员：已登记的成员，加上尚未入住的预留房间生成的预订成员
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetMember()
        {
            // Registered members come first, from the view ordered by room number. Blocked rooms
            // with no status or still in BlockedIsBooking are then turned into members by
            // GenerateMember and imported; blocked rooms in any other status are skipped.
            CheckInDataSet.V_RegistrationGuestsDataTable dt = DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(),
                "select * from v_registrationguests where registrationgroupid = @p0 order by roomno", mRegistration.Id);
            foreach (ReserveDataSet.BlockedRoomsRow b in GetBlockedRooms(mRegistration.Id))
            {
                if (!b.IsNull("Status") && b.Status != Reserve.BlockedIsBooking) continue;
                dt.ImportRow(GenerateMember(b));
            }
            // Marks the imported rows Unchanged, so callers see no pending changes in the returned
            // table.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 当前团体在住的主客（每间房的主登记单）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetHostMember()
        {
            // The coalesce calls count rows with a null isprimaryform or ishost as primary hosts.
            return DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(),
                "select * from v_registrationguests where registrationgroupid = @p0 and status = 2 and coalesce(isprimaryform, true) and coalesce(ishost, true) order by roomno",
                mRegistration.Id);
        }

        /// <summary>
        /// 由团体的预留房间生成预订成员：团体、账户、房价类型、单位等取自团体
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow GenerateMember(ReserveDataSet.BlockedRoomsRow blockedRoomsRow)
        {
            // Starts from the row Reserve.GenerateMember builds and overlays the group's settings.
            // When no current registration is set, the group is loaded by the blocked room's
            // RegistrationGroupId. If that finds nothing, the row is returned as Reserve built it.
            CheckInDataSet.V_RegistrationGuestsRow g = new Reserve().GenerateMember(blockedRoomsRow);
            GroupDataSet.V_RegistrationGroupsRow v = mRegistration;
            if (v == null && !blockedRoomsRow.IsNull("RegistrationGroupId"))
            {
                GroupDataSet.V_RegistrationGroupsDataTable dt = GetCurrentGroup(blockedRoomsRow.RegistrationGroupId);
                if (dt.Count > 0) v = dt[0];
            }
            if (v != null)
            {
                g.RegistrationGroupId = v.Id;
                if (!v.IsNull("GroupName")) g.GroupName = v.GroupName;
                if (!v.IsNull("ReserveNo")) g.ReserveNo = v.ReserveNo;
                if (!v.IsNull("RoomRateTypeId")) g.RoomRateTypeId = v.RoomRateTypeId;
                if (!v.IsNull("RoomRateTypeName")) g.RoomRateTypeName = v.RoomRateTypeName;
                if (!v.IsNull("CompanyId")) g.CompanyId = v.CompanyId;
                if (!v.IsNull("AgencyId")) g.AgencyId = v.AgencyId;
                if (!v.IsNull("ReserveCenterTypeId")) g.ReserveCenterTypeId = v.ReserveCenterTypeId;
                // Whenever a group is found, the VIP and free breakfast flags are overwritten, and
                // a null on the group gives false.
                g.IsVIPGuest = !v.IsNull("IsVIPGuest") && v.IsVIPGuest;
                g.IsFreeBreakFast = !v.IsNull("IsFreeBreakFast") && v.IsFreeBreakFast;
                // A member without a name takes the group name, or an empty string when the group
                // has none.
                if (g.IsNull("GuestName") || g.GuestName == "") g.GuestName = v.IsNull("GroupName") ? "" : v.GroupName;
            }
            return g;
        }

        /// <summary>
        /// 拼房：为成员所在房间生成另一位客人的登记（自己的登记单与账户，房价类型等同原成员），尚未入住
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow GenerateSpellInfo(CheckInDataSet.V_RegistrationGuestsRow member)
        {
            CheckInDataSet.V_RegistrationGuestsDataTable dt = new CheckInDataSet.V_RegistrationGuestsDataTable();
            CheckInDataSet.V_RegistrationGuestsRow g = dt.NewV_RegistrationGuestsRow();
            // All values are copied from the member first, so room, dates, rate type and group
            // carry over. The ids are then replaced so the new guest gets its own registration
            // guest, registration form, folio and guest record, and personal fields are cleared.
            g.ItemArray = member.ItemArray;
            g.Id = Guid.NewGuid();
            g.RegistrationFormId = Guid.NewGuid();
            g.FolioId = Guid.NewGuid();
            g.GuestId = Guid.NewGuid();
            g.SetNoNull();
            g.SetBlockedRoomIdNull();
            g.GuestName = "";
            g.Sex = "";
            g.SetIDNoNull();
            g.SetPhotoNull();
            g.IsHost = true;
            g.IsSpellRoom = true;
            g.IsPrimaryForm = true;
            g.Status = (int)EnumGuestSatus.HasReserve;
            // The row goes into a new table, not the member's, so the member's own table gains no
            // row.
            dt.AddV_RegistrationGuestsRow(g);
            return g;
        }

        /// <summary>
        /// 修改预订成员的信息（入住前）：写回客人档案与其预留房间的客人
        /// </summary>
        public void Register4Member(Guid blockedRoomId, CheckInDataSet.V_RegistrationGuestsRow member)
        {
            Reserve.SaveMemberInfo(blockedRoomId, member);
        }

        /// <summary>
        /// 取消一位预订成员：删除其预留房间，所在房类的待排房数加一
        /// </summary>
        public void Esc4GroupMember(Guid blockedRoomId)
        {
            // A blocked room that no longer exists is ignored silently. Only one still in
            // BlockedIsBooking status can be cancelled; any other status throws.
            object status = DbHelper.Scalar("select status from blockedrooms where id = @p0", blockedRoomId);
            if (status == null) return;
            if (Convert.ToInt32(status) != Reserve.BlockedIsBooking) throw new InvalidOperationException("成员已入住，不能取消");
            // The pending count is raised on the group's blocked room type that matches the room's
            // type, and a null count becomes 1. This step and the room number read both need the
            // blocked room row, so they run before the delete.
            DbHelper.Execute("update blockedroomtypes t set numberofpending = coalesce(t.numberofpending, 0) + 1" +
                " from blockedrooms b join rooms r on r.no = b.roomno" +
                " where b.id = @p0 and t.roomtypeid = r.roomtypeid and t.registrationgroupid = b.registrationgroupid", blockedRoomId);
            object roomNo = DbHelper.Scalar("select roomno from blockedrooms where id = @p0", blockedRoomId);
            DbHelper.Execute("delete from blockedrooms where id = @p0", blockedRoomId);
            // The room is released only when the blocked room had a room number.
            if (roomNo != null) Reserve.ReleaseRoom(roomNo.ToString());
        }

        /// <summary>
        /// 成员批量入住：逐个写为在住；团体改为在住
        /// </summary>
        public void CheckinMember(IList<CheckInDataSet.V_RegistrationGuestsRow> members)
        {
            // Members are checked in one at a time. An exception stops the loop and leaves the
            // earlier members already checked in.
            foreach (CheckInDataSet.V_RegistrationGuestsRow m in members)
            {
                CheckinOne(m);
            }
        }

        /// <summary>
        /// 单个成员入住（按给定的登记单Id与登记客人Id）
        /// </summary>
        public void CheckinMember(Guid registrationFormId, Guid registrationGuestId, CheckInDataSet.V_RegistrationGuestsRow member)
        {
            // The caller's ids overwrite those on the member row before the shared check-in step.
            member.RegistrationFormId = registrationFormId;
            member.Id = registrationGuestId;
            CheckinOne(member);
        }

        private void CheckinOne(CheckInDataSet.V_RegistrationGuestsRow m)
        {
            // A member whose status already equals StatusCheckedIn is refused, with the guest name
            // in the message.
            if (!m.IsNull("Status") && m.Status == StatusCheckedIn) throw new InvalidOperationException("成员" + m.GuestName + "已在住");
            // The member's own group id wins; otherwise the current registration's id is used.
            // With neither, the member is registered without any group update.
            Guid? groupId = m.IsNull("RegistrationGroupId") ? (mRegistration == null ? (Guid?)null : mRegistration.Id) : m.RegistrationGroupId;
            if (groupId.HasValue) m.RegistrationGroupId = groupId.Value;
            // A member without a folio gets a new FolioId before Reserve.RegisterMember stores it.
            if (m.IsNull("FolioId"))
            {
                m.FolioId = Guid.NewGuid();
            }
            Reserve.RegisterMember(m);
            if (groupId.HasValue)
            {
                // Each member check-in sets the group to in-house and moves its group folio to
                // status 2. The coalesce keeps the check-in date set by the group's first member.
                DbHelper.Execute("update registrationgroups set status = @p1, checkindate = coalesce(checkindate, @p2) where id = @p0",
                    groupId.Value, StatusCheckedIn, HsHotelEnvironment.GetServerDatetime());
                DbHelper.Execute("update folios set status = 2 where registrationgroupid = @p0 and foliotype = 'GroupFolio'", groupId.Value);
            }
        }

        /// <summary>
        /// 修改成员登记单的房价
        /// </summary>
        public void UpdateRoomRateById(decimal roomRate, Guid registrationFormId)
        {
            DbHelper.Execute("update registrationforms set roomrate = @p1 where id = @p0", registrationFormId, roomRate);
        }

        /// <summary>
        /// 按房号取当前团体成员的登记信息（含登记客人状态）
        /// </summary>
        public DataRow[] GetUserRegistrationFormInfomation(string roomNo)
        {
            // Matches registration forms by room number alone, newest arrival first, with one row
            // per registration guest; the group id comes back in registrationgroupid.
            DataTable dt = DbHelper.Fill(new DataTable(),
                "select f.id, f.roomno, f.folioid, f.registrationgroupid, g.status from registrationforms f join registrationguests g on g.registrationformid = f.id" +
                " where f.roomno = @p0 order by f.arrivaldate desc, g.status", roomNo);
            return dt.Select();
        }

        /// <summary>
        /// 团体的成员账户是否都已结平（余额为0）；没结平时在errorMessage中列出房号
        /// </summary>
        public bool IsMembersFolioBalanced(Guid id, ref string errorMessage)
        {
            // id may be a group id or a registration guest id. The coalesce uses it as a group id
            // if such a group exists, and otherwise takes the group of that registration guest.
            // Each guest folio of the group not in status 4 gets a balance of credits minus
            // debits, and only non-zero balances are returned; for example, credits of 500 and
            // debits of 300 give 200.
            DataTable dt = DbHelper.Fill(new DataTable(),
                "select f.acano, coalesce(sum(c.credit), 0) - coalesce(sum(c.debit), 0) as balance from folios f" +
                " left join chargepayments c on c.folioid = f.id" +
                " where f.foliotype = 'GuestFolio' and f.status <> 4 and f.registrationgroupid = coalesce(" +
                "   (select id from registrationgroups where id = @p0)," +
                "   (select rf.registrationgroupid from registrationguests rg join registrationforms rf on rf.id = rg.registrationformid where rg.id = @p0))" +
                " group by f.id, f.acano having coalesce(sum(c.credit), 0) - coalesce(sum(c.debit), 0) <> 0", id);
            if (dt.Rows.Count == 0) return true;
            // errorMessage is changed only when a folio is unbalanced. Each such folio is appended
            // as its account number followed by the balance in parentheses, such as number(200).
            errorMessage = "团体成员账户未结平：";
            foreach (DataRow r in dt.Rows) errorMessage += r["acano"] + "(" + r["balance"] + ") ";
            return false;
        }

        #endregion

        #region 团付费用

        /// <summary>
        /// 团体付费的费用项目
        /// </summary>
        public AccountDataSet.ChargesPaidByGroupDataTable GetChargesPaidByGroupId(Guid groupId)
        {
            // A null ispaidbygroup counts as paid by the group.
            return DbHelper.Fill(new AccountDataSet.ChargesPaidByGroupDataTable(),
                "select * from chargespaidbygroup where groupid = @p0 and coalesce(ispaidbygroup, true)", groupId);
        }

        /// <summary>
        /// 团体付费且含房费（房费、日租房费）的费用项目
        /// </summary>
        public AccountDataSet.ChargesPaidByGroupDataTable GetChargesPaidIncludeDayRoomRateByGroupId(Guid groupId)
        {
            return DbHelper.Fill(new AccountDataSet.ChargesPaidByGroupDataTable(),
                "select * from chargespaidbygroup where groupid = @p0 and coalesce(ispaidbygroup, true) and chargeid in (1, 2)", groupId);
        }

        /// <summary>
        /// 设置团体付费的费用项目：以表中的项目替换原有的
        /// </summary>
        public void SetChargesPaidByGroup(AccountDataSet.ChargesPaidByGroupDataTable charges, Guid groupId)
        {
            // Existing rows are deleted first, then each row that is not deleted is inserted. on
            // conflict do nothing drops an insert that hits a unique constraint, and a null
            // IsPaidByGroup is stored as true.
            DbHelper.Execute("delete from chargespaidbygroup where groupid = @p0", groupId);
            foreach (AccountDataSet.ChargesPaidByGroupRow r in charges)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                DbHelper.Execute("insert into chargespaidbygroup (groupid, chargeid, ispaidbygroup) values (@p0, @p1, @p2) on conflict do nothing",
                    groupId, r.ChargeId, r.IsNull("IsPaidByGroup") ? true : r.IsPaidByGroup);
            }
        }

        #endregion
    }
}
