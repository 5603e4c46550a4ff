/*
 * Saves walk-in, added-room and reservation check-ins into the guest, registration form, folio and
 * registration-guest tables, and serves the reception screens' guest and form lookups and their
 * changes to a stay. A caller fills RegisterForms with one view row per guest, where the rows of
 * one room share a RegistrationFormId. The caller may also set PrimaryFolioId, IsReserveCheckIn,
 * DrowReservation, BType and WhyCardId, then calls Checkin, which writes each form, folio and room
 * once and each guest row once. The query methods wrap select statements on the
 * V_RegistrationGuests view and the RegistrationForms table, passing positional @p0, @p1
 * parameters through DbHelper. The modify and re-check-in methods issue direct updates and keep
 * the caller's in-memory row in step when they are given one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reservation;

namespace Obneza.Hotel.Reception
{
    /// <summary>
    /// 登记单：散客入住、加房、续住、调价、钟点房与普通房互转、重新入住及登记单/住客的查询。
    /// 宾客状态（RegistrationGuests.Status）：1 预订，2 在住，4 结账；账户状态（Folios.Status）：2 在住；
    /// 房态（Rooms.Status）：1 空净房，2 在住，4 走客房。
    /// </summary>
    public class RegistrationForm
    {
        /// <summary>
        /// 宾客状态：预订
        /// </summary>
        private const int GuestReserved = 1;
        /// <summary>
        /// 宾客状态：在住
        /// </summary>
        private const int GuestInHouse = 2;
        /// <summary>
        /// 宾客状态：结账
        /// </summary>
        private const int GuestCheckedOut = 4;

        /// <summary>
        /// Shared prefix for FillGuests; the trailing space lets callers append a where or order by
        /// clause directly.
        /// </summary>
        private const string SelectVGuests = "select * from V_RegistrationGuests ";

        /// <summary>
        /// Starts as an empty list rather than null, but the setter accepts null, which is why
        /// Checkin tests for both null and empty.
        /// </summary>
        private IList<CheckInDataSet.V_RegistrationGuestsRow> mRegisterForms = new List<CheckInDataSet.V_RegistrationGuestsRow>();
        /// <summary>
        /// Guid.Empty means "not set", and Checkin then picks the master folio from the rows
        /// themselves.
        /// </summary>
        private Guid mPrimaryFolioId = Guid.Empty;

        /// <summary>
        /// 要入住的登记行（每位客人一行，同一登记单的行共用 RegistrationFormId）
        /// </summary>
        public IList<CheckInDataSet.V_RegistrationGuestsRow> RegisterForms
        {
            get { return mRegisterForms; }
            set { mRegisterForms = value; }
        }

        /// <summary>
        /// 主账号（加房或预订入住时各房账户挂到此主账号下；为空时取主登记单的账号）
        /// </summary>
        public Guid PrimaryFolioId
        {
            get { return mPrimaryFolioId; }
            set { mPrimaryFolioId = value; }
        }

        /// <summary>
        /// 是否预订入住
        /// </summary>
        public bool IsReserveCheckIn { get; set; }

        /// <summary>
        /// 预订入住时的预订单
        /// </summary>
        public ReserveDataSet.ReservationFormsRow DrowReservation { get; set; }

        /// <summary>
        /// 钟点房计价方式的来源标记（0 CRM，1 会员卡类，3 客人...）
        /// </summary>
        public string BType { get; set; }

        /// <summary>
        /// 钟点房计价所用的客户/卡类 Id
        /// </summary>
        public string UseId { get; set; }

        /// <summary>
        /// 好会员卡 Id
        /// </summary>
        public string WhyCardId { get; set; }

        /// <summary>
        /// 好会员卡类 Id
        /// </summary>
        public Guid WhyCardTypeId { get; set; }

        /// <summary>
        /// 当前住客行（续住用）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow RegistrationGuestsRow { get; set; }

        #region 新建登记行

        /// <summary>
        /// 按表的结构新建一行登记（新客人、新登记单、新账户及账号，无预订单号），为主登记单和房间主客，状态在住；
        /// 行不加入表中：散客入住窗体的同行客人表格绑定该表，表格为空时增加客人先把主客行放进列表
        /// </summary>
        public static CheckInDataSet.V_RegistrationGuestsRow CreateNewRegistrationGuest(CheckInDataSet.V_RegistrationGuestsDataTable table)
        {
            // NewV_RegistrationGuestsRow gives a detached row carrying the table's schema and
            // defaults; it is never added here, so the caller decides when it joins the table.
            CheckInDataSet.V_RegistrationGuestsRow row = table.NewV_RegistrationGuestsRow();
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            row.Id = Guid.NewGuid();
            // The guest id reuses the row id, so a fresh walk-in has a single Guid for both the
            // guest and the registration-guest record.
            row.GuestId = row.Id;
            row.RegistrationFormId = Guid.NewGuid();
            row.FolioId = Guid.NewGuid();
            // Each new row gets its own account number, so two calls never share a folio number.
            row.ACano = Cashier.GuestFolio.NewNo();
            row.ReserveNo = "";
            // The form number is the server time to the millisecond as 17 digits (year, month,
            // day, hour, minute, second, milliseconds), so forms created in the same millisecond
            // would share a number.
            row.No = now.ToString("yyyyMMddHHmmssfff");
            row.ArrivalDate = now;
            // Departure defaults to noon of the next day, see GetDepartureDT.
            row.DepartureDate = GetDepartureDT(now);
            row.RoomRate = 0;
            row.NumberOfAdults = 1;
            row.NumberOfChildren = 0;
            row.IsHost = true;
            row.IsPrimaryForm = true;
            row.IsSpellRoom = false;
            row.IsHourRoom = false;
            row.IsLongStay = false;
            row.IsFreeBreakFast = false;
            row.IsVIPGuest = false;
            row.IsVip = false;
            row.IsConfidential = false;
            row.IsRelets = false;
            // New walk-in rows start as in-house (2), not reserved, because this path is for
            // immediate check-in.
            row.Status = GuestInHouse;
            row.GuestName = "";
            return row;
        }

        /// <summary>
        /// 按已有登记行复制出一行（同表）：新的客人、登记单与账户及账号，房间主客，非主登记单
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow CreateNewRegistrationGuest(CheckInDataSet.V_RegistrationGuestsRow source)
        {
            CheckInDataSet.V_RegistrationGuestsDataTable table = (CheckInDataSet.V_RegistrationGuestsDataTable)source.Table;
            CheckInDataSet.V_RegistrationGuestsRow row = table.NewV_RegistrationGuestsRow();
            // Copying ItemArray carries over every column, room, dates, rate and guest data
            // included, before the identity columns below are replaced.
            row.ItemArray = source.ItemArray;
            row.Id = Guid.NewGuid();
            row.GuestId = row.Id;
            // A new RegistrationFormId makes the copy a separate room registration; Checkin treats
            // rows with different form ids as different rooms and saves each form, folio and room
            // once.
            row.RegistrationFormId = Guid.NewGuid();
            row.FolioId = Guid.NewGuid();
            row.ACano = Cashier.GuestFolio.NewNo();
            // Only one row should be the primary form so Checkin can find a single master folio;
            // copies are therefore never primary.
            row.IsPrimaryForm = false;
            row.IsHost = true;
            // Unlike the static overload, this copy is added to the source table immediately.
            table.AddV_RegistrationGuestsRow(row);
            return row;
        }

        /// <summary>
        /// 按抵店时间给出默认离店时间：次日中午 12 点
        /// </summary>
        public static DateTime GetDepartureDT(DateTime arrivalDate)
        {
            // Works from the calendar date, so the arrival hour does not matter: an arrival at
            // 01:00 or at 23:30 both give 12:00 of the following day.
            return arrivalDate.Date.AddDays(1).AddHours(12);
        }

        #endregion

        #region 入住

        /// <summary>
        /// 入住：保存 RegisterForms 中各行的客人、登记单、账户和住客，房间转为在住；
        /// 预订入住时预订单的宾客转为在住
        /// </summary>
        public void Checkin()
        {
            // Nothing to save; failing here stops the master-folio lookup below from indexing an
            // empty list.
            if (mRegisterForms == null || mRegisterForms.Count == 0)
            {
                throw new ApplicationException("没有要入住的登记信息！");
            }
            // Master folio choice: the explicit PrimaryFolioId wins; otherwise the first row
            // marked IsPrimaryForm; otherwise the first row's folio. For example, rows A (not
            // primary) and B (primary) give B's folio even though A comes first.
            Guid masterFolioId = mPrimaryFolioId;
            if (masterFolioId == Guid.Empty)
            {
                masterFolioId = mRegisterForms[0].FolioId;
                foreach (CheckInDataSet.V_RegistrationGuestsRow row in mRegisterForms)
                {
                    if (row.IsPrimaryForm)
                    {
                        masterFolioId = row.FolioId;
                        break;
                    }
                }
            }
            // One server timestamp is used for every record written in this check-in, so all rows
            // share the same occur and arrival time.
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            Guid operatorId = CurrentOperatorId();
            // Form ids already saved in this call; several guests in one room share a form, and
            // its folio, form, hour-room record and room status must be written only once.
            IList<Guid> savedForms = new List<Guid>();
            foreach (CheckInDataSet.V_RegistrationGuestsRow row in mRegisterForms)
            {
                // Every guest row must have a room before anything is written; a blank or
                // whitespace room number also counts as missing.
                if (row.IsRoomNoNull() || row.RoomNo.Trim() == "")
                {
                    throw new ApplicationException("有客人没有分配房间！");
                }
                if (!savedForms.Contains(row.RegistrationFormId))
                {
                    object status = DbHelper.Scalar("select status from Rooms where No = @p0", row.RoomNo);
                    // Counts in-house guests in the same room that belong to a different
                    // registration form; guests of this form do not count against it.
                    object occupied = DbHelper.Scalar("select count(*) from RegistrationGuests rg join RegistrationForms rf on rf.Id = rg.RegistrationFormId " +
                        "where rf.RoomNo = @p0 and rg.Status = 2 and rf.Id <> @p1", row.RoomNo, row.RegistrationFormId);
                    // A shared (spell) room may take a second registration form while another is
                    // in house; any other room is refused.
                    if (Convert.ToInt32(occupied) > 0 && !row.IsSpellRoom)
                    {
                        throw new ApplicationException("房间" + row.RoomNo + "已有客人在住！");
                    }
                    // A room whose Rooms.Status is 32 is refused with the under-repair message; an
                    // unknown room number returns null here and passes this check.
                    if (status != null && Convert.ToInt32(status) == 32)
                    {
                        throw new ApplicationException("房间" + row.RoomNo + "在维修，不能入住！");
                    }
                    // Folio first, then form: the form row stores FolioId, and both are saved
                    // before the room is marked occupied.
                    SaveFolio(row, masterFolioId, now);
                    SaveRegistrationForm(row, now);
                    // The hour-room pricing source is recorded only for hour rooms and only when
                    // BType was set by the caller; ChangeHourRoom2Residence deletes this record
                    // again.
                    if (row.IsHourRoom && !string.IsNullOrEmpty(BType))
                    {
                        DbHelper.Execute("insert into Hotel_RegistratonFormEx4HourRoom (Id, RegistrationFormId, BType) values (@p0, @p1, @p2)",
                            Guid.NewGuid(), row.RegistrationFormId, BType);
                    }
                    // Room status 2 is in-house.
                    DbHelper.Execute("update Rooms set Status = 2 where No = @p0", row.RoomNo);
                    savedForms.Add(row.RegistrationFormId);
                }
                // Guest and registration-guest rows are written for every row, including each
                // extra guest of an already saved form.
                SaveGuest(row);
                SaveRegistrationGuest(row, now);
                // Rows made from a blocked room of a reservation mark that block as checked in.
                if (!row.IsBlockedRoomIdNull())
                {
                    // 预留房间已入住；预订单再没有预订中的预留房间时，预订单转为已入住
                    DbHelper.Execute("update BlockedRooms set Status = 2 where Id = @p0;" +
                        " update ReservationForms f set Status = 2 where f.Id = (select ReservationFormId from BlockedRooms where Id = @p0)" +
                        " and not exists (select 1 from BlockedRooms b where b.ReservationFormId = f.Id and b.Status = 1)", row.BlockedRoomId);
                }
            }
            // For a reservation check-in, reserved guests (status 1) of the same reservation
            // number who sit in the rooms just checked in are also turned in-house; guests in
            // other rooms of the reservation stay reserved.
            if (IsReserveCheckIn && DrowReservation != null)
            {
                DbHelper.Execute("update RegistrationGuests set Status = 2 where Status = 1 and RegistrationFormId in " +
                    "(select Id from RegistrationForms where ReserveNo = @p0) and RoomNo in (select RoomNo from RegistrationForms where Id = any(@p1))",
                    DrowReservation.No, ToArray(savedForms));
            }
        }

        private static Guid[] ToArray(IList<Guid> list)
        {
            Guid[] a = new Guid[list.Count];
            list.CopyTo(a, 0);
            return a;
        }

        /// <summary>
        /// Guid.Empty stands in when no operator is logged in, so records still get a non-null
        /// operator id.
        /// </summary>
        private static Guid CurrentOperatorId()
        {
            return HsHotelEnvironment.CurrentOperator == null ? Guid.Empty : HsHotelEnvironment.CurrentOperator.Id;
        }

        /// <summary>
        /// 写入（或更新）登记行的账户：散客账户，在住，挂到主账号下
        /// </summary>
        private void SaveFolio(CheckInDataSet.V_RegistrationGuestsRow row, Guid masterFolioId, DateTime now)
        {
            // A missing group id is sent as DBNull so the insert stores SQL null.
            object groupId = row.IsRegistrationGroupIdNull() ? (object)DBNull.Value : row.RegistrationGroupId;
            // Update first: if the folio already exists, as when checking in an existing
            // reservation, only its master and status change; a result of zero rows means it is
            // new.
            int n = DbHelper.Execute("update Folios set MasterFolioId = @p1, Status = 2 where Id = @p0", row.FolioId, masterFolioId);
            if (n == 0)
            {
                // A new folio falls back to the room number as its account number when the row has
                // none.
                DbHelper.Execute("insert into Folios (Id, ACANo, FolioType, MasterFolioId, RegistrationGroupId, Status, OccurDate) " +
                    "values (@p0, @p1, 'GuestFolio', @p2, @p3, 2, @p4)",
                    row.FolioId, row.IsACanoNull() ? row.RoomNo : row.ACano, masterFolioId, groupId, now);
            }
        }

        /// <summary>
        /// 把登记行的登记单部分写入 RegistrationForms（已有则更新）
        /// </summary>
        private void SaveRegistrationForm(CheckInDataSet.V_RegistrationGuestsRow row, DateTime now)
        {
            // Loads the stored form if it exists, so the same method serves both new forms and
            // forms already saved for a reservation.
            CheckInDataSet.RegistrationFormsDataTable dt = GetRegistrationFormByRegistrationFormId(row.RegistrationFormId);
            CheckInDataSet.RegistrationFormsRow rf = dt.Count > 0 ? dt[0] : dt.NewRegistrationFormsRow();
            rf.Id = row.RegistrationFormId;
            // A row without a form number gets one from the check-in time in the same 17-digit
            // format as CreateNewRegistrationGuest.
            rf.No = row.IsNoNull() ? now.ToString("yyyyMMddHHmmssfff") : row.No;
            rf.FolioId = row.FolioId;
            rf.RoomNo = row.RoomNo;
            foreach (string col in new string[] { "RoomTypeId", "ArrivalDate", "DepartureDate", "RoomRateTypeId", "RoomRate",
                "DiscountReasonId", "RoomRateDiscountReason", "NumberOfAdults", "NumberOfChildren", "IsPrimaryForm", "IsSpellRoom",
                "IsHourRoom", "IsLongStay", "IsFreeBreakFast", "IsVIPGuest", "IsConfidential", "ComeFrom", "ClubCardNo", "ClubCardTypeId",
                "CompanyId", "AgencyId", "GuestCategoryId", "SalesManageId", "ReceptionistId", "RegistrationGroupId", "BlockedRoomId",
                "ReserveNo", "ReserveCenterTypeId", "Remarks" })
            {
                // Each listed column is copied from the view row, converted to the form table's
                // column type, and null stays null; the view and the table columns can differ in
                // type, which is why Convert.ChangeType is needed.
                rf[col] = row[col] == DBNull.Value ? DBNull.Value : Convert.ChangeType(row[col], dt.Columns[col].DataType);
            }
            // The card id is written only when one was given, so an empty WhyCardId keeps whatever
            // the form already had.
            if (!string.IsNullOrEmpty(WhyCardId))
            {
                rf.WhyCardId = WhyCardId;
            }
            // A form with no arrival time takes the check-in time.
            if (rf.IsArrivalDateNull())
            {
                rf.ArrivalDate = now;
            }
            rf.OccurDate = now;
            // A newly created row is still detached and must be added to the table before
            // DbHelper.Update can insert it; a loaded row is already in the table.
            if (rf.RowState == System.Data.DataRowState.Detached)
            {
                dt.AddRegistrationFormsRow(rf);
            }
            DbHelper.Update(dt);
        }

        /// <summary>
        /// 保存登记行的客人资料（新客人插入，老客人更新）
        /// </summary>
        private static void SaveGuest(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            // Loads the stored guest, if any, to decide between insert and update.
            CheckInDataSet.GuestsDataTable dt = DbHelper.Fill(new CheckInDataSet.GuestsDataTable(), "select * from Guests where Id = @p0", row.GuestId);
            CheckInDataSet.GuestsRow g = dt.Count > 0 ? dt[0] : dt.NewGuestsRow();
            g.Id = row.GuestId;
            foreach (string col in new string[] { "GuestName", "Spell", "Sex", "BirthDate", "IDTypeId", "IDNo", "NationalityId", "EthnicId",
                "VisaTypeId", "VisaExpiryDate", "Address", "Telephone", "Mobile", "Email", "Zip", "Occupation", "Favourites", "Taboo", "Photo",
                "CompanyId" })
            {
                // For an existing guest only non-null values overwrite, so a field left empty on
                // the form does not erase stored data; a new guest gets every listed column, nulls
                // included.
                if (row[col] != DBNull.Value || g.RowState == System.Data.DataRowState.Detached)
                {
                    g[col] = row[col] == DBNull.Value ? DBNull.Value : Convert.ChangeType(row[col], dt.Columns[col].DataType);
                }
            }
            if (g.RowState == System.Data.DataRowState.Detached)
            {
                dt.AddGuestsRow(g);
            }
            DbHelper.Update(dt);
        }

        /// <summary>
        /// 写入住客行（RegistrationGuests），状态在住
        /// </summary>
        private static void SaveRegistrationGuest(CheckInDataSet.V_RegistrationGuestsRow row, DateTime now)
        {
            // The update below leaves RoomId as stored; the insert fills RoomId by looking up the
            // room number in Rooms.
            object roomId = row.IsRoomIdNull() ? DBNull.Value : (object)row.RoomId;
            // Update first by registration-guest id; zero affected rows means the record is new
            // and is inserted instead. Both paths set status 2 and the given arrival time.
            int n = DbHelper.Execute("update RegistrationGuests set RegistrationFormId = @p1, GuestId = @p2, RoomNo = @p3, IsHost = @p4, Status = 2, ArrivalDate = @p5 where Id = @p0",
                row.Id, row.RegistrationFormId, row.GuestId, row.RoomNo, row.IsHost, now);
            if (n == 0)
            {
                DbHelper.Execute("insert into RegistrationGuests (Id, RegistrationFormId, GuestId, RoomId, RoomNo, IsHost, Status, ArrivalDate) " +
                    "values (@p0, @p1, @p2, (select Id from Rooms where No = @p3), @p3, @p4, 2, @p5)",
                    row.Id, row.RegistrationFormId, row.GuestId, row.RoomNo, row.IsHost, now);
            }
        }

        /// <summary>
        /// 给在住房间增加一位同住客人
        /// </summary>
        public void CreateNewGuest4Room(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            // A guest without an id is treated as a new guest.
            if (row.IsGuestIdNull())
            {
                row.GuestId = Guid.NewGuid();
            }
            // A fresh id is forced when the row has none or when that id already exists, so
            // SaveRegistrationGuest always inserts a new registration-guest record and never
            // overwrites another guest's stay.
            if (row.IsIdNull() || Convert.ToInt32(DbHelper.Scalar("select count(*) from RegistrationGuests where Id = @p0", row.Id)) > 0)
            {
                row.Id = Guid.NewGuid();
            }
            // An added roommate is never the room's host.
            row.IsHost = false;
            SaveGuest(row);
            SaveRegistrationGuest(row, HsHotelEnvironment.GetServerDatetime());
        }

        #endregion

        #region 查询：住客（V_RegistrationGuests）

        private static CheckInDataSet.V_RegistrationGuestsDataTable FillGuests(string where, params object[] args)
        {
            return DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(), SelectVGuests + where, args);
        }

        /// <summary>
        /// 按住客 Id 取住客
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationGuestById(Guid registrationGuestId)
        {
            return FillGuests("where Id = @p0", registrationGuestId);
        }

        /// <summary>
        /// 按住客 Id 取住客（视图）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetVRegistrationGuestByRegistrationGuestId(Guid registrationGuestId)
        {
            return FillGuests("where Id = @p0", registrationGuestId);
        }

        /// <summary>
        /// 房间的在住客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationGuestsByRoomNo(string roomNo)
        {
            // Hosts come first because true sorts after false, and descending order puts it on
            // top.
            return FillGuests("where RoomNo = @p0 and Status = 2 order by IsHost desc", roomNo);
        }

        /// <summary>
        /// 账户（及联到它的各账户）下各房的在住主客
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRoomsHostByFolio(Guid folioId)
        {
            // Covers the folio itself and every folio whose master is that folio, taking only
            // in-house hosts.
            return FillGuests("where FolioId in (select id from folios where id = @p0 or masterfolioid = @p0) and IsHost and Status = 2", folioId);
        }

        /// <summary>
        /// 账户房间的主客
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetHostGuestName(Guid folioId, string roomNo)
        {
            return FillGuests("where FolioId = @p0 and RoomNo = @p1 and IsHost and Status = 2", folioId, roomNo);
        }

        /// <summary>
        /// 账户房间的在住客人（主客在前），用于显示房内客人姓名
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetGuestNameInRoom(Guid folioId, string roomNo)
        {
            return FillGuests("where FolioId = @p0 and RoomNo = @p1 and Status = 2 order by IsHost desc", folioId, roomNo);
        }

        /// <summary>
        /// 账户在该房间的在住客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationGuestsByRoomNo(string roomNo, Guid folioId)
        {
            return FillGuests("where RoomNo = @p0 and FolioId = @p1 and Status = 2 order by IsHost desc", roomNo, folioId);
        }

        /// <summary>
        /// 全部在住客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetResidents()
        {
            return FillGuests("where Status = 2 order by RoomNo");
        }

        /// <summary>
        /// 全部在住客人（消费入账选房用）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationForms()
        {
            return FillGuests("where Status = 2 order by RoomNo");
        }

        /// <summary>
        /// 全部住客（含已离店）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetVAllRegistrationGuest()
        {
            return FillGuests("order by ArrivalDate desc");
        }

        /// <summary>
        /// 在住散客（不属团体）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetIndividualRegistrationGuests()
        {
            return FillGuests("where Status = 2 and RegistrationGroupId is null order by RoomNo");
        }

        /// <summary>
        /// 在住散客（不属团体）；includeHourRoom 为假时不含钟点房
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetIndividualRegistrationGuests(bool includeHourRoom)
        {
            // When includeHourRoom is true the bracket is always true and hour rooms are kept;
            // when false only rows with IsHourRoom false remain.
            return FillGuests("where Status = 2 and RegistrationGroupId is null and (@p0 or not IsHourRoom) order by RoomNo", includeHourRoom);
        }

        /// <summary>
        /// 在住散客的主客，不含已挂在该主账号下的房间（联房选房用）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetIndividualRegistrationGuestsNotIncludeMasterFolioId(Guid masterFolioId)
        {
            // Leaves out folios already attached to the given master, so only rooms that can still
            // be joined to it are listed.
            return FillGuests("where Status = 2 and IsHost and RegistrationGroupId is null " +
                "and FolioId not in (select Id from Folios where MasterFolioId = @p0) order by RoomNo", masterFolioId);
        }

        /// <summary>
        /// 团体的在住成员
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetIndividualRegistrationMembers(Guid registrationGroupId)
        {
            return FillGuests("where Status = 2 and RegistrationGroupId = @p0 order by RoomNo", registrationGroupId);
        }

        /// <summary>
        /// 团体的在住客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationGuests4GroupId(Guid registrationGroupId)
        {
            return FillGuests("where Status = 2 and RegistrationGroupId = @p0 order by RoomNo", registrationGroupId);
        }

        /// <summary>
        /// 在住钟点房客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationGuests4HourRoom()
        {
            return FillGuests("where Status = 2 and IsHourRoom order by RoomNo");
        }

        /// <summary>
        /// 在住各房的主客
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationGuests4IsHostTrue()
        {
            return FillGuests("where Status = 2 and IsHost order by RoomNo");
        }

        /// <summary>
        /// 可转钟点房的房间：在住、非钟点房的主客
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRoomNo4Resident2HourRoom()
        {
            return FillGuests("where Status = 2 and IsHost and not IsHourRoom order by RoomNo");
        }

        /// <summary>
        /// 团体排房的在住客人
        /// </summary>
        public CheckInDataSet.RegistrationGuestsDataTable GetRegistrationGuestsByBlockedRoomId(Guid blockedRoomId)
        {
            // Reads the RegistrationGuests table rather than the view, joining forms to filter by
            // blocked room.
            return DbHelper.Fill(new CheckInDataSet.RegistrationGuestsDataTable(),
                "select rg.* from RegistrationGuests rg join RegistrationForms rf on rf.Id = rg.RegistrationFormId where rf.BlockedRoomId = @p0 and rg.Status = 2", blockedRoomId);
        }

        /// <summary>
        /// 预订单已入住的客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationGuestsByReservationFormId(Guid reservationFormId)
        {
            // Links the reservation by its number because registration forms carry ReserveNo, not
            // the reservation id.
            return FillGuests("where Status = 2 and ReserveNo = (select No from ReservationForms where Id = @p0) order by RoomNo", reservationFormId);
        }

        /// <summary>
        /// 预订单下尚未入住（预订状态）的登记客人：已登记的，加上尚在预订中的预留房间生成的成员（各自的账户及账号，非主登记单）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetVRegistrationGuest4ReservationByReservationId(Guid reservationFormId)
        {
            // Reserved (status 1) registrations already linked to the reservation.
            CheckInDataSet.V_RegistrationGuestsDataTable dt = FillGuests("where Status = 1 and ReserveNo = (select No from ReservationForms where Id = @p0) order by RoomNo", reservationFormId);
            Reserve reserve = new Reserve();
            // Each still-reserved blocked room adds a generated member with its own new folio and
            // account number; none is the primary form, so Checkin picks the master from
            // PrimaryFolioId or the other rows.
            foreach (ReserveDataSet.BlockedRoomsRow b in reserve.GetBlockedRoomsStatus1ById(reservationFormId))
            {
                CheckInDataSet.V_RegistrationGuestsRow member = reserve.GenerateMember(b);
                member.FolioId = Guid.NewGuid();
                member.ACano = Cashier.GuestFolio.NewNo();
                member.IsPrimaryForm = false;
                // ImportRow copies the generated member into this table.
                dt.ImportRow(member);
            }
            // Marks every row unchanged, so the returned table holds no pending inserts even for
            // the generated members.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 账户的在住客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationFormsByFolioId(Guid folioId)
        {
            return FillGuests("where FolioId = @p0 and Status = 2", folioId);
        }

        /// <summary>
        /// 与该账户同一主账号下各账户的全部客人（含已离店）
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationFormsAllByFolioId(Guid folioId)
        {
            // Finds the folio's master, then every folio sharing that master, plus the folio
            // itself, without filtering on status.
            return FillGuests("where FolioId = @p0 or FolioId in (select Id from Folios where MasterFolioId = " +
                "(select MasterFolioId from Folios where Id = @p0))", folioId);
        }

        /// <summary>
        /// 已结账、可重新入住的客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetAfreshCheckInByFolioId(Guid folioId)
        {
            return FillGuests("where FolioId = @p0 and Status = 4", folioId);
        }

        /// <summary>
        /// 退房挂账、可重新入住的客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetAfreshCheckInByFolioId4DNCO(Guid folioId)
        {
            return FillGuests("where FolioId = @p0 and Status = 4", folioId);
        }

        /// <summary>
        /// 今天过生日的在住客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetVRegistrationGuests4TodayBirthday()
        {
            DateTime today = HsHotelEnvironment.GetServerDatetime();
            // Compares month and day only, so the birth year does not matter.
            return FillGuests("where Status = 2 and BirthDate is not null and extract(month from BirthDate) = @p0 and extract(day from BirthDate) = @p1",
                today.Month, today.Day);
        }

        /// <summary>
        /// 含免费早餐的在住客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable GetRegistrationGuestByIsFreeBreakFast()
        {
            return FillGuests("where Status = 2 and IsFreeBreakFast order by RoomNo");
        }

        /// <summary>
        /// 续住冲突检测：房间在原离店到新离店之间已有的预订客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable RoomsForecastCollisionDetection(string roomNo, DateTime departureDate, DateTime newDepartureDate)
        {
            // Overlap test: a reservation conflicts if it arrives before the new departure and
            // departs after the old one. With old departure on day 10 and new departure on day 12,
            // a reservation from day 11 to day 13 conflicts, while one from day 12 to day 14 does
            // not.
            return FillGuests("where RoomNo = @p0 and Status = 1 and ArrivalDate < @p2 and DepartureDate > @p1", roomNo, departureDate, newDepartureDate);
        }

        #endregion

        #region 查询：登记单（RegistrationForms）

        private static CheckInDataSet.RegistrationFormsDataTable FillForms(string where, params object[] args)
        {
            // Same pattern as FillGuests, reading the RegistrationForms table.
            return DbHelper.Fill(new CheckInDataSet.RegistrationFormsDataTable(), "select * from RegistrationForms " + where, args);
        }

        /// <summary>
        /// 按 Id 取登记单
        /// </summary>
        public CheckInDataSet.RegistrationFormsDataTable GetRegistrationFormByRegistrationFormId(Guid registrationFormId)
        {
            return FillForms("where Id = @p0", registrationFormId);
        }

        /// <summary>
        /// 主账号下各账户的登记单，主房间（主账号自己的登记单）在前
        /// </summary>
        public CheckInDataSet.RegistrationFormsDataTable GetRegistrationFormsByPrimaryFolioId(Guid primaryFolioId)
        {
            // The boolean FolioId <> @p0 is false for the primary folio's own form, and false
            // sorts before true, so that form comes first, then the rest by room.
            return FillForms("where FolioId = @p0 or FolioId in (select Id from Folios where MasterFolioId = @p0) order by FolioId <> @p0, RoomNo", primaryFolioId);
        }

        /// <summary>
        /// 预订单号对应的登记单
        /// </summary>
        public CheckInDataSet.RegistrationFormsDataTable GetRegistrationFormsByReserveNo(string reserveNo)
        {
            return FillForms("where ReserveNo = @p0", reserveNo);
        }

        /// <summary>
        /// 账户的登记单（取会员卡号等）
        /// </summary>
        public CheckInDataSet.RegistrationFormsDataTable GetRegistrationForm4ClubCard(Guid folioId)
        {
            return FillForms("where FolioId = @p0", folioId);
        }

        /// <summary>
        /// 取消退房：账户同一主账号下客人已退房（离店）的登记单
        /// </summary>
        public CheckInDataSet.RegistrationFormsDataTable GetReturnRoom(Guid folioId)
        {
            // Forms in the folio's master group that have at least one checked-out (4) guest.
            return FillForms("where (FolioId = @p0 or FolioId in (select Id from Folios where MasterFolioId = (select MasterFolioId from Folios where Id = @p0))) " +
                "and exists (select 1 from RegistrationGuests rg where rg.RegistrationFormId = RegistrationForms.Id and rg.Status = 4) order by RoomNo", folioId);
        }

        /// <summary>
        /// 散客账户的房晚数（各登记单抵离天数之和，不足一天按一天）
        /// </summary>
        public int GetNumberofNightRoomsByGuest(Guid folioId)
        {
            // Takes the folio's own forms plus forms of folios that have this folio as master.
            return NightRooms(FillForms("where FolioId = @p0 or FolioId in (select Id from Folios where MasterFolioId = @p0)", folioId));
        }

        /// <summary>
        /// 团体账户的房晚数
        /// </summary>
        public int GetNumberofNightRoomsByGroup(Guid folioId)
        {
            // All forms of the group that owns the folio.
            return NightRooms(FillForms("where RegistrationGroupId = (select RegistrationGroupId from Folios where Id = @p0)", folioId));
        }

        /// <summary>
        /// Counts by calendar date and ignores the time of day: arrival 23:00 on day 1 and
        /// departure 12:00 on day 2 give 1 night; a same-day stay gives 0, which is counted as 1;
        /// forms missing either date are skipped.
        /// </summary>
        private static int NightRooms(CheckInDataSet.RegistrationFormsDataTable forms)
        {
            int nights = 0;
            foreach (CheckInDataSet.RegistrationFormsRow row in forms)
            {
                if (row.IsArrivalDateNull() || row.IsDepartureDateNull())
                {
                    continue;
                }
                int days = (row.DepartureDate.Date - row.ArrivalDate.Date).Days;
                nights += days < 1 ? 1 : days;
            }
            return nights;
        }

        #endregion

        #region 修改

        /// <summary>
        /// 保存修改过的登记单，并把客人喜好写回客人资料
        /// </summary>
        public void ModifyRegistrationForm(CheckInDataSet.RegistrationFormsDataTable registrationForms, Guid guestId, string favourites)
        {
            // The form table is saved first, then the favourites are written straight to the guest
            // record.
            DbHelper.Update(registrationForms, "RegistrationForms");
            DbHelper.Execute("update Guests set Favourites = @p1 where Id = @p0", guestId, favourites);
        }

        /// <summary>
        /// 保存登记单的修改
        /// </summary>
        public void UpDataRegistrationForms(CheckInDataSet.RegistrationFormsDataTable registrationForms)
        {
            DbHelper.Update(registrationForms, "RegistrationForms");
        }

        /// <summary>
        /// 保存续住记录的修改
        /// </summary>
        public void UpData4Relet(CheckInDataSet.ReletsDataTable relets)
        {
            DbHelper.Update(relets, "Relets");
        }

        /// <summary>
        /// 续住：列表中各房（及其团体）的离店日期推后 days 天，并记续住单；返回第一条续住记录（其表含本次全部续住记录）
        /// </summary>
        public CheckInDataSet.ReletsRow Relet(int days, IList<CheckInDataSet.V_RegistrationGuestsRow> rows)
        {
            // Zero or negative days would leave departure unchanged or move it earlier, so they
            // are refused.
            if (days <= 0)
            {
                throw new ApplicationException("续住天数必须大于零！");
            }
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            CheckInDataSet.ReletsDataTable relets = new CheckInDataSet.ReletsDataTable();
            // Several guests in one room share a form; each form is extended only once per call.
            IList<Guid> done = new List<Guid>();
            foreach (CheckInDataSet.V_RegistrationGuestsRow row in rows)
            {
                if (done.Contains(row.RegistrationFormId))
                {
                    continue;
                }
                done.Add(row.RegistrationFormId);
                CheckInDataSet.RegistrationFormsDataTable dt = GetRegistrationFormByRegistrationFormId(row.RegistrationFormId);
                // A form id that no longer exists is skipped rather than failing the whole batch.
                if (dt.Count == 0)
                {
                    continue;
                }
                DateTime oldDeparture = dt[0].DepartureDate;
                // Moves the stored departure, not the view row's value: noon on day 10 with days =
                // 2 becomes noon on day 12.
                DateTime newDeparture = oldDeparture.AddDays(days);
                DbHelper.Execute("update RegistrationForms set DepartureDate = @p1 where Id = @p0", row.RegistrationFormId, newDeparture);
                // 团体成员续住到团体离店之后时，团体的离店日期随之推后
                DbHelper.Execute("update RegistrationGroups set DepartureDate = @p1 where Id = (select RegistrationGroupId from RegistrationForms where Id = @p0) and DepartureDate < @p1",
                    row.RegistrationFormId, newDeparture);
                // One relet record per form, holding the old and new departure, the time and the
                // operator.
                relets.AddReletsRow(Guid.NewGuid(), row.RegistrationFormId, Guid.Empty, days, oldDeparture, newDeparture, now, CurrentOperatorId());
                // The charge payment id is cleared on the row just added.
                relets[relets.Count - 1].SetChargePaymentidNull();
                // Keeps the caller's row in step with the database.
                row.DepartureDate = newDeparture;
            }
            // Nothing was extended, for example an empty list or only unknown forms.
            if (relets.Count == 0)
            {
                throw new ApplicationException("没有可续住的房间！");
            }
            DbHelper.Update(relets, "Relets");
            // After saving, rows are marked unchanged; the returned first row's Table holds every
            // relet of this call.
            relets.AcceptChanges();
            return relets[0];
        }

        /// <summary>
        /// 调整房价：改登记单的房价类型、房价和协议单位（为空时去掉协议单位），记房价折扣单
        /// </summary>
        public CheckInDataSet.AdjustRoomRatesRow AdjustRoomRate(CheckInDataSet.V_RegistrationGuestsRow row, Guid roomRateTypeId, decimal roomRate,
            Guid approverId, Guid? companyId, string reason, string no)
        {
            CheckInDataSet.AdjustRoomRatesDataTable dt = new CheckInDataSet.AdjustRoomRatesDataTable();
            CheckInDataSet.AdjustRoomRatesRow ar = dt.NewAdjustRoomRatesRow();
            ar.Id = Guid.NewGuid();
            ar.RegistrationFormId = row.RegistrationFormId;
            // The old rate is taken from the row before the row is overwritten below; reversing
            // the order would record the new rate as the old one.
            ar.OldRoomRate = row.RoomRate;
            ar.RoomRate = roomRate;
            ar.Reason = reason;
            ar.OccurDate = HsHotelEnvironment.GetServerDatetime();
            ar.OperatorId = CurrentOperatorId();
            dt.AddAdjustRoomRatesRow(ar);
            // A null or empty company clears the form's company.
            object company = companyId == null || companyId == Guid.Empty ? (object)DBNull.Value : companyId.Value;
            // The approver id is written into SalesManageId.
            DbHelper.Execute("update RegistrationForms set RoomRateTypeId = @p1, RoomRate = @p2, SalesManageId = @p3, CompanyId = @p4 where Id = @p0",
                row.RegistrationFormId, roomRateTypeId, roomRate, approverId, company);
            DbHelper.Update(dt, "AdjustRoomRates");
            // The caller's row is updated only after both writes.
            row.RoomRate = roomRate;
            row.RoomRateTypeId = roomRateTypeId;
            return ar;
        }

        /// <summary>
        /// 钟点房转普通房：改房价类型、房价与离店时间
        /// </summary>
        public void ChangeHourRoom2Residence(ref CheckInDataSet.V_RegistrationGuestsRow row, Guid roomRateTypeId, decimal roomRate, DateTime departureDate)
        {
            DbHelper.Execute("update RegistrationForms set IsHourRoom = false, RoomRateTypeId = @p1, RoomRate = @p2, DepartureDate = @p3 where Id = @p0",
                row.RegistrationFormId, roomRateTypeId, roomRate, departureDate);
            // Removes the hour-room pricing record written by Checkin, since the form is no longer
            // an hour room.
            DbHelper.Execute("delete from Hotel_RegistratonFormEx4HourRoom where RegistrationFormId = @p0", row.RegistrationFormId);
            // The row is passed by ref and changed in place so the caller sees the new values.
            row.IsHourRoom = false;
            row.RoomRateTypeId = roomRateTypeId;
            row.RoomRate = roomRate;
            row.DepartureDate = departureDate;
        }

        /// <summary>
        /// 普通房转钟点房：改起步价、房价类型，离店时间为抵店后 hours 小时
        /// </summary>
        public void ChangeResidence2HourRoom(Guid registrationFormId, decimal roomRate, Guid roomRateTypeId, int hours)
        {
            // Departure is computed in the database from the stored arrival: arrival 14:00 with
            // hours = 3 gives 17:00; no in-memory row is changed here.
            DbHelper.Execute("update RegistrationForms set IsHourRoom = true, RoomRate = @p1, RoomRateTypeId = @p2, " +
                "DepartureDate = ArrivalDate + make_interval(hours => @p3) where Id = @p0", registrationFormId, roomRate, roomRateTypeId, hours);
        }

        /// <summary>
        /// 团体成员转散客：登记单与账户脱离团体，账户自成主账号
        /// </summary>
        public void ConvertToGuest(Guid registrationFormId, Guid registrationGroupId)
        {
            // Only detaches the form if it belongs to the given group.
            DbHelper.Execute("update RegistrationForms set RegistrationGroupId = null where Id = @p0 and RegistrationGroupId = @p1", registrationFormId, registrationGroupId);
            // Setting MasterFolioId to the folio's own Id makes the folio its own master.
            DbHelper.Execute("update Folios set RegistrationGroupId = null, MasterFolioId = Id where Id = (select FolioId from RegistrationForms where Id = @p0)", registrationFormId);
        }

        /// <summary>
        /// 散客转团体成员：登记单与账户归入团体，账户挂到团体账户下
        /// </summary>
        public void ConvertToMembers(Guid registrationFormId, Guid registrationGroupId)
        {
            DbHelper.Execute("update RegistrationForms set RegistrationGroupId = @p1 where Id = @p0", registrationFormId, registrationGroupId);
            // The folio moves under the group's GroupFolio account; if the group has none,
            // coalesce keeps the current master.
            DbHelper.Execute("update Folios set RegistrationGroupId = @p1, MasterFolioId = coalesce((select Id from Folios where FolioType = 'GroupFolio' and RegistrationGroupId = @p1 limit 1), MasterFolioId) " +
                "where Id = (select FolioId from RegistrationForms where Id = @p0)", registrationFormId, registrationGroupId);
        }

        #endregion

        #region 重新入住

        /// <summary>
        /// 已结账的账户重新入住：客人转回在住，账户转回在住，房间转为在住，离店时间改为 departureDate
        /// </summary>
        public CheckInDataSet.RegistrationFormsRow AfreshCheckIn(AccountDataSet.V_BalanceTicketsRow balanceTicket, DateTime departureDate)
        {
            // Re-check-in after settlement, keyed by the balance ticket's folio.
            return AfreshCheckIn(balanceTicket.FolioId, departureDate);
        }

        /// <summary>
        /// 退房挂账的账户重新入住
        /// </summary>
        public CheckInDataSet.RegistrationFormsRow AfreshCheckIn4DNCO(AccountDataSet.V_GuestFoliosRow guestFolio, DateTime departureDate)
        {
            // Re-check-in after departure on account, keyed by the guest folio.
            return AfreshCheckIn(guestFolio.FolioId, departureDate);
        }

        private CheckInDataSet.RegistrationFormsRow AfreshCheckIn(Guid folioId, DateTime departureDate)
        {
            // A folio with several forms re-checks only the first one returned.
            CheckInDataSet.RegistrationFormsDataTable forms = FillForms("where FolioId = @p0", folioId);
            if (forms.Count == 0)
            {
                throw new ApplicationException("找不到该账户的登记单，不能重新入住！");
            }
            CheckInDataSet.RegistrationFormsRow form = forms[0];
            // Same occupancy rule as Checkin, but without the shared-room exception: any in-house
            // guest of another form blocks the room.
            object occupied = DbHelper.Scalar("select count(*) from RegistrationGuests rg join RegistrationForms rf on rf.Id = rg.RegistrationFormId " +
                "where rf.RoomNo = @p0 and rg.Status = 2 and rf.Id <> @p1", form.RoomNo, form.Id);
            if (Convert.ToInt32(occupied) > 0)
            {
                throw new ApplicationException("房间" + form.RoomNo + "已有客人在住，不能重新入住！");
            }
            // Only checked-out (4) guests return to in-house, and their checkout time is cleared.
            DbHelper.Execute("update RegistrationGuests set Status = 2, CheckOutTime = null where RegistrationFormId = @p0 and Status = 4", form.Id);
            DbHelper.Execute("update RegistrationForms set DepartureDate = @p1 where Id = @p0", form.Id, departureDate);
            DbHelper.Execute("update Folios set Status = 2 where Id = @p0", folioId);
            DbHelper.Execute("update Rooms set Status = 2 where No = @p0", form.RoomNo);
            form.DepartureDate = departureDate;
            // The returned row matches the database and carries no pending change.
            form.AcceptChanges();
            return form;
        }

        #endregion
    }
}
