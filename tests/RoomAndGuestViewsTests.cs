/*
 * Runs database-backed xUnit tests that fill strongly typed DataSet tables from PostgreSQL views
 * through DbHelper.Fill and check that the columns match rows the tests insert into the base
 * tables. RegisterGuest writes a group, a guest, a registration form and a host registration
 * guest, and it records each form id in the shared static Forms list. Dispose deletes those forms
 * and their registration guests. Tests that move a room or a stay from one status to another run
 * the updates directly and then read the view again, so each assertion reflects the state at that
 * point.
 */
using System;
using System.Collections.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 房间、客人、物品、会议的视图：视图经强类型表读出的，正是其底表所存的
    /// </summary>
    public class RoomAndGuestViewsTests : IDisposable
    {
        /// <summary>
        /// 本类登记的登记单（其账户并不存在）：每个测试后删去，免得别的测试见到这些在住客人
        /// </summary>
        private static readonly List<Guid> Forms = new List<Guid>();

        /// <summary>
        /// xUnit creates a new instance for each test and calls Dispose after it, so this runs once
        /// per test. Registration guests point at their form through registrationformid and are
        /// deleted before the forms. The list is static, so it is cleared here; otherwise the ids
        /// would be carried into the next test's cleanup.
        /// </summary>
        public void Dispose()
        {
            DbHelper.Execute("delete from registrationguests where registrationformid = any(@p0)", Forms.ToArray());
            DbHelper.Execute("delete from registrationforms where id = any(@p0)", Forms.ToArray());
            Forms.Clear();
        }

        /// <summary>
        /// These fixed room ids are used by the inventory and goods tests, and the inventory test
        /// expects Room102 to read back with room number 102.
        /// </summary>
        private static readonly Guid Room102 = new Guid("d0000000-0000-0000-0000-000000000102");
        private static readonly Guid Room202 = new Guid("d0000000-0000-0000-0000-000000000202");
        /// <summary>
        /// Every registration form is written with this rate type, and the rate view test also
        /// filters by it.
        /// </summary>
        private static readonly Guid RateType2 = new Guid("c0000000-0000-0000-0000-000000000002");

        /// <summary>
        /// 在房间登记一位在住客人（登记单、客人、团体），返回登记单 Id
        /// </summary>
        private static Guid RegisterGuest(string roomNo, string guestName, string groupName, DateTime arrival)
        {
            // Passes a fresh guest id, so each call adds a new guest row.
            return RegisterGuest(roomNo, guestName, groupName, arrival, Guid.NewGuid());
        }

        /// <summary>
        /// Lets a caller reuse an existing guest. The guest insert uses on conflict do nothing, so
        /// when the id already exists the stored row, including its name, is kept and only the new
        /// stay is added.
        /// </summary>
        private static Guid RegisterGuest(string roomNo, string guestName, string groupName, DateTime arrival, Guid guestId)
        {
            // Group and form ids are new on every call, so each registration gets its own group
            // even when group names repeat.
            Guid formId = Guid.NewGuid(), groupId = Guid.NewGuid();
            DbHelper.Execute("insert into registrationgroups (id, groupname) values (@p0, @p1)", groupId, groupName);
            DbHelper.Execute("insert into guests (id, guestname) values (@p0, @p1) on conflict do nothing", guestId, guestName);
            // @p1 appears twice, so the one roomNo argument fills both the roomno column and the
            // subquery that looks up the room type from rooms. The departure is arrival plus two
            // days, the agreed rate is 318.00 and the folio id is random.
            DbHelper.Execute("insert into registrationforms (id, roomno, roomtypeid, registrationgroupid, folioid, arrivaldate, departuredate, roomrate, roomratetypeid, ishourroom) " +
                             "values (@p0, @p1, (select roomtypeid from rooms where no = @p1), @p2, @p3, @p4, @p5, 318.00, @p6, false)",
                             formId, roomNo, groupId, Guid.NewGuid(), arrival, arrival.AddDays(2), RateType2);
            // The single registration guest is the host with status 2, and tests later set it to
            // status 4 to model checkout.
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, ishost, status) values (@p0, @p1, @p2, true, 2)", Guid.NewGuid(), formId, guestId);
            // The id is recorded before returning, so Dispose removes the form even when a later
            // assertion fails.
            Forms.Add(formId);
            return formId;
        }

        [Fact]
        public void RoomInventoryShowsTheOccupantOnlyWhileTheRoomIsOccupied()
        {
            DateTime arrival = new DateTime(2026, 3, 1, 14, 0, 0);
            Guid formId = RegisterGuest("102", "张三", "春季会", arrival);
            // The room is given status 2 after registration, and the view is then expected to show
            // 住净房 together with the form's occupant, group, arrival and rate type.
            DbHelper.Execute("update rooms set status = 2 where id = @p0", Room102);

            var table = DbHelper.Fill(new CommonInfo4HotelDataSet().V_RoomInventory, "select * from v_roominventory where roomid = @p0", Room102);
            Assert.Equal(1, table.Count);
            CommonInfo4HotelDataSet.V_RoomInventoryRow row = table[0];
            Assert.Equal("102", row.RoomNo);
            Assert.Equal("标准间", row.RoomTypeName);
            Assert.Equal("主楼", row.BuildingName);
            Assert.Equal(2, row.Status);
            Assert.Equal("住净房", row.RoomStatus);
            // RackRate is expected to be 288.00, unlike the 318.00 RoomRate written on the form,
            // so the view exposes both values as separate columns.
            Assert.Equal(288.00m, row.RackRate);
            Assert.Equal(formId, row.RegistrationFormId);
            Assert.Equal("张三", row.GuestName);
            Assert.Equal("春季会", row.GroupName);
            Assert.Equal(arrival, row.ArrivalDate);
            Assert.Equal("含早价", row.RoomRateTypeName);
            Assert.Equal(318.00m, row.RoomRate);

            // 结账离店后成走客房：房内已无在住客人，房态图仍按刚退房的登记单显示离店日期
            DbHelper.Execute("update registrationguests set status = 4 where registrationformid = @p0", formId);
            DbHelper.Execute("update rooms set status = 4 where id = @p0", Room102);
            row = DbHelper.Fill(new CommonInfo4HotelDataSet().V_RoomInventory, "select * from v_roominventory where roomid = @p0", Room102)[0];
            Assert.Equal("走客房", row.RoomStatus);
            // GuestName comes back as an empty string rather than null, while the form id and
            // departure date stay filled from the stay that just checked out.
            Assert.Equal("", row.GuestName);
            Assert.Equal(formId, row.RegistrationFormId);
            Assert.False(row.IsDepartureDateNull());
        }

        [Fact]
        public void RoomViewsGiveRatesAndLeaveOutRoomsNotForSale()
        {
            var rates = DbHelper.Fill(new CommonInfo4HotelDataSet().V_RoomRate, "select * from v_roomrate where roomno = '301' and roomratetypeid = @p0", RateType2);
            Assert.Equal(618.00m, rates[0].Rate);
            Assert.Equal("套房", rates[0].RoomTypeName);

            // The filled table is filtered in memory with DataTable.Select. Room 101 must appear
            // exactly once, and room 105, which v_rooms reports as 维修房, must be absent.
            var available = DbHelper.Fill(new CommonInfo4HotelDataSet().V_RoomAvailableByDate, "select * from v_roomavailablebydate");
            Assert.Single(available.Select("RoomNo = '101'"));
            Assert.Empty(available.Select("RoomNo = '105'"));   // 维修房

            var rooms = DbHelper.Fill(new CommonInfo4HotelDataSet().V_Rooms, "select * from v_rooms where roomno = '105'");
            Assert.Equal("维修房", rooms[0].RoomStatus);
            Assert.Equal("DR", rooms[0].RoomTypeNo);

            // 套房只有一间：预留一间后今天可用数为零，明天起不受影响
            Guid suite = new Guid("a0000000-0000-0000-0000-000000000003");
            // The block runs from current_date to current_date + 1, so it covers only today.
            // Count0 is 1 room minus 1 blocked, giving 0; Block0 shows the 1 blocked room; and
            // Count1 for tomorrow stays 1.
            DbHelper.Execute("insert into blockedroomtypes (id, roomtypeid, numberofrooms, arrivaldate, departuredate) values (@p0, @p1, 1, current_date, current_date + 1)", Guid.NewGuid(), suite);
            var types = DbHelper.Fill(new CommonInfo4HotelDataSet().V_RoomTypeAvailableByDate, "select * from v_roomtypeavailablebydate where roomtypeid = @p0", suite);
            Assert.Equal(0, types[0].Count0);
            Assert.Equal(1, types[0].Block0);
            Assert.Equal(1, types[0].Count1);
        }

        [Fact]
        public void GoodsBillsJoinTheGoodsAndTheBorrowersRoom()
        {
            // The room is given the same status 2 as in the inventory test before the stay is
            // registered, so the inventory read below sees the room with a goods bill open on it.
            DbHelper.Execute("update rooms set status = 2 where id = @p0", Room202);
            Guid formId = RegisterGuest("202", "李四", "散客", new DateTime(2026, 3, 2, 12, 0, 0));
            // The bill lends one unit at 50.00. It is not a return bill, has completestatus 0 and
            // canreturn 1, and carries both the form id and room 202, which the two views below
            // are queried by.
            DbHelper.Execute("insert into goodsbills (id, billid, billno, goodid, amount, price, occurdate, registrationformid, roomno, isreturnbill, completestatus, canreturn) " +
                             "values (@p0, @p1, 'B001', 'f0000000-0000-0000-0000-000000000002', 1, 50.00, @p2, @p3, '202', false, 0, 1)",
                             Guid.NewGuid(), Guid.NewGuid(), DateTime.Now, formId);

            var bills = DbHelper.Fill(new CommonInfo4HotelDataSet().V_GoodsBills, "select * from v_goodsbills where registrationformid = @p0", formId);
            Assert.Equal("充电器", bills[0].GoodsName);
            Assert.Equal("李四", bills[0].GuestName);
            Assert.Equal(1, bills[0].canreturn);

            var rooms = DbHelper.Fill(new CommonInfo4HotelDataSet().V_GoodsBillsRoom, "select * from v_goodsbillsroom where roomno = '202'");
            Assert.Equal(formId, rooms[0].RegistrationFormId);

            var inventory = DbHelper.Fill(new CommonInfo4HotelDataSet().V_RoomInventory, "select * from v_roominventory where roomid = @p0", Room202);
            // With this unreturned bill on room 202, the inventory view is expected to report
            // goodsbillstatus 0.
            Assert.Equal(0, inventory[0].goodsbillstatus);

            // 未归还的借出数从库存中扣除
            var goods = DbHelper.Fill(new CommonInfo4HotelDataSet().V_Goods, "select * from v_goods where id = 'f0000000-0000-0000-0000-000000000002'");
            // One lent unit gives UseAmount 1.00, and RemainAmount must be the goods row's Amount
            // less that 1.00, whatever stock the row holds.
            Assert.Equal(1.00m, goods[0].UseAmount);
            Assert.Equal(goods[0].Amount - 1.00m, goods[0].RemainAmount);
        }

        [Fact]
        public void ReserveMeetingNamesTheRoomSessionStyleAndGroup()
        {
            Guid groupId = Guid.NewGuid(), id = Guid.NewGuid();
            // Only the group name is written as text here. The meeting, session and style are
            // given only by id, and the view is expected to resolve each id to its name.
            DbHelper.Execute("insert into registrationgroups (id, groupname) values (@p0, '年会')", groupId);
            DbHelper.Execute("insert into reservemeeting (id, registrationgroupid, meetingid, meetinghoursid, meetingstyleid, rate, status) " +
                             "values (@p0, @p1, 'f1000000-0000-0000-0000-000000000001', 2, 2, 800.00, 1)", id, groupId);

            var row = DbHelper.Fill(new MeetingDataSet().V_ReserveMeeting, "select * from v_reservemeeting where id = @p0", id)[0];
            Assert.Equal("一号会议室", row.MeetingName);
            Assert.Equal("下午", row.MeetingHoursName);
            Assert.Equal("圆桌式", row.MeetingStyleName);
            Assert.Equal("年会", row.GroupName);
            Assert.Equal(800.00m, row.Rate);
        }

        [Fact]
        public void CheckBaggageBillTakesRoomAndEmployeeFromTheirTables()
        {
            // Room 203 appears only on the registration form. The baggage bill stores the form id
            // and the employee id, so the view must look through both to give RoomNo and
            // EmployeeName.
            Guid formId = RegisterGuest("203", "王五", "散客", new DateTime(2026, 3, 3, 9, 0, 0));
            Guid empId = Guid.NewGuid(), id = Guid.NewGuid();
            DbHelper.Execute("insert into employees (id, employeename) values (@p0, '前台甲')", empId);
            DbHelper.Execute("insert into checkbaggagebill (id, no, registrationformid, guestname, checkamount, empid, status) values (@p0, 'J01', @p1, '王五', 2, @p2, 1)", id, formId, empId);

            var row = DbHelper.Fill(new HouseKeepingDataSet().V_CheckBaggageBill, "select * from v_checkbaggagebill where id = @p0", id)[0];
            Assert.Equal("203", row.RoomNo);
            Assert.Equal("前台甲", row.EmployeeName);
            Assert.Equal(2, row.CheckAmount);
        }

        [Fact]
        public void GuestsNotIncludeCustomerLeavesOutGuestsJoinedToACustomer()
        {
            Guid plain = Guid.NewGuid(), joined = Guid.NewGuid();
            // One guest has no customer, and the other gets a fresh customer id with no customer
            // row behind it. The view is therefore expected to drop a guest whenever customerid is
            // set.
            DbHelper.Execute("insert into guests (id, guestname, customerid) values (@p0, '赵六', null), (@p1, '钱七', @p2)", plain, joined, Guid.NewGuid());

            var all = DbHelper.Fill(new GuestDataSet().V_Guests, "select * from v_guests where id in (@p0, @p1)", plain, joined);
            Assert.Equal(2, all.Count);
            var notIncluded = DbHelper.Fill(new GuestDataSet().V_GuestsNotIncludeCustomer, "select * from v_guestsnotincludecustomer where id in (@p0, @p1)", plain, joined);
            Assert.Equal(1, notIncluded.Count);
            Assert.Equal("赵六", notIncluded[0].GuestName);

            // 客史只列已结账离店的客人
            Guid formId = RegisterGuest("204", "赵六", "散客", new DateTime(2026, 2, 1, 12, 0, 0), plain);
            var history = DbHelper.Fill(new GuestDataSet().V_History_RegistrationGuests, "select * from v_history_registrationguests where guestid = @p0", plain);
            Assert.Equal(0, history.Count);
            // After the update to status 4, the stay is listed with room 204 and that room's type
            // name.
            DbHelper.Execute("update registrationguests set status = 4 where registrationformid = @p0", formId);
            history = DbHelper.Fill(new GuestDataSet().V_History_RegistrationGuests, "select * from v_history_registrationguests where guestid = @p0", plain);
            Assert.Equal("204", history[0].RoomNo);
            Assert.Equal("大床房", history[0].RoomTypeName);
        }
    }
}
