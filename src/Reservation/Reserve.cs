/*
 * Books individual guests through SQL run by DbHelper: reservation forms, blocked room types
 * (counts per room type), blocked rooms (specific rooms), the guest's folio, and check-in of
 * reserved rooms. The entry methods act on the ReservationForm, BlockedRoomTypesDT and
 * BlockedRooms properties, so callers fill those before calling EnterReservation,
 * EnterReservation4Room or UpdateReservation. The arrangement methods add rows and lower pending
 * counts only in the caller's in-memory tables, which are then written by EnterReservation4Room or
 * UpDataBlockedRooms. Room status moves from vacant clean to blocked and back through
 * HoldRoomsArrivingToday and ReleaseRoom, and to occupied through RegisterMember. The static
 * helpers need no instance state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Reservation
{
    /// <summary>
    /// 散客预订业务：预订单、预留房类与预留房间、房类可用数、取消与入住
    /// </summary>
    public class Reserve
    {
        /// <summary>
        /// 预订单状态：预订
        /// </summary>
        public const int StatusReserved = (int)EnumGuestSatus.Reservations;
        /// <summary>
        /// 预订单状态：已入住
        /// </summary>
        public const int StatusRegistered = (int)EnumGuestSatus.Registration;
        /// <summary>
        /// 预订单状态：已取消
        /// </summary>
        public const int StatusCanceled = (int)EnumReservationForms.Canceled;
        /// <summary>
        /// 预留房间状态：预订中
        /// </summary>
        public const int BlockedIsBooking = (int)EnumBlockedRooms.IsBooking;
        /// <summary>
        /// 预留房间状态：已入住
        /// </summary>
        public const int BlockedIsRegistered = (int)EnumBlockedRooms.IsRegistered;
        /// <summary>
        /// 预留房间状态：已释放、待上传后删除
        /// </summary>
        public const int BlockedReleased = 64;

        /// <summary>
        /// Null until a caller assigns it; SaveNewReservation, UpdateReservation and
        /// CancelReservation dereference it without checking.
        /// </summary>
        ReserveDataSet.ReservationFormsRow mReservationForm;
        /// <summary>
        /// Starts empty, so a reservation saved without room types simply clears any stored types
        /// for its Id. SaveBlockedRoomTypes clears and refills whatever table this field holds.
        /// </summary>
        ReserveDataSet.BlockedRoomTypesDataTable mBlockedRoomTypesDT = new ReserveDataSet.BlockedRoomTypesDataTable();
        /// <summary>
        /// Used only by EnterReservation4Room; rows are written with the new form's Id and number
        /// filled in.
        /// </summary>
        ReserveDataSet.BlockedRoomsDataTable mBlockedRooms = new ReserveDataSet.BlockedRoomsDataTable();

        /// <summary>
        /// 当前预订单
        /// </summary>
        public ReserveDataSet.ReservationFormsRow ReservationForm
        {
            get { return mReservationForm; }
            set { mReservationForm = value; }
        }

        /// <summary>
        /// 当前预订单的预留房类
        /// </summary>
        public ReserveDataSet.BlockedRoomTypesDataTable BlockedRoomTypesDT
        {
            // Replacing the table is seen by SaveBlockedRoomTypes, which refills the assigned
            // instance in place, so the caller's own table object gets the saved rows.
            get { return mBlockedRoomTypesDT; }
            set { mBlockedRoomTypesDT = value; }
        }

        /// <summary>
        /// 当前预订单的预留房间（按房间预订时）
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable BlockedRooms
        {
            get { return mBlockedRooms; }
            set { mBlockedRooms = value; }
        }

        #region 预订单保存、修改、取消

        /// <summary>
        /// 新增预订：保存预订单、其账户和预留房类，返回保存后的预订单；保存失败时已写入的都删去
        /// </summary>
        public ReserveDataSet.ReservationFormsRow EnterReservation()
        {
            // Any exception from the save path, including from the database, triggers cleanup and
            // is then rethrown unchanged.
            try
            {
                return SaveNewReservation();
            }
            catch
            {
                // Runs only after SaveNewReservation has stamped Id and FolioId onto
                // mReservationForm, so the deletes can target the partly written rows; if the Id
                // was never set it returns without deleting.
                RemoveNewReservation();
                throw;
            }
        }

        /// <summary>
        /// row is the same object as mReservationForm, so the Ids and number assigned here stay on
        /// the current form and RemoveNewReservation can use them.
        /// </summary>
        private ReserveDataSet.ReservationFormsRow SaveNewReservation()
        {
            ReserveDataSet.ReservationFormsRow row = mReservationForm;
            // Number and reserve date come from the server clock so they match across
            // workstations.
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            if (row.IsNull("Id") || row.Id == Guid.Empty) row.Id = Guid.NewGuid();
            // An unset or empty number becomes "R" followed by the 17-digit timestamp from NewNo.
            if (row.IsNull("No") || row.No == "") row.No = NewNo("R", now);
            if (row.IsNull("ReserveDate")) row.ReserveDate = now;
            // Status is forced to reserved whatever the caller set, since a new form is always a
            // booking.
            row.Status = StatusReserved;
            if (row.IsNull("ReservationistId") && HsHotelEnvironment.CurrentOperator != null)
                row.ReservationistId = HsHotelEnvironment.CurrentOperator.Id;
            // FolioId must exist before the folio insert and before the form row is written,
            // because the form references it.
            if (row.IsNull("FolioId") || row.FolioId == Guid.Empty) row.FolioId = Guid.NewGuid();
            // @p0 fills both id and masterfolioid, so the folio is its own master; "on conflict do
            // nothing" leaves an already existing folio with the same Id untouched.
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, status, occurdate) values (@p0, @p1, 'GuestFolio', @p0, 1, @p2) on conflict (id) do nothing",
                row.FolioId, row.No, now);
            // SaveRow deletes any row with this Id and inserts the current values, so saving the
            // same new form twice does not fail on a duplicate key.
            SaveRow(row, "reservationforms");
            // Must run after row.Id is final, because each saved room type is stamped with that
            // Id.
            SaveBlockedRoomTypes(row.Id, null);
            // Returns a fresh copy read back from the database, so values filled by the database
            // appear; it is not the same object as mReservationForm.
            return GetReservationFormsByResId(row.Id);
        }

        /// <summary>
        /// 删去新增预订（当前预订单）已写入的账户、预订单、预留房类与预留房间
        /// </summary>
        private void RemoveNewReservation()
        {
            // Nothing can have been written if the Id was never assigned.
            if (mReservationForm.IsNull("Id")) return;
            // Child rows are deleted before the form and the folio they refer to; a missing
            // FolioId deletes by Guid.Empty, which matches no folio written by this class.
            DbHelper.Execute("delete from blockedrooms where reservationformid = @p0; delete from blockedroomtypes where reservationformid = @p0;" +
                " delete from reservationforms where id = @p0; delete from folios where id = @p1",
                mReservationForm.Id, mReservationForm.IsNull("FolioId") ? Guid.Empty : mReservationForm.FolioId);
        }

        /// <summary>
        /// 按房间新增预订：保存预订单、预留房类，并把所选房间保存为预留房间；保存失败时已写入的都删去
        /// </summary>
        public ReserveDataSet.ReservationFormsRow EnterReservation4Room()
        {
            // Shares the cleanup with EnterReservation; RemoveNewReservation also deletes the
            // blocked rooms already inserted for the form's Id.
            try
            {
                return SaveNewReservation4Room();
            }
            catch
            {
                RemoveNewReservation();
                throw;
            }
        }

        /// <summary>
        /// Relies on SaveNewReservation having written the form and its folio first, so the blocked
        /// rooms can point at an existing form.
        /// </summary>
        private ReserveDataSet.ReservationFormsRow SaveNewReservation4Room()
        {
            // row is the copy read back from the database; its Id and No match mReservationForm,
            // which RemoveNewReservation still uses if a later step fails.
            ReserveDataSet.ReservationFormsRow row = SaveNewReservation();
            foreach (ReserveDataSet.BlockedRoomsRow b in mBlockedRooms)
            {
                // Deleted rows are skipped because reading their columns would throw.
                if (b.RowState == DataRowState.Deleted) continue;
                if (b.IsNull("Id") || b.Id == Guid.Empty) b.Id = Guid.NewGuid();
                b.ReservationFormId = row.Id;
                b.ReserveNo = row.No;
                if (b.IsNull("Status")) b.Status = BlockedIsBooking;
                if (b.IsNull("ArrivalDate")) b.ArrivalDate = row.ArrivalDate;
                if (b.IsNull("DepartureDate")) b.DepartureDate = row.DepartureDate;
                if (b.IsNull("GuestName")) b.GuestName = row.GuestName;
                // Rows loaded from the database are Unchanged and would not be inserted, so they
                // are marked Added; SetAdded is only allowed on Unchanged rows, which is why the
                // state is checked first.
                if (b.RowState == DataRowState.Unchanged) b.SetAdded();
            }
            // Inserts Added rows, updates Modified ones and deletes Deleted ones in blockedrooms.
            DbHelper.Update(mBlockedRooms, "blockedrooms");
            // Makes the table match the database so a later Update does not insert the same rows
            // again.
            mBlockedRooms.AcceptChanges();
            // Rooms whose block arrives today or earlier change from vacant clean to blocked at
            // once; later arrivals keep their status.
            HoldRoomsArrivingToday(row.Id);
            return row;
        }

        /// <summary>
        /// 修改预订：写回预订单，并以当前预留房类替换原有的预留房类
        /// </summary>
        public void UpdateReservation()
        {
            // Writes the form only; its folio and status are not touched here.
            ReserveDataSet.ReservationFormsRow row = mReservationForm;
            SaveRow(row, "reservationforms");
            // Every stored room type of this form is deleted and replaced by the rows in
            // mBlockedRoomTypesDT, so a type removed from the table is removed from the database.
            SaveBlockedRoomTypes(row.Id, null);
        }

        /// <summary>
        /// 修改预订房数：保存预订单（房数）及其预留房类
        /// </summary>
        public void UpdateModify4RoomCount(ReserveDataSet.BlockedRoomTypesDataTable blockedRoomTypesDT, ReserveDataSet.ReservationFormsRow reservationFormsRow)
        {
            // The arguments become the current state, so after the call ReservationForm and
            // BlockedRoomTypesDT point at these objects.
            mReservationForm = reservationFormsRow;
            // Because the same table instance is kept, SaveBlockedRoomTypes refills the caller's
            // blockedRoomTypesDT with the rows read back after saving.
            mBlockedRoomTypesDT = blockedRoomTypesDT;
            UpdateReservation();
        }

        /// <summary>
        /// 取消当前预订单：状态改为已取消，备注写入取消原因，释放其预留房类和预留房间
        /// </summary>
        public void CancelReservation(string reason)
        {
            // Without a current form there is no Id to cancel.
            if (mReservationForm == null) throw new InvalidOperationException("没有要取消的预订单");
            Guid id = mReservationForm.Id;
            // The status is read from the database, not from the in-memory row, so a form checked
            // in elsewhere cannot be cancelled from a stale copy; a missing row reads as 0.
            int status = Convert.ToInt32(DbHelper.Scalar("select status from reservationforms where id = @p0", id) ?? 0);
            if (status != StatusReserved) throw new InvalidOperationException("只有预订状态的预订单才能取消");
            // The reason replaces the whole comment column; any earlier comment is lost.
            DbHelper.Execute("update reservationforms set status = @p1, comment = @p2 where id = @p0", id, StatusCanceled, reason);
            // Sets the folio to status 4; a form without FolioId updates by Guid.Empty.
            DbHelper.Execute("update folios set status = 4 where id = @p0", mReservationForm.IsNull("FolioId") ? Guid.Empty : mReservationForm.FolioId);
            DbHelper.Execute("delete from blockedroomtypes where reservationformid = @p0", id);
            DbHelper.Execute("delete from hotel_blockedroomtypesrate where reservationformid = @p0", id);
            // Room numbers are read before the rows are deleted, because ReleaseRoom is to run
            // after the blocks are gone.
            DataTable rooms = DbHelper.Fill(new DataTable(), "select roomno from blockedrooms where reservationformid = @p0 and status = @p1", id, BlockedIsBooking);
            // Only blocks still booking are deleted; rooms already checked in keep their block
            // rows.
            DbHelper.Execute("delete from blockedrooms where reservationformid = @p0 and status = @p1", id, BlockedIsBooking);
            // ReleaseRoom returns a room to vacant clean only if no other booking block of it
            // arrives today or earlier, which is why it must run after the delete above.
            ReleaseRooms(rooms);
            // The in-memory row is brought in line with what was written so the caller sees the
            // cancelled state without reloading.
            mReservationForm.Status = StatusCanceled;
            mReservationForm.Comment = reason;
        }

        #endregion

        #region 预订单查询

        /// <summary>
        /// 按Id取预订单（表）
        /// </summary>
        public ReserveDataSet.ReservationFormsDataTable GetReservationFormById(Guid id)
        {
            return DbHelper.Fill(new ReserveDataSet.ReservationFormsDataTable(), "select * from reservationforms where id = @p0", id);
        }

        /// <summary>
        /// 按Id取预订单（行，无则为null）
        /// </summary>
        public ReserveDataSet.ReservationFormsRow GetReservationFormsByResId(Guid id)
        {
            ReserveDataSet.ReservationFormsDataTable dt = GetReservationFormById(id);
            // Ids are unique, so at most one row is expected; the first row is returned.
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// 按Id取预订单，供排房使用
        /// </summary>
        public ReserveDataSet.ReservationFormsRow GetBlockedRoomsByReservationFormId(Guid id)
        {
            return GetReservationFormsByResId(id);
        }

        /// <summary>
        /// 按预订单号取预订单
        /// </summary>
        public ReserveDataSet.ReservationFormsDataTable GetReservationFormsDT(string no)
        {
            return DbHelper.Fill(new ReserveDataSet.ReservationFormsDataTable(), "select * from reservationforms where no = @p0", no);
        }

        /// <summary>
        /// 当前（预订状态）的预订单
        /// </summary>
        public ReserveDataSet.V_ReservationFormsDataTable GetReservationForms()
        {
            return DbHelper.Fill(new ReserveDataSet.V_ReservationFormsDataTable(),
                "select * from v_reservationforms where status = @p0 order by arrivaldate", StatusReserved);
        }

        /// <summary>
        /// 按预订单号取预订单视图
        /// </summary>
        public ReserveDataSet.V_ReservationFormsDataTable GetVReservationFormsByNo(string no)
        {
            return DbHelper.Fill(new ReserveDataSet.V_ReservationFormsDataTable(), "select * from v_reservationforms where no = @p0", no);
        }

        /// <summary>
        /// 按Id取预订单视图行（无则为null）
        /// </summary>
        public ReserveDataSet.V_ReservationFormsRow GetV_ReservationFormById(Guid id)
        {
            ReserveDataSet.V_ReservationFormsDataTable dt = DbHelper.Fill(new ReserveDataSet.V_ReservationFormsDataTable(), "select * from v_reservationforms where id = @p0", id);
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// 按预订单Id取其账户
        /// </summary>
        public ReserveDataSet.Hotel_ReservationFormsDataTable GetReserveForm(Guid id)
        {
            return DbHelper.Fill(new ReserveDataSet.Hotel_ReservationFormsDataTable(), "select folioid from reservationforms where id = @p0", id);
        }

        /// <summary>
        /// 按团体Id取其账户
        /// </summary>
        public ReserveDataSet.Hotel_RegistrationGroupsDataTable GetReserveFormGroup(Guid id)
        {
            return DbHelper.Fill(new ReserveDataSet.Hotel_RegistrationGroupsDataTable(), "select folioid from registrationgroups where id = @p0", id);
        }

        /// <summary>
        /// 把团体登记单转成预订单行（Id、号码、日期、房价类型等取自团体），供预留房类与排房使用
        /// </summary>
        public ReserveDataSet.ReservationFormsRow CastReservationForm(GroupDataSet.V_RegistrationGroupsRow group)
        {
            // A fresh typed table gives the new row the reservation schema, so group values can be
            // copied column by column.
            ReserveDataSet.ReservationFormsDataTable dt = new ReserveDataSet.ReservationFormsDataTable();
            ReserveDataSet.ReservationFormsRow row = dt.NewReservationFormsRow();
            // Only columns present in both schemas with a non-null group value are copied; all
            // others stay null.
            foreach (DataColumn c in dt.Columns)
            {
                if (group.Table.Columns.Contains(c.ColumnName) && !group.IsNull(c.ColumnName))
                    row[c] = group[c.ColumnName];
            }
            // A group's reserve number takes precedence; its own number is used only when there is
            // none.
            if (!group.IsNull("ReserveNo")) row.No = group.ReserveNo;
            else if (!group.IsNull("No")) row.No = group.No;
            if (!group.IsNull("GroupName")) row.GuestName = group.GroupName;
            // The row is attached to its table so later code that reads row.Table or row state
            // works as with a loaded form.
            dt.AddReservationFormsRow(row);
            return row;
        }

        #endregion

        #region 预留房类

        /// <summary>
        /// 预订单或团体（按Id）的全部预留房类
        /// </summary>
        public ReserveDataSet.BlockedRoomTypesDataTable GetBlockRoomsType(Guid id)
        {
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomTypesDataTable(),
                "select * from blockedroomtypes where reservationformid = @p0 or registrationgroupid = @p0 order by arrivaldate", id);
        }

        /// <summary>
        /// 预订单或团体（按Id）尚未到期（离店在今天之后）的预留房类
        /// </summary>
        public ReserveDataSet.BlockedRoomTypesDataTable GetCurrentBlockedRoomTypesById(Guid id)
        {
            // Comparing as dates means a type departing today is no longer current, while one
            // departing tomorrow still is.
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomTypesDataTable(),
                "select * from blockedroomtypes where (reservationformid = @p0 or registrationgroupid = @p0) and departuredate::date > @p1::date order by arrivaldate",
                id, HsHotelEnvironment.GetServerDatetime());
        }

        /// <summary>
        /// 团体在某日有效的预留房类控制房价（按日期存的房价）
        /// </summary>
        public ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable GetBlockedRoomTypesRateByRegistrationGroupIdAndDate(Guid groupId, DateTime date)
        {
            // A rate row is valid on its arrival date and up to the day before departure; on the
            // departure date it no longer applies.
            return DbHelper.Fill(new ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable(),
                "select * from hotel_blockedroomtypesrate where registrationgroupid = @p0 and arrivaldate::date <= @p1::date and departuredate::date > @p1::date", groupId, date);
        }

        /// <summary>
        /// 预订单在某日有效的预留房类控制房价（按日期存的房价）
        /// </summary>
        public ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable GetBlockedRoomTypesRateByReservationFormIdAndDate(Guid reservationFormId, DateTime date)
        {
            return DbHelper.Fill(new ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable(),
                "select * from hotel_blockedroomtypesrate where reservationformid = @p0 and arrivaldate::date <= @p1::date and departuredate::date > @p1::date", reservationFormId, date);
        }

        /// <summary>
        /// 预留房间入住时的房价：房间所在预留房类的房价；房间自有房价优先；都没有时取房价类型当日的房价
        /// </summary>
        public decimal getBlockedRoomRate4Date(Guid roomRateTypeId, DateTime date, ReserveDataSet.BlockedRoomTypesRow blockedRoomTypesRow, ReserveDataSet.BlockedRoomsRow blockedRoomsRow)
        {
            // A rate stored on the blocked room wins over everything else.
            if (blockedRoomsRow != null && !blockedRoomsRow.IsNull("RoomRate"))
                return blockedRoomsRow.RoomRate;
            // Otherwise the rate of the room type block is used.
            if (blockedRoomTypesRow != null && !blockedRoomTypesRow.IsNull("RoomRate"))
                return blockedRoomTypesRow.RoomRate;
            // Last resort: the rate of the given rate type for the type of the room with this
            // number; with no room row the number is an empty string, and "limit 1" takes one row
            // if several match.
            object rate = DbHelper.Scalar(
                "select rr.rate from roomrates rr join rooms r on r.roomtypeid = rr.roomtypeid where rr.roomratetypeid = @p0 and r.no = @p1 limit 1",
                roomRateTypeId, blockedRoomsRow == null ? "" : blockedRoomsRow.RoomNo);
            // No matching rate gives 0 rather than an error.
            return rate == null ? 0m : Convert.ToDecimal(rate);
        }

        /// <summary>
        /// 房类rt在某天（{0}，日期表达式）可订的房数：未维修的房，减去当天在住（非预订入住）的房，
        /// 减去当天预留房类的房数（{1}为预留房类b另加的条件；已结账或取消的预订单、团体不占房）
        /// </summary>
        internal const string FreeRoomsOfTypeOnDay =
            "(select count(*) from rooms r where r.roomtypeid = rt.id and r.status <> 32)" +
            " - (select count(*) from registrationforms f join rooms r on r.no = f.roomno where r.roomtypeid = rt.id and f.blockedroomid is null" +
            "   and f.arrivaldate::date <= {0} and f.departuredate::date > {0}" +
            "   and exists (select 1 from registrationguests g where g.registrationformid = f.id and g.status = 2))" +
            " - coalesce((select sum(b.numberofrooms) from blockedroomtypes b where b.roomtypeid = rt.id" +
            "   and b.arrivaldate::date <= {0} and b.departuredate::date > {0} and {1}" +
            "   and not exists (select 1 from registrationgroups o where o.id = b.registrationgroupid and o.status in (4, 8))" +
            "   and not exists (select 1 from reservationforms o where o.id = b.reservationformid and (o.status = 8 or o.status = 2 and not exists (select 1 from blockedrooms x" +
            "     join registrationforms f on f.blockedroomid = x.id join registrationguests g on g.registrationformid = f.id where x.reservationformid = o.id and g.status = 2)))), 0)";

        /// <summary>
        /// 各房类在抵离期间内每天都可预订的最少房数：object[n,3]，列0为房类Id，列1为可订数，
        /// 列2为本单（预订单或团体Id）该房类已排的房间数（未释放的预留房间）。
        /// 本单已预留的房类不计为占用，调用方核对的正是本单的房数：isModify为true是修改已存的单（修改预订、修改团体），
        /// false是订房（新订、修改房数），可订数的算法相同。
        /// </summary>
        public object[,] GetAvailableRoomTypes4DateTime(Guid id, bool isGroup, DateTime arrivalDate, DateTime departureDate, bool isModify)
        {
            // For each room type, FreeRoomsOfTypeOnDay is computed for every night and the minimum
            // is kept. Per night it is rooms not in status 32, minus in-house registrations
            // without a blocked room (those tied to a block are counted through the block), minus
            // the room counts of blocks covering that night. A block covers nights from arrival up
            // to the day before departure. Blocks of this id are left out through "is distinct
            // from", which also keeps blocks whose link column is null. Example: 10 rooms, 3 in
            // house and 4 blocked by other bookings on the busiest night gives 3; overbooking can
            // make it negative.
            DataTable dt = DbHelper.Fill(new DataTable(),
                "select rt.id, min(" + string.Format(FreeRoomsOfTypeOnDay, "d.d::date",
                "b.reservationformid is distinct from @p0 and b.registrationgroupid is distinct from @p0") + ")::integer as cnt," +
                " (select count(*) from blockedrooms b join rooms r on r.no = b.roomno where r.roomtypeid = rt.id" +
                "   and (b.reservationformid = @p0 or b.registrationgroupid = @p0) and coalesce(b.status, 1) <> @p3)::integer as arranged" +
                " from roomtypes rt cross join generate_series(@p1::date, greatest(@p2::date - 1, @p1::date), interval '1 day') d(d)" +
                " group by rt.id",
                id, arrivalDate, departureDate, BlockedReleased);
            // Row order follows the query, grouped by room type, and the caller matches rows by
            // the Id in column 0.
            object[,] result = new object[dt.Rows.Count, 3];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                result[i, 0] = dt.Rows[i]["id"];
                result[i, 1] = dt.Rows[i]["cnt"];
                result[i, 2] = dt.Rows[i]["arranged"];
            }
            return result;
        }

        #endregion

        #region 预留房间

        /// <summary>
        /// 预订单或团体（按Id）的预留房间
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockRooms(Guid? id)
        {
            // Matches the Id against both link columns, so one call serves a form or a group; a
            // null id matches no row.
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(),
                "select * from blockedrooms where reservationformid = @p0 or registrationgroupid = @p0 order by roomno", id);
        }

        /// <summary>
        /// 某房间的预留记录
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockRooms(string roomNo)
        {
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(),
                "select * from blockedrooms where roomno = @p0 order by arrivaldate", roomNo);
        }

        /// <summary>
        /// 按预订单号（团体为预订号）取预留房间
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockRoomsByReservationNo(string no)
        {
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(),
                "select * from blockedrooms where reserveno = @p0 order by roomno", no);
        }

        /// <summary>
        /// 团体的预留房间
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockedRoom4GroupId(Guid groupId)
        {
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(),
                "select * from blockedrooms where registrationgroupid = @p0 order by roomno", groupId);
        }

        /// <summary>
        /// 预订单或团体（按Id）尚在预订中的预留房间
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockedRoomsStatus1ById(Guid id)
        {
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(),
                "select * from blockedrooms where (reservationformid = @p0 or registrationgroupid = @p0) and status = @p1 order by roomno", id, BlockedIsBooking);
        }

        /// <summary>
        /// 某房间今天抵店、尚在预订中的预留记录
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockedRoomsStatus1ByRoomNoToday(string roomNo)
        {
            // Only blocks arriving exactly today are returned; blocks whose arrival date has
            // passed are not.
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(),
                "select * from blockedrooms where roomno = @p0 and status = @p1 and arrivaldate::date = @p2::date",
                roomNo, BlockedIsBooking, HsHotelEnvironment.GetServerDatetime());
        }

        /// <summary>
        /// 写回预留房间的修改；换了房间的，原房间释放，新房间今天抵店时转为预留房
        /// </summary>
        public void UpDataBlockedRooms(ReserveDataSet.BlockedRoomsDataTable blockedRooms)
        {
            // Each entry holds the old room number, then the new one.
            List<string[]> moves = new List<string[]>();
            foreach (ReserveDataSet.BlockedRoomsRow b in blockedRooms)
            {
                // Moves must be collected before Update and AcceptChanges, because afterwards the
                // original version of RoomNo is gone; Deleted rows are not Modified, so their
                // columns are never read.
                if (b.RowState == DataRowState.Modified && b["RoomNo", DataRowVersion.Original].ToString() != b.RoomNo)
                    moves.Add(new string[] { b["RoomNo", DataRowVersion.Original].ToString(), b.RoomNo });
            }
            // Writes all pending inserts, updates and deletes of the table, not only room changes.
            DbHelper.Update(blockedRooms, "blockedrooms");
            blockedRooms.AcceptChanges();
            foreach (string[] move in moves)
            {
                // Runs after the update, so the moved block no longer holds the old room when
                // ReleaseRoom checks for other bookings.
                ReleaseRoom(move[0]);
                // The new room becomes blocked only if it is vacant clean and holds a booking
                // block arriving today or earlier; a move to a later arrival leaves its status
                // alone.
                DbHelper.Execute("update rooms set status = @p1 where no = @p0 and status = @p2 and exists (select 1 from blockedrooms b" +
                    " where b.roomno = @p0 and b.status = @p3 and b.arrivaldate::date <= @p4::date)",
                    move[1], (int)EnumRoomStatus.BLO, (int)EnumRoomStatus.VC, BlockedIsBooking, HsHotelEnvironment.GetServerDatetime());
            }
        }

        /// <summary>
        /// 已释放、待上传的预留房间（状态64）
        /// </summary>
        public ReserveDataSet.BlockedRoomsDataTable GetBlockedRooms4Status64()
        {
            // Paired with DeleteBlockedRooms4Status64: rows read here are expected to be handled
            // before that delete removes every row with this status.
            return DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(), "select * from blockedrooms where status = @p0", BlockedReleased);
        }

        /// <summary>
        /// 删除已释放、已上传的预留房间（状态64）
        /// </summary>
        public void DeleteBlockedRooms4Status64()
        {
            DbHelper.Execute("delete from blockedrooms where status = @p0", BlockedReleased);
        }

        /// <summary>
        /// 取消预订单或团体（按Id）中所选房间的预留：删除预留房间、释放房间，并把其房类的待排房数加回
        /// </summary>
        public void UnblockRooms(Guid id, IList<ReserveDataSet.BlockedRoomsRow> rooms)
        {
            // Each room is checked, deleted, released and counted back in turn, so a room that
            // fails the check stops the loop at that room.
            foreach (ReserveDataSet.BlockedRoomsRow room in rooms)
            {
                // A null status is treated as still booking and may be unblocked.
                if (!room.IsNull("Status") && room.Status != BlockedIsBooking)
                    throw new InvalidOperationException("房间" + room.RoomNo + "已入住，不能取消排房");
                DbHelper.Execute("delete from blockedrooms where id = @p0", room.Id);
                ReleaseRoom(room.RoomNo);
                // The pending count goes back up by one for the earliest-arriving block of the
                // room's type, capped at that block's room count: 3 rooms with 2 pending becomes
                // 3, and 3 pending stays 3.
                DbHelper.Execute("update blockedroomtypes set numberofpending = least(coalesce(numberofrooms, 0), coalesce(numberofpending, 0) + 1) where id = (select t.id from blockedroomtypes t" +
                    " join rooms r on r.roomtypeid = t.roomtypeid where r.no = @p1 and (t.reservationformid = @p0 or t.registrationgroupid = @p0) order by t.arrivaldate limit 1)",
                    id, room.RoomNo);
            }
        }

        /// <summary>
        /// 某房间当前及以后的预留（视图），供房态图显示预订信息
        /// </summary>
        public ReserveDataSet.V_BlockedRoomsDataTable GetReserveRoom4Information(string roomNo)
        {
            // Departure on or after today keeps rooms whose guests leave today.
            return DbHelper.Fill(new ReserveDataSet.V_BlockedRoomsDataTable(),
                "select v.* from v_blockedrooms v join blockedrooms b on b.id = v.id where v.roomno = @p0 and b.status = @p1 and v.departuredate::date >= @p2::date order by v.arrivaldate",
                roomNo, BlockedIsBooking, HsHotelEnvironment.GetServerDatetime());
        }

        /// <summary>
        /// 某房间的预留（视图）
        /// </summary>
        public ReserveDataSet.V_BlockedRoomsDataTable GetV_BlockRooms(string roomNo)
        {
            return DbHelper.Fill(new ReserveDataSet.V_BlockedRoomsDataTable(),
                "select v.* from v_blockedrooms v join blockedrooms b on b.id = v.id where v.roomno = @p0 and b.status = @p1 order by v.arrivaldate", roomNo, BlockedIsBooking);
        }

        /// <summary>
        /// 某房间今天及以后抵店的预留（视图），按抵店时间排列，供房态列表显示
        /// </summary>
        public ReserveDataSet.V_BlockedRoomsDataTable GetV_BlockedRoomsByRoomNoAndArrivateDate4ListViewRoomStatus(string roomNo)
        {
            // Unlike GetReserveRoom4Information, this filters on arrival, so stays that began
            // before today are left out.
            return DbHelper.Fill(new ReserveDataSet.V_BlockedRoomsDataTable(),
                "select v.* from v_blockedrooms v join blockedrooms b on b.id = v.id where v.roomno = @p0 and b.status = @p1 and v.arrivaldate::date >= @p2::date order by v.arrivaldate",
                roomNo, BlockedIsBooking, HsHotelEnvironment.GetServerDatetime());
        }

        /// <summary>
        /// 预订单或团体（按Id）的预留房间（视图）
        /// </summary>
        public ReserveDataSet.V_BlockedRoomsDataTable GetV_BlockedRoomsById(Guid id)
        {
            return DbHelper.Fill(new ReserveDataSet.V_BlockedRoomsDataTable(),
                "select * from v_blockedrooms where reservationformid = @p0 or registrationgroupid = @p0 order by roomno", id);
        }

        /// <summary>
        /// 今天抵店、尚在预订中的预留房间（视图）
        /// </summary>
        public ReserveDataSet.V_BlockedRoomsDataTable GetVBlockedRoom4Today()
        {
            return DbHelper.Fill(new ReserveDataSet.V_BlockedRoomsDataTable(),
                "select v.* from v_blockedrooms v join blockedrooms b on b.id = v.id where b.status = @p0 and v.arrivaldate::date = @p1::date order by v.roomno",
                BlockedIsBooking, HsHotelEnvironment.GetServerDatetime());
        }

        /// <summary>
        /// 与给定时段重叠、尚在预订中的预留房间（视图）
        /// </summary>
        public ReserveDataSet.V_BlockedRoomsDataTable GetVBlockedRoomByBeginTimeAndEndTime(DateTime beginTime, DateTime endTime)
        {
            // Strict comparisons: a block departing exactly at beginTime or arriving exactly at
            // endTime does not overlap.
            return DbHelper.Fill(new ReserveDataSet.V_BlockedRoomsDataTable(),
                "select v.* from v_blockedrooms v join blockedrooms b on b.id = v.id where b.status = @p0 and v.arrivaldate < @p2 and v.departuredate > @p1 order by v.roomno",
                BlockedIsBooking, beginTime, endTime);
        }

        /// <summary>
        /// 今日预抵
        /// </summary>
        public ReserveDataSet.V_BlockedRooms4ArrivalTodayDataTable BlockedRooms4ArrivalToday()
        {
            // Rows and their filtering come from the database view.
            return DbHelper.Fill(new ReserveDataSet.V_BlockedRooms4ArrivalTodayDataTable(), "select * from v_blockedrooms4arrivaltoday order by roomno");
        }

        /// <summary>
        /// 今日预离
        /// </summary>
        public ReserveDataSet.V_RegistrationGuests4DepartureTodayDataTable RegistrationGuests4DepartureToday()
        {
            return DbHelper.Fill(new ReserveDataSet.V_RegistrationGuests4DepartureTodayDataTable(), "select * from v_registrationguests4departuretoday order by roomno");
        }

        #endregion

        #region 排房

        /// <summary>
        /// 手工排房：把所选的可用房间加为预留房间（已在表中的房间跳过），所在房类的待排房数减一；
        /// 房类没有待排房数或抵离期间不空闲（同自动排房）的房间不排，提示操作员
        /// </summary>
        public void HandArrangeRooms(ref ReserveDataSet.BlockedRoomsDataTable blockedRoomsDT, IList<CommonInfo4HotelDataSet.V_RoomAvailableByDateRow> rooms,
            ref ReserveDataSet.BlockedRoomTypesDataTable blockedRoomTypesDT, int nights, string guestName, string reserveNo, Guid roomRateTypeId, bool isConfidential, bool isGroup)
        {
            // Each selected room is handled on its own; a room that cannot be arranged shows a
            // message and the loop goes on.
            foreach (CommonInfo4HotelDataSet.V_RoomAvailableByDateRow room in rooms)
            {
                bool exists = false;
                foreach (ReserveDataSet.BlockedRoomsRow b in blockedRoomsDT)
                {
                    // Rooms already in the table, saved or not, are not added twice.
                    if (b.RowState != DataRowState.Deleted && b.RoomNo == room.RoomNo) { exists = true; break; }
                }
                if (exists) continue;
                // The first room type block of this type that still has pending rooms receives the
                // room.
                ReserveDataSet.BlockedRoomTypesRow type = FindPendingType(blockedRoomTypesDT, room.RoomTypeId);
                if (type == null)
                {
                    HshotelMessage.CheckInformationMessage("房间" + room.RoomNo + "的房类没有待排的预留房数，不能排房！");
                    continue;
                }
                // The free check uses the block's dates, with departure defaulting to arrival plus
                // nights, and queries the database only, so unsaved rows in blockedRoomsDT are
                // covered by the duplicate check above, not here.
                if (FreeRooms(type.RoomTypeId, type.ArrivalDate, type.IsNull("DepartureDate") ? type.ArrivalDate.AddDays(nights) : type.DepartureDate, room.RoomNo).Rows.Count == 0)
                {
                    HshotelMessage.CheckInformationMessage("房间" + room.RoomNo + "在预订期间不空闲（在住、已预留或维修），不能排房！");
                    continue;
                }
                // Adds the row and lowers the block's pending count, so a second room of the same
                // type may go to the next block with pending rooms.
                AddBlockedRoom(blockedRoomsDT, type, room.RoomNo, nights, guestName, reserveNo, isConfidential, isGroup);
            }
        }

        /// <summary>
        /// 自动排房：为每个预留房类的待排房数，依次取抵离期间内空闲的该类房间加为预留房间；房间不足时在errMessage中说明
        /// </summary>
        public void AutoArrangeRooms(ref ReserveDataSet.BlockedRoomsDataTable blockedRoomsDT, ref ReserveDataSet.BlockedRoomTypesDataTable blockedRoomTypesDT,
            DateTime arrivalDate, int nights, string guestName, string reserveNo, Guid roomRateTypeId, bool isConfidential, ref string errMessage)
        {
            // At least one night is assumed: nights 0 or negative gives a departure the day after
            // arrival.
            DateTime departure = arrivalDate.Date.AddDays(Math.Max(nights, 1));
            foreach (ReserveDataSet.BlockedRoomTypesRow type in blockedRoomTypesDT)
            {
                if (type.RowState == DataRowState.Deleted) continue;
                // A null pending count means no room of the block has been arranged yet, so all
                // its rooms are pending.
                int pending = type.IsNull("NumberOfPending") ? type.NumberOfRooms : type.NumberOfPending;
                if (pending <= 0) continue;
                // Candidates come from the method's arrival and departure dates, while the new
                // rows take the block's own dates in AddBlockedRoom.
                foreach (DataRow r in FreeRooms(type.RoomTypeId, arrivalDate, departure, "").Rows)
                {
                    if (pending <= 0) break;
                    string roomNo = r["no"].ToString();
                    bool exists = false;
                    foreach (ReserveDataSet.BlockedRoomsRow b in blockedRoomsDT)
                    {
                        if (b.RowState != DataRowState.Deleted && b.RoomNo == roomNo) { exists = true; break; }
                    }
                    if (exists) continue;
                    // The working count is written back first so AddBlockedRoom decrements from
                    // it: 3 rooms with null pending becomes 3, then 2 after this room.
                    type.NumberOfPending = pending;
                    AddBlockedRoom(blockedRoomsDT, type, roomNo, nights, guestName, reserveNo, isConfidential, !type.IsNull("RegistrationGroupId"));
                    // Reads back the decremented count to decide whether more rooms are needed.
                    pending = type.NumberOfPending;
                }
                // Each short type adds its own sentence, so errMessage accumulates across types
                // and calls.
                if (pending > 0)
                {
                    errMessage += "房类可排房间不足，尚有" + pending + "间未排；";
                }
            }
        }

        /// <summary>
        /// 抵离期间可排的某房类房间（roomNo 为空串时是该房类全部）：不在维修，今天抵店的须是空净房或走客房，期间没有别的预留，也没有在住客人
        /// </summary>
        private static DataTable FreeRooms(Guid roomTypeId, DateTime arrivalDate, DateTime departureDate, string roomNo)
        {
            // Parameters: @p0 type, @p1 arrival, @p2 departure, @p3 room number or empty string,
            // @p4 now, @p5 the out-of-order status. Room status 1 or 4 is required only when
            // arrival is today or earlier; future arrivals skip that check. Overlap is by date: a
            // block or stay departing on the arrival day does not clash, so a departure on day 12
            // and a new arrival on day 12 leave the room free.
            return DbHelper.Fill(new DataTable(),
                "select r.no from rooms r where r.roomtypeid = @p0 and r.status <> @p5 and (r.status in (1, 4) or @p1::date > @p4::date) and (@p3 = '' or r.no = @p3)" +
                " and not exists (select 1 from blockedrooms b where b.roomno = r.no and b.status = 1 and b.arrivaldate::date < @p2::date and b.departuredate::date > @p1::date)" +
                " and not exists (select 1 from registrationforms f join registrationguests g on g.registrationformid = f.id where f.roomno = r.no and g.status = 2" +
                "   and f.arrivaldate::date < @p2::date and f.departuredate::date > @p1::date)" +
                " order by r.no", roomTypeId, arrivalDate, departureDate, roomNo, HsHotelEnvironment.GetServerDatetime(), (int)EnumRoomStatus.OO);
        }

        /// <summary>
        /// Returns null when no live block of the type has rooms left to arrange.
        /// </summary>
        private static ReserveDataSet.BlockedRoomTypesRow FindPendingType(ReserveDataSet.BlockedRoomTypesDataTable types, Guid roomTypeId)
        {
            foreach (ReserveDataSet.BlockedRoomTypesRow type in types)
            {
                if (type.RowState == DataRowState.Deleted || type.RoomTypeId != roomTypeId) continue;
                // A null pending count falls back to the full room count, as in AutoArrangeRooms.
                int pending = type.IsNull("NumberOfPending") ? type.NumberOfRooms : type.NumberOfPending;
                if (pending > 0) return type;
            }
            return null;
        }

        /// <summary>
        /// Changes only the in-memory tables; nothing is written to the database here.
        /// </summary>
        private static void AddBlockedRoom(ReserveDataSet.BlockedRoomsDataTable blockedRoomsDT, ReserveDataSet.BlockedRoomTypesRow type, string roomNo,
            int nights, string guestName, string reserveNo, bool isConfidential, bool isGroup)
        {
            ReserveDataSet.BlockedRoomsRow b = blockedRoomsDT.NewBlockedRoomsRow();
            b.Id = Guid.NewGuid();
            b.RoomNo = roomNo;
            b.ReserveNo = reserveNo;
            // A group block links the room to the group; otherwise it links to the reservation
            // form, and with neither Id set the row has no link.
            if (isGroup && !type.IsNull("RegistrationGroupId")) b.RegistrationGroupId = type.RegistrationGroupId;
            else if (!type.IsNull("ReservationFormId")) b.ReservationFormId = type.ReservationFormId;
            b.GuestName = guestName;
            b.Status = BlockedIsBooking;
            b.ArrivalDate = type.ArrivalDate;
            // Without a departure date on the block, departure is arrival plus nights: arrival day
            // 10 and 2 nights gives day 12.
            b.DepartureDate = type.IsNull("DepartureDate") ? type.ArrivalDate.AddDays(nights) : type.DepartureDate;
            // The block's rate is copied so the check-in rate is fixed at arrangement time; no
            // rate gives 0.
            b.RoomRate = type.IsNull("RoomRate") ? 0m : type.RoomRate;
            b.IsConfidential = isConfidential;
            b.IsHost = false;
            blockedRoomsDT.AddBlockedRoomsRow(b);
            // Pending drops by one from its stored value, or from the room count if none is
            // stored, and is not kept from going below zero.
            type.NumberOfPending = (type.IsNull("NumberOfPending") ? type.NumberOfRooms : type.NumberOfPending) - 1;
        }

        #endregion

        #region 预订入住

        /// <summary>
        /// 由预留房间生成一位待入住的成员（登记客人行，宾客状态预订）：房间、日期、房价、预订单与账户取自预留房间和预订单；
        /// 预留房间未填性别时同房态图直接预订的占位客人作“男”
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow GenerateMember(ReserveDataSet.BlockedRoomsRow blockedRoomsRow)
        {
            // The row is built in a throwaway table so it is attached and typed; nothing is
            // written until check-in.
            CheckInDataSet.V_RegistrationGuestsDataTable dt = new CheckInDataSet.V_RegistrationGuestsDataTable();
            CheckInDataSet.V_RegistrationGuestsRow g = dt.NewV_RegistrationGuestsRow();
            g.Id = Guid.NewGuid();
            // Every call creates a new registration form Id, so calling twice for one room gives
            // two different forms.
            g.RegistrationFormId = Guid.NewGuid();
            // A guest already recorded on the block keeps their Id, so checking in updates that
            // guest record instead of creating a new one.
            g.GuestId = blockedRoomsRow.IsNull("GuestId") ? Guid.NewGuid() : blockedRoomsRow.GuestId;
            g.BlockedRoomId = blockedRoomsRow.Id;
            g.RoomNo = blockedRoomsRow.RoomNo;
            g.GuestName = blockedRoomsRow.IsNull("GuestName") ? "" : blockedRoomsRow.GuestName;
            g.Sex = blockedRoomsRow.IsNull("Sex") ? "男" : blockedRoomsRow.Sex;
            if (!blockedRoomsRow.IsNull("ArrivalDate")) g.ArrivalDate = blockedRoomsRow.ArrivalDate;
            if (!blockedRoomsRow.IsNull("DepartureDate")) g.DepartureDate = blockedRoomsRow.DepartureDate;
            g.RoomRate = blockedRoomsRow.IsNull("RoomRate") ? 0m : blockedRoomsRow.RoomRate;
            g.ReserveNo = blockedRoomsRow.IsNull("ReserveNo") ? "" : blockedRoomsRow.ReserveNo;
            g.IsConfidential = !blockedRoomsRow.IsNull("IsConfidential") && blockedRoomsRow.IsConfidential;
            g.IsHost = true;   // 每间预订房生成的第一位成员是该房的主客
            g.NumberOfAdults = blockedRoomsRow.IsNull("NumberOfAdults") ? 1 : blockedRoomsRow.NumberOfAdults;
            g.NumberOfChildren = blockedRoomsRow.IsNull("NumberOfChildren") ? 0 : blockedRoomsRow.NumberOfChildren;
            g.Status = (int)EnumGuestSatus.HasReserve;
            g.IsPrimaryForm = true;
            g.IsSpellRoom = false;
            g.IsHourRoom = false;
            g.IsLongStay = false;
            // The room's Id and type are read by number; with no matching room they stay unset.
            DataTable room = DbHelper.Fill(new DataTable(), "select r.id, r.roomtypeid, t.roomtypename from rooms r left join roomtypes t on t.id = r.roomtypeid where r.no = @p0", g.RoomNo);
            if (room.Rows.Count > 0)
            {
                g.RoomId = (Guid)room.Rows[0]["id"];
                g.RoomTypeId = (Guid)room.Rows[0]["roomtypeid"];
                if (room.Rows[0]["roomtypename"] != DBNull.Value) g.RoomTypeName = room.Rows[0]["roomtypename"].ToString();
            }
            if (!blockedRoomsRow.IsNull("ReservationFormId"))
            {
                ReserveDataSet.V_ReservationFormsRow f = GetV_ReservationFormById(blockedRoomsRow.ReservationFormId);
                if (f != null)
                {
                    if (!f.IsNull("FolioId")) g.FolioId = f.FolioId;
                    if (!f.IsNull("RoomRateTypeId")) g.RoomRateTypeId = f.RoomRateTypeId;
                    if (!f.IsNull("RoomRateTypeName")) g.RoomRateTypeName = f.RoomRateTypeName;
                    if (!f.IsNull("CompanyId")) g.CompanyId = f.CompanyId;
                    if (!f.IsNull("AgencyId")) g.AgencyId = f.AgencyId;
                    if (!f.IsNull("ReserveCenterTypeId")) g.ReserveCenterTypeId = f.ReserveCenterTypeId;
                    if (!f.IsNull("SalesManageId")) g.SalesManageId = f.SalesManageId;
                    if (!f.IsNull("Telephone")) g.Telephone = f.Telephone;
                    g.IsVIPGuest = !f.IsNull("IsVIPGuest") && f.IsVIPGuest;
                    g.IsFreeBreakFast = !f.IsNull("IsFreeBreakFast") && f.IsFreeBreakFast;
                    // The form's number replaces the block's reserve number when the form is
                    // found.
                    g.ReserveNo = f.No;
                }
            }
            // Added to the local table so the caller receives an attached row.
            dt.AddV_RegistrationGuestsRow(g);
            return g;
        }

        /// <summary>
        /// 修改预订成员的信息（入住前）：写回客人档案与其预留房间的客人
        /// </summary>
        public void ReserveRegister4Member(CheckInDataSet.V_RegistrationGuestsRow member)
        {
            // A member without a blocked room gets only the guest record update.
            SaveMemberInfo(member.IsNull("BlockedRoomId") ? (Guid?)null : member.BlockedRoomId, member);
        }

        /// <summary>
        /// 写回成员的客人档案（无则新增），并把客人写到其预留房间上
        /// </summary>
        internal static void SaveMemberInfo(Guid? blockedRoomId, CheckInDataSet.V_RegistrationGuestsRow m)
        {
            // The new Id is set on the member, so the caller keeps it for later saves.
            if (m.IsNull("GuestId")) m.GuestId = Guid.NewGuid();
            // Inserts the guest or overwrites every listed column of an existing one, so a null
            // field on the member clears the stored value; Remarks is written to the comment
            // column.
            DbHelper.Execute("insert into guests (id, guestname, spell, sex, birthdate, idtypeid, idno, nationalityid, address, telephone, mobile, email, zip, occupation, favourites, taboo, comment)" +
                " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)" +
                " on conflict (id) do update set guestname = excluded.guestname, spell = excluded.spell, sex = excluded.sex, birthdate = excluded.birthdate, idtypeid = excluded.idtypeid," +
                " idno = excluded.idno, nationalityid = excluded.nationalityid, address = excluded.address, telephone = excluded.telephone, mobile = excluded.mobile, email = excluded.email," +
                " zip = excluded.zip, occupation = excluded.occupation, favourites = excluded.favourites, taboo = excluded.taboo, comment = excluded.comment",
                m.GuestId, Val(m, "GuestName") ?? "", Val(m, "Spell"), Val(m, "Sex"), Val(m, "BirthDate"), m.IsNull("IDTypeId") ? null : (object)Convert.ToInt32(m.IDTypeId),
                Val(m, "IDNo"), Val(m, "NationalityId"), Val(m, "Address"), Val(m, "Telephone"), Val(m, "Mobile"), Val(m, "Email"), Val(m, "Zip"), Val(m, "Occupation"),
                Val(m, "Favourites"), Val(m, "Taboo"), Val(m, "Remarks"));
            // The blocked room's guest is updated so GenerateMember later picks up the same guest
            // Id.
            if (blockedRoomId.HasValue)
            {
                DbHelper.Execute("update blockedrooms set guestid = @p1, guestname = @p2, sex = @p3 where id = @p0",
                    blockedRoomId.Value, m.GuestId, Val(m, "GuestName") ?? "", Val(m, "Sex"));
            }
        }

        /// <summary>
        /// 把一位成员写为在住：客人档案（无则新增）、登记单、登记客人；占用其预留房间；房间状态改为在住
        /// </summary>
        internal static void RegisterMember(CheckInDataSet.V_RegistrationGuestsRow m)
        {
            // One server time is used for the folio, form number, occur date and guest arrival.
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            if (m.IsNull("GuestId")) m.GuestId = Guid.NewGuid();
            if (m.IsNull("RegistrationFormId")) m.RegistrationFormId = Guid.NewGuid();
            if (m.IsNull("Id")) m.Id = Guid.NewGuid();
            // A member without a folio gets a new one, created by the insert below.
            if (m.IsNull("FolioId"))
            {
                m.FolioId = Guid.NewGuid();
            }
            // The folio number is the room number; an existing folio has its status set to 2.
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, registrationgroupid, status, occurdate) values (@p0, @p1, 'GuestFolio', @p0, @p2, 2, @p3) on conflict (id) do update set status = 2",
                m.FolioId, m.RoomNo, m.IsNull("RegistrationGroupId") ? null : (object)m.RegistrationGroupId, now);
            // Passing null skips the blocked room update, since the block is marked registered
            // below.
            SaveMemberInfo(null, m);
            // Order must match @p0 to @p22 of the insert below; null fields use defaults: arrival
            // now, primary form true, shared room false, confidential, VIP and free breakfast
            // false.
            object[] f = {
                m.RegistrationFormId, m.IsNull("No") ? NewNo("C", now) : m.No, m.FolioId, m.RoomNo, Val(m, "RoomTypeId"), Val(m, "ArrivalDate") ?? now,
                Val(m, "DepartureDate"), Val(m, "RoomRateTypeId"), Val(m, "RoomRate"), Val(m, "NumberOfAdults") == null ? null : (object)Convert.ToInt32(m.NumberOfAdults),
                Val(m, "NumberOfChildren") == null ? null : (object)Convert.ToInt32(m.NumberOfChildren), Val(m, "IsPrimaryForm") ?? true, Val(m, "IsSpellRoom") ?? false,
                Val(m, "RegistrationGroupId"), Val(m, "BlockedRoomId"), Val(m, "ReserveNo"), Val(m, "CompanyId"), Val(m, "ReserveCenterTypeId"),
                HsHotelEnvironment.CurrentOperator == null ? null : (object)HsHotelEnvironment.CurrentOperator.Id, now, Val(m, "IsConfidential") ?? false, Val(m, "IsVIPGuest") ?? false,
                Val(m, "IsFreeBreakFast") ?? false };
            // "on conflict do nothing" means an existing registration form with this Id is not
            // changed on a repeated check-in.
            DbHelper.Execute("insert into registrationforms (id, no, folioid, roomno, roomtypeid, arrivaldate, departuredate, roomratetypeid, roomrate, numberofadults, numberofchildren," +
                " isprimaryform, isspellroom, registrationgroupid, blockedroomid, reserveno, companyid, reservecentertypeid, receptionistid, occurdate, isconfidential, isvipguest, isfreebreakfast," +
                " ishourroom, islongstay) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, false, false)" +
                " on conflict (id) do nothing", f);
            // A repeat with the same Id only sets status back to 2; a null IsHost counts as host.
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, roomid, roomno, ishost, status, arrivaldate) values (@p0, @p1, @p2, @p3, @p4, @p5, 2, @p6)" +
                " on conflict (id) do update set status = 2",
                m.Id, m.RegistrationFormId, m.GuestId, Val(m, "RoomId"), m.RoomNo, Val(m, "IsHost") ?? true, now);
            // Once registered, the block leaves the booking status, so ReleaseRoom and FreeRooms
            // stop treating it as a pending booking.
            if (!m.IsNull("BlockedRoomId"))
                DbHelper.Execute("update blockedrooms set status = @p1, guestid = @p2, guestname = @p3 where id = @p0", m.BlockedRoomId, BlockedIsRegistered, m.GuestId, m.IsNull("GuestName") ? "" : m.GuestName);
            // The room becomes occupied whatever its status was.
            DbHelper.Execute("update rooms set status = @p1 where no = @p0", m.RoomNo, (int)EnumRoomStatus.OC);
            m.Status = StatusRegistered;
        }

        /// <summary>
        /// 预订单（或团体）今天抵店的预留房间：空净房转为预留房
        /// </summary>
        internal static void HoldRoomsArrivingToday(Guid id)
        {
            // Arrival on or before today also catches overdue arrivals; only vacant clean rooms
            // change, so occupied or dirty rooms keep their status.
            DbHelper.Execute("update rooms set status = @p1 where status = @p2 and no in (select roomno from blockedrooms" +
                " where (reservationformid = @p0 or registrationgroupid = @p0) and status = @p3 and arrivaldate::date <= @p4::date)",
                id, (int)EnumRoomStatus.BLO, (int)EnumRoomStatus.VC, BlockedIsBooking, HsHotelEnvironment.GetServerDatetime());
        }

        /// <summary>
        /// 释放的房间：预留房在今天已没有别的预订时转回空净房
        /// </summary>
        internal static void ReleaseRoom(string roomNo)
        {
            // Only blocked rooms change; a room still holding another booking block arriving today
            // or earlier stays blocked.
            DbHelper.Execute("update rooms set status = @p1 where no = @p0 and status = @p2 and not exists (select 1 from blockedrooms b" +
                " where b.roomno = @p0 and b.status = @p3 and b.arrivaldate::date <= @p4::date)",
                roomNo, (int)EnumRoomStatus.VC, (int)EnumRoomStatus.BLO, BlockedIsBooking, HsHotelEnvironment.GetServerDatetime());
        }

        /// <summary>
        /// The table must have a roomno column, as filled by CancelReservation.
        /// </summary>
        internal static void ReleaseRooms(DataTable rooms)
        {
            foreach (DataRow r in rooms.Rows) ReleaseRoom(r["roomno"].ToString());
        }

        /// <summary>
        /// Turns DBNull into null so callers can apply "??" defaults and send null parameters.
        /// </summary>
        private static object Val(DataRow row, string column)
        {
            return row.IsNull(column) ? null : row[column];
        }

        #endregion

        #region 网络预订提醒

        /// <summary>
        /// 未提醒过的新预订（预订状态）
        /// </summary>
        public ReserveDataSet.Hotel_ReserveFlagExDataTable GetReserveList()
        {
            // A null flag counts as not yet notified; only forms still in the reserved status are
            // returned.
            return DbHelper.Fill(new ReserveDataSet.Hotel_ReserveFlagExDataTable(),
                "select f.reservationformid from hotel_reserveflag f join reservationforms r on r.id = f.reservationformid where coalesce(f.flag, 0) = 0 and r.status = @p0", StatusReserved);
        }

        /// <summary>
        /// 未提醒过的已取消预订
        /// </summary>
        public ReserveDataSet.Hotel_ReserveFlagExDataTable GetReserveListCancle()
        {
            return DbHelper.Fill(new ReserveDataSet.Hotel_ReserveFlagExDataTable(),
                "select f.reservationformid from hotel_reserveflag f join reservationforms r on r.id = f.reservationformid where coalesce(f.flag, 0) = 0 and r.status = @p0", StatusCanceled);
        }

        /// <summary>
        /// 预订提醒的内容：客人、房类、抵离日期、天数、付款信息、账户与状态
        /// </summary>
        public ReserveDataSet.Hotel_ReserveListUpDataTable GetReserveListDetail(Guid reservationFormId)
        {
            // Room types are joined as "namexcount" separated by commas; stay length is at least
            // 1, so arrival and departure on the same day gives 1; paytype is 1 when a prepaid
            // amount above zero exists.
            return DbHelper.Fill(new ReserveDataSet.Hotel_ReserveListUpDataTable(),
                "select r.id, r.guestname, (select string_agg(t.roomtypename || 'x' || b.numberofrooms, ',') from blockedroomtypes b join roomtypes t on t.id = b.roomtypeid where b.reservationformid = r.id) as roomtypename," +
                " to_char(r.arrivaldate, 'YYYY-MM-DD HH24:MI') as arrivaldate, to_char(r.departuredate, 'YYYY-MM-DD HH24:MI') as departuredate," +
                " greatest(r.departuredate::date - r.arrivaldate::date, 1) as reservedays, coalesce(r.paystatus, '') as paymessage," +
                " (case when coalesce(r.reservepayamount, 0) > 0 then 1 else 0 end) as paytype, r.folioid, r.status" +
                " from reservationforms r where r.id = @p0", reservationFormId);
        }

        /// <summary>
        /// 标记预订已提醒
        /// </summary>
        public void UpReserveListFlast(Guid reservationFormId)
        {
            // Once flagged, the form drops out of both reminder lists above.
            DbHelper.Execute("update hotel_reserveflag set flag = 1 where reservationformid = @p0", reservationFormId);
        }

        #endregion

        #region 公用

        /// <summary>
        /// 保存预留房类：以表中的行替换预订单（或团体）原有的预留房类，表随后换成保存后的行
        /// </summary>
        internal void SaveBlockedRoomTypes(Guid? reservationFormId, Guid? groupId)
        {
            // A form Id takes precedence; with both null, groupId.Value throws
            // InvalidOperationException.
            Guid id = reservationFormId ?? groupId.Value;
            // Deletes by either link column, so every stored block for this Id is replaced,
            // including ones the table no longer has.
            DbHelper.Execute("delete from blockedroomtypes where reservationformid = @p0 or registrationgroupid = @p0", id);
            ReserveDataSet.BlockedRoomTypesDataTable dt = new ReserveDataSet.BlockedRoomTypesDataTable();
            // Rows are copied into a new table so the caller's rows keep their own row state while
            // the copies are inserted as Added.
            foreach (ReserveDataSet.BlockedRoomTypesRow type in mBlockedRoomTypesDT)
            {
                // Detached rows have no live values to copy and are skipped together with deleted
                // ones.
                if (type.RowState == DataRowState.Deleted || type.RowState == DataRowState.Detached) continue;
                ReserveDataSet.BlockedRoomTypesRow r = dt.NewBlockedRoomTypesRow();
                // ItemArray copies every column value, including the Id, so an existing block
                // keeps its Id after the replace.
                r.ItemArray = type.ItemArray;
                if (r.IsNull("Id") || r.Id == Guid.Empty) r.Id = Guid.NewGuid();
                if (reservationFormId.HasValue) r.ReservationFormId = reservationFormId.Value;
                if (groupId.HasValue) r.RegistrationGroupId = groupId.Value;
                // A new block starts with all its rooms pending.
                if (r.IsNull("NumberOfPending")) r.NumberOfPending = r.NumberOfRooms;
                dt.AddBlockedRoomTypesRow(r);
            }
            // All rows are Added, so this inserts them after the delete above.
            DbHelper.Update(dt, "blockedroomtypes");
            // 表中的行换成库中保存后的行，调用方（如排房）再改这张表时按已保存的行写回
            mBlockedRoomTypesDT.Clear();
            // Merge loads the saved rows into the same instance, so anyone holding this table sees
            // them.
            mBlockedRoomTypesDT.Merge(GetBlockRoomsType(id));
        }

        /// <summary>
        /// 写回一行（也可是未加入表的新行）：以这一行替换库中同Id的行
        /// </summary>
        internal static void SaveRow(DataRow row, string tableName)
        {
            // A clone has the schema but no rows, so the copy can be inserted without disturbing
            // the original row or its table.
            DataTable dt = row.Table.Clone();
            DataRow copy = dt.NewRow();
            copy.ItemArray = row.ItemArray;
            dt.Rows.Add(copy);
            // Deleting first turns the insert below into a replace, and a new row with no stored
            // match is simply inserted.
            DbHelper.Execute("delete from " + tableName + " where id = @p0", row["Id"]);
            // The copy is an Added row, so Update issues an insert.
            DbHelper.Update(dt, tableName);
        }

        /// <summary>
        /// 生成单号：前缀加服务器时间
        /// </summary>
        internal static string NewNo(string prefix, DateTime now)
        {
            // Year to millisecond gives a 17-digit stamp after the prefix; the number is unique
            // only as far as calls fall in different milliseconds.
            return prefix + now.ToString("yyyyMMddHHmmssfff");
        }

        #endregion
    }
}
