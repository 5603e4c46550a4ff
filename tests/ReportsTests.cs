/*
 * Tests the reports center and the data upload, backup, restore and reset features against one
 * database that every test in the class shares through the FreshDatabase class fixture. Each test
 * seeds its own rows, either through business calls such as the CheckIn helper or through direct
 * SQL with DbHelper. It then reads them back with FrmLocalReportsCenter.GetReportData, passing a
 * report key and an inclusive date range. Rows are filtered by an id or marker the test created,
 * so other data in the shared database does not change the result. Cleanup sits in finally blocks,
 * and so does restoring HotelEnvironmentSetting.HotelBusinessDate wherever a test moves it. Some
 * tests drive WinForms forms by calling private handlers and reading private fields through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using HotelDataSynchronism;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 报表中心（报表键 → 查询）、数据上传日志、数据备份/还原/初始化
    /// </summary>
    public class ReportsTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// 菜单交给报表中心的全部报表键
        /// </summary>
        private static readonly string[] MenuReportKeys =
        {
            "AdjustRoomRates", "AllBalanceTicketByInvoiceQuery", "AllDebitChargePayments4ClubCard", "AllReserveRoomRate",
            "BlockedRooms4ArrivalToday", "CenterType4Report", "ChangeRoomReport", "CheckBaggageReport", "CheckOutDetailsQuery",
            "CommissionChargePaymentsQuery", "CurrentDespositQuery", "CurrentGuestsQuery", "CurrentRoomStatus", "DNCOFolios",
            "DailyReport4Charges", "DailyReport4RoomTypeBill", "DepositCheckInReport", "DepositList", "FoliosDetailsReport",
            "GuestFolios4CheckOut", "HourRoom", "HouseKeeperProductivity", "HouseKeepingQuery", "MobilePaymentLogs",
            "RegistrationGuests4DepartureToday", "RegistrationGuests4TheSameDay", "Relieve", "Relieve4Chongtiao", "Relieve4Credit",
            "Relieve4Debit", "ReservationCancelQuery", "ReservationFormsQuery", "ReturnCommissionAllQuery",
            "ReturnCommissionStrikeQuery", "ReversedFolios", "Room4BreakFastReport", "TakeOutSaleAllQuery",
            "TakeOutSaleAllStrikeQuery", "TakeOutSaleDetailsQuery", "TodayArrivate", "WakeUpBillReport"
        };

        /// <summary>
        /// Inserts one mobile payment log row with status 1 and amount 10 fixed. Only the bill id,
        /// bill number and operate time vary. Callers give each test a unique bill number so they
        /// can find their own rows and delete them later.
        /// </summary>
        private static void InsertPaymentLog(Guid billId, string billNo, DateTime when)
        {
            DbHelper.Execute("insert into mobilepaymentlogs (billid, billno, status, payamount, operatedatetime) values (@p0, @p1, 1, 10, @p2)",
                billId, billNo, when);
        }

        /// <summary>协议单位（客源渠道）</summary>
        private static readonly Guid AgreementChannel = new Guid("e0000000-0000-0000-0000-000000000002");

        /// <summary>
        /// 像散客入住窗体那样登记一间房：客源渠道、成人与儿童数
        /// </summary>
        private static CheckInDataSet.V_RegistrationGuestsRow CheckIn(string roomNo, Guid channel, int adults, int children)
        {
            // Logs in before the check-in and asserts that the login worked, so a failed login
            // stops the test here and not somewhere inside Checkin.
            Assert.True(new Operator().Login("admin", "admin"));
            CheckInDataSet.V_RegistrationGuestsRow row = RegistrationForm.CreateNewRegistrationGuest(new CheckInDataSet.V_RegistrationGuestsDataTable());
            row.RoomNo = roomNo;
            // Reads the room type from the rooms table, so the registration row agrees with the
            // room that is actually being used.
            row.RoomTypeId = (Guid)DbHelper.Scalar("select roomtypeid from rooms where no = @p0", roomNo);
            row.GuestName = "报表客人" + roomNo;
            row.RoomRate = 288m;
            row.ReserveCenterTypeId = channel;
            row.NumberOfAdults = adults;
            row.NumberOfChildren = children;
            // Saves the check-in from a one-row list, as the walk-in form does. The same row
            // object is returned, and RemoveStay later uses its FolioId, RegistrationFormId,
            // GuestId and RoomNo to delete what was created.
            new RegistrationForm { RegisterForms = new List<CheckInDataSet.V_RegistrationGuestsRow> { row } }.Checkin();
            return row;
        }

        /// <summary>
        /// 删去登记及其账户、账目、结账单，房间复原为空净房
        /// </summary>
        private static void RemoveStay(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            // Rows that point at the folio or the registration form are deleted first, then the
            // form, the folio and the guest, and last the room is put back to status 1.
            DbHelper.Execute("delete from chargepayments where folioid = @p0", row.FolioId);
            DbHelper.Execute("delete from balancetickets where folioid = @p0", row.FolioId);
            DbHelper.Execute("delete from registrationguests where registrationformid = @p0", row.RegistrationFormId);
            DbHelper.Execute("delete from registrationforms where id = @p0", row.RegistrationFormId);
            DbHelper.Execute("delete from folios where id = @p0", row.FolioId);
            DbHelper.Execute("delete from guests where id = @p0", row.GuestId);
            DbHelper.Execute("update rooms set status = 1 where no = @p0", row.RoomNo);
        }

        /// <summary>
        /// Checks out a stay with a zero amount and then expects that one stay in three places: the
        /// check-out guest report, the same-day arrived-and-left report, and the night-audit form
        /// that shows the same report.
        /// </summary>
        [Fact]
        public void StayCheckedOutTodayIsListedAsLeftAndAsArrivedAndLeftToday()
        {
            CheckInDataSet.V_RegistrationGuestsRow stay = CheckIn("202", AgreementChannel, 1, 0);
            try
            {
                GuestFolio folio = new GuestFolio();
                folio.Checkout4Resident_MemberOnLine(folio.GetFolio(stay.FolioId)[0], 0m, false, "", 0, false, Guid.Empty);
                // A DataTable.Select filter on this stay's registration form id, so other rows in
                // the shared database cannot affect the counts.
                string filter = "registrationformid = '" + stay.RegistrationFormId + "'";
                using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
                {
                    Assert.Single(center.GetReportData("GuestFolios4CheckOut", DateTime.Today, DateTime.Today).Select(filter));
                    Assert.Single(center.GetReportData("RegistrationGuests4TheSameDay", DateTime.Today, DateTime.Today).Select(filter));
                }
                // 夜间审核“今日已抵离客人”窗体：查询当日
                using (FrmRegistrationGuests4TheSameDayReport report = new FrmRegistrationGuests4TheSameDayReport())
                {
                    // Show runs the form's load. The assertion reads the private
                    // RoomTypeBindingSource and requires that the load already filled it with
                    // rows.
                    report.Show();
                    Assert.NotEmpty(((DataTable)((System.Windows.Forms.BindingSource)report.GetType().GetField("RoomTypeBindingSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report)).DataSource).Rows);
                    // Calls the private search handler through reflection, just as a click on the
                    // search button would.
                    report.GetType().GetMethod("btnSearch_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { report, EventArgs.Empty });
                    // Reads the table that the report viewer actually shows, which is the
                    // DataSource of the BindingSource behind its first local report data source.
                    object shown = ((System.Windows.Forms.BindingSource)((FrmBasicViewer)report).rvPrint.LocalReport.DataSources[0].Value).DataSource;
                    Assert.Single(((DataTable)shown).Select(filter));
                }
            }
            finally
            {
                RemoveStay(stay);
            }
        }

        /// <summary>
        /// 今日已抵：所选营业日的期间起于上一次夜审、止于该日的夜审（还没审的今天止于此刻），只列期间内抵店的客人
        /// </summary>
        [Fact]
        public void TodayArrivalsReportListsOnlyTheChosenBusinessDaysArrivals()
        {
            // Uses the server time, so the seeded carry-over times share the database clock.
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            // Seeds two night audits. The first is for the fiscal day two days ago and closed a
            // day ago. The second is for yesterday and closed five minutes ago. So yesterday's
            // period runs from a day ago until five minutes ago, and today's period starts five
            // minutes ago.
            DbHelper.Execute("insert into log_dailycarryover (id, fiscaldate, carryovertime) values (@p0, @p1, @p2), (@p3, @p4, @p5)",
                Guid.NewGuid(), now.Date.AddDays(-2), now.AddDays(-1), Guid.NewGuid(), now.Date.AddDays(-1), now.AddMinutes(-5));
            // This check-in happens after the last audit, so it falls only in today's period.
            CheckInDataSet.V_RegistrationGuestsRow stay = CheckIn("202", AgreementChannel, 1, 0);
            try
            {
                using (FrmReportTodayArrivate report = new FrmReportTodayArrivate())
                {
                    report.Show();
                    // For each of the three business days: two days ago and yesterday must not
                    // list the stay, and today must list it exactly once.
                    foreach (DateTime day in new[] { now.Date.AddDays(-2), now.Date.AddDays(-1), now.Date })
                    {
                        report.dtpBegintime.Value = day;
                        report.GetType().GetMethod("btnSearch_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { report, EventArgs.Empty });
                        DataTable shown = (DataTable)report.GetType().GetField("dtVAllRegistrationGuests", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
                        Assert.Equal(day == now.Date, shown.Select("registrationformid = '" + stay.RegistrationFormId + "'").Length == 1);
                    }
                }
            }
            finally
            {
                RemoveStay(stay);
                // Deletes every carry-over log row, not only the two seeded above.
                DbHelper.Execute("delete from log_dailycarryover");
            }
        }

        [Fact]
        public void InHouseRoomsAreGroupedByTheChannelChosenAtCheckInAndACheckedOutRoomIsLeftOut()
        {
            // Checks in two rooms with the agreement channel and then checks out the second room,
            // so only the first room still counts as in house.
            CheckInDataSet.V_RegistrationGuestsRow stay = CheckIn("203", AgreementChannel, 1, 0), left = CheckIn("204", AgreementChannel, 1, 0);
            try
            {
                GuestFolio folio = new GuestFolio();
                folio.Checkout4Resident_MemberOnLine(folio.GetFolio(left.FolioId)[0], 0m, false, "", 0, false, Guid.Empty);
                using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
                {
                    // Matches the channel by its display name, 协议单位, which the AgreementChannel
                    // summary gives as the agreement unit.
                    DataRow[] rows = center.GetReportData("CenterType4Report", DateTime.Today, DateTime.Today).Select("centertypename = '协议单位'");
                    Assert.Single(rows);
                    // Expects one room. The count is compared as a long because the query returns
                    // a 64-bit count.
                    Assert.Equal(1L, rows[0]["roomcount"]);
                }
            }
            finally
            {
                RemoveStay(stay);
                RemoveStay(left);
            }
        }

        [Fact]
        public void RoomInventoryShowsTheInHouseAdultsAndChildren()
        {
            CheckInDataSet.V_RegistrationGuestsRow stay = CheckIn("204", AgreementChannel, 3, 2);
            try
            {
                using (FrmRoomInventory frm = new FrmRoomInventory())
                {
                    // Calls the form's load handler directly without showing the form, then reads
                    // the private labels it filled.
                    typeof(FrmRoomInventory).GetMethod("FrmRoomInventory_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
                    Func<string, string> label = name => ((System.Windows.Forms.Control)typeof(FrmRoomInventory).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).Text;
                    // Compares against the database's own sums over v_roominventory for statuses 2
                    // and 16 rather than a fixed number. The stay above with 3 adults and 2
                    // children is inside those sums, and so is any other in-house row in the
                    // shared database.
                    Assert.Equal(DbHelper.Scalar("select sum(numberofadults) from v_roominventory where status in (2, 16)").ToString(), label("lbPeople"));
                    Assert.Equal(DbHelper.Scalar("select sum(numberofchildren) from v_roominventory where status in (2, 16)").ToString(), label("lbChirldren"));
                }
            }
            finally
            {
                RemoveStay(stay);
            }
        }

        [Fact]
        public void CleaningWorkloadCountsEachCleanersRoomsOfTheDays()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            DateTime businessDate = HotelEnvironmentSetting.HotelBusinessDate;
            // Moves the business date to a fixed past day, so only the cleaner records written by
            // this test fall on that day. The finally block puts the saved date back.
            HotelEnvironmentSetting.HotelBusinessDate = new DateTime(2004, 4, 4);
            // The cleaner list passed to ChangeRoomStatus holds one operator id. The report is
            // expected to name that operator 系统管理员.
            List<Guid> admin = new List<Guid> { new Guid("00000000-0000-0000-0000-000000000001") };
            try
            {
                // Sets both rooms to status 4 before each is changed to CheckoutClear by the same
                // cleaner.
                DbHelper.Execute("update rooms set status = 4 where no in ('301', '201')");
                new HouseKeeping().ChangeRoomStatus("301", EnumRoomStatus.CheckoutClear, admin, "", 4);
                new HouseKeeping().ChangeRoomStatus("201", EnumRoomStatus.CheckoutClear, admin, "", 4);
                using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
                {
                    DataTable rows = center.GetReportData("HouseKeeperProductivity", HotelEnvironmentSetting.HotelBusinessDate, HotelEnvironmentSetting.HotelBusinessDate);
                    Assert.Single(rows.Rows);
                    Assert.Equal("系统管理员", rows.Rows[0]["operator"]);
                    // Two rooms were cleaned on that day, so the one row shows a room count of 2.
                    Assert.Equal(2L, rows.Rows[0]["roomcount"]);
                }
            }
            finally
            {
                HotelEnvironmentSetting.HotelBusinessDate = businessDate;
                DbHelper.Execute("update rooms set status = 1 where no in ('301', '201')");
                // Removes the cleaner records written on the fixed day; the rooms were already put
                // back to status 1 on the line before.
                DbHelper.Execute("delete from hotel_roomcleaners where businessdate = '2004-04-04'");
            }
        }

        [Fact]
        public void ClubCardSpendingListsClubCardPaymentsAndNoBankCardOne()
        {
            CheckInDataSet.V_RegistrationGuestsRow stay = CheckIn("202", AgreementChannel, 1, 0);
            DateTime businessDate = HotelEnvironmentSetting.HotelBusinessDate;
            HotelEnvironmentSetting.HotelBusinessDate = new DateTime(2004, 5, 5);
            // A club card TC9101 with a balance of 100, created so that the payment below can be
            // made by club card.
            DbHelper.Execute("insert into clubcards (id, clubcardno, status, issaving, balance, score) values (@p0, 'TC9101', '2', true, 100, 0)", Guid.NewGuid());
            try
            {
                GuestFolio folio = new GuestFolio();
                // Two payments on the same folio: one with method 12 and a bank card number, and
                // one with method 5 and the club card number. The report has to list only the club
                // card payment.
                folio.EnterPayment("202", stay.Id, stay.FolioId, 12, 100m, "押金", 0, "6222020200001234");
                folio.EnterPayment("202", stay.Id, stay.FolioId, 5, 50m, "押金", 0, "TC9101");
                using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
                {
                    DataTable rows = center.GetReportData("AllDebitChargePayments4ClubCard", HotelEnvironmentSetting.HotelBusinessDate, HotelEnvironmentSetting.HotelBusinessDate);
                    Assert.Single(rows.Rows);
                    Assert.Equal("TC9101", rows.Rows[0]["cardno"]);
                }
            }
            finally
            {
                HotelEnvironmentSetting.HotelBusinessDate = businessDate;
                RemoveStay(stay);
                // Removes the card's saving log rows as well as the card itself.
                DbHelper.Execute("delete from clubcardsavinglogs where clubcardno = 'TC9101'");
                DbHelper.Execute("delete from clubcards where clubcardno = 'TC9101'");
            }
        }

        [Fact]
        public void ReportKeyGivesTheRowsOfItsViewForTheBusinessDate()
        {
            // One log at 15:00 on the chosen day and one at 23:00 on the day before. Both share
            // the bill number, so the filter below sees only these two rows.
            DateTime day = new DateTime(2003, 3, 14);
            Guid onDay = Guid.NewGuid(), dayBefore = Guid.NewGuid();
            string billNo = "RPT" + onDay.ToString("N").Substring(0, 10);
            InsertPaymentLog(onDay, billNo, day.AddHours(15));
            InsertPaymentLog(dayBefore, billNo, day.AddDays(-1).AddHours(23));
            try
            {
                using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
                {
                    DataTable rows = center.GetReportData("MobilePaymentLogs", day, day);
                    Assert.Single(rows.Select("billno = '" + billNo + "'"));
                    Assert.Equal(onDay, rows.Select("billno = '" + billNo + "'")[0]["billid"]);

                    // 日期范围含两端
                    Assert.Equal(2, center.GetReportData("MobilePaymentLogs", day.AddDays(-1), day).Select("billno = '" + billNo + "'").Length);
                }
            }
            finally
            {
                // Deletes both logs by their shared bill number.
                DbHelper.Execute("delete from mobilepaymentlogs where billno = @p0", billNo);
            }
        }

        [Fact]
        public void InHouseDepositsAndTheDepositReminderCountAJoinedBillOnce()
        {
            // Room 203 gets a 100 deposit. Room 204 gets a 50 deposit and an 8 charge. Then 204's
            // folio is combined into 203's.
            CheckInDataSet.V_RegistrationGuestsRow master = CheckIn("203", AgreementChannel, 1, 0), joined = CheckIn("204", AgreementChannel, 1, 0);
            try
            {
                GuestFolio folio = new GuestFolio();
                folio.EnterPayment("203", master.Id, master.FolioId, 11, 100m, "押金", 0, null);
                folio.EnterPayment("204", joined.Id, joined.FolioId, 11, 50m, "押金", 0, null);
                folio.EnterCharge("204", joined.Id, joined.FolioId, "", 8, 8m, "迷你吧", "", "");
                folio.CombineRooms(master.FolioId, new List<Guid> { joined.FolioId });
                using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
                {
                    DataTable rows = center.GetReportData("DepositCheckInReport", DateTime.Today, DateTime.Today);
                    // After the combine, 204 has no row of its own, and 203 carries both folios:
                    // debit 8, credit 100 + 50 = 150.
                    Assert.Empty(rows.Select("roomno = '204'"));
                    Assert.Equal(8m, rows.Select("roomno = '203'")[0]["debit"]);
                    Assert.Equal(150m, rows.Select("roomno = '203'")[0]["credit"]);
                }
                AccountDataSet.V_DepositReminderDataTable remind = folio.GetDepositReminder();
                Assert.Empty(remind.Select("RoomNo = '204'"));
                // The reminder for 203 is the 288 room rate minus the net deposit of 150 − 8 =
                // 142, which gives 146.
                Assert.Equal(288m - 142m, ((AccountDataSet.V_DepositReminderRow)remind.Select("RoomNo = '203'")[0]).RenewDeposit);
            }
            finally
            {
                // Cleans up the joined stay first, then the master.
                RemoveStay(joined);
                RemoveStay(master);
            }
        }

        [Fact]
        public void EveryMenuReportKeyRunsItsQuery()
        {
            using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
            {
                foreach (string key in MenuReportKeys)
                {
                    // Each menu key must run a query and give back a table, even when that table
                    // is empty.
                    Assert.NotNull(center.GetReportData(key, DateTime.Today, DateTime.Today));
                }
            }
        }

        [Fact]
        public void RoomTypeReportsCountAnArrangedReservationOnceForTheChosenDaysAndNameTheRatePlan()
        {
            // Builds a room type with three rooms and a rate for the rate type used across the
            // tests.
            Guid typeId = Guid.NewGuid(), formId = Guid.NewGuid();
            string name = "R" + typeId.ToString("N").Substring(0, 6);
            DbHelper.Execute("insert into roomtypes (id, no, roomtypename, rackrate) values (@p0, @p1, @p1, 200)", typeId, name);
            for (int i = 0; i < 3; i++)
            {
                DbHelper.Execute("insert into rooms (id, no, roomtypeid, status) values (@p0, @p1, @p2, 1)", Guid.NewGuid(), name + i, typeId);
            }
            DbHelper.Execute("insert into roomrates (id, roomratetypeid, roomtypeid, rate) values (@p0, 'c0000000-0000-0000-0000-000000000001', @p1, 200)", Guid.NewGuid(), typeId);
            // 后天抵店住一晚的预订：两间，已排到房间
            DateTime arrival = DateTime.Today.AddDays(2);
            // A reservation for two rooms of the type. It arrives the day after tomorrow and
            // leaves at noon the next day, and both rooms are assigned to it.
            DbHelper.Execute("insert into blockedroomtypes (id, roomtypeid, numberofrooms, numberofpending, arrivaldate, departuredate, reservationformid) values (@p0, @p1, 2, 0, @p2, @p3, @p4)",
                Guid.NewGuid(), typeId, arrival, arrival.AddDays(1).AddHours(12), formId);
            for (int i = 0; i < 2; i++)
            {
                DbHelper.Execute("insert into blockedrooms (id, roomno, reservationformid, status, arrivaldate, departuredate) values (@p0, @p1, @p2, 1, @p3, @p4)",
                    Guid.NewGuid(), name + i, formId, arrival, arrival.AddDays(1).AddHours(12));
            }
            // 同日已结账团体的一间不占房，也不算预订
            Guid groupId = Guid.NewGuid();
            // A group with status 4 that holds one room on the same night. The expected counts
            // show that it neither takes a room nor counts as a block.
            DbHelper.Execute("insert into registrationgroups (id, groupname, status) values (@p0, @p1, 4)", groupId, name);
            DbHelper.Execute("insert into blockedroomtypes (id, roomtypeid, numberofrooms, numberofpending, arrivaldate, departuredate, registrationgroupid) values (@p0, @p1, 1, 0, @p2, @p3, @p4)",
                Guid.NewGuid(), typeId, arrival, arrival.AddDays(1).AddHours(12), groupId);
            using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
            {
                // Asks for two business days, sorted by date. On the arrival day there are 3
                // rooms, 3 − 2 = 1 available and 2 blocked. On the next day the guests leave at
                // noon, so it shows 3, 3 and 0.
                DataRow[] days = center.GetReportData("DailyReport4RoomTypeBill", arrival, arrival.AddDays(1)).Select("roomtypename = '" + name + "'", "businessdate");
                Assert.Equal(2, days.Length);
                Assert.Equal(arrival, Convert.ToDateTime(days[0]["businessdate"]));
                Assert.Equal(new object[] { 3, 1, 2 }, new[] { days[0]["roomcount"], days[0]["availablecount"], days[0]["blockcount"] });
                Assert.Equal(new object[] { 3, 3, 0 }, new[] { days[1]["roomcount"], days[1]["availablecount"], days[1]["blockcount"] });

                DataRow[] rates = center.GetReportData("AllReserveRoomRate", DateTime.Today, DateTime.Today).Select("roomtypename = '" + name + "'");
                // The rate row for the new type must name its rate plan 门市价.
                Assert.Equal("门市价", rates[0]["roomratetypename"]);
            }
            // 删去本测试的房间（没有楼座、楼层）：别的测试的房态图不读到它们
            DbHelper.Execute("delete from rooms where roomtypeid = @p0", typeId);
        }

        [Fact]
        public void CommonReportsCenterServesOnlyTheClubCardReports()
        {
            using (FrmCommonReportsCenter center = new FrmCommonReportsCenter())
            {
                // The common center answers its club card key and rejects a key that only the
                // local center serves.
                Assert.NotNull(center.GetReportData("ClubCardSavingLogQuery", DateTime.Today, DateTime.Today));
                Assert.Throws<ArgumentException>(() => center.GetReportData("DepositList", DateTime.Today, DateTime.Today));
            }
        }

        [Fact]
        public void DailyReportCountsADayInTheDayMonthAndYearTotalsAndLeavesOutVoidedCharges()
        {
            // Seeds charges around 1999-05-20, all marked with one description. The day gets 100
            // plus a voided 7. May 2 gets 20, January 15 gets 3, and 1998-12-31 gets 1000.
            DateTime day = new DateTime(1999, 5, 20);
            string marker = "RPT-DAILY-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Action<DateTime, decimal, bool> charge = (date, amount, isVoid) => DbHelper.Execute(
                "insert into chargepayments (id, balanceaccounttypeno, itemid, isdebit, debit, credit, occurdate, businessdate, isvoid, description)" +
                " values (@p0, '02', 1, true, @p1, 0, @p2, @p2, @p3, @p4)", Guid.NewGuid(), amount, date, isVoid, marker);
            try
            {
                charge(day, 100m, false);
                charge(day, 7m, true);
                charge(new DateTime(1999, 5, 2), 20m, false);
                charge(new DateTime(1999, 1, 15), 3m, false);
                charge(new DateTime(1998, 12, 31), 1000m, false);

                // The voided 7 is left out of every total. Day = 100, month = 100 + 20 = 120, year
                // = 120 + 3 = 123. The 1000 from the year before is in none of them.
                DataTable report = new DailyReport4Hotel().GetDailyReport(day);
                Assert.Single(report.Rows);
                DataRow row = report.Rows[0];
                Assert.Equal(100m, Convert.ToDecimal(row["daydebit"]));
                Assert.Equal(120m, Convert.ToDecimal(row["monthdebit"]));
                Assert.Equal(123m, Convert.ToDecimal(row["yeardebit"]));
            }
            finally
            {
                DbHelper.Execute("delete from chargepayments where description = @p0", marker);
            }
        }

        [Fact]
        public void RefusedUploadIsLoggedAsNotUploadedAndALaterUploadOverwritesIt()
        {
            // Picks a random day between 2002-02-01 and 299 days later, which makes it unlikely to
            // hit upload logs left on the same day by earlier runs.
            DateTime day = new DateTime(2002, 2, 1).AddDays(new Random().Next(0, 300));
            try
            {
                // The test expects the upload to fail because no center is connected. The asserts
                // below require that the refusal is still logged, with status "0".
                Assert.Throws<CenterNotConnectedException>(() => new DataTransferClient().SumDataUpload(day, true));

                UploadLog log = new UploadLog();
                Assert.Single(log.GetAllUploadLog(day, day, "0"));
                Assert.Empty(log.GetAllUploadLog(day, day, "1"));

                // Marks the same day as uploaded. Then "%" finds only one log, so the earlier
                // refused entry was overwritten and no second row was added.
                log.UpdateUploadLog("001", day, "0000", "管理员", true);
                Assert.Single(log.GetAllUploadLog(day, day, "%"));
                Assert.True(log.GetAllUploadLog(day, day, "1")[0].IsUpLoad);
            }
            finally
            {
                // Matches the day on its date part only, using the PostgreSQL ::date cast on both
                // sides.
                DbHelper.Execute("delete from uploadlog where businessdate::date = @p0::date", day);
            }
        }

        [Fact]
        public void BackupWritesTheDataAndTheTrialRefusesRestoreAndInitialise()
        {
            Guid id = Guid.NewGuid();
            string billNo = "BAK" + id.ToString("N").Substring(0, 10);
            // The backup goes to a temp file named after the bill number, so it can be checked for
            // that number and deleted afterwards.
            string file = Path.Combine(Path.GetTempPath(), billNo + ".sql");
            InsertPaymentLog(id, billNo, new DateTime(2003, 3, 14));
            try
            {
                using (FrmDataCenter center = new FrmDataCenter())
                {
                    center.BackUp(file);
                    // The seeded payment log must show up in the backup text.
                    Assert.Contains(billNo, File.ReadAllText(file));

                    // 试用期按账务条数计：还原与初始化会减少账务，试用版不能做
                    int folios = Convert.ToInt32(DbHelper.Scalar("select count(*) from folios"));
                    Assert.Throws<InvalidOperationException>(() => center.Restore(file));
                    Assert.Throws<InvalidOperationException>(() => center.ResetData());
                    // Both refused operations must leave the data alone: the folio count is the
                    // same as before and the seeded log is still there.
                    Assert.Equal(folios, Convert.ToInt32(DbHelper.Scalar("select count(*) from folios")));
                    Assert.Equal(1L, DbHelper.Scalar("select count(*) from mobilepaymentlogs where billno = @p0", billNo));
                }
            }
            finally
            {
                DbHelper.Execute("delete from mobilepaymentlogs where billno = @p0", billNo);
                File.Delete(file);
            }
        }
    }
}
