/*
 * Checks the walk-in reception layer and the two room-status views against a shared database:
 * check-in, extra rooms, change of room, relet, rate adjustment, re-check-in, search,
 * identity-card parsing, club cards, room cards and guest merging. Each test builds its stay
 * through the WalkIn/CheckIn helpers, BookTodayForHanMeimei or direct SQL through DbHelper, then
 * asserts on database rows and on room status codes. The constructor and Dispose both run Clean,
 * so every test starts and ends with the listed rooms at fixed statuses and without their stays,
 * cards and bookings. Form tests reach private fields and handlers by reflection (Field, Click)
 * and dismiss modal boxes with a WinForms timer that presses each box's accept button
 * (PressingMessages).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 散客接待：入住、换房、续住、调价、重新入住、搜索与身份证解析，经首个提交的窗体所调用的类
    /// </summary>
    public class ReceptionTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// 测试所用房间（基础数据中 101、104 为空净房，105 维修，103 走客房）
        /// </summary>
        private static readonly string[] Rooms = { "101", "104", "103", "105", "102" };
        /// <summary>
        /// Ids of guests this test created, through WalkIn or by direct insert; Clean deletes them
        /// one by one. xUnit builds a new instance per test, so the list only ever holds the
        /// current test's guests.
        /// </summary>
        private readonly IList<Guid> mGuests = new List<Guid>();

        /// <summary>
        /// Cleans before the test as well as after it, so rows left by an earlier run that stopped
        /// halfway cannot leave a test room occupied or booked.
        /// </summary>
        public ReceptionTests()
        {
            Clean();
        }

        /// <summary>
        /// Runs after every test, pass or fail, and undoes what it wrote to the listed rooms and
        /// guests.
        /// </summary>
        public void Dispose()
        {
            Clean();
        }

        private void Clean()
        {
            // The cast to object passes the whole room array as the single value of @p0, which =
            // any(@p0) compares each room number against.
            DbHelper.Execute("delete from changerooms where oldroomno = any(@p0) or newroomno = any(@p0)", (object)Rooms);
            DbHelper.Execute("delete from relets where registrationformid in (select id from registrationforms where roomno = any(@p0))", (object)Rooms);
            DbHelper.Execute("delete from adjustroomrates where registrationformid in (select id from registrationforms where roomno = any(@p0))", (object)Rooms);
            // Folios are found through the folioid of the rooms' registration forms, which is why
            // this runs before those forms are deleted.
            DbHelper.Execute("delete from folios where id in (select folioid from registrationforms where roomno = any(@p0))", (object)Rooms);
            DbHelper.Execute("delete from registrationguests where registrationformid in (select id from registrationforms where roomno = any(@p0))", (object)Rooms);
            DbHelper.Execute("delete from registrationforms where roomno = any(@p0)", (object)Rooms);
            // Bookings made by BookTodayForHanMeimei leave blocked-room rows, and FrmRoomLockCard
            // writes hotel_roomcards rows; both are keyed by room number.
            DbHelper.Execute("delete from blockedrooms where roomno = any(@p0)", (object)Rooms);
            DbHelper.Execute("delete from hotel_roomcards where roomno = any(@p0)", (object)Rooms);
            // Guests are removed by id, because a guest row carries no room number to match on.
            foreach (Guid id in mGuests)
            {
                DbHelper.Execute("delete from guests where id = @p0", id);
            }
            // Restores the base statuses the tests assert against: 1 for the vacant clean rooms, 4
            // for 103 (the checked-out room) and 32 for 105 (under repair). A test that changed
            // any of them is reset here.
            DbHelper.Execute("update rooms set status = 1 where no in ('101', '104', '102')");
            DbHelper.Execute("update rooms set status = 4 where no = '103'");
            DbHelper.Execute("update rooms set status = 32 where no = '105'");
            // Removes the second building that the main-window test inserts; the first building is
            // not touched.
            DbHelper.Execute("delete from buildings where no = '2'");
        }

        /// <summary>
        /// 像散客入住窗体那样新建一行登记：客人、房间、房价
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow WalkIn(CheckInDataSet.V_RegistrationGuestsDataTable table, string roomNo, string guestName)
        {
            // The new row is not added to the given table; the second test asserts the table is
            // still empty after WalkIn.
            CheckInDataSet.V_RegistrationGuestsRow row = RegistrationForm.CreateNewRegistrationGuest(table);
            row.RoomNo = roomNo;
            // The room type comes from the rooms table, so the row always matches the real type of
            // the room passed in.
            row.RoomTypeId = (Guid)DbHelper.Scalar("select roomtypeid from rooms where no = @p0", roomNo);
            row.GuestName = guestName;
            // The same identity number is used for every walk-in; the first test expects exactly
            // one guest with it after one check-in.
            row.IDNo = "11010519491231002X";
            row.Sex = "女";
            // 288 is the rate that later tests compare old rates against, for example the 288 to
            // 200 change in AdjustRoomRateChangesTheRateAndKeepsTheOldOne.
            row.RoomRate = 288m;
            row.ReserveCenterTypeId = new Guid("e0000000-0000-0000-0000-000000000001");   // 入住窗体默认的客源渠道：散客
            // The guest id is recorded before check-in, so Clean removes the guest even when
            // Checkin throws.
            mGuests.Add(row.GuestId);
            return row;
        }

        /// <summary>
        /// Checks in a single walk-in row through RegistrationForm.Checkin. The tests show it
        /// throws ApplicationException when the room already has a guest or is under repair.
        /// </summary>
        private RegistrationForm CheckIn(string roomNo, string guestName)
        {
            RegistrationForm form = new RegistrationForm();
            form.RegisterForms = new List<CheckInDataSet.V_RegistrationGuestsRow> { WalkIn(new CheckInDataSet.V_RegistrationGuestsDataTable(), roomNo, guestName) };
            form.Checkin();
            return form;
        }

        /// <summary>
        /// Returns the numeric room status; Convert.ToInt32 accepts whatever numeric type the query
        /// gives back.
        /// </summary>
        private static int RoomStatus(string roomNo)
        {
            return Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = @p0", roomNo));
        }

        [Fact]
        public void WalkInCheckinRegistersTheGuestAndOccupiesTheRoom()
        {
            RegistrationForm form = CheckIn("101", "李雷");

            CheckInDataSet.V_RegistrationGuestsDataTable inRoom = form.GetRegistrationGuestsByRoomNo("101");
            Assert.Equal(1, inRoom.Count);
            Assert.Equal("李雷", inRoom[0].GuestName);
            Assert.True(inRoom[0].IsHost);
            Assert.Equal(288m, inRoom[0].RoomRate);
            // After check-in the room's status moves from 1 (vacant clean) to 2.
            Assert.Equal(2, RoomStatus("101"));
            // 账户在住，且自成主账号
            Assert.Equal(2, Convert.ToInt32(DbHelper.Scalar("select status from folios where id = @p0", inRoom[0].FolioId)));
            // A room checked in alone has its folio's master folio id equal to its own id.
            Assert.Equal(inRoom[0].FolioId, (Guid)DbHelper.Scalar("select masterfolioid from folios where id = @p0", inRoom[0].FolioId));
            // Check-in also saved a guest record that can be found by identity number.
            Assert.Equal(1, new Guest().GetGuestByIDNo("11010519491231002X").Count);
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, and the
        /// test then fails at GetValue rather than silently reading nothing.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Calls a private event handler with the form as sender and EventArgs.Empty, the way a
        /// button click would reach it.
        /// </summary>
        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// 散客入住加房：主客行不在同住客人表格所绑的表里（表格为空时增加客人先加主客）；排房窗体列出
        /// 同房类的空房，选一间后两间房一同入住，各有自己的账号
        /// </summary>
        [Fact]
        public void WalkInWithASecondRoomPickedInTheRoomPickerChecksInBoth()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            CheckInDataSet.V_RegistrationGuestsDataTable table = new CheckInDataSet.V_RegistrationGuestsDataTable();
            // The main row stays outside the table; the next assertion checks that the table is
            // still empty.
            CheckInDataSet.V_RegistrationGuestsRow main = WalkIn(table, "101", "李雷");
            main.RoomRateTypeId = new Guid("c0000000-0000-0000-0000-000000000001");
            main.RoomRateTypeName = "门市价";
            Assert.Equal(0, table.Count);
            // The room picker fills this list; after OK it holds the main row and one row for the
            // added room.
            IList<CheckInDataSet.V_RegistrationGuestsRow> rows = new List<CheckInDataSet.V_RegistrationGuestsRow>();

            using (FrmArrangeRoom picker = new FrmArrangeRoom { VRegistrationFormsRow = main, IListV_RegistrationGuestsRow = rows })
            {
                picker.Show();
                // The picker's serial number label shows the main row's ACano.
                Assert.Equal(main.ACano, Field<System.Windows.Forms.Control>(picker, "lbSerialNo").Text);
                System.Windows.Forms.DataGridView free = Field<System.Windows.Forms.DataGridView>(picker, "dgvSelectRooms");
                int room102 = -1;
                foreach (System.Windows.Forms.DataGridViewRow r in free.Rows)
                {
                    CommonInfo4HotelDataSet.V_RoomInventoryRow room = (CommonInfo4HotelDataSet.V_RoomInventoryRow)((System.Data.DataRowView)r.DataBoundItem).Row;
                    Assert.True(room.Status == 1 && room.RoomTypeId == main.RoomTypeId && room.RoomNo != "101");
                    room102 = room.RoomNo == "102" ? r.Index : room102;
                }
                // Making a cell of 102's row current selects that room before the combine handler
                // runs.
                free.CurrentCell = free.Rows[room102].Cells[0];
                // Combine adds the current room to the list; OK then closes the picker with the
                // list filled.
                Click(picker, "btnCombineRoom_Click");
                Click(picker, "btnOk_Click");
            }
            Assert.Equal(2, rows.Count);
            // The added room's guest was created by the picker, so its id is recorded here for
            // Clean.
            mGuests.Add(rows[1].GuestId);
            // Both rows are checked in with one Checkin call.
            new RegistrationForm { RegisterForms = rows }.Checkin();

            CheckInDataSet.V_RegistrationGuestsDataTable second = new RegistrationForm().GetRegistrationGuestsByRoomNo("102");
            Assert.Equal(1, second.Count);
            Assert.Equal(2, RoomStatus("102"));
            // 101 keeps the main row's ACano while 102 gets a different one, so each room has its
            // own account.
            Assert.Equal(main.ACano, new RegistrationForm().GetRegistrationGuestsByRoomNo("101")[0].ACano);
            Assert.NotEqual(main.ACano, second[0].ACano);
        }

        [Fact]
        public void CheckinRefusesARoomWithAGuestInHouseOrUnderRepair()
        {
            CheckIn("101", "李雷");

            // A second check-in into occupied 101 and a check-in into 105 (under repair) are both
            // refused.
            Assert.Throws<ApplicationException>(() => CheckIn("101", "韩梅梅"));
            Assert.Throws<ApplicationException>(() => CheckIn("105", "韩梅梅"));
            // The refused attempt left 101 with its single guest, and 105 is still at the repair
            // status 32.
            Assert.Equal(1, new RegistrationForm().GetRegistrationGuestsByRoomNo("101").Count);
            Assert.Equal(32, RoomStatus("105"));
        }

        [Fact]
        public void AddedRoomsHangUnderThePrimaryFolio()
        {
            CheckInDataSet.V_RegistrationGuestsDataTable table = new CheckInDataSet.V_RegistrationGuestsDataTable();
            CheckInDataSet.V_RegistrationGuestsRow first = WalkIn(table, "104", "李雷");
            RegistrationForm form = new RegistrationForm();
            CheckInDataSet.V_RegistrationGuestsRow second = form.CreateNewRegistrationGuest(first);
            second.RoomNo = "101";
            second.GuestName = "韩梅梅";
            mGuests.Add(second.GuestId);
            form.RegisterForms = new List<CheckInDataSet.V_RegistrationGuestsRow> { first, second };
            form.Checkin();

            // Both registration forms hang under the first row's folio as their primary folio.
            CheckInDataSet.RegistrationFormsDataTable forms = form.GetRegistrationFormsByPrimaryFolioId(first.FolioId);
            Assert.Equal(2, forms.Count);
            Assert.Equal("104", forms[0].RoomNo);   // 主房间在前：补刷会员卡把卡记在第一张登记单上
            Assert.Equal(2, RoomStatus("101"));
            // With an id that matches no folio, 101's guest is listed; with the first folio's id
            // it is left out. So the method excludes guests whose master folio is the given id.
            Assert.Equal(1, form.GetIndividualRegistrationGuestsNotIncludeMasterFolioId(Guid.NewGuid()).Select("RoomNo = '101'").Length);
            Assert.Empty(form.GetIndividualRegistrationGuestsNotIncludeMasterFolioId(first.FolioId).Select("RoomNo = '101'"));

            // 方案 B 房态图以每个房间的账号比较联房账户：联房在住时没有住客的房间也画出
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form { IsMdiContainer = true })
            using (FrmRoomsStatus4Panel planB = new FrmRoomsStatus4Panel { GetRoomStatusPermit = () => new Dictionary<string, string>(), MdiParent = main })
            {
                main.Show();
                planB.Show();
                planB.Refurbish();
                // Every room in the rooms table gets one panel, the empty ones included.
                Assert.Equal(Convert.ToInt32(DbHelper.Scalar("select count(*) from rooms")), RoomPanels(planB));
            }
        }

        [Fact]
        public void ChangeRoomMovesTheStayAndLeavesTheOldRoomDirty()
        {
            RegistrationForm form = CheckIn("101", "李雷");
            Guid folioId = form.GetRegistrationGuestsByRoomNo("101")[0].FolioId;

            // Moves the stay from 101 to 104 at a new rate of 318 with a reason text.
            FrmChangeRoom.ChangeRoom("101", "104", 318m, "客人要大床");

            // The old room is empty, and the moved row keeps its folio but carries the new rate.
            Assert.Equal(0, form.GetRegistrationGuestsByRoomNo("101").Count);
            CheckInDataSet.V_RegistrationGuestsDataTable moved = form.GetRegistrationGuestsByRoomNo("104");
            Assert.Equal(1, moved.Count);
            Assert.Equal(folioId, moved[0].FolioId);
            Assert.Equal(318m, moved[0].RoomRate);
            // The old room drops to status 4 (checked-out) and the new one becomes occupied (2); a
            // changerooms row records the move.
            Assert.Equal(4, RoomStatus("101"));
            Assert.Equal(2, RoomStatus("104"));
            Assert.Equal(1, Convert.ToInt32(DbHelper.Scalar("select count(*) from changerooms where oldroomno = '101' and newroomno = '104'")));
        }

        /// <summary>
        /// 方案 B 房态图中显示房间的格子数
        /// </summary>
        private static int RoomPanels(System.Windows.Forms.Control parent)
        {
            // Counts RoomStatusPanel controls that carry a room row, walking the whole control
            // tree, since panels sit inside nested containers. Panels without a room row are not
            // counted.
            int n = 0;
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                n += (c is RoomStatusPanel && ((RoomStatusPanel)c).VRoomInventoryRow != null ? 1 : 0) + RoomPanels(c);
            }
            return n;
        }

        /// <summary>
        /// 方案 B 的房间格子：选中（★）且带 V、押、渠、寄、物、联 的房间，每个标志都在格子的标志条内显示；
        /// 房态图的字体（宋体 9）下客人姓名的文字放得下，且在格子内、不被标志条盖住
        /// </summary>
        [Fact]
        public void RoomTileShowsEveryFlagItSets()
        {
            // The tile inherits the form's font, so its text is laid out with the same font as the
            // room-status view.
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form { Font = new System.Drawing.Font("宋体", 9F) })
            {
                // All seven flags are switched on together with the selection star, so the flag
                // strip must hold seven controls.
                RoomStatusPanel tile = new RoomStatusPanel { RoomMessage = "王芳", pbVipIsVisible = true, pbDepositVisible = true, pbCenterVisible = true, pbCheckBaggageVisible = true, pbGoodsVisible = true, pbComVisible = true, pbStarVisible = true };
                form.Controls.Add(tile);
                form.Show();
                System.Windows.Forms.Control flags = Field<System.Windows.Forms.Control>(tile, "flpFlags");
                Assert.Equal(7, flags.Controls.Count);
                // Each flag must lie wholly inside the strip's client area, so none is cut off.
                Assert.All(flags.Controls.Cast<System.Windows.Forms.Control>(), flag => Assert.True(flags.ClientRectangle.Contains(flag.Bounds)));
                System.Windows.Forms.Control message = Field<System.Windows.Forms.Control>(tile, "lbRoomMessage");
                // The guest-name label must be at least as tall as its text needs, must lie inside
                // its parent and must not overlap the flag strip.
                Assert.True(message.Height >= message.PreferredSize.Height && message.Parent.ClientRectangle.Contains(message.Bounds) && !message.Bounds.IntersectsWith(flags.Bounds));
            }
        }

        /// <summary>
        /// 房态图（方案 A 与方案 B）：换房换走的房间与维修完成的房间没有住客，打开、刷新后仍列出每个房间（方案 B 按房态、按房类房态分组时也是）；
        /// 散客在住的房间与房态图上预订的房间给出提示
        /// </summary>
        [Fact]
        public void RoomStatusViewsListEveryRoomAfterAChangeOfRoomAndAnEndedRepair()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            CheckIn("101", "李雷");
            // The stay moves from 101 to 104 at the same rate, leaving 101 as a checked-out room
            // with no guest.
            FrmChangeRoom.ChangeRoom("101", "104", 288m, "");
            // A repair form is put on 105 and RepairRoom then ends the repair. The form row is
            // deleted afterwards because Clean does not touch repairforms.
            DbHelper.Execute("insert into repairforms (id, roomno, repairreason, repairstarttime) values (@p0, '105', '漏水', localtimestamp)", Guid.NewGuid());
            Obneza.Hotel.HouseKeeping.HouseKeeping houseKeeping = new Obneza.Hotel.HouseKeeping.HouseKeeping();
            houseKeeping.RepairRoom(houseKeeping.GetRepairFormByRoomNo("105"));
            DbHelper.Execute("delete from repairforms where roomno = '105'");
            // 房态图上选房预订 102（空闲）与 101（换走后的走客房），今天抵店
            BookTodayForHanMeimei("102", "101");
            // Both views must list exactly as many rooms as the rooms table holds.
            int rooms = Convert.ToInt32(DbHelper.Scalar("select count(*) from rooms"));

            // 设置的图标尺寸为 0（ImageList 不收）时，房态图的图标取 24×24
            string ini = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HotelBusiness.exe.ini"), settings = System.IO.File.ReadAllText(ini);
            System.IO.File.WriteAllText(ini, settings.Replace("RoomStatusImageSize=48", "RoomStatusImageSize=0"));
            // The finally block writes the original settings back, so a failed assertion does not
            // leave the size at 0 for later tests.
            try
            {
                // The view is only constructed, not shown, before its image list size is read.
                using (FrmRoomsStatus zero = new FrmRoomsStatus { GetRoomStatusPermit = () => new Dictionary<string, string>() })
                {
                    Assert.Equal(24, ((System.Windows.Forms.ListView)Field(zero, "lvRoomStatus")).LargeImageList.ImageSize.Width);
                }
            }
            finally
            {
                System.IO.File.WriteAllText(ini, settings);
            }
            using (FrmRoomsStatus planA = new FrmRoomsStatus { GetRoomStatusPermit = () => new Dictionary<string, string>() })
            {
                planA.Show();
                planA.Refurbish();
                System.Windows.Forms.ListView tiles = (System.Windows.Forms.ListView)planA.GetType()
                    .GetField("lvRoomStatus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(planA);
                // One list item per room, including the moved-out, repaired and booked rooms.
                Assert.Equal(rooms, tiles.Items.Count);
                // 悬停在每个房间（空房、换走的、修好的、散客在住的）上给出提示；在住房的提示带客源渠道
                foreach (System.Windows.Forms.ListViewItem tile in tiles.Items)
                {
                    // Runs the private hover handler for each item so that every tooltip gets
                    // filled in. An exception inside it surfaces as a TargetInvocationException
                    // and fails the test.
                    planA.GetType().GetMethod("ItemMouseHover", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(planA, new object[] { tiles, new System.Windows.Forms.ListViewItemMouseHoverEventArgs(tile) });
                }
                // Single throws if no tile, or more than one tile, carries the room number.
                Func<string, System.Windows.Forms.ListViewItem> tileOf = no => tiles.Items.Cast<System.Windows.Forms.ListViewItem>().Single(t => ((CommonInfo4HotelDataSet.V_RoomInventoryRow)t.Tag).RoomNo == no);
                Assert.Contains("客源渠道:散客", tileOf("104").ToolTipText);
                // 干净的预订房显示为预订（预订图标），不是预订脏房
                Assert.Equal(new object[] { "102\r\n韩梅梅", "预订", 0 }, new object[] { tileOf("102").Text, tileOf("102").SubItems[2].Text, tileOf("102").ImageIndex });
                // The booked room's tooltip starts with its own room number.
                Assert.StartsWith("房号:102", tileOf("102").ToolTipText);
            }
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form { IsMdiContainer = true })
            using (FrmRoomsStatus4Panel planB = new FrmRoomsStatus4Panel { GetRoomStatusPermit = () => new Dictionary<string, string>(), MdiParent = main, WindowState = System.Windows.Forms.FormWindowState.Maximized })
            {
                main.Show();
                planB.Show();
                planB.Refurbish();
                Assert.Equal(rooms, RoomPanels(planB));
                // 按房态、按房类房态：每个房间都落在房态框所列名称的分组里；预订的空闲房在预订、预订的走客房在预订脏房、
                // 没有预订的走客房（103）在走客房，预订房显示预订的客人名
                Func<string, RoomStatusPanel> panelOf = no => Field<IList<RoomStatusPanel>>(planB, "RoomStatusPanelBox").Single(p => p.VRoomInventoryRow.RoomNo == no);
                foreach (string radio in new[] { "rbRoomStatus", "rbRoomTypeRoomStatus" })
                {
                    // Checking a grouping radio regroups the panels, after which every room must
                    // still have a panel.
                    Field<System.Windows.Forms.RadioButton>(planB, radio).Checked = true;
                    Assert.Equal(rooms, RoomPanels(planB));
                    // The last space-separated word of GroupByString is the group name: 102
                    // (booked while vacant), 101 (booked after its guest moved out) and 103 (not
                    // booked) must each land in their own group.
                    Assert.Equal(new[] { "预订", "预订脏房", "走客房" }, new[] { "102", "101", "103" }.Select(no => panelOf(no).GroupByString.Split(' ').Last()));
                    // The booked room shows the booking guest's name as its message.
                    Assert.Equal("韩梅梅", panelOf("102").RoomMessage);
                }
            }
        }

        /// <summary>
        /// 一张今天抵店的预订单，为韩梅梅留下所给的房间
        /// </summary>
        static void BookTodayForHanMeimei(params string[] rooms)
        {
            // Builds one booking that blocks each given room for one night, arriving now.
            ReserveDataSet.ReservationFormsRow booking = new ReserveDataSet.ReservationFormsDataTable().NewReservationFormsRow();
            booking.GuestName = "韩梅梅";
            // Arrival uses the server's clock, so "today" agrees with the server whatever the test
            // machine's time.
            booking.ArrivalDate = HsHotelEnvironment.GetServerDatetime();
            booking.DepartureDate = booking.ArrivalDate.AddDays(1);
            booking.RoomRateTypeId = new Guid("c0000000-0000-0000-0000-000000000001");
            // NumberOfRooms equals the number of rooms blocked below, for example 2 for ("101",
            // "102").
            booking.NumberOfRooms = rooms.Length;
            booking.IsVIPGuest = booking.IsConfidential = false;
            // One BlockedRooms row per room at 288; no room types are blocked, so an empty
            // BlockedRoomTypes table is passed.
            ReserveDataSet.BlockedRoomsDataTable blocked = new ReserveDataSet.BlockedRoomsDataTable();
            foreach (string no in rooms)
            {
                ReserveDataSet.BlockedRoomsRow room = blocked.NewBlockedRoomsRow();
                room.RoomNo = no;
                room.RoomRate = 288m;
                room.IsConfidential = false;
                blocked.AddBlockedRoomsRow(room);
            }
            // EnterReservation4Room writes the booking and its blocked rooms; Clean later removes
            // the blocked-room rows by room number.
            new Obneza.Hotel.Reservation.Reserve { ReservationForm = booking, BlockedRooms = blocked, BlockedRoomTypesDT = new ReserveDataSet.BlockedRoomTypesDataTable() }.EnterReservation4Room();
        }

        /// <summary>
        /// 方案 A 房态图“取消预订房间”：一张预订单为同一客人留了 101、102，取消 102 只放掉 102
        /// </summary>
        [Fact]
        public void PlanAsCancelOfABookedRoomReleasesThatRoomOnly()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            BookTodayForHanMeimei("101", "102");
            using (FrmRoomsStatus planA = new FrmRoomsStatus { GetRoomStatusPermit = () => new Dictionary<string, string>() })
            {
                planA.Show();
                ((System.Windows.Forms.ListView)Field(planA, "lvRoomStatus")).Items.Cast<System.Windows.Forms.ListViewItem>()
                    .Single(t => ((CommonInfo4HotelDataSet.V_RoomInventoryRow)t.Tag).RoomNo == "102").Selected = true;
                // Any confirm or prompt box raised by the cancel is answered with its accept
                // button.
                PressingMessages(planA, () => Click(planA, "EscReserveRoomToolStripMenuItem_Click"));
            }
            // 101 stays at 8 while 102 goes back to 1, the vacant-clean status.
            Assert.Equal(new[] { 8, 1 }, new[] { RoomStatus("101"), RoomStatus("102") });
        }

        /// <summary>
        /// 方案 A 房态图的入住：所选房间中有一间不空闲时不办理；之后单选一间入住，入住窗体只带这一间
        /// </summary>
        [Fact]
        public void PlanAsWalkInAfterARefusedSelectionCarriesNoRoomsOfIt()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            using (FrmRoomsStatus planA = new FrmRoomsStatus { GetRoomStatusPermit = () => new Dictionary<string, string>() })
            {
                planA.Show();
                System.Windows.Forms.ListView tiles = (System.Windows.Forms.ListView)Field(planA, "lvRoomStatus");
                int extraRooms = -1;
                // Every 200 ms the timer closes the walk-in form, recording how many extra rooms
                // it carried, and presses the accept button of any other modal box, such as the
                // refusal prompt.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    foreach (System.Windows.Forms.Form open in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                        if (open is FrmCheckin4Walkin) { extraRooms = ((FrmCheckin4Walkin)open).IListRoomNo.Count; open.Close(); }
                        else if (open.Modal) ((System.Windows.Forms.Button)open.AcceptButton).PerformClick();
                };
                timer.Start();
                // First a selection that includes 103, which is not vacant, so it is refused; then
                // 104 alone.
                foreach (string rooms in new[] { "101,102,103", "104" })
                {
                    foreach (System.Windows.Forms.ListViewItem tile in tiles.Items)
                        tile.Selected = rooms.Contains(((CommonInfo4HotelDataSet.V_RoomInventoryRow)tile.Tag).RoomNo);
                    // FunWalkIn runs the walk-in command on the current selection.
                    planA.GetType().GetMethod("FunWalkIn", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(planA, null);
                }
                timer.Dispose();
                // 0 means the walk-in form opened with no extra rooms: none kept from the refused
                // selection and none besides the single chosen room. It stays -1 if the form never
                // opened.
                Assert.Equal(0, extraRooms);
            }
        }

        /// <summary>
        /// 方案 B 房态图：所选房间中有非空闲房时散客入住被拒，其余所选房间不留给下一次入住；散客在住房的团体账务只给出提示
        /// </summary>
        [Fact]
        public void PlanBsRefusedWalkInKeepsNoRoomsAndGroupFoliosOfAWalkInRoomOnlyTells()
        {
            CheckIn("101", "李雷");
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form { IsMdiContainer = true })
            using (FrmRoomsStatus4Panel planB = new FrmRoomsStatus4Panel { GetRoomStatusPermit = () => new Dictionary<string, string>(), MdiParent = main })
            {
                main.Show();
                planB.Show();
                planB.Refurbish();
                Func<string, RoomStatusPanel> panelOf = no => Field<IList<RoomStatusPanel>>(planB, "RoomStatusPanelBox").Single(p => p.VRoomInventoryRow.RoomNo == no);
                Obneza.Generic.UCFlowLayoutPanelEx flPanel = Field<Obneza.Generic.UCFlowLayoutPanelEx>(planB, "FlPanel");
                // 101 has a guest, so this selection holds one room that is not free.
                foreach (string no in new[] { "102", "104", "101" })
                    flPanel.SelectedItems.Add(panelOf(no));
                bool shown;
                // Runs OpenCheckInWalkIn for 102 inside GenericTests.PressDefaultButton; the
                // lambda turns the invoke result into a bool, and the helper's result must be
                // non-null.
                Assert.NotNull(GenericTests.PressDefaultButton(() => planB.GetType().GetMethod("OpenCheckInWalkIn", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(planB, new object[] { panelOf("102").VRoomInventoryRow }) == null, out shown));
                // After the refusal the view's pending room list is empty, so no selected room is
                // carried into the next walk-in.
                Assert.Empty(Field<IList<CommonInfo4HotelDataSet.V_RoomInventoryRow>>(planB, "iListRoomNo"));
                flPanel.SelectedItems.Clear();
                flPanel.SelectedItems.Add(panelOf("101"));
                // Group folios on the walk-in room 101 runs inside the same helper, and the test
                // expects only a message from it.
                Assert.NotNull(GenericTests.PressDefaultButton(() => { Click(planB, "GroupFoliosToolStripMenuItem_Click"); return true; }, out shown));
            }
        }

        /// <summary>
        /// 客史合并：合并后的客人存合并窗体上的生日（主记录没有生日时窗体取被合并记录的）
        /// </summary>
        [Fact]
        public void UnitedGuestKeepsTheBirthDateTheMergeFormShows()
        {
            Guid kept = Guid.NewGuid(), merged = Guid.NewGuid();
            mGuests.Add(kept);
            mGuests.Add(merged);
            DbHelper.Execute("insert into guests (id, guestname, sex) values (@p0, '王五', '男')", kept);
            // Two records for the same guest: the kept one without a birth date and the merged one
            // with 1980-05-06.
            DbHelper.Execute("insert into guests (id, guestname, sex, birthdate) values (@p0, '王五', '男', '1980-05-06')", merged);
            GuestDataSet.V_GuestsNotIncludeCustomerDataTable rows = DbHelper.Fill(new GuestDataSet.V_GuestsNotIncludeCustomerDataTable(),
                "select * from v_guestsnotincludecustomer where id = any(@p0) order by birthdate nulls first", (object)new[] { kept, merged });
            using (FrmUniteGuest_iu form = new FrmUniteGuest_iu { GuestsRow = rows[0], ListVGuests = rows.ToList() })
            {
                form.Show();
                // The save handler runs with its boxes answered; afterwards the kept record must
                // hold the merged record's birth date.
                PressingMessages(form, () => Click(form, "btnCreateRoomGuest_Click"));
            }
            Assert.Equal(new DateTime(1980, 5, 6), DbHelper.Scalar("select birthdate from guests where id = @p0", kept));
        }

        /// <summary>
        /// 方案 B 房态图的预订以 Normal 打开预订窗体：同方案 A 的 Add，填入所选房间，预离为明天
        /// </summary>
        [Fact]
        public void PlanBsBookingFillsTheChosenRoomAndOneNight()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            // The inventory row of 101 is passed as the chosen room, the way plan B passes its
            // selection.
            List<CommonInfo4HotelDataSet.V_RoomInventoryRow> chosen = new Obneza.Hotel.Room().GetRoomInventory().Where(v => v.RoomNo == "101").ToList();
            using (Obneza.Hotel.Reservation.FrmReserve reserve = new Obneza.Hotel.Reservation.FrmReserve { listVRoomInventoryRow = chosen, IsReservate4Room = true, openFlag = Obneza.Generic.EnumOpenFormFlag.Normal })
            {
                reserve.Show();
                // The room-type list shows the chosen room's type, with a count of 1 and the room
                // number.
                Assert.Equal("标准间：1(101)", Field<System.Windows.Forms.ListBox>(reserve, "lbRoomType").Items[0]);
                // The departure date is the day after the server's current date, one night.
                Assert.Equal(HsHotelEnvironment.GetServerDatetime().Date.AddDays(1), Field<Obneza.Generic.SDateTimerPickerUserEx>(reserve, "dtDepartureDate").Value.Date);
            }
        }

        /// <summary>
        /// 重新登录关掉旧的房态图：它的时钟随窗体停下，不再在关掉的窗体上走
        /// </summary>
        [Fact]
        public void ClosedRoomStatusViewStopsItsTimers()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            FrmRoomsStatus view = new FrmRoomsStatus { GetRoomStatusPermit = () => new Dictionary<string, string>() };
            view.Show();
            System.Windows.Forms.Timer hourRoom = Field<System.Windows.Forms.Timer>(view, "timerHourRoom");
            // The hour-room timer runs while the view is open and must be stopped by Close.
            Assert.True(hourRoom.Enabled);
            view.Close();
            Assert.False(hourRoom.Enabled);
        }

        /// <summary>
        /// 方案 A 房态图：住脏房（在住房转脏房后）的押金同住净房，打开押金窗体
        /// </summary>
        [Fact]
        public void PlanAsDepositOpensItsFormOnAnOccupiedDirtyRoom()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            CheckIn("101", "李雷");
            // Sets 101 to 16 straight in the table, which the summary above calls occupied dirty.
            DbHelper.Execute("update rooms set status = 16 where no = '101'");
            using (FrmRoomsStatus planA = new FrmRoomsStatus { GetRoomStatusPermit = () => new Dictionary<string, string>() })
            {
                planA.Show();
                ((System.Windows.Forms.ListView)Field(planA, "lvRoomStatus")).Items.Cast<System.Windows.Forms.ListViewItem>()
                    .Single(t => ((CommonInfo4HotelDataSet.V_RoomInventoryRow)t.Tag).RoomNo == "101").Selected = true;
                string opened = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                // Records the type name of any modal form that opens and closes it, so the
                // handler's ShowDialog returns.
                timer.Tick += delegate
                {
                    foreach (System.Windows.Forms.Form open in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                        if (open.Modal) { opened = open.GetType().Name; open.Close(); }
                };
                timer.Start();
                // The deposit handler is called with a null sender, so it can only act on the
                // selected tile.
                planA.GetType().GetMethod("mnuDeposit_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(planA, new object[] { null, EventArgs.Empty });
                timer.Dispose();
                Assert.Equal("FrmDeposit", opened);
            }
        }

        [Fact]
        public void ChangeRoomRefusesATargetThatIsNotVacantClean()
        {
            CheckIn("101", "李雷");

            // 103 is a checked-out room, so a move into it is refused whether it comes from
            // occupied 101 or from empty 104.
            Assert.Throws<ApplicationException>(() => FrmChangeRoom.ChangeRoom("101", "103", 288m, ""));
            Assert.Throws<ApplicationException>(() => FrmChangeRoom.ChangeRoom("104", "103", 288m, ""));
            // The refused moves left the stay in 101.
            Assert.Equal(1, new RegistrationForm().GetRegistrationGuestsByRoomNo("101").Count);
        }

        [Fact]
        public void ReletPushesTheDepartureBackAndRecordsIt()
        {
            RegistrationForm form = CheckIn("101", "李雷");
            CheckInDataSet.V_RegistrationGuestsRow row = form.GetRegistrationGuestsByRoomNo("101")[0];
            DateTime departure = row.DepartureDate;

            // Relet(2) moves the departure two days later: a departure D becomes D + 2, and the
            // returned row records Days = 2 and OldDepartureDate = D.
            CheckInDataSet.ReletsRow relet = form.Relet(2, new List<CheckInDataSet.V_RegistrationGuestsRow> { row });

            Assert.Equal(departure.AddDays(2), form.GetRegistrationFormByRegistrationFormId(row.RegistrationFormId)[0].DepartureDate);
            Assert.Equal(2, relet.Days);
            Assert.Equal(departure, relet.OldDepartureDate);
            // A relet of zero days is refused.
            Assert.Throws<ApplicationException>(() => form.Relet(0, new List<CheckInDataSet.V_RegistrationGuestsRow> { row }));
        }

        [Fact]
        public void AdjustRoomRateChangesTheRateAndKeepsTheOldOne()
        {
            RegistrationForm form = CheckIn("101", "李雷");
            CheckInDataSet.V_RegistrationGuestsRow row = form.GetRegistrationGuestsByRoomNo("101")[0];

            // The returned adjustment row keeps the old rate of 288; the form's rate becomes 200,
            // and one adjustroomrates row is written for the form.
            CheckInDataSet.AdjustRoomRatesRow adjusted = form.AdjustRoomRate(row, Guid.NewGuid(), 200m, Guid.NewGuid(), Guid.Empty, "熟客", "A001");

            Assert.Equal(288m, adjusted.OldRoomRate);
            Assert.Equal(200m, form.GetRegistrationFormByRegistrationFormId(row.RegistrationFormId)[0].RoomRate);
            Assert.Equal(1, Convert.ToInt32(DbHelper.Scalar("select count(*) from adjustroomrates where registrationformid = @p0", row.RegistrationFormId)));
        }

        /// <summary>
        /// 普通转钟点、散客入住勾选钟点：按时段计价的房类即选中第一档时长，起始房价为该档房价；
        /// 两种转换的房号不是在住客人的、钟点转普通的自由折扣房价清空时，只给出提示；
        /// 散客钟点房刷会员卡：同来的另一房类的房间取该房类的会员卡钟点价
        /// </summary>
        [Fact]
        public void ResidentToHourRoomAndWalkInHourRoomPickTheFirstHourTierAndItsRate()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            CheckIn("101", "李雷");
            // Switches room type BZ to the hour-price type this test needs (2); the finally block
            // below sets it back to 1.
            DbHelper.Execute("update roomtypes set hourroompricetype = 2 where no = 'BZ'");
            try
            {
                using (FrmResident2HourRoom frm = new FrmResident2HourRoom())
                {
                    frm.Show();
                    // 109 is not a room with an in-house guest, so OK raises only one prompt.
                    Field<Obneza.Generic.UserTextBoxListBoxEx>(frm, "txtRoomNo").textBox.Text = "109";
                    Assert.Equal(new[] { "提示" }, PressingMessages(frm, () => Click(frm, "btnOK_Click")));
                    Field<Obneza.Generic.UserTextBoxListBoxEx>(frm, "txtRoomNo").textBox.Text = "101";
                    // Entering 101 fills in the first hour tier and its rate from the room type's
                    // hour prices.
                    Assert.Equal("3", Field<System.Windows.Forms.ComboBox>(frm, "comHours").Text);
                    Assert.Equal("98.00", Field<Obneza.Generic.UserlabeltextboxEx>(frm, "lbBegionRoomRate").textBox1.Text);
                }
                using (FrmCheckin4Walkin frm = new FrmCheckin4Walkin())
                {
                    frm.Show();
                    // Choosing the room type and ticking hour room must give the same first tier
                    // and rate as the conversion form.
                    Field<Obneza.Generic.UserTextBoxListBoxEx>(frm, "txtListRoomType").Text = "标准间";
                    Field<System.Windows.Forms.CheckBox>(frm, "cbHourRoom").Checked = true;
                    Assert.Equal("98.00", Field<Obneza.Generic.UserlabeltextboxEx>(frm, "lbBegionRoomRate").textBox1.Text);
                }
            }
            finally
            {
                DbHelper.Execute("update roomtypes set hourroompricetype = 1 where no = 'BZ'");
            }

            // A walk-in at 102 checked in as an hour room, for the hour-to-resident form below.
            CheckInDataSet.V_RegistrationGuestsRow hour = WalkIn(new CheckInDataSet.V_RegistrationGuestsDataTable(), "102", "韩梅梅");
            hour.IsHourRoom = true;
            new RegistrationForm { RegisterForms = new List<CheckInDataSet.V_RegistrationGuestsRow> { hour } }.Checkin();
            Guid id = Guid.NewGuid();
            // One id keys the free-discount rate type, the operator's minimum rate of 120, the
            // club card and the first price-fix row, so the finally block can delete all of them
            // by that id.
            DbHelper.Execute("insert into roomratetypes (id, no, roomratetypename, isfreebreakfast) values (@p0, '99', '自由折扣房价', false)", id);
            DbHelper.Execute("insert into employeeminroomrate (id, employeeid, roomtypeid, minroomrate) values (@p0, @p1, @p2, 120)", id, HsHotelEnvironment.CurrentOperator.Id, hour.RoomTypeId);
            // The card gets status '2' and is valid for 30 days, the case
            // AClubCardServesACheckinOnlyWhileInUseAndValid accepts.
            DbHelper.Execute("insert into clubcards (id, clubcardno, clubcardtypeid, status, validdate) values (@p0, 'R-CARD-2', 'a1000000-0000-0000-0000-000000000001', '2', @p1)", id, DateTime.Today.AddDays(30));
            // Two hour-price rows for the card's type, one per room type: 2 hours for 60 plus 20
            // per unit, and 2 hours for 70 plus 25 per unit.
            DbHelper.Execute("insert into hotel_clubcardtypes4pricefix (id, clubcardtypeid, roomtypeid, baseduration4hourroom, baserate4hourroom, unitrate4hourroom) values " +
                "(@p0, 'a1000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000001', 2, 60, 20), (@p1, 'a1000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000002', 2, 70, 25)", id, Guid.NewGuid());
            try
            {
                using (FrmHourRoom2Resident frm = new FrmHourRoom2Resident())
                {
                    frm.Show();
                    Obneza.Generic.UserTextBoxListBoxEx roomNo = Field<Obneza.Generic.UserTextBoxListBoxEx>(frm, "txtRoomNo");
                    roomNo.textBox.Text = "109";
                    // 109 has no hour-room guest, so OK raises only one prompt.
                    Assert.Equal(new[] { "提示" }, PressingMessages(frm, () => Click(frm, "btnOK_Click")));
                    roomNo.textBox.Text = "102";
                    Field<Obneza.Generic.UserTextBoxListBoxEx>(frm, "txtlistRoomRateType").textBox.Text = "自由折扣房价";
                    // With the free-discount rate type and an empty rate, OK again stops at one
                    // prompt.
                    Field<System.Windows.Forms.TextBox>(frm, "txtRoomRate").Text = "";
                    Assert.Equal(new[] { "提示" }, PressingMessages(frm, () => Click(frm, "btnOK_Click")));
                }
                // 从房态图选大床房 104 与标准间 202 入住
                List<CommonInfo4HotelDataSet.V_RoomInventoryRow> rooms = new Obneza.Hotel.Room().GetRoomInventory().Where(v => v.RoomNo == "104" || v.RoomNo == "202").OrderBy(v => v.RoomNo).ToList();
                // 104 opens the form as its own room and 202 comes in as an extra room of the
                // other room type; OrderBy puts 104 first.
                using (FrmCheckin4Walkin frm = new FrmCheckin4Walkin { VRoomInventoryRow = rooms[0], OpenWithRoomRowFlag = true, IListRoomNo = rooms.Skip(1).ToList() })
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    frm.Show();
                    Field<System.Windows.Forms.CheckBox>(frm, "cbHourRoom").Checked = true;
                    timer.Tick += delegate
                    {
                        // Fills the card reader form with the test card and presses its OK; any
                        // other modal box is accepted.
                        foreach (System.Windows.Forms.Form open in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                            if (open is Obneza.CRM.FrmClubCard_ReadCard) { open.Controls.Find("txtCardNo", true)[0].Text = "R-CARD-2"; ((System.Windows.Forms.Button)open.Controls.Find("btnOK", true)[0]).PerformClick(); }
                            else if (open.Modal) ((System.Windows.Forms.Button)open.AcceptButton).PerformClick();
                    };
                    timer.Start();
                    Click(frm, "btnClubCard_Click");
                    // The single row built for the extra room carries 60, the base hour rate of
                    // one of the two price-fix rows.
                    Assert.Equal(60m, Field<IList<CheckInDataSet.V_RegistrationGuestsRow>>(frm, "iListV_RegistrationGuestsRow").Single().RoomRate);
                }
            }
            finally
            {
                // Deletes every row of hotel_clubcardtypes4pricefix, including the second one
                // keyed by a fresh Guid, and then the rows keyed by id.
                DbHelper.Execute("delete from hotel_clubcardtypes4pricefix; delete from clubcards where id = @p0; delete from employeeminroomrate where id = @p0; delete from roomratetypes where id = @p0", id);
            }
        }

        [Fact]
        public void CheckedOutGuestCanBeCheckedInAgainOnlyWhileTheRoomIsFree()
        {
            RegistrationForm form = CheckIn("101", "李雷");
            CheckInDataSet.V_RegistrationGuestsRow row = form.GetRegistrationGuestsByRoomNo("101")[0];
            // 结账离店
            DbHelper.Execute("update registrationguests set status = 4 where registrationformid = @p0", row.RegistrationFormId);
            DbHelper.Execute("update rooms set status = 4 where no = '101'");
            // After check-out the old folio offers one stay for re-check-in.
            Assert.Equal(1, form.GetAfreshCheckInByFolioId(row.FolioId).Count);

            // Another guest now holds 101, so re-checking in the old stay is refused.
            CheckIn("101", "韩梅梅");
            Assert.Throws<ApplicationException>(() => form.AfreshCheckIn4DNCO(FolioRow(row.FolioId), DateTime.Today.AddDays(3)));
            // Checks out every other stay of 101 (id <> the old form), so only the old stay can
            // take the room.
            DbHelper.Execute("update registrationguests set status = 4 where registrationformid in (select id from registrationforms where roomno = '101' and id <> @p0)", row.RegistrationFormId);

            // Re-check-in reopens the old form with the new departure, puts the first guest back
            // in 101 and marks the room occupied (2).
            CheckInDataSet.RegistrationFormsRow reopened = form.AfreshCheckIn4DNCO(FolioRow(row.FolioId), DateTime.Today.AddDays(3));
            Assert.Equal(DateTime.Today.AddDays(3), reopened.DepartureDate);
            Assert.Equal("李雷", form.GetRegistrationGuestsByRoomNo("101")[0].GuestName);
            Assert.Equal(2, RoomStatus("101"));
        }

        /// <summary>
        /// Builds a one-row folio table holding only the folio id; adding the row gives it a table,
        /// as rows read from the database have.
        /// </summary>
        private static AccountDataSet.V_GuestFoliosRow FolioRow(Guid folioId)
        {
            AccountDataSet.V_GuestFoliosDataTable table = new AccountDataSet.V_GuestFoliosDataTable();
            AccountDataSet.V_GuestFoliosRow row = table.NewV_GuestFoliosRow();
            row.FolioId = folioId;
            table.AddV_GuestFoliosRow(row);
            return row;
        }

        [Fact]
        public void SearchFindsTheRoomOfAGuestInHouse()
        {
            CheckIn("104", "韩梅梅");

            // A search by part of the guest's name finds the room, and that room comes first in
            // the result.
            CommonInfo4HotelDataSet.V_RoomInventoryDataTable found = new Search().SearchRoomOrGuestsByKeyword("韩梅");
            Assert.True(found.Count > 0);
            Assert.Equal("104", found[0].RoomNo);
        }

        [Fact]
        public void IdentityCardNumberGivesBirthdayAndSexAndBadNumbersAreRefused()
        {
            string address, sex;
            DateTime birthday;
            // The valid number gives the birth date and sex asserted below.
            Assert.True(new IdentityCardAnalyse().AnalyseIdentityCard("11010519491231002X", out address, out birthday, out sex));
            Assert.Equal(new DateTime(1949, 12, 31), birthday);
            Assert.Equal("女", sex);
            // A number differing only in its last character is refused, and so is a 14-character
            // number.
            Assert.False(new IdentityCardAnalyse().AnalyseIdentityCard("110105194912310021", out address, out birthday, out sex));
            Assert.False(new IdentityCardAnalyse().AnalyseIdentityCard("11010519491231", out address, out birthday, out sex));
        }
            [Fact]
        public void OnlyAnApproverWithThePermitMayLogOffACardWithoutIt()
        {
            Guid id = Guid.NewGuid();
            // Adds an operator whose password is stored DES-encrypted through HotelPassword, as
            // login checks it.
            DbHelper.Execute("insert into employees (id, employeeno, employeename, password, isoperator, isdimission) values (@p0, 'R901', '王批准', @p1, true, false)",
                id, HotelPassword.EncryptPasswordDES("pw"));
            try
            {
                // With the right password but without the LogOFFRoomCardWithoutCard permit, no
                // approver is returned.
                Assert.Null(FrmLogOffRoomCardApprover.FindApprover("R901", "pw"));
                DbHelper.Execute("insert into employeepermits (employeeid, permitcode, permitname) values (@p0, 'LogOFFRoomCardWithoutCard', '无卡注销')", id);
                Assert.Equal("王批准", FrmLogOffRoomCardApprover.FindApprover("R901", "pw").EmployeeName);
                // With the permit but a wrong password, no approver is returned either.
                Assert.Null(FrmLogOffRoomCardApprover.FindApprover("R901", "wrong"));
            }
            finally
            {
                DbHelper.Execute("delete from employeepermits where employeeid = @p0", id);
                DbHelper.Execute("delete from employees where id = @p0", id);
            }
        }

        /// <summary>
        /// 注销房卡先读卡：制卡器里是 102 的卡，注销 101 的房卡只提示房号不一致，101 的房卡仍在用；
        /// 房卡管理没有房卡时点注销只提示，按钮照旧可用
        /// </summary>
        [Fact]
        public void CancellingARoomCardReadsTheCardInTheEncoderFirst()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            CheckIn("101", "李雷");
            CheckIn("102", "韩梅梅");
            foreach (string room in new[] { "101", "102" })
            {
                // Writes cards for 101 and then 102, so 102's card is the one left in the encoder.
                using (FrmRoomLockCard card = new FrmRoomLockCard { RoomNo = room, RoomLockType = "StandInLock", RoomLockPort = "1" })
                {
                    card.Show();
                    Click(card, "btnWrite_Click");
                }
            }
            Guid folio = new RegistrationForm().GetRegistrationGuestsByRoomNo("101")[0].FolioId;
            using (FrmLogOffRoomCards logOff = new FrmLogOffRoomCards { Flag = 4, RoomNo = "101", Folioid = folio })
            {
                // Opens the form with its startup boxes answered, for cancelling 101's cards under
                // folio folio.
                ShowPressingMessages(logOff);
                PressingMessages(logOff, () => Click(logOff, "btnResetCard_Click"));
                // Reading 102's card when cancelling 101 only raises a prompt, and 101's card row
                // must still read status 0.
                Assert.Equal(0, DbHelper.Scalar("select status from hotel_roomcards where roomno = '101'"));
            }
            using (FrmLogOffRoomCards manage = new FrmLogOffRoomCards { Flag = 0 })
            {
                ShowPressingMessages(manage);
                // In card management with no card, the cancel raises exactly one prompt and the
                // close button stays enabled.
                Assert.Equal(new[] { "提示" }, PressingMessages(manage, () => Click(manage, "btnResetCard_Click")));
                Assert.True(Field<System.Windows.Forms.Button>(manage, "btnClose").Enabled);
            }
        }

        [Fact]
        public void AClubCardServesACheckinOnlyWhileInUseAndValid()
        {
            Guid id = Guid.NewGuid();
            // A card with status '2' that is valid for 30 days.
            DbHelper.Execute("insert into clubcards (id, clubcardno, status, validdate) values (@p0, 'R-CARD-1', '2', @p1)", id, DateTime.Today.AddDays(30));
            try
            {
                string error;
                Assert.NotNull(FrmWhyWalkIn.FindCard("R-CARD-1", DateTime.Today, out error));
                // 31 days later the card is past its valid date, so no card is returned and the
                // error mentions expiry.
                Assert.Null(FrmWhyWalkIn.FindCard("R-CARD-1", DateTime.Today.AddDays(31), out error));
                Assert.Contains("过期", error);
                DbHelper.Execute("update clubcards set status = '4' where id = @p0", id);
                // Status '4' and an unknown card number are both rejected.
                Assert.Null(FrmWhyWalkIn.FindCard("R-CARD-1", DateTime.Today, out error));
                Assert.Null(FrmWhyWalkIn.FindCard("NO-SUCH-CARD", DateTime.Today, out error));
            }
            finally
            {
                DbHelper.Execute("delete from clubcards where id = @p0", id);
            }
        }

        /// <summary>
        /// 显示窗体，按掉其间弹出的消息框，返回这些消息框的标题
        /// </summary>
        private static List<string> ShowPressingMessages(System.Windows.Forms.Form form)
        {
            // Passes form.Show as the action, so boxes raised while the form loads are answered
            // too.
            return PressingMessages(form, form.Show);
        }

        /// <summary>
        /// 执行 act，其间弹出的模态窗体（提示、询问）都按确定，返回它们的标题
        /// </summary>
        private static List<string> PressingMessages(System.Windows.Forms.Form form, Action act)
        {
            List<string> messages = new List<string>();
            // A WinForms timer ticks on the UI thread, and it does so while a modal box runs its
            // own message loop inside act, which is how boxes raised by act get pressed.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // OpenForms is copied first, because pressing OK closes forms and would change the
                // collection during the loop.
                foreach (System.Windows.Forms.Form open in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                {
                    // The accept button is used if set, otherwise the focused control if it is a
                    // button; forms with neither are left open.
                    System.Windows.Forms.Button ok = (open.AcceptButton as System.Windows.Forms.Button) ?? (open.ActiveControl as System.Windows.Forms.Button);
                    // The form under test and non-modal forms are skipped; only modal boxes are
                    // answered.
                    if (open != form && open.Modal && ok != null)
                    {
                        messages.Add(open.Text);
                        ok.PerformClick();
                    }
                }
            };
            timer.Start();
            act();
            // Disposing stops the timer once act returns; titles are returned in the order the
            // boxes were pressed.
            timer.Dispose();
            return messages;
        }

        [Fact]
        public void CheckinSlipFindsItsTemplateAndListsNewWalkInRowsToo()
        {
            CheckIn("101", "李雷");
            CheckInDataSet.V_RegistrationGuestsDataTable guests = new RegistrationForm().GetRegistrationGuestsByRoomNo("101");
            // 散客入住新建的登记行不在任何表中
            CheckInDataSet.V_RegistrationGuestsRow walkIn = RegistrationForm.CreateNewRegistrationGuest(guests);
            // One row read from the database and one detached row are printed together.
            using (FrmCheckin4PrintRL print = new FrmCheckin4PrintRL { IListV_RegistrationGuests = new List<CheckInDataSet.V_RegistrationGuestsRow> { guests[0], walkIn } })
            {
                // The print form opens without any message box.
                Assert.Empty(ShowPressingMessages(print));
                grproLib.GridppReport report = ((AxgrproLib.AxGRPrintViewer)Field(print, "axGRPrintViewer")).Report;
                // The report data holds both rows, the detached one included.
                Assert.Equal(2, report.Data.Tables["V_RegistrationGuests"].Rows.Count);
            }
        }

        /// <summary>
        /// Untyped form of Field, for callers that cast the result themselves.
        /// </summary>
        private static object Field(object form, string name)
        {
            return form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void RoomStatusViewRegroupsItsRoomsByTheChosenRadio()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            System.Windows.Forms.Application.EnableVisualStyles();   // 如 Program.Main：分组只在视觉样式下显示
            // 103 在本类中为没有住过客人的走客房，程序不会有这样的房间（Dispose 时还原）
            DbHelper.Execute("update rooms set status = 1 where no = '103'");
            using (FrmHotelBusinessMain main = new FrmHotelBusinessMain())
            using (FrmRoomsStatus view = new FrmRoomsStatus { GetRoomStatusPermit = main.GetHotelRoomStatusPermit })
            {
                try
                {
                    view.Show();
                    System.Windows.Forms.ListView list = (System.Windows.Forms.ListView)Field(view, "lvRoomStatus");
                    // Each grouping must produce groups and put every item into one of the list's
                    // groups.
                    foreach (string radio in new[] { "rbRoomType", "rbRoomStatus", "rbOnFloor" })
                    {
                        ((System.Windows.Forms.RadioButton)Field(view, radio)).Checked = true;
                        Assert.NotEmpty(list.Groups);
                        foreach (System.Windows.Forms.ListViewItem item in list.Items) Assert.Contains(item.Group, list.Groups.Cast<System.Windows.Forms.ListViewGroup>());
                    }
                    // The floor grouping has a group whose header starts with the first floor's
                    // label.
                    Assert.Contains(list.Groups.Cast<System.Windows.Forms.ListViewGroup>(), g => g.Header.StartsWith("(第1层)"));
                    // 按房类房态筛出维修房：筛掉的房间连在一起也都去掉
                    ((System.Windows.Forms.RadioButton)Field(view, "rbRoomTypeRoomStatus")).Checked = true;
                    ((System.Windows.Forms.ComboBox)Field(view, "cbRoomStatus")).Text = "维修房";
                    // With the repair-room filter only 105 remains, so every other room is taken
                    // out of the list.
                    Assert.Equal(new[] { "105" }, list.Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => ((CommonInfo4HotelDataSet.V_RoomInventoryRow)i.Tag).RoomNo).ToArray());
                }
                finally
                {
                    // 房态图的计时器在其 components 里，窗体释放时不释放它们
                    ((System.ComponentModel.IContainer)Field(view, "components")).Dispose();
                }
            }
        }

        /// <summary>
        /// 主窗口里的房态图（MDI 子窗体）：主菜单办完入住后 refush() 使它显示在住；开着时加了楼座，刷新后关掉它不出错、它也释放了；有两个楼座时关掉它（程序的消息过滤器见过它的消息）
        /// 记下所选的楼座和分组方式，再开时选中该楼座、按该方式分组
        /// </summary>
        [Fact]
        public void RoomStatusViewInTheMainWindowFollowsMenuJobsAndRemembersItsBuildingAndGrouping()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            // Opens the view as an MDI child and passes a window message for its handle through
            // Program.LockMessager.PreFilterMessage, so the program's message filter has seen the
            // view.
            Func<System.Windows.Forms.Form, FrmRoomsStatus> open = main =>
            {
                FrmRoomsStatus view = new FrmRoomsStatus { GetRoomStatusPermit = () => new Dictionary<string, string>(), MdiParent = main };
                view.Show();
                System.Windows.Forms.Message m = System.Windows.Forms.Message.Create(view.Handle, 0x0F, IntPtr.Zero, IntPtr.Zero);
                new Program.LockMessager().PreFilterMessage(ref m);
                return view;
            };
            using (FrmHotelBusinessMain main = new FrmHotelBusinessMain())
            using (FrmRoomsStatus view = open(main))
            {
                // Check-in runs after the view is already open, so only the refresh below can show
                // it.
                CheckIn("102", "李雷");
                // 第二个楼座在 Dispose 时删去
                DbHelper.Execute("insert into buildings (id, no, buildingname) values (@p0, '2', '副楼')", Guid.NewGuid());
                // The main window's private refush reloads its open views; 102 must then show as
                // occupied clean.
                main.GetType().GetMethod("refush", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, null);
                Assert.Contains(Field<System.Windows.Forms.ListView>(view, "lvRoomStatus").Items.Cast<System.Windows.Forms.ListViewItem>(),
                    t => ((CommonInfo4HotelDataSet.V_RoomInventoryRow)t.Tag).RoomNo == "102" && t.SubItems[2].Text == "住净房");
                // Closing the MDI child disposes it, even after a building was added while it was
                // open.
                view.Close();
                Assert.True(view.IsDisposed);
            }
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form { IsMdiContainer = true })
            {
                main.Show();
                FrmRoomsStatus view = open(main);
                // Index 1 is the second building's tab, present because of the building inserted
                // above; Clean deletes it.
                Field<System.Windows.Forms.TabControl>(view, "TabBuildIngRoom").SelectedIndex = 1;
                Field<System.Windows.Forms.RadioButton>(view, "rbRoomType").Checked = true;
                view.Close();
                view = open(main);
                // A reopened view selects the remembered building tab and the remembered grouping.
                Assert.Equal("tp2", Field<System.Windows.Forms.TabControl>(view, "TabBuildIngRoom").SelectedTab.Name);
                Assert.True(Field<System.Windows.Forms.RadioButton>(view, "rbRoomType").Checked);
                Field<System.Windows.Forms.RadioButton>(view, "rbOnFloor").Checked = true;
                // The last close stores floor grouping as the remembered choice.
                view.Close();
            }
        }
    }
}
