/*
 * Wraps database reads for room types, hour-room prices, per-employee minimum rates, seven-day
 * availability and hour-room registration extras. Most of them fill a new typed table through
 * DbHelper.Fill, passing arguments as positional @p0/@p1 parameters. One save goes back through
 * DbHelper.Update. CastBlockCalendar2BlockRoomTypes reads assigned-room counts and then rewrites
 * the caller's BlockedRoomTypes table in memory. It trims or drops existing rows from beginDate
 * on, then turns each room type's seven daily counts into date-range rows by merging consecutive
 * equal counts.
 */
using System;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房型：房型资料、钟点房价、可用房型、预订房类
    /// </summary>
    public class RoomType
    {
        /// <summary>
        /// 所有房型
        /// </summary>
        public CommonInfo4HotelDataSet.RoomTypesDataTable GetRoomTypes()
        {
            // The order by no clause decides the sequence in which callers list room types.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomTypesDataTable(), "select * from roomtypes order by no");
        }

        /// <summary>
        /// 按 Id 取房型（无此房型时为 null）
        /// </summary>
        public CommonInfo4HotelDataSet.RoomTypesRow GetRoomTypes(Guid id)
        {
            CommonInfo4HotelDataSet.RoomTypesDataTable table = DbHelper.Fill(new CommonInfo4HotelDataSet.RoomTypesDataTable(), "select * from roomtypes where id = @p0", id);
            // Only the first matching row is used, and no match yields null.
            return table.Count > 0 ? table[0] : null;
        }

        /// <summary>
        /// 查询用的房型列表
        /// </summary>
        public DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable GetufnGetQueryRoomType()
        {
            return DbHelper.Fill(new DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable(), "select * from ufngetqueryroomtype()");
        }

        /// <summary>
        /// 房型的钟点房价
        /// </summary>
        public CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable GetHourRoomPriceByRoomType(Guid roomTypeId)
        {
            // Tiers come back in ascending baseduration order, so callers can scan them from the
            // shortest duration up.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable(),
                "select * from roomtypes_hourroomprice where roomtypeid = @p0 order by baseduration", roomTypeId);
        }

        /// <summary>
        /// 操作员各房型可给的最低房价
        /// </summary>
        public CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable GetEmployeeMinRoomRateByEmployeeId(Guid employeeId)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable(), "select * from employeeminroomrate where employeeid = @p0", employeeId);
        }

        /// <summary>
        /// 批准人设有最低房价限制的房型（无行表示该批准人不受最低房价限制）
        /// </summary>
        public CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable GetIsSpellMinRoomRate(Guid employeeId)
        {
            // Unlike GetEmployeeMinRoomRateByEmployeeId, rows with a null minroomrate are excluded
            // here.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable(),
                "select * from employeeminroomrate where employeeid = @p0 and minroomrate is not null", employeeId);
        }

        /// <summary>
        /// 给定日期起七天各房型的可用房数
        /// </summary>
        public ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable GetAvailableRoomTypes4WeekDT(DateTime beginDate)
        {
            // beginDate is passed as given, time part included, and the database function works
            // out the week from it.
            return DbHelper.Fill(new ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable(), "select * from ufngetavailableroomtypes4week(@p0)", beginDate);
        }

        /// <summary>
        /// 登记单的钟点房扩展信息
        /// </summary>
        public CheckInDataSet.Hotel_RegistratonFormEx4HourRoomDataTable GetHotelRegistrationFormEx4HourRoomByRegistrationFormId(Guid registrationFormId)
        {
            return DbHelper.Fill(new CheckInDataSet.Hotel_RegistratonFormEx4HourRoomDataTable(),
                "select * from hotel_registratonformex4hourroom where registrationformid = @p0", registrationFormId);
        }

        /// <summary>
        /// 保存登记单的钟点房扩展信息
        /// </summary>
        public void UpdateHotelRegistrationFormEx4HourRoom(CheckInDataSet.Hotel_RegistratonFormEx4HourRoomDataTable table)
        {
            // This saves the same typed table that the read above fills.
            DbHelper.Update(table, "hotel_registratonformex4hourroom");
        }

        /// <summary>
        /// 把预订房类日历（各房型七天的预订房数 Block0..Block6，自 beginDate 起）转成预订单或团体的预订房类行：
        /// 连续几天房数相同的合为一行。日历所示的房型自 beginDate 起的夜由这些行替换（表中原有该房型的行截到 beginDate，
        /// 房数相同时接续原行）；待排房数不计本单该房型已排的房间
        /// </summary>
        public void CastBlockCalendar2BlockRoomTypes(ReserveDataSet.ReservationFormsRow reservationForm, Guid? registrationGroupId,
            CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable calendar, DateTime beginDate, ref ReserveDataSet.BlockedRoomTypesDataTable blockedRoomTypes)
        {
            // Counts rooms already assigned to this booking for each room type, leaving out
            // released ones. A null status is treated as 1 through coalesce. The group id takes
            // priority over the form id, and with neither Guid.Empty is matched. The one id is
            // tested against both the reservation form and the group columns.
            DataTable arranged = DbHelper.Fill(new DataTable(), "select r.roomtypeid, count(*)::integer as n from blockedrooms b join rooms r on r.no = b.roomno" +
                " where (b.reservationformid = @p0 or b.registrationgroupid = @p0) and coalesce(b.status, 1) <> @p1 group by r.roomtypeid",
                registrationGroupId ?? (reservationForm == null ? Guid.Empty : reservationForm.Id), Reservation.Reserve.BlockedReleased);
            // Each calendar row is one room type, with its daily counts in the columns Block0 to
            // Block6.
            foreach (CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow day in calendar)
            {
                ReserveDataSet.BlockedRoomTypesRow before = null;
                // Select returns an array, so removing rows inside this loop does not disturb the
                // iteration.
                foreach (ReserveDataSet.BlockedRoomTypesRow old in blockedRoomTypes.Select("RoomTypeId = '" + day.RoomTypeId + "'"))
                {
                    // A row that arrives on or after beginDate lies wholly inside the rewritten
                    // window, so it is dropped.
                    if (old.ArrivalDate.Date >= beginDate.Date)
                    {
                        blockedRoomTypes.RemoveBlockedRoomTypesRow(old);
                    }
                    else if (old.DepartureDate.Date >= beginDate.Date)
                    {
                        // An earlier row that runs into the window is cut to end at beginDate.
                        // Rows that end before beginDate are left alone. If several rows overlap
                        // the window, the last one cut becomes before.
                        old.DepartureDate = beginDate.Date;
                        before = old;
                    }
                }
                // The group by above gives at most one count row per room type.
                DataRow[] done = arranged.Select("roomtypeid = '" + day.RoomTypeId + "'");
                // start is the day index where the current run began, and count is that run's room
                // number. A count of 0 means no run is open.
                int start = 0;
                int count = 0;
                // i goes to 7, one past the last day, so the final run is flushed.
                for (int i = 0; i <= 7; i++)
                {
                    int blocks = 0;
                    // A null day counts as 0 rooms, which ends any run and opens none.
                    if (i < 7 && day["Block" + i] != DBNull.Value)
                    {
                        blocks = Convert.ToInt32(day["Block" + i]);
                    }
                    // Example: blocks 2,2,0,3,3,3,3 from the 1st. At i=2 a run of 2 is flushed
                    // from the 1st to the 3rd. The 0 adds nothing. At i=7 a run of 3 is flushed
                    // from the 4th to the 8th, before any form clipping.
                    if (i == 7 || blocks != count)
                    {
                        if (count > 0)
                        {
                            // A first run whose count equals the trimmed earlier row extends that
                            // row, so a stay split at beginDate stays one row.
                            bool joined = start == 0 && before != null && before.NumberOfRooms == count;
                            ReserveDataSet.BlockedRoomTypesRow row = joined ? before : blockedRoomTypes.NewBlockedRoomTypesRow();
                            if (!joined)
                            {
                                row.Id = Guid.NewGuid();
                                // ArrivalDate keeps beginDate's time part, while departures below
                                // use only its date.
                                row.ArrivalDate = beginDate.AddDays(start);
                            }
                            row.RoomTypeId = day.RoomTypeId;
                            row.NumberOfRooms = count;
                            // Pending rooms are the run's count minus the assigned rooms, floored
                            // at 0. For example, 3 blocked with 1 assigned gives 2, and 1 blocked
                            // with 2 assigned gives 0. The same assigned count is subtracted from
                            // every run.
                            row.NumberOfPending = Math.Max(count - (done.Length > 0 ? (int)done[0]["n"] : 0), 0);
                            DateTime departure = beginDate.Date.AddDays(i);
                            // A run that reaches the end of the window is stretched to the form's
                            // departure when that is later. Otherwise a departure past the form's
                            // departure is clipped to it. With no form, the calendar day stands.
                            if (reservationForm != null && i == 7 && reservationForm.DepartureDate > departure)
                            {
                                departure = reservationForm.DepartureDate;
                            }
                            else if (reservationForm != null && departure > reservationForm.DepartureDate)
                            {
                                departure = reservationForm.DepartureDate;
                            }
                            row.DepartureDate = departure;
                            // A null calendar rate leaves RoomRate as it was, so a joined row
                            // keeps its earlier rate.
                            if (!day.IsRoomRateNull())
                            {
                                row.RoomRate = day.RoomRate;
                            }
                            if (reservationForm != null)
                            {
                                row.ReservationFormId = reservationForm.Id;
                            }
                            if (registrationGroupId.HasValue)
                            {
                                row.RegistrationGroupId = registrationGroupId.Value;
                            }
                            // A joined row is already in the table, so only new rows are added.
                            if (!joined)
                            {
                                blockedRoomTypes.AddBlockedRoomTypesRow(row);
                            }
                        }
                        // Every change of count starts a new run, including a change to 0.
                        start = i;
                        count = blocks;
                    }
                }
            }
        }

        /// <summary>
        /// 房型的会员钟点房价
        /// </summary>
        public HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable GetHotelRoomType4ClubHourFixByRoomTypeId(Guid roomTypeId)
        {
            return DbHelper.Fill(new HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable(), "select * from hotel_roomtype4clubhourfix where roomtypeid = @p0", roomTypeId);
        }

        /// <summary>
        /// 所有会员钟点房价
        /// </summary>
        public HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable GetAllHotelRoomType4ClubHourFix()
        {
            return DbHelper.Fill(new HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable(), "select * from hotel_roomtype4clubhourfix");
        }

        /// <summary>
        /// 协议单位在某房型的钟点房固定价
        /// </summary>
        public CheckInDataSet.Hotel_Customer4PriceFixDataTable GetCompany4PriceFix(Guid companyId, Guid roomTypeId)
        {
            // This lookup and the next three each filter on one owner id and the room type, and
            // return every matching row.
            return DbHelper.Fill(new CheckInDataSet.Hotel_Customer4PriceFixDataTable(),
                "select * from hotel_customer4pricefix where customerid = @p0 and roomtypeid = @p1", companyId, roomTypeId);
        }

        /// <summary>
        /// 协议单位在某房型的钟点房按时价
        /// </summary>
        public CheckInDataSet.Hotel_Customer4PriceHourDataTable GetCompany4PriceHour(Guid companyId, Guid roomTypeId)
        {
            return DbHelper.Fill(new CheckInDataSet.Hotel_Customer4PriceHourDataTable(),
                "select * from hotel_customer4pricehour where customerid = @p0 and roomtypeid = @p1", companyId, roomTypeId);
        }

        /// <summary>
        /// 常客（联系人）在某房型的钟点房固定价
        /// </summary>
        public CheckInDataSet.Hotel_Contact4PriceFixDataTable GetCustomer4PriceFix(Guid contactId, Guid roomTypeId)
        {
            return DbHelper.Fill(new CheckInDataSet.Hotel_Contact4PriceFixDataTable(),
                "select * from hotel_contact4pricefix where contactid = @p0 and roomtypeid = @p1", contactId, roomTypeId);
        }

        /// <summary>
        /// 常客（联系人）在某房型的钟点房按时价
        /// </summary>
        public CheckInDataSet.Hotel_Contact4PriceHourDataTable GetCustomer4PriceHour(Guid contactId, Guid roomTypeId)
        {
            return DbHelper.Fill(new CheckInDataSet.Hotel_Contact4PriceHourDataTable(),
                "select * from hotel_contact4pricehour where contactid = @p0 and roomtypeid = @p1", contactId, roomTypeId);
        }

        /// <summary>
        /// 会员卡类别在某房型的钟点房固定价
        /// </summary>
        public CheckInDataSet.Hotel_ClubCardTypes4PriceFixDataTable GetClubCardTypes4PriceFix(Guid clubCardTypeId, Guid roomTypeId)
        {
            return DbHelper.Fill(new CheckInDataSet.Hotel_ClubCardTypes4PriceFixDataTable(),
                "select * from hotel_clubcardtypes4pricefix where clubcardtypeid = @p0 and roomtypeid = @p1", clubCardTypeId, roomTypeId);
        }
    }
}
