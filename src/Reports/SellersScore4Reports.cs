/*
 * Fills front-desk report tables by running PostgreSQL queries through DbHelper.Fill. Each method
 * creates a new typed table from DS4HotelBusinessDataSet, or a named DataTable, fills it and
 * returns it. The class holds no instance state, so the methods can be called in any order. The
 * only shared piece is the AllRegistrationGuests query, which two methods extend with their own
 * where clause. Most text filters go to like unchanged, so callers must add their own wildcards;
 * only GetChangeRoom wraps its filters in % itself.
 */
using System;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

namespace Obneza.Hotel
{
    /// <summary>
    /// 前台报表的数据：房价折扣、换房、续住、已抵、已抵离、错账重结、部门
    /// </summary>
    public class SellersScore4Reports
    {
        /// <summary>
        /// 在住与已离店的登记客人（房号、房型、楼栋编号可按 like 筛选）
        /// </summary>
        private const string AllRegistrationGuests =
            "select a.*, b.no as buildingno, b.buildingname from (" +
            " select g.id, g.registrationformid, g.guestname, g.sex, g.roomno, g.roomtypeno, g.roomtypename, g.arrivaldate, g.departuredate," +
            "  g.roomrate, g.roomratetypename, g.companyname, g.receptionistname, g.gueststatus::varchar as gueststatus, g.reserveno, g.groupname" +
            " from v_registrationguests g where g.status = 2" +
            " union all" +
            " select h.id, h.registrationformid, h.guestname, h.sex, h.roomno, h.roomtypeno, h.roomtypename, h.arrivaldate, h.departuredate," +
            "  h.roomrate, h.roomratetypename, h.companyname, h.receptionistname, h.gueststatus::varchar, h.reserveno, h.groupname" +
            " from v_history_registrationguests h) a" +
            " left join rooms ro on ro.no = a.roomno left join buildings b on b.id = ro.buildingid";

        /// <summary>
        /// 房价折扣单：操作员编号、姓名与房号、房型、楼栋、原因、宾客姓名按 like 筛选，调整时间在 begin 至 end 之间
        /// </summary>
        public DS4HotelBusinessDataSet.AdjustRoomRates4ReportDataTable GetAdjustRoomRates(string cashierNo, string employeeName, DateTime begin, DateTime end,
            string roomNo, string roomTypeNo, string buildingNo, string reason, string guestName)
        {
            // The arguments follow the order of @p0 to @p8. Nullable columns are wrapped in
            // coalesce, so a null employee, room type, building or reason becomes '' and still
            // matches a plain '%'. rf.roomno has no coalesce, so a form with a null room number
            // never appears. The guest-name subquery is repeated in the where clause because a
            // select alias cannot be used there. For example, guests A and B become "A,B", which
            // matches '%B%'. between includes both begin and end.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.AdjustRoomRates4ReportDataTable(),
                "select a.id, a.occurdate, rf.roomno, rt.no as roomtypeno, rt.roomtypename, b.buildingname, rf.arrivaldate, rf.departuredate," +
                " a.oldroomrate, a.roomrate, a.reason, e.employeeno, e.employeename," +
                " (select string_agg(g.guestname, ',') from registrationguests rg join guests g on g.id = rg.guestid where rg.registrationformid = rf.id) as guestname" +
                " from adjustroomrates a join registrationforms rf on rf.id = a.registrationformid" +
                " left join roomtypes rt on rt.id = rf.roomtypeid left join rooms ro on ro.no = rf.roomno left join buildings b on b.id = ro.buildingid" +
                " left join employees e on e.id = a.operatorid" +
                " where coalesce(e.employeeno, '') like @p0 and coalesce(e.employeename, '') like @p1 and a.occurdate between @p2 and @p3" +
                " and rf.roomno like @p4 and coalesce(rt.no, '') like @p5 and coalesce(b.no, '') like @p6 and coalesce(a.reason, '') like @p7" +
                " and coalesce((select string_agg(g.guestname, ',') from registrationguests rg join guests g on g.id = rg.guestid where rg.registrationformid = rf.id), '') like @p8" +
                " order by a.occurdate",
                cashierNo, employeeName, begin, end, roomNo, roomTypeNo, buildingNo, reason, guestName);
        }

        /// <summary>
        /// 换房单：换房记录（FrmChangeRoom 写入），时间在 begin 至 end 之间，按房号、新房的房型与楼栋、原因与操作员筛选
        /// </summary>
        public DS4HotelBusinessDataSet.ChangeRoom4ReportDataTable GetChangeRoom(DateTime begin, DateTime end, string roomNo, string roomTypeNo,
            string buildingNo, string reason, string operatorNo)
        {
            // Room, room type, building and reason are wrapped as '%' || value || '%', so an empty
            // string matches every row. operatorNo is used as a plain like pattern, so the caller
            // must add wildcards. The room filter matches either side of the move; for example,
            // "80" finds 801→902. Room type and building come from the new room.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.ChangeRoom4ReportDataTable(),
                "select c.id, c.occurdate, c.oldroomno, c.newroomno, c.oldroomrate, c.newroomrate, c.reason, e.employeeno, e.employeename" +
                " from changerooms c left join employees e on e.id = c.operatorid left join rooms r on r.no = c.newroomno" +
                " left join roomtypes rt on rt.id = r.roomtypeid left join buildings b on b.id = r.buildingid" +
                " where c.occurdate between @p0 and @p1 and (c.oldroomno like '%' || @p2 || '%' or c.newroomno like '%' || @p2 || '%')" +
                " and coalesce(rt.no, '') like '%' || @p3 || '%' and coalesce(b.no, '') like '%' || @p4 || '%'" +
                " and coalesce(c.reason, '') like '%' || @p5 || '%' and coalesce(e.employeeno, '') like @p6 order by c.occurdate",
                begin, end, roomNo, roomTypeNo, buildingNo, reason, operatorNo);
        }

        /// <summary>
        /// 今日已抵离：在 day 当天抵店并离店的客人
        /// </summary>
        public DS4HotelBusinessDataSet.V_ALLRegistrationGuestsDataTable GetRegistrationGuests4TheSameDay(DateTime day, string roomTypeNo, string buildingNo,
            string roomNo, string guestName)
        {
            // The ::date casts drop the time, so a guest counts only when arrival and departure
            // fall on the same calendar day as day. @p0 is used twice. The union in
            // AllRegistrationGuests adds in-house guests (status 2) to the history rows.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.V_ALLRegistrationGuestsDataTable(),
                AllRegistrationGuests +
                " where a.arrivaldate::date = @p0::date and a.departuredate::date = @p0::date and coalesce(a.roomtypeno, '') like @p1" +
                " and coalesce(b.no, '') like @p2 and a.roomno like @p3 and coalesce(a.guestname, '') like @p4 order by a.roomno",
                day, roomTypeNo, buildingNo, roomNo, guestName);
        }

        /// <summary>
        /// 今日已抵：抵店时间在 begin 至 end 之间（一个营业日）的客人
        /// </summary>
        public DS4HotelBusinessDataSet.V_ALLRegistrationGuestsDataTable GetTodayArrivate(DateTime begin, DateTime end, string roomTypeNo, string buildingNo,
            string roomNo, string guestName)
        {
            // Unlike the same-day query, this compares full timestamps. The caller's begin and end
            // can therefore span a business day that crosses midnight. roomno is not coalesced, so
            // rows without a room are dropped.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.V_ALLRegistrationGuestsDataTable(),
                AllRegistrationGuests +
                " where a.arrivaldate between @p0 and @p1 and coalesce(a.roomtypeno, '') like @p2" +
                " and coalesce(b.no, '') like @p3 and a.roomno like @p4 and coalesce(a.guestname, '') like @p5 order by a.roomno",
                begin, end, roomTypeNo, buildingNo, roomNo, guestName);
        }

        /// <summary>
        /// 夜审期间（按营业日期排序）：首个期间没有上一次夜审，起于“今日已抵”无期间时所用的 1977-10-19
        /// </summary>
        public DS4HotelBusinessDataSet.V_LogDailyCarryOverDataTable GetV_LogDailyCarryOver()
        {
            // coalesce fills in begintime only where the view returns null. Because of the
            // ordering, the earliest fiscal date comes first.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.V_LogDailyCarryOverDataTable(),
                "select carryoverfiscaldate, coalesce(begintime, '1977-10-19') as begintime, endtime from v_logdailycarryover order by carryoverfiscaldate");
        }

        /// <summary>
        /// 续住单：day 当天办理的续住
        /// </summary>
        public DS4HotelBusinessDataSet.Relete4ReportDataTable GetRelete4Report(DateTime day)
        {
            // Only the date part of occurdate is compared. The left join keeps renewals that have
            // no operator; their employeename is then null. guestname holds the guests of the form
            // joined with commas.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.Relete4ReportDataTable(),
                "select r.id, r.occurdate, rf.roomno, rf.no, rf.arrivaldate, r.olddeparturedate, r.departuredate, r.days, rf.roomrate, e.employeename," +
                " (select string_agg(g.guestname, ',') from registrationguests rg join guests g on g.id = rg.guestid where rg.registrationformid = rf.id) as guestname" +
                " from relets r join registrationforms rf on rf.id = r.registrationformid left join employees e on e.id = r.operatorid" +
                " where r.occurdate::date = @p0::date order by r.occurdate", day);
        }

        /// <summary>
        /// 模块的部门（isSell 为 true 时只取售卖商品的部门）
        /// </summary>
        public DS4HotelBusinessDataSet.ufnGetQueryDepartmentsByTypeDataTable GetAllDepartments(int moduleCode, bool isSell)
        {
            // If isSell is false, not @p1 is true and every department of the module is returned.
            // If isSell is true, only rows with issell true are kept. A null issell counts as
            // false.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.ufnGetQueryDepartmentsByTypeDataTable(),
                "select departmentno, departmentname, spell from departments where modulecode = @p0 and (not @p1 or coalesce(issell, false)) order by departmentno",
                moduleCode.ToString(), isSell);
        }

        /// <summary>
        /// 错账重结：营业日期在 begin 至 end 之间、被作废重结的结账单（房号按 like）
        /// </summary>
        public DataTable GetV_AllReversedFolios(DateTime begin, DateTime end, string roomNo)
        {
            // Only voided tickets are returned. businessdate is cast to a date and both ends are
            // inclusive, so begin and end may carry any time of day. A ticket with a null room
            // number matches only a pattern that also matches ''.
            return DbHelper.Fill(new DataTable("V_AllReversedFolios"),
                "select * from v_balancetickets where isvoid and businessdate::date between @p0::date and @p1::date and coalesce(roomno, '') like @p2 order by occurdate",
                begin, end, roomNo);
        }

        /// <summary>
        /// 错账重结的账务明细
        /// </summary>
        public DataTable GetV_AllReversefolilDetails(Guid folioId)
        {
            // Returns every charge and payment row of one folio, in the order the rows occurred.
            return DbHelper.Fill(new DataTable("V_AllReversedFolioDetails"),
                "select * from v_chargepayments where folioid = @p0 order by occurdate", folioId);
        }
    }
}
