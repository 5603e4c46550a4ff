/*
 * Checks that reservation, group, club-card, company, departure, night-audit and upload-log views
 * and functions return, through the generated typed tables, the values written into their base
 * tables. Each test inserts rows with plain SQL via DbHelper.Execute, reads them back with
 * DbHelper.Fill or a table adapter, and asserts on the typed columns. The helpers at the top
 * create room types with rooms, employees and folio postings that several tests use. Test data is
 * marked by codes starting with C; tests that add rooms without building or floor delete them at
 * the end, and the night-audit test clears its log table in a finally block.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSetTableAdapters;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;
using Obneza.HsHotelDAL.HotelDAL.ReserveDataSetTableAdapters;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 预订、团体、会员、报表的视图与函数：经强类型表读出的，正是其底表所存的
    /// </summary>
    public class ReserveAndReportViewsTests
    {
        /// <summary>
        /// 新建一个房型及其 count 间房，返回房型 Id
        /// </summary>
        private static Guid NewRoomType(string name, decimal rackRate, params string[] roomNos)
        {
            // One rooms row is inserted per number passed; with no numbers the type exists without
            // rooms. The type's no and its name both take the name argument.
            Guid typeId = Guid.NewGuid();
            DbHelper.Execute("insert into roomtypes (id, no, roomtypename, rackrate) values (@p0, @p1, @p1, @p2)", typeId, name, rackRate);
            foreach (string no in roomNos)
            {
                DbHelper.Execute("insert into rooms (id, no, roomtypeid) values (@p0, @p1, @p2)", Guid.NewGuid(), no, typeId);
            }
            return typeId;
        }

        /// <summary>
        /// Inserts an employee with only a number and a name and returns its id, so views joining
        /// on that id can show either value.
        /// </summary>
        private static Guid NewEmployee(string no, string name)
        {
            Guid id = Guid.NewGuid();
            DbHelper.Execute("insert into employees (id, employeeno, employeename) values (@p0, @p1, @p2)", id, no, name);
            return id;
        }

        private static void Post(Guid folioId, decimal debit, decimal credit)
        {
            // Each call adds one chargepayments row to a folio; the views sum debit and credit per
            // folio, and balance comes out as credit minus debit.
            DbHelper.Execute("insert into chargepayments (id, folioid, debit, credit) values (@p0, @p1, @p2, @p3)", Guid.NewGuid(), folioId, debit, credit);
        }

        [Fact]
        public void ReservationViewsGiveTheFormItsBlockedRoomAndFolioBalance()
        {
            // One room, C801, whose number the blocked room below refers to.
            Guid typeId = NewRoomType("C预订房型", 300m, "C801");
            Guid clerk = NewEmployee("C01", "预订员甲");
            Guid rateType = Guid.NewGuid();
            // The rate type name is read back through the form's roomratetypeid.
            DbHelper.Execute("insert into roomratetypes (id, no, roomratetypename) values (@p0, 'C1', 'C门市价')", rateType);
            Guid formId = Guid.NewGuid(), folioId = Guid.NewGuid(), roomId = Guid.NewGuid();
            // Arrival today at 14:00 puts the blocked room into the arrival-today view checked
            // below; departure is two days later at noon.
            DateTime arrival = DateTime.Today.AddHours(14), departure = DateTime.Today.AddDays(2).AddHours(12);
            DbHelper.Execute("insert into reservationforms (id, no, folioid, guestname, telephone, contactname, arrivaldate, departuredate, status, numberofrooms, roomratetypeid, reservationistid) " +
                             "values (@p0, 'CR001', @p1, '李四', '13800000000', '李四', @p2, @p3, 1, 1, @p4, @p5)",
                             formId, folioId, arrival, departure, rateType, clerk);
            // roomId is the id of the blockedrooms row, not of a rooms row; the blocked room
            // reaches its room only by the number C801.
            DbHelper.Execute("insert into blockedrooms (id, reservationformid, reserveno, roomno, guestname, arrivaldate, departuredate, roomrate, isconfidential, status) " +
                             "values (@p0, @p1, 'CR001', 'C801', '李四', @p2, @p3, 280, true, 1)", roomId, formId, arrival, departure);
            // Two postings on the form's folio: credit 500, then debit 120, so the form view shows
            // debit 120, credit 500 and balance 500 − 120 = 380.
            Post(folioId, 0m, 500m);
            Post(folioId, 120m, 0m);
            // A credit lock of 800 on the same folio, which the form view shows as lockamount.
            DbHelper.Execute("insert into hotel_creditlock (id, folioid, amount) values (@p0, @p1, 800)", Guid.NewGuid(), folioId);

            // Fill takes a typed table, a parameterised query and its values and returns the
            // filled table, so [0] is the first matching row.
            ReserveDataSet.V_ReservationFormsRow form = DbHelper.Fill(new ReserveDataSet().V_ReservationForms, "select * from v_reservationforms where id = @p0", formId)[0];
            Assert.Equal("CR001", form.No);
            Assert.Equal(1, form.Status);
            Assert.Equal("C门市价", form.RoomRateTypeName);
            Assert.Equal("预订员甲", form.ReservationistName);
            Assert.Equal(120m, form.debit);
            Assert.Equal(500m, form.credit);
            Assert.Equal(380m, form.balance);
            Assert.Equal(800m, form.lockamount);

            ReserveDataSet.V_BlockedRoomsRow blocked = DbHelper.Fill(new ReserveDataSet().V_BlockedRooms, "select * from v_blockedrooms where reservationformid = @p0", formId)[0];
            Assert.Equal(roomId, blocked.Id);
            Assert.Equal("C801", blocked.RoomNo);
            // roomtypeid is not stored on the blocked room; the view takes it from room C801,
            // which NewRoomType tied to typeId.
            Assert.Equal(typeId, blocked.roomtypeid);
            // FolioId is likewise not on the blocked room and comes from its reservation form.
            Assert.Equal(folioId, blocked.FolioId);
            Assert.True(blocked.IsConfidential);

            ReserveDataSet.V_BlockedRooms4ArrivalTodayRow today = DbHelper.Fill(new ReserveDataSet().V_BlockedRooms4ArrivalToday, "select * from v_blockedrooms4arrivaltoday where roomno = 'C801'")[0];
            // The reservationist number is reached through the form's reservationistid, which
            // points to the C01 employee.
            Assert.Equal("C01", today.ReservationistNo);
            Assert.Equal("13800000000", today.Telephone);
            Assert.Equal(280m, today.RoomRate);

            // 退房上传按账户取预订单
            Assert.Equal(formId, new ReservationFormsTableAdapter().GetReservationFormsByFolioid(folioId)[0].Id);
            // 删去本测试的房间（没有楼座、楼层）：别的测试的房态图不读到它们
            DbHelper.Execute("delete from rooms where roomtypeid = @p0", typeId);
        }

        [Fact]
        public void WeekAvailabilityTakesOffReservedRoomsAndWalkInStaysOnTheirNightsOnly()
        {
            // Three rooms of one type, so each night starts from an availability of 3.
            Guid typeId = NewRoomType("C可用房型", 199m, "C901", "C902", "C903");
            DateTime start = new DateTime(2030, 5, 1);
            // 第 1、2 晚预订 2 间；第 3 晚一间散客入住（非预订，无预留房）
            DbHelper.Execute("insert into blockedroomtypes (id, roomtypeid, arrivaldate, departuredate, numberofrooms, numberofpending) values (@p0, @p1, @p2, @p3, 2, 2)",
                             Guid.NewGuid(), typeId, start.AddDays(1).AddHours(14), start.AddDays(3).AddHours(12));
            DbHelper.Execute("insert into registrationforms (id, roomtypeid, arrivaldate, departuredate) values (@p0, @p1, @p2, @p3)",
                             Guid.NewGuid(), typeId, start.AddDays(3).AddHours(20), start.AddDays(4).AddHours(12));

            // Given a start date, the function returns per room type the available counts for
            // seven nights in Date0 to Date6, Date0 being the start date itself.
            var week = DbHelper.Fill(new ReserveDataSet().ufnGetAvailableRoomTypes4Week, "select * from ufngetavailableroomtypes4week(@p0)", start);
            ReserveDataSet.ufnGetAvailableRoomTypes4WeekRow row = (ReserveDataSet.ufnGetAvailableRoomTypes4WeekRow)week.Select("RoomTypeName = 'C可用房型'")[0];
            Assert.Equal(199m, row.RoomRate);
            // Traced from 1 May with 3 rooms: the nights of 2 and 3 May lose the 2 reserved rooms
            // (3 − 2 = 1); the walk-in from 4 May 20:00 to 5 May noon takes one room on the night
            // of 4 May only (3 − 1 = 2); every other night keeps 3.
            Assert.Equal(new[] { 3, 1, 1, 2, 3, 3, 3 }, new[] { row.Date0, row.Date1, row.Date2, row.Date3, row.Date4, row.Date5, row.Date6 });
            // 删去本测试的房间（没有楼座、楼层）：别的测试的房态图不读到它们
            DbHelper.Execute("delete from rooms where roomtypeid = @p0", typeId);
        }

        [Fact]
        public void GroupViewNamesWhatTheGroupRefersToAndSumsItsFolio()
        {
            Guid groupId = Guid.NewGuid(), folioId = Guid.NewGuid(), companyId = Guid.NewGuid();
            Guid sales = NewEmployee("C02", "销售员乙");
            DbHelper.Execute("insert into companies (id, companyno, companyname) values (@p0, 'C001', 'C旅行社')", companyId);
            // The group category and nationality ids are not inserted here; the names asserted
            // below come from rows the database already holds for them.
            DbHelper.Execute("insert into registrationgroups (id, no, groupname, folioid, status, numberofrooms, groupcategoryid, nationalityid, companyid, salesmanageid, isvipguest) " +
                             "values (@p0, 'CG01', 'C春游团', @p1, 2, 5, 'f0000000-0000-0000-0000-000000000001', 'c0000000-0000-0000-0000-000000000001', @p2, @p3, true)",
                             groupId, folioId, companyId, sales);
            // One posting with debit 900 and credit 1000 gives the group folio a balance of 1000 −
            // 900 = 100.
            Post(folioId, 900m, 1000m);

            GroupDataSet.V_RegistrationGroupsRow g = DbHelper.Fill(new GroupDataSet().V_RegistrationGroups, "select * from v_registrationgroups where id = @p0", groupId)[0];
            Assert.Equal("C春游团", g.GroupName);
            Assert.Equal(2, g.Status);
            Assert.Equal(5, g.NumberOfRooms);
            Assert.True(g.IsVIPGuest);
            Assert.Equal("旅游团", g.GroupCategoryName);
            Assert.Equal("中国", g.CountryName);
            Assert.Equal("C旅行社", g.CompanyName);
            // SalesManage and SalesManageNo both come from the employee that salesmanageid points
            // to.
            Assert.Equal("销售员乙", g.SalesManage);
            Assert.Equal("C02", g.SalesManageNo);
            Assert.Equal(100m, g.balance);
        }

        [Fact]
        public void ClubCardViewJoinsCardTypeAndOwner()
        {
            Guid ownerId = Guid.NewGuid();
            // The owner customer row; the card view joins to it through ownerid.
            DbHelper.Execute("insert into customers (id, customername, sex, idtypeid, idno, mobile) values (@p0, '王五', '男', 1, '110101199001010011', '13900000000')", ownerId);
            DbHelper.Execute("insert into clubcards (id, clubcardno, clubcardtypeid, ownerid, status, balance, score, issaving, isscore, validdate) " +
                             "values (@p0, 'C88001', 'a1000000-0000-0000-0000-000000000001', @p1, '1', 256.50, 30, true, false, '2031-01-01')", Guid.NewGuid(), ownerId);

            CRMBLLDataSet.V_ClubCardsRow card = DbHelper.Fill(new CRMBLLDataSet().V_ClubCards, "select * from v_clubcards where clubcardno = 'C88001'")[0];
            Assert.Equal("普通会员卡", card.ClubCardTypeName);
            Assert.Equal(ownerId, card.OwnerId);
            Assert.Equal("王五", card.CustomerName);
            Assert.Equal(1, card.IDTypeId);
            Assert.Equal("1", card.Status);
            Assert.Equal(256.50m, card.Balance);
            Assert.True(card.IsSaving);
            Assert.False(card.IsScore);
        }

        [Fact]
        public void WalkInCompanyListHoldsOnlyCompaniesWithAContractValidNow()
        {
            // Fixed check time: one contract spans it, the other failed the day before.
            DateTime now = new DateTime(2030, 8, 15, 10, 0, 0);
            foreach (string[] c in new[] { new[] { "C有效单位", "2030-01-01", "2030-12-31" }, new[] { "C过期单位", "2029-01-01", "2030-08-14" } })
            {
                Guid contractId = Guid.NewGuid();
                // contractdatetime and failuredatetime bound the period in which the contract
                // counts as valid.
                DbHelper.Execute("insert into contracts (id, contractdatetime, failuredatetime) values (@p0, @p1, @p2)", contractId, DateTime.Parse(c[1]), DateTime.Parse(c[2]));
                DbHelper.Execute("insert into companies (id, companyno, companyname, contractid, hascontract) values (@p0, @p1, @p1, @p2, true)", Guid.NewGuid(), c[0], contractId);
            }

            // The adapter is given the time to compare against; the company whose contract covers
            // 15 August 2030 is returned, and the one whose contract ended on 14 August is not.
            var companies = new CompaniesTableAdapter().GetCompaniesByContract(now);
            Assert.Single(companies.Select("CompanyName = 'C有效单位'"));
            Assert.Empty(companies.Select("CompanyName = 'C过期单位'"));
        }

        [Fact]
        public void DepartureTodayListsOnlyGuestsStillInHouse()
        {
            Guid formId = Guid.NewGuid(), stayingGuest = Guid.NewGuid(), leftGuest = Guid.NewGuid();
            // The form runs from two days ago to noon today, so its guests belong in today's
            // departures; its room rate of 350 is shown on each guest row.
            DbHelper.Execute("insert into registrationforms (id, arrivaldate, departuredate, roomrate) values (@p0, @p1, @p2, 350)",
                             formId, DateTime.Today.AddDays(-2), DateTime.Today.AddHours(12));
            foreach (Guid g in new[] { stayingGuest, leftGuest })
            {
                DbHelper.Execute("insert into guests (id, guestname) values (@p0, @p1)", g, g == stayingGuest ? "C在住客" : "C已走客");
            }
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, roomno) values (@p0, @p1, @p2, 'C701')", Guid.NewGuid(), formId, stayingGuest);
            // Same form and room, but with a checkout time set: the view leaves this guest out, so
            // only the staying guest remains.
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, roomno, checkouttime) values (@p0, @p1, @p2, 'C701', now())", Guid.NewGuid(), formId, leftGuest);

            var rows = DbHelper.Fill(new ReserveDataSet().V_RegistrationGuests4DepartureToday, "select * from v_registrationguests4departuretoday where roomno = 'C701'");
            Assert.Single(rows.Rows);
            Assert.Equal("C在住客", rows[0].GuestName);
            Assert.Equal(350m, rows[0].RoomRate);
        }

        [Fact]
        public void CarryOverPeriodStartsWhereThePreviousNightAuditEnded()
        {
            DateTime first = new DateTime(2030, 6, 1, 3, 0, 0), second = new DateTime(2030, 6, 2, 3, 30, 0);
            // Two night-audit log rows: fiscal 31 May closed at 1 June 03:00, and fiscal 1 June
            // closed at 2 June 03:30.
            DbHelper.Execute("insert into log_dailycarryover (id, fiscaldate, carryovertime) values (@p0, '2030-05-31', @p1), (@p2, '2030-06-01', @p3)",
                             Guid.NewGuid(), first, Guid.NewGuid(), second);

            try
            {
                // The period for fiscal 1 June begins at the previous audit's carryover time and
                // ends at its own.
                var periods = DbHelper.Fill(new DS4HotelBusinessDataSet().V_LogDailyCarryOver, "select * from v_logdailycarryover where carryoverfiscaldate = '2030-06-01'");
                Assert.Equal(first, periods[0].BeginTime);
                Assert.Equal(second, periods[0].EndTime);
            }
            finally
            {
                // Runs even when an assertion fails, and removes every row of the table, not only
                // the two added here.
                DbHelper.Execute("delete from log_dailycarryover");
            }
        }

        [Fact]
        public void UploadLogFunctionFiltersByBusinessDateAndUploadState()
        {
            Guid clerk = NewEmployee("C03", "操作员丙");
            // Three log rows for branch C: 1 July uploaded, 2 July not uploaded, 9 July uploaded;
            // all point to the same clerk.
            DbHelper.Execute("insert into uploadlog (id, branchno, businessdate, isupload, employeeid) values (@p0, 'C', '2030-07-01', true, @p1), (@p2, 'C', '2030-07-02', false, @p1), (@p3, 'C', '2030-07-09', true, @p1)",
                             Guid.NewGuid(), clerk, Guid.NewGuid(), Guid.NewGuid());
            DateTime from = new DateTime(2030, 7, 1), to = new DateTime(2030, 7, 2);

            // The third argument selects the upload state: '%' matches either state, so the range
            // 1–2 July gives 2 rows and 9 July falls outside it.
            var all = DbHelper.Fill(new SumBusinessReportDataSet().ufnGetAllUpLoadLog, "select * from ufngetalluploadlog(@p0, @p1, @p2)", from, to, "%");
            Assert.Equal(2, all.Count);
            Assert.Equal("操作员丙", all[0].EmployeeName);
            // '0' keeps only rows that were not uploaded, which leaves the 2 July row.
            var notUploaded = DbHelper.Fill(new SumBusinessReportDataSet().ufnGetAllUpLoadLog, "select * from ufngetalluploadlog(@p0, @p1, @p2)", from, to, "0");
            Assert.Single(notUploaded.Rows);
            Assert.Equal(new DateTime(2030, 7, 2), notUploaded[0].BusinessDate);
        }

        [Fact]
        public void RoomTypePickListStartsWithAll()
        {
            // No room numbers are given, so this type has no rooms; the pick list still includes
            // it.
            Guid typeId = NewRoomType("C列表房型", 100m);
            var list = DbHelper.Fill(new DS4HotelBusinessDataSet().ufnGetQueryRoomType, "select * from ufngetqueryroomtype()");
            // The function's first row is a placeholder with No '%' and name 全部, placed ahead of
            // the actual room types.
            Assert.Equal("%", list[0].No);
            Assert.Equal("全部", list[0].RoomTypeName);
            Assert.Single(list.Select("Id = '" + typeId + "'"));
        }
    }
}
