/*
 * Runs the hotel's business classes against the live database through DbHelper under xUnit: room
 * rates, rate types granted to companies, operator notes, room status counts, room arranging and
 * moves, overnight rules, block calendars, operator login, department rooms, commodities and
 * availability. Each test that inserts rows or changes room statuses undoes that in a finally
 * block. VacateRooms records statuses before forcing rooms to VC, and Restore writes the recorded
 * values back. Many assertions rest on seeded data: the fixed ids below, rooms 201–204 and 301,
 * the admin operator and the seeded commodities. Some tests instead build typed DataTables in
 * memory, so the code sees only the rows they add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel;
using Room = Obneza.Hotel.Room;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 基础资料类：房价、专用房价类、房态统计、排房与预订换房、过夜判断、预订房类日历、操作员验证、部门房间、商品部门
    /// </summary>
    public class BaseTests
    {
        /// <summary>
        /// Ids of seeded room types and rate types. The expected prices and names below (318.00 for
        /// the breakfast rate on a standard room, 588.00 as the suite's fallback, the name 含早价)
        /// hold only for the seed rows under these ids.
        /// </summary>
        private static readonly Guid StandardRoom = new Guid("a0000000-0000-0000-0000-000000000001");
        private static readonly Guid Suite = new Guid("a0000000-0000-0000-0000-000000000003");
        private static readonly Guid RackRateType = new Guid("c0000000-0000-0000-0000-000000000001");
        private static readonly Guid BreakfastRateType = new Guid("c0000000-0000-0000-0000-000000000002");
        private static readonly Guid HourRateType = new Guid("c0000000-0000-0000-0000-000000000003");

        private static int StatusOf(string roomNo)
        {
            // Reads the stored status as an int, so tests compare it with (int) casts of
            // EnumRoomStatus.
            return Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = @p0", roomNo));
        }

        private static void SetStatus(string roomNo, EnumRoomStatus status)
        {
            DbHelper.Execute("update rooms set status = @p0 where no = @p1", (int)status, roomNo);
        }

        /// <summary>
        /// 记下房间原来的房态，并把它们设为空净房（测试结束时以 Restore 还原）
        /// </summary>
        private static Dictionary<string, int> VacateRooms(params string[] roomNos)
        {
            Dictionary<string, int> kept = new Dictionary<string, int>();
            foreach (string roomNo in roomNos)
            {
                // The old status is recorded before the overwrite. A room number passed twice
                // would record VC on its second pass, so Restore would leave that room VC.
                kept[roomNo] = StatusOf(roomNo);
                SetStatus(roomNo, EnumRoomStatus.VC);
            }
            return kept;
        }

        private static void Restore(Dictionary<string, int> kept)
        {
            foreach (KeyValuePair<string, int> room in kept)
            {
                // Writes the raw recorded number back, so even a value outside EnumRoomStatus
                // survives the round trip.
                DbHelper.Execute("update rooms set status = @p0 where no = @p1", room.Value, room.Key);
            }
        }

        [Fact]
        public void RoomRateComesFromTheRateTypeElseFromTheRackRate()
        {
            RoomRateType rateType = new RoomRateType();
            // The two-argument overload prices the breakfast rate type for a standard room; the
            // seed must give it 318.00.
            Assert.Equal(318.00m, rateType.GetRoomRate(BreakfastRateType, StandardRoom));
            // 钟点房房价（勾钟点时入住所选）为房型的钟点房起步价，入住所显示的即所存的
            Assert.Equal(Convert.ToDecimal(DbHelper.Scalar("select baserate4hourroom from roomtypes where id = @p0", StandardRoom)), rateType.GetRoomRate(HourRateType, StandardRoom));
            // A new rate type with no rate rows. Per the test's name, GetRoomRate then falls back
            // to the rack rate, which the seed must set to 588.00 for the suite.
            Guid noRates = Guid.NewGuid();
            DbHelper.Execute("insert into roomratetypes (id, no, roomratetypename) values (@p0, 'T9', '无房价的房价类')", noRates);
            try
            {
                Assert.Equal(588.00m, rateType.GetRoomRate(noRates, Suite, DateTime.Today));
            }
            finally
            {
                // Removes the rate type even when the assertion fails, so later runs see no stray
                // T9 row.
                DbHelper.Execute("delete from roomratetypes where id = @p0", noRates);
            }
        }

        [Fact]
        public void CompanyRateTypeIsFoundWithItsWindowAndAbsentOtherwise()
        {
            Guid company = Guid.NewGuid(), apply = Guid.NewGuid();
            DateTime begin = new DateTime(2026, 1, 1), end = new DateTime(2026, 12, 31);
            // One 'Company' apply row grants the breakfast rate type to a random company id for
            // the window held in begin and end.
            DbHelper.Execute("insert into hotel_roomratetypeapply (id, applytype, applyid, roomratetypeid, begintime, endtime) values (@p0, 'Company', @p1, @p2, @p3, @p4)",
                apply, company, BreakfastRateType, begin, end);
            try
            {
                RoomRateTypeApply2Company toCompany = new RoomRateTypeApply2Company();
                // GetRoomRateType also fills the public beginTime and endTime fields, which is why
                // they are asserted only after this call.
                CommonInfo4HotelDataSet.RoomRateTypesRow row = toCompany.GetRoomRateType(company);
                Assert.Equal("含早价", row.RoomRateTypeName);
                Assert.Equal(begin, toCompany.beginTime);
                Assert.Equal(end, toCompany.endTime);

                // 给了客户的房价类列为客户专用，门市价不列
                CommonInfo4HotelDataSet.RoomRateTypesDataTable special = new RoomRateType().GetRoomRateTypes4Customer();
                // A count of 1 assumes the seed holds no other apply rows, since only this row
                // grants a rate type to anyone.
                Assert.Equal(1, special.Count);
                Assert.Equal(BreakfastRateType, special[0].Id);

                // 同一 Id 作为常客没有专用房价类：返回 null，期间判断不成立
                RoomRateTypeApply2Customer toCustomer = new RoomRateTypeApply2Customer();
                // The row's applytype is 'Company', so the customer lookup for the same id finds
                // nothing.
                Assert.Null(toCustomer.GetRoomRateType(company));
                DateTime now = new DateTime(2026, 6, 1);
                // Whatever the fields hold after that miss, they must not form a window around the
                // given day. A caller that tests the window then treats the customer as having no
                // special rate type.
                Assert.False(toCustomer.beginTime <= now && toCustomer.endTime >= now);
            }
            finally
            {
                DbHelper.Execute("delete from hotel_roomratetypeapply where id = @p0", apply);
            }
        }

        /// <summary>
        /// 在留言窗体（按 flag 打开）里输入 text 并确定，返回打开时显示的留言
        /// </summary>
        private static string SaveTip(FrmOperatorTips_iu frm, string text)
        {
            // Private handlers are invoked by name, with the form as sender. If
            // FrmOperatorTips_iu_Load, OKButton_Click or the sTxtTips field is renamed, GetMethod
            // or GetField returns null and the call fails with NullReferenceException.
            Action<string> call = name => typeof(FrmOperatorTips_iu).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
            System.Windows.Forms.Control box = (System.Windows.Forms.Control)typeof(FrmOperatorTips_iu).GetField("sTxtTips", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            // Load runs first, so the box holds the text the form shows for its openflag before
            // that text is read and replaced.
            call("FrmOperatorTips_iu_Load");
            string shown = box.Text;
            box.Text = text;
            call("OKButton_Click");
            return shown;
        }

        [Fact]
        public void OperatorNoteOpenedForChangeShowsItsTextAndSavesTheChange()
        {
            // The login is asserted first, and the tip is then saved with admin logged in.
            Assert.True(new Operator().Login("admin", "admin"));
            CommonInfo4HotelDataSet.OperatorTipsDataTable table = new OperatorTips().GetOperatorTips();
            CommonInfo4HotelDataSet.OperatorTipsRow row = null;
            try
            {
                using (FrmOperatorTips_iu frm = new FrmOperatorTips_iu { openflag = EnumOpenFormFlag.Add, dtbloperatortips = table })
                {
                    SaveTip(frm, "明早八点叫醒301");
                    // In Add mode the saved row is left on drowoperatortips. It is kept for the
                    // Modify pass and for cleanup.
                    row = frm.drowoperatortips;
                }
                // 留言列表的“修改”以 Modify 打开
                using (FrmOperatorTips_iu frm = new FrmOperatorTips_iu { openflag = EnumOpenFormFlag.Modify, drowoperatortips = row, dtbloperatortips = table })
                {
                    // Modify mode must show the text from the first pass, then save the new one.
                    Assert.Equal("明早八点叫醒301", SaveTip(frm, "明早七点叫醒301"));
                }
                // Reads the database directly, so the check does not depend on the in-memory
                // table.
                Assert.Equal("明早七点叫醒301", DbHelper.Scalar("select tips from operatortips where id = @p0", row.Id));
            }
            finally
            {
                // row stays null if the Add pass failed before the row was captured, and then
                // there is nothing to delete.
                if (row != null) DbHelper.Execute("delete from operatortips where id = @p0", row.Id);
            }
        }

        [Fact]
        public void StatusCountSplitsDueOutHourRoomsAndReservedDirtyRoomsAndFiltersByBuilding()
        {
            // Departure times are set relative to the server's date, so the due-out split does not
            // depend on the test machine's clock.
            DateTime today = HsHotelEnvironment.GetServerDatetime().Date;
            CommonInfo4HotelDataSet.V_RoomInventoryDataTable inventory = new CommonInfo4HotelDataSet.V_RoomInventoryDataTable();
            Func<string, string, EnumRoomStatus, CommonInfo4HotelDataSet.V_RoomInventoryRow> add = (roomNo, building, status) =>
            {
                CommonInfo4HotelDataSet.V_RoomInventoryRow row = inventory.NewV_RoomInventoryRow();
                row.RoomId = Guid.NewGuid();
                row.RoomNo = roomNo;
                row.BuildingNo = building;
                row.Status = (byte)status;
                inventory.AddV_RoomInventoryRow(row);
                return row;
            };
            add("T01", "1", EnumRoomStatus.VC);
            // Occupied and leaving in two days, so it counts as plain OC.
            add("T02", "1", EnumRoomStatus.OC).DepartureDate = today.AddDays(2);
            // Occupied and leaving at noon today, so it counts under RoomOCGO instead of RoomOC.
            add("T03", "1", EnumRoomStatus.OC).DepartureDate = today.AddHours(12);
            CommonInfo4HotelDataSet.V_RoomInventoryRow hour = add("T04", "1", EnumRoomStatus.OD);
            // An OD row flagged as an hour room is counted under HourRoom, which is why RoomOD is
            // expected to be 0.
            hour.IsHourRoom = true;
            hour.DepartureDate = today.AddHours(18);
            add("T05", "1", EnumRoomStatus.VD);
            add("T06", "1", EnumRoomStatus.VD);
            add("T07", "1", EnumRoomStatus.OO);
            add("T08", "2", EnumRoomStatus.BLO);
            Guid blocked = Guid.NewGuid();
            // The inventory is in memory, but the reservation goes to the database.
            // RoomsStatusCount reads blockedrooms to move T06, a VD room with an arrival today,
            // from RoomVD to RoomVDBLO, which leaves T05 alone as RoomVD.
            DbHelper.Execute("insert into blockedrooms (id, roomno, status, arrivaldate, departuredate) values (@p0, 'T06', 1, @p1, @p2)", blocked, today.AddHours(14), today.AddDays(1));
            try
            {
                // '%' counts every building, giving all 8 rows.
                Dictionary<string, string> all = new Room().RoomsStatusCount(inventory, "%");
                Assert.Equal("8", all["RoomsCount"]);
                Assert.Equal("1", all["RoomsVC"]);
                Assert.Equal("1", all["RoomOC"]);
                Assert.Equal("1", all["RoomOCGO"]);
                Assert.Equal("0", all["RoomOD"]);
                Assert.Equal("1", all["HourRoom"]);
                Assert.Equal("1", all["RoomVD"]);
                Assert.Equal("1", all["RoomVDBLO"]);
                Assert.Equal("1", all["RoomBLO"]);
                Assert.Equal("1", all["RoomOO"]);
                // The two used rooms are T02 and T03; the hour room is not among them. The rate
                // adds it back: (2 + 1) × 100 / (8 − 1 OO) = 300 / 7 = 42.857…, rounded to 42.86
                // and compared as text.
                Assert.Equal("2", all["RoomsUsedCount"]);
                // 出租率：在住 2 加钟点房 1，占除维修房外 7 间
                Assert.Equal(Math.Round(300m / 7, 2).ToString(), all["RoomsRate"]);

                // Building '2' holds only T08, so the counts shrink to that one BLO room.
                Dictionary<string, string> second = new Room().RoomsStatusCount(inventory, "2");
                Assert.Equal("1", second["RoomsCount"]);
                Assert.Equal("1", second["RoomBLO"]);
                Assert.Equal("0", second["RoomsVC"]);
            }
            finally
            {
                DbHelper.Execute("delete from blockedrooms where id = @p0", blocked);
            }
        }

        [Fact]
        public void ArrangingRoomsReservesOnlyVacantRoomsArrivingToday()
        {
            DateTime today = HsHotelEnvironment.GetServerDatetime().Date;
            Guid form = Guid.NewGuid();
            // Both rooms are forced to VC first, since only a vacant room is expected to turn BLO.
            Dictionary<string, int> kept = VacateRooms("201", "202");
            ReserveDataSet.BlockedRoomsDataTable rooms = new ReserveDataSet.BlockedRoomsDataTable();
            // 201 arrives today at 14:00 and 202 in three days. Both rows are saved, but only the
            // arrival today changes a room's status.
            foreach (var arrange in new[] { new { No = "201", Arrival = today.AddHours(14) }, new { No = "202", Arrival = today.AddDays(3) } })
            {
                ReserveDataSet.BlockedRoomsRow row = rooms.NewBlockedRoomsRow();
                row.Id = Guid.NewGuid();
                row.RoomNo = arrange.No;
                row.ArrivalDate = arrange.Arrival;
                row.DepartureDate = arrange.Arrival.AddDays(1);
                rooms.AddBlockedRoomsRow(row);
            }
            try
            {
                new Room().UpdateBlockedRooms(rooms, new ReserveDataSet.BlockedRoomTypesDataTable(), form);
                Assert.Equal((int)EnumRoomStatus.BLO, StatusOf("201"));
                Assert.Equal((int)EnumRoomStatus.VC, StatusOf("202"));
                Assert.Equal(2L, DbHelper.Scalar("select count(*) from blockedrooms where reservationformid = @p0", form));

                // 取消 201 的排房：预留房转回空净房
                rooms.AcceptChanges();
                rooms[0].Delete();
                new Room().UpdateBlockedRooms(rooms, new ReserveDataSet.BlockedRoomTypesDataTable(), form);
                Assert.Equal((int)EnumRoomStatus.VC, StatusOf("201"));
                Assert.Equal(1L, DbHelper.Scalar("select count(*) from blockedrooms where reservationformid = @p0", form));
            }
            finally
            {
                // Deleting by the form id clears whatever rows remain from either pass.
                DbHelper.Execute("delete from blockedrooms where reservationformid = @p0", form);
                Restore(kept);
            }
        }

        [Fact]
        public void TurningRoomsDirtyMakesAnInHouseRoomOccupiedDirtyAndAVacantOneVacantDirty()
        {
            Dictionary<string, int> kept = VacateRooms("203", "204");
            // 203 is put in house (OC), while 204 stays VC from VacateRooms.
            SetStatus("203", EnumRoomStatus.OC);
            try
            {
                new Room().ChangeRoomStatus2VD(new List<string> { "203", "204" });
                Assert.Equal((int)EnumRoomStatus.OD, StatusOf("203"));
                Assert.Equal((int)EnumRoomStatus.VD, StatusOf("204"));
                // 房态图的还物、拼房以“在住”“逃账在住”认出两种在住房
                Assert.Equal(new[] { (int)EnumRoomStatus.OC, (int)EnumRoomStatus.OD }, new[] { (int)EnumGuestSatus.在住, (int)EnumGuestSatus.逃账在住 });
            }
            finally
            {
                Restore(kept);
            }
        }

        [Fact]
        public void CombiningRoomsFromTheViewRefusesOnlyVacantVacatedAndRepairRooms()
        {
            // 房态图“联房”排除的三个房态（FrmRoomsStatus.ToolbarAndReserveMenu.cs）：非空闲、非维修、非走客
            int[] refused = { (int)EnumRoomStatus.OCCandNOThandCleanDND, (int)EnumRoomStatus.NOBandCleanDND, (int)EnumRoomStatus.Maint };
            // Touches no database. After sorting, the three refused statuses must equal VC, VD and
            // OO in that order, so those names must share these numbers and VC < VD < OO must
            // hold.
            Assert.Equal(new[] { (int)EnumRoomStatus.VC, (int)EnumRoomStatus.VD, (int)EnumRoomStatus.OO }, refused.OrderBy(x => x).ToArray());
        }

        [Fact]
        public void ReservationMovesToTheTargetRoomAndTheRoomStatusesFollow()
        {
            DateTime today = HsHotelEnvironment.GetServerDatetime().Date;
            Guid blocked = Guid.NewGuid();
            Dictionary<string, int> kept = VacateRooms("203", "204");
            // 203 becomes BLO with a reservation row for today, the state a move starts from; 204
            // stays VC.
            SetStatus("203", EnumRoomStatus.BLO);
            DbHelper.Execute("insert into blockedrooms (id, roomno, status, arrivaldate, departuredate) values (@p0, '203', 1, @p1, @p2)", blocked, today, today.AddDays(1));
            try
            {
                Room room = new Room();
                // Rows come from the live inventory; if 203 or 204 is missing, source or target
                // stays null.
                CommonInfo4HotelDataSet.V_RoomInventoryDataTable inventory = room.GetRoomInventory();
                CommonInfo4HotelDataSet.V_RoomInventoryRow source = null, target = null;
                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in inventory)
                {
                    if (row.RoomNo == "203") source = row;
                    if (row.RoomNo == "204") target = row;
                }
                // After the move, the reservation row names 204, 203 drops back to VC and 204
                // becomes BLO.
                room.ChangeRoom4BLO(source, target, null);
                Assert.Equal("204", DbHelper.Scalar("select roomno from blockedrooms where id = @p0", blocked));
                Assert.Equal((int)EnumRoomStatus.VC, StatusOf("203"));
                Assert.Equal((int)EnumRoomStatus.BLO, StatusOf("204"));
            }
            finally
            {
                DbHelper.Execute("delete from blockedrooms where id = @p0", blocked);
                Restore(kept);
            }
        }

        [Fact]
        public void DayBreakCountsFromTheNightStartOrFromMidnight()
        {
            Charge charge = new Charge();
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            DateTime nightStart = new DateTime(2000, 1, 1, 6, 0, 0), nightEnd = new DateTime(2000, 1, 1, 12, 0, 0);
            // 规则关闭：抵店日早于今天即过夜
            Assert.True(charge.IsDayBreakByRoomNo(false, nightStart, nightEnd, now.Date.AddMinutes(-1)));
            // An arrival one minute ago is still today, so with the rule off no night has passed.
            Assert.False(charge.IsDayBreakByRoomNo(false, nightStart, nightEnd, now.AddMinutes(-1)));
            // 规则开启：抵店后已过一次过夜开始时刻才算过夜
            Assert.True(charge.IsDayBreakByRoomNo(true, nightStart, nightEnd, now.AddDays(-1).AddMinutes(-1)));
            // The night starts half an hour from now and the arrival was a minute ago. No night
            // start lies between them, so the rule-on check gives false.
            Assert.False(charge.IsDayBreakByRoomNo(true, now.AddMinutes(30), now.AddHours(2), now.AddMinutes(-1)));
        }

        [Fact]
        public void BlockCalendarBecomesOneRowPerRunOfEqualRoomCounts()
        {
            DateTime arrival = new DateTime(2026, 5, 1, 14, 0, 0);
            ReserveDataSet.ReservationFormsDataTable forms = new ReserveDataSet.ReservationFormsDataTable();
            ReserveDataSet.ReservationFormsRow form = forms.NewReservationFormsRow();
            form.Id = Guid.NewGuid();
            form.ArrivalDate = arrival;
            form.DepartureDate = new DateTime(2026, 5, 5, 12, 0, 0);
            forms.AddReservationFormsRow(form);
            CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable calendar = new CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable();
            CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow day = calendar.NewV_RoomTypeAvailableByDateRow();
            day.RoomTypeId = StandardRoom;
            day.RoomRate = 288m;
            // Rooms blocked per day from the arrival day: days 0–1 hold 2, days 2–4 hold 3 and
            // days 5–6 hold 0. Each run of equal non-zero counts becomes one row; zero days give
            // none.
            int[] blocks = { 2, 2, 3, 3, 3, 0, 0 };
            for (int i = 0; i < 7; i++) day["Block" + i] = blocks[i];
            calendar.AddV_RoomTypeAvailableByDateRow(day);

            ReserveDataSet.BlockedRoomTypesDataTable result = new ReserveDataSet.BlockedRoomTypesDataTable();
            // result is passed by ref and filled in place.
            new RoomType().CastBlockCalendar2BlockRoomTypes(form, null, calendar, arrival, ref result);

            Assert.Equal(2, result.Count);
            Assert.Equal(2, result[0].NumberOfRooms);
            Assert.Equal(arrival, result[0].ArrivalDate);
            // The first run ends where the count changes, at midnight two days after arrival, not
            // at a checkout hour.
            Assert.Equal(new DateTime(2026, 5, 3), result[0].DepartureDate);
            Assert.Equal(3, result[1].NumberOfRooms);
            // The second run starts on day 2 and keeps the arrival's 14:00 time.
            Assert.Equal(arrival.AddDays(2), result[1].ArrivalDate);
            // 日历画到离店日当天：离店时间取预订单的离店时间
            Assert.Equal(form.DepartureDate, result[1].DepartureDate);
            Assert.Equal(form.Id, result[1].ReservationFormId);
        }

        [Fact]
        public void OperatorCheckRefusesAWrongPasswordAndAFormerEmployee()
        {
            IOperator check = new DBOperator();
            Assert.Equal("admin", check.Login("admin", "om6CFhNuPGU=").EmployeeNo);
            // A wrong password gives null rather than throwing.
            Assert.Null(check.Login("admin", "wrong"));
            Guid former = Guid.NewGuid();
            // The former employee gets the same stored password value as admin and isoperator
            // true, so isdimission is the only thing that can make this login null.
            DbHelper.Execute("insert into employees (id, employeeno, employeename, password, isoperator, isdimission) values (@p0, 'T901', '离职员工', 'om6CFhNuPGU=', true, true)", former);
            try
            {
                Assert.Null(check.Login("T901", "om6CFhNuPGU="));
            }
            finally
            {
                DbHelper.Execute("delete from employees where id = @p0", former);
            }
        }

        [Fact]
        public void SavingADepartmentsRoomsReplacesItsEarlierRooms()
        {
            Guid department = Guid.NewGuid();
            HotelCommodityDepartments departments = new HotelCommodityDepartments();
            Func<string[], CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable> setting = nos =>
            {
                CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable table = new CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable();
                foreach (string no in nos)
                {
                    CommonInfo4HotelDataSet.Rooms2DepartmentsRow row = table.NewRooms2DepartmentsRow();
                    row.DepartmentId = department;
                    // The room number is appended to a fixed prefix to form the Guid. It must
                    // therefore be three hex digits, or the Guid constructor throws
                    // FormatException.
                    row.RoomId = new Guid("d0000000-0000-0000-0000-000000000" + no);
                    row.RoomNo = no;
                    table.AddRooms2DepartmentsRow(row);
                }
                return table;
            };
            try
            {
                departments.SaveDepart2RoomsSetting(setting(new[] { "101", "102" }));
                // The second save covers 102 and 103. The result drops 101, so a save replaces the
                // department's rooms instead of adding to them.
                departments.SaveDepart2RoomsSetting(setting(new[] { "102", "103" }));
                CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable saved = departments.GetRoomsByDepartment(department);
                Assert.Equal(2, saved.Count);
                // The order is asserted too, so GetRoomsByDepartment must return 102 before 103.
                Assert.Equal("102", saved[0].RoomNo);
                Assert.Equal("103", saved[1].RoomNo);
            }
            finally
            {
                DbHelper.Execute("delete from rooms2departments where departmentid = @p0", department);
            }
        }

        [Fact]
        public void CommoditiesOfAChargeAreSoldByTheirDepartmentsOrByAllWhenUnassigned()
        {
            Guid bar = Guid.NewGuid(), shop = Guid.NewGuid();
            Guid water = new Guid("a0000000-0000-0000-0000-000000000101");
            // Ties one seeded commodity to the bar department only; the shop department id has no
            // rows.
            DbHelper.Execute("insert into hotel_commoditydepartments (commodityid, departmentid) values (@p0, @p1)", water, bar);
            try
            {
                Commodity commodity = new Commodity();
                AccountDataSet.V_CommoditiesDataTable atBar = commodity.GetV_Commodities((int)EnumCharge.F_B, bar);
                AccountDataSet.V_CommoditiesDataTable atShop = commodity.GetV_Commodities((int)EnumCharge.F_B, shop);
                // At the bar, both the assigned commodity and the unassigned 方便面 appear. At the
                // shop only 方便面 appears, since an assigned commodity is sold only by its
                // departments.
                Assert.Equal(2, atBar.Count);
                Assert.Equal(1, atShop.Count);
                Assert.Equal("方便面", atShop[0].CommodityName);
                // The charge type filters too: the other-charges category has no commodities at
                // the bar.
                Assert.Equal(0, commodity.GetV_Commodities((int)EnumCharge.QiTa, bar).Count);
            }
            finally
            {
                DbHelper.Execute("delete from hotel_commoditydepartments where departmentid = @p0", bar);
            }
        }

        [Fact]
        public void RoomUseConflictNamesOnlyRoomsReservedInThePeriod()
        {
            DateTime day = new DateTime(2026, 7, 10);
            Guid blocked = Guid.NewGuid();
            // 301 is reserved from 14:00 on the day until midnight two days later.
            DbHelper.Execute("insert into blockedrooms (id, roomno, status, arrivaldate, departuredate) values (@p0, '301', 1, @p1, @p2)", blocked, day.AddHours(14), day.AddDays(2));
            try
            {
                Room room = new Room();
                // The first day overlaps the reservation, so 301 is named. 204 has no reservation
                // in the period, so the result holds only 301.
                Assert.Equal("301", room.RoomUseConflict(new List<string> { "204", "301" }, day, day.AddDays(1)));
                // A period starting exactly at the reservation's departure does not overlap, which
                // gives an empty string.
                Assert.Equal("", room.RoomUseConflict(new List<string> { "301" }, day.AddDays(2), day.AddDays(4)));
            }
            finally
            {
                DbHelper.Execute("delete from blockedrooms where id = @p0", blocked);
            }
        }
        [Fact]
        public void WeekCalendarStartsAtTheGivenDate()
        {
            DateTime begin = new DateTime(2026, 8, 1);
            Guid blocked = Guid.NewGuid();
            // Reservation R-T1 on 301 arrives three days after begin at 14:00 and leaves five days
            // after begin at 12:00.
            DbHelper.Execute("insert into blockedrooms (id, roomno, reserveno, status, arrivaldate, departuredate) values (@p0, '301', 'R-T1', 1, @p1, @p2)",
                blocked, begin.AddDays(3).AddHours(14), begin.AddDays(5).AddHours(12));
            try
            {
                CommonInfo4HotelDataSet.V_RoomAvailableByDateRow row301 = null;
                // If 301 is not in the result, row301 stays null and the first assertion below
                // throws.
                foreach (CommonInfo4HotelDataSet.V_RoomAvailableByDateRow row in new Room().GetAvailableRooms4Week(begin))
                {
                    if (row.RoomNo == "301") row301 = row;
                }
                // DateN is begin plus N days. Days 3 and 4 show R-T1, while day 2 and departure
                // day 5 are blank.
                Assert.Equal("", row301.Date2);
                Assert.Equal("R-T1", row301.Date3);
                Assert.Equal("R-T1", row301.Date4);
                Assert.Equal("", row301.Date5);
            }
            finally
            {
                DbHelper.Execute("delete from blockedrooms where id = @p0", blocked);
            }
        }
    }
}
