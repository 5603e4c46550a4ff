/*
 * Tests reservations, groups and meeting rooms through the business classes the forms call:
 * Reserve, Group, RegistrationForm, Room, GuestFolio and Meeting. Now and then they drive a form
 * itself by reflection on its private handlers and controls. Each test makes its own room type and
 * randomly numbered rooms with NewRoomType and RoomNo. The numbers are collected in NewRooms, and
 * Dispose deletes those rooms after every test, because xUnit builds a new instance of the class
 * for each test and disposes it afterwards. BookRoom, NewGroup and ArrangeGroup repeat the save
 * paths of the booking and group forms. Results are read back through the same business getters or
 * through direct SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;
using MeetingBll = Obneza.Hotel.Meeting.Meeting;

namespace Hotel.Tests
{
    /// <summary>
    /// 预订、团体与会议室：经业务类（如窗体所调）预订、取消、排房、成员入住、会议室预订
    /// </summary>
    public class ReserveTests : IDisposable
    {
        /// <summary>
        /// The rate type given to every reservation and group here. ReportsTests uses the same id
        /// and expects its rate plan to be named 门市价.
        /// </summary>
        static readonly Guid RateType = new Guid("c0000000-0000-0000-0000-000000000001");

        /// <summary>
        /// 本类新建的房间（没有楼座、楼层，预订也只有本类用到的几栏）：每个测试后删去，免得别的测试的房态图读到它们
        /// </summary>
        private static readonly List<string> NewRooms = new List<string>();

        public void Dispose()
        {
            // Casting the array to object makes it a single parameter and stops it from being
            // spread as the params list, and any(@p0) then matches each room number in it.
            DbHelper.Execute("delete from rooms where no = any(@p0)", (object)NewRooms.ToArray());
            // The list is static, so it is cleared here to make the next test start with no rooms
            // to delete.
            NewRooms.Clear();
        }

        /// <summary>
        /// 新建一个房型及其空净房，返回房型 Id
        /// </summary>
        private static Guid NewRoomType(params string[] roomNos)
        {
            Guid typeId = Guid.NewGuid();
            // R plus six hex digits serves as both the type's number and its name. The rack rate
            // is 200, which the batch check-in test expects as the room rate.
            string name = "R" + typeId.ToString("N").Substring(0, 6);
            DbHelper.Execute("insert into roomtypes (id, no, roomtypename, rackrate) values (@p0, @p1, @p1, 200)", typeId, name);
            foreach (string no in roomNos)
            {
                // Every room starts with status 1 and is recorded in NewRooms so that Dispose
                // removes it.
                DbHelper.Execute("insert into rooms (id, no, roomtypeid, status) values (@p0, @p1, @p2, 1)", Guid.NewGuid(), no, typeId);
                NewRooms.Add(no);
            }
            return typeId;
        }

        private static string RoomNo()
        {
            // X plus six hex digits taken from a new Guid, so rooms from different tests and runs
            // are very unlikely to share a number.
            return "X" + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        private static int RoomStatus(string roomNo)
        {
            return Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = @p0", roomNo));
        }

        private static int Available(Guid typeId, DateTime arrival, DateTime departure)
        {
            // Passes a fresh form id, so no form's own block is left out of the count; the editing
            // test shows the difference. It returns column 1 of the row whose column 0 is the type
            // id, and it throws if the type is not listed.
            object[,] a = new Reserve().GetAvailableRoomTypes4DateTime(Guid.NewGuid(), false, arrival, departure, false);
            for (int i = 0; i < a.GetLength(0); i++)
            {
                if (a[i, 0].ToString() == typeId.ToString()) return Convert.ToInt32(a[i, 1]);
            }
            throw new InvalidOperationException("room type missing");
        }

        /// <summary>
        /// One block row with a rate of 180 and the given dates. NumberOfPending is left unset, for
        /// the callee to fill in.
        /// </summary>
        private static ReserveDataSet.BlockedRoomTypesDataTable Types(Guid typeId, int rooms, DateTime arrival, DateTime departure)
        {
            ReserveDataSet.BlockedRoomTypesDataTable dt = new ReserveDataSet.BlockedRoomTypesDataTable();
            ReserveDataSet.BlockedRoomTypesRow t = dt.NewBlockedRoomTypesRow();
            t.Id = Guid.NewGuid();
            t.RoomTypeId = typeId;
            t.NumberOfRooms = rooms;
            t.RoomRate = 180m;
            t.ArrivalDate = arrival;
            t.DepartureDate = departure;
            dt.AddBlockedRoomTypesRow(t);
            return dt;
        }

        /// <summary>
        /// 按房间预订今天抵店的一间房（FrmReserve 的按房间预订）
        /// </summary>
        private static Reserve BookRoom(Guid typeId, string roomNo, string guest)
        {
            // A one-night stay from 14:00 today until noon tomorrow.
            DateTime arrival = DateTime.Today.AddHours(14), departure = DateTime.Today.AddDays(1).AddHours(12);
            ReserveDataSet.ReservationFormsDataTable forms = new ReserveDataSet.ReservationFormsDataTable();
            ReserveDataSet.ReservationFormsRow f = forms.NewReservationFormsRow();
            f.Id = Guid.NewGuid();
            f.GuestName = guest;
            f.ArrivalDate = arrival;
            f.DepartureDate = departure;
            f.RoomRateTypeId = RateType;
            f.NumberOfRooms = 1;
            forms.AddReservationFormsRow(f);
            ReserveDataSet.BlockedRoomsDataTable rooms = new ReserveDataSet.BlockedRoomsDataTable();
            ReserveDataSet.BlockedRoomsRow b = rooms.NewBlockedRoomsRow();
            b.Id = Guid.NewGuid();
            b.RoomNo = roomNo;
            b.RoomRate = 180m;
            rooms.AddBlockedRoomsRow(b);
            Reserve reserve = new Reserve();
            reserve.ReservationForm = f;
            // The block type, the single room and the form are all set before the save, because
            // EnterReservation4Room reads them from the Reserve object.
            reserve.BlockedRoomTypesDT = Types(typeId, 1, arrival, departure);
            reserve.BlockedRooms = rooms;
            // The saved form row is stored back on the Reserve, so later calls and asserts see the
            // stored values, for example No, FolioId and Id.
            reserve.ReservationForm = reserve.EnterReservation4Room();
            return reserve;
        }

        /// <summary>
        /// 新建团体预订（FrmGroup 的保存）
        /// </summary>
        private static Group NewGroup(Guid typeId, int rooms)
        {
            // A two-night group from 14:00 today until noon the day after tomorrow.
            DateTime arrival = DateTime.Today.AddHours(14), departure = DateTime.Today.AddDays(2).AddHours(12);
            GroupDataSet.V_RegistrationGroupsDataTable dt = new GroupDataSet.V_RegistrationGroupsDataTable();
            GroupDataSet.V_RegistrationGroupsRow g = dt.NewV_RegistrationGroupsRow();
            g.Id = Guid.NewGuid();
            g.GroupName = "团" + g.Id.ToString("N").Substring(0, 4);
            g.ArrivalDate = arrival;
            g.DepartureDate = departure;
            g.RoomRateTypeId = RateType;
            g.NumberOfRooms = rooms;
            dt.AddV_RegistrationGroupsRow(g);
            Group group = new Group();
            group.Registration = g;
            group.RoomTypes = Types(typeId, rooms, arrival, departure);
            // Starts with an empty table of assigned rooms. ArrangeGroup or HandArrangeRooms fill
            // rooms in later.
            group.BlockedRooms = new ReserveDataSet.BlockedRoomsDataTable();
            // Checkin is what saves the new group, as the group form's save does.
            group.Checkin();
            return group;
        }

        /// <summary>
        /// 为团体自动排房并保存预留房间与待排房数（FrmArrangeRooms4Group 的自动排房，保存如 Room.UpdateBlockedRooms）
        /// </summary>
        private static string ArrangeGroup(Group group)
        {
            Reserve reserve = new Reserve();
            // Turns the saved group into a reservation-form row, so AutoArrangeRooms can work from
            // the group's dates, name, number and rate type.
            ReserveDataSet.ReservationFormsRow form = reserve.CastReservationForm(group.GetCurrentGroup(group.Registration.Id)[0]);
            ReserveDataSet.BlockedRoomsDataTable rooms = group.GetBlockedRooms(form.Id);
            ReserveDataSet.BlockedRoomTypesDataTable types = group.GetBlockRoomsType(form.Id);
            string err = "";
            // The night count comes from dates alone. From today 14:00 to the day after tomorrow
            // at noon that is 2. rooms and types are passed by ref and come back filled, and err
            // collects any shortage text.
            reserve.AutoArrangeRooms(ref rooms, ref types, form.ArrivalDate, (form.DepartureDate.Date - form.ArrivalDate.Date).Days,
                form.GuestName, form.No, form.RoomRateTypeId, false, ref err);
            // Saves the assigned rooms. Then each type row's pending count is written with its own
            // update.
            DbHelper.Update(rooms, "blockedrooms");
            foreach (ReserveDataSet.BlockedRoomTypesRow t in types)
            {
                DbHelper.Execute("update blockedroomtypes set numberofpending = @p1 where id = @p0", t.Id, t.NumberOfPending);
            }
            // Reloads the group row, so the caller's Registration shows what is now stored.
            group.Registration = group.GetCurrentGroup(group.Registration.Id)[0];
            return err;
        }

        private static ReserveDataSet.BlockedRoomsDataTable Rooms(params string[] roomNos)
        {
            ReserveDataSet.BlockedRoomsDataTable rooms = new ReserveDataSet.BlockedRoomsDataTable();
            foreach (string no in roomNos)
            {
                // Each row gets only an Id and a room number; callers can overwrite the Id to
                // force a duplicate.
                ReserveDataSet.BlockedRoomsRow b = rooms.NewBlockedRoomsRow();
                b.Id = Guid.NewGuid();
                b.RoomNo = no;
                rooms.AddBlockedRoomsRow(b);
            }
            return rooms;
        }

        /// <summary>
        /// 房态图上选房预订：预订单行没有加入它的表（FrmReserve 的按房间预订）
        /// </summary>
        private static ReserveDataSet.ReservationFormsRow DetachedForm(string guest)
        {
            ReserveDataSet.ReservationFormsRow f = new ReserveDataSet.ReservationFormsDataTable().NewReservationFormsRow();
            f.GuestName = guest;
            f.ArrivalDate = DateTime.Today.AddHours(14);
            f.DepartureDate = DateTime.Today.AddDays(1).AddHours(12);
            f.RoomRateTypeId = RateType;
            // The form asks for two rooms to go with two-room bookings such as Rooms(r1, r2).
            f.NumberOfRooms = 2;
            return f;
        }

        [Fact]
        public void RoomsPickedOnTheRoomViewSaveAndAFailedSaveLeavesNothing()
        {
            string r1 = RoomNo(), r2 = RoomNo();
            Guid typeId = NewRoomType(r1, r2);
            ReserveDataSet.BlockedRoomsDataTable rooms = Rooms(r1, r2);
            Reserve reserve = new Reserve { ReservationForm = DetachedForm("冯房态"), BlockedRooms = rooms,
                BlockedRoomTypesDT = Types(typeId, 2, DateTime.Today.AddHours(14), DateTime.Today.AddDays(1).AddHours(12)) };

            // Saves the form, its two rooms and its type block in one call and returns the stored
            // form.
            ReserveDataSet.ReservationFormsRow saved = reserve.EnterReservation4Room();

            Assert.Equal("冯房态", saved.GuestName);
            Assert.Equal(2, reserve.GetBlockRooms((Guid?)saved.Id).Count);
            Assert.Equal((int)EnumRoomStatus.BLO, RoomStatus(r2));

            // 预留房间与已存的同Id：保存失败，账户、预订单、预留房类都不留下
            ReserveDataSet.BlockedRoomsDataTable clash = Rooms(r1);
            // Reuses the Id of a room that is already saved, so this second save has to fail while
            // it writes the rooms.
            clash[0].Id = rooms[0].Id;
            Reserve failing = new Reserve { ReservationForm = DetachedForm("冯失败"), BlockedRooms = clash,
                BlockedRoomTypesDT = Types(typeId, 1, DateTime.Today.AddHours(14), DateTime.Today.AddDays(1).AddHours(12)) };
            // Everything the failing save would have written must be missing. The form id and
            // folio id read here are the values set on the form row before the failure. The first
            // booking must still hold its two rooms.
            Assert.ThrowsAny<Exception>(() => failing.EnterReservation4Room());
            Assert.Null(DbHelper.Scalar("select 1 from reservationforms where id = @p0", failing.ReservationForm.Id));
            Assert.Null(DbHelper.Scalar("select 1 from folios where id = @p0", failing.ReservationForm.FolioId));
            Assert.Null(DbHelper.Scalar("select 1 from blockedroomtypes where reservationformid = @p0", failing.ReservationForm.Id));
            Assert.Equal(2, reserve.GetBlockRooms((Guid?)saved.Id).Count);
        }

        [Fact]
        public void ArrangedReservationChecksInFromTheBatchListAndTheRoomView()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            Reserve reserve = BookRoom(typeId, r1, "郑入住");
            ReserveDataSet.V_ReservationFormsRow form = reserve.GetV_ReservationFormById(reserve.ReservationForm.Id);
            // 房态图的预订转入住：预留房给出预订单号，并有代替住客的Id
            CommonInfo4HotelDataSet.V_RoomInventoryRow room = new Room().GetRoomInventory().Single(v => v.RoomNo == r1);
            // The room view's reservation check-in needs the room to carry the form's number and a
            // registration guest id.
            Assert.Equal(form.No, room.ReserveNo);
            Assert.False(room.IsRegistrationGuestIdNull());
            // 客人名与账户同预留房间与预订单所记（取消预订房间按客人名找预留房间）；取消预订单以“预约”、方案 B 的取消预订房间以 EnumPSPX.Reserved 认出预留房
            Assert.Equal("郑入住", room.GuestName);
            Assert.Equal(form.FolioId, room.FolioId);
            Assert.Equal(new[] { form.ArrivalDate, form.DepartureDate }, new[] { room.ArrivalDate, room.DepartureDate });
            // The pairs are compared in order, so the room's status has to equal both the guest
            // status 预约 and EnumPSPX.Reserved.
            Assert.Equal(new[] { (int)room.Status, room.Status }, new[] { (int)EnumGuestSatus.预约, (int)Obneza.Common.EnumPSPX.Reserved });

            RegistrationForm registration = new RegistrationForm();
            // A reservation has one pending member per assigned room. It starts with status 1, is
            // the host, is not the primary form, and has a folio of its own.
            CheckInDataSet.V_RegistrationGuestsRow member = registration.GetVRegistrationGuest4ReservationByReservationId(form.Id).Single();
            Assert.Equal(1L, member.Status);
            Assert.Equal(r1, member.RoomNo);
            Assert.True(member.IsHost);
            Assert.False(member.IsPrimaryForm);
            Assert.NotEqual(form.FolioId, member.FolioId);

            // 批量入住：第一间为主登记单，用预订单的账户
            member.IsPrimaryForm = true;
            member.FolioId = form.FolioId;
            member.Status = 2;
            registration.PrimaryFolioId = form.FolioId;
            registration.RegisterForms = new List<CheckInDataSet.V_RegistrationGuestsRow> { member };
            registration.IsReserveCheckIn = true;
            registration.Checkin();

            // After check-in no pending member is left, and the room now belongs to a registration
            // guest of the form. The room is occupied, the form is registered, and the room has
            // left today's arrivals.
            Assert.Empty(registration.GetVRegistrationGuest4ReservationByReservationId(form.Id));
            Assert.Equal(r1, registration.GetRegistrationGuestsByReservationFormId(form.Id).Single().RoomNo);
            Assert.Contains(registration.GetRegistrationGuests4IsHostTrue(), g => g.RoomNo == r1);   // 借物列出的主客
            Assert.Equal((int)EnumRoomStatus.OC, RoomStatus(r1));
            Assert.Equal(Reserve.StatusRegistered, reserve.GetReservationFormsByResId(form.Id).Status);
            Assert.DoesNotContain(reserve.BlockedRooms4ArrivalToday().Cast<ReserveDataSet.V_BlockedRooms4ArrivalTodayRow>(), a => a.RoomNo == r1);
        }

        /// <summary>
        /// 散客预订管理的批量入住：预订单没有说明时，房价仍按房价类取今天的房价（同有说明时）
        /// </summary>
        [Fact]
        public void BatchCheckInOfAReservationWithoutACommentTakesTodaysRate()
        {
            Assert.True(new Obneza.Common.Operator().Login("admin", "admin"));
            string r1 = RoomNo(), r2 = RoomNo();
            Guid typeId = NewRoomType(r1, r2);
            Reserve reserve = new Reserve { ReservationForm = DetachedForm("褚批量"), BlockedRooms = Rooms(r1, r2),
                BlockedRoomTypesDT = Types(typeId, 2, DateTime.Today.AddHours(14), DateTime.Today.AddDays(1).AddHours(12)) };
            // Fills in the guest counts and flags on the form row before it is saved.
            reserve.ReservationForm.NumberOfAdults = reserve.ReservationForm.NumberOfChildren = 1;
            reserve.ReservationForm.IsFreeBreakFast = reserve.ReservationForm.IsVIPGuest = reserve.ReservationForm.IsConfidential = false;
            ReserveDataSet.ReservationFormsRow saved = reserve.EnterReservation4Room();
            // The case under test: the saved form has no comment.
            Assert.True(saved.IsCommentNull());
            using (FrmReservationBatchWalkIn form = new FrmReservationBatchWalkIn { VReservationFormsRow = reserve.GetV_ReservationFormById(saved.Id),
                BlockedRoomsDT = reserve.GetBlockRooms((Guid?)saved.Id) })
            {
                form.Show();
                bool done;
                Assert.Equal("提示", GenericTests.PressDefaultButton(() =>
                {
                    // Ticks every room and then confirms, running the form's two handlers in that
                    // order through reflection. The value PressDefaultButton returns is expected
                    // to be 提示.
                    foreach (string handler in new[] { "btnSelectAll_Click", "btnOk_Click" })
                        typeof(FrmReservationBatchWalkIn).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                    return true;
                }, out done));
            }
            // Each room's registration is expected to carry 200, the rate stored for the room
            // type, and not the 180 written on the booked rows.
            Assert.Equal(new[] { 200m, 200m }, new[] { r1, r2 }.Select(r => Convert.ToDecimal(DbHelper.Scalar("select roomrate from registrationforms where roomno = @p0", r))));
        }

        /// <summary>
        /// 排房的登记入住：今天预订的房间（预订房态）打开登记入住，带上该房的预订客人（预订单有说明、无电话）
        /// </summary>
        [Fact]
        public void ArrangedRoomOfTodaysBookingOpensItsCheckIn()
        {
            Assert.True(new Obneza.Common.Operator().Login("admin", "admin"));
            string r1 = RoomNo(), opened = null;
            Guid typeId = NewRoomType(r1);
            // Clears stopopenhour on the new type before the booking is arranged.
            DbHelper.Execute("update roomtypes set stopopenhour = false where id = @p0", typeId);
            Reserve reserve = BookRoom(typeId, r1, "卫登记");
            // Gives the form an empty comment rather than null, which is the with-comment case the
            // summary describes.
            reserve.ReservationForm.Comment = "";
            using (FrmArrangeRooms4Group form = new FrmArrangeRooms4Group { VReservationFormsRow = reserve.ReservationForm,
                BlockedRoomTypesDT = reserve.GetBlockRoomsType(reserve.ReservationForm.Id), BlockedRoomsDT = reserve.GetBlockRooms((Guid?)reserve.ReservationForm.Id) })
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                form.Show();
                ((System.Windows.Forms.DataGridView)typeof(FrmArrangeRooms4Group).GetField("dgvBlockedRooms", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).Rows[0].Cells["isCheck"].Value = true;
                // Every 200 ms the timer looks at all open forms. It records the check-in form's
                // caption together with its first room number and closes it. Any other modal form
                // gets its accept button, or else its active control, clicked. The list is copied
                // first because closing a form changes OpenForms.
                timer.Tick += delegate
                {
                    foreach (System.Windows.Forms.Form open in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                        if (open is FrmCheckin4Walkin) { opened = open.Text + ((FrmCheckin4Walkin)open).IlistVRegistrationGuestsRow[0].RoomNo; open.Close(); }
                        else if (open.Modal) ((System.Windows.Forms.Button)(open.AcceptButton as System.Windows.Forms.Button ?? open.ActiveControl)).PerformClick();
                };
                timer.Start();
                typeof(FrmArrangeRooms4Group).GetMethod("btnCheckIn4Signle_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            // The check-in form must have opened with the caption 登记入住 for the booked room.
            Assert.Equal("登记入住" + r1, opened);
        }

        /// <summary>
        /// 走客房上的预订（预订脏房）仍是走客房：两方案的取消预订单、取消预订房间以此房态认出它
        /// </summary>
        [Fact]
        public void BookedVacatedRoomIsWhatBothPlansCancelItemsCompareWith()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            // Books a room that is already at status 4.
            DbHelper.Execute("update rooms set status = 4 where no = @p0", r1);
            BookRoom(typeId, r1, "钱脏房");
            int status = new Room().GetRoomInventory().Single(v => v.RoomNo == r1).Status;
            // The room's status must equal all three enum values, so any of the two plans'
            // comparisons can recognise it.
            Assert.Equal(new[] { status, status, status },
                new[] { (int)EnumRoomStatus.TentativeBooking, (int)Obneza.Common.EnumStateAndPyQuery.ROOMSTATUS_OCC_D, (int)EnumGuestSatus.Reserve });
        }

        [Fact]
        public void RoomsArrangedForANewGroupUpdateTheRoomTypesItSaved()
        {
            string r1 = RoomNo(), taken = RoomNo(), unbooked = RoomNo();
            Guid typeId = NewRoomType(r1, taken);
            NewRoomType(unbooked);
            // Books the second room of the type over the same dates, so it is taken when the group
            // arrives.
            BookRoom(typeId, taken, "同期预订");
            // FrmGroup 保存后仍用它交给 Group 的预留房类表去排房
            Group group = NewGroup(typeId, 1);
            // Keeps the very table the group was saved with, which is the one the group form goes
            // on using when it arranges.
            ReserveDataSet.BlockedRoomTypesDataTable types = group.RoomTypes;
            ReserveDataSet.BlockedRoomsDataTable rooms = group.GetBlockedRooms(group.Registration.Id);
            CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable week = new Room().GetAvailableRooms4Week(DateTime.Today);
            // 同期已被预订的房间、本单没订的房类的房间：提示后不排
            foreach (string refused in new[] { taken, unbooked })
            {
                List<CommonInfo4HotelDataSet.V_RoomAvailableByDateRow> pick = week.Where(r => r.RoomNo == refused).ToList();
                bool shown;
                Assert.Equal("提示", GenericTests.PressDefaultButton(() =>
                {
                    new Reserve().HandArrangeRooms(ref rooms, pick, ref types, 2, group.Registration.GroupName, "G", RateType, false, true);
                    return true;
                }, out shown));
            }
            Assert.Empty(rooms);
            List<CommonInfo4HotelDataSet.V_RoomAvailableByDateRow> chosen = week.Where(r => r.RoomNo == r1).ToList();

            // The free room of the booked type is accepted. UpdateBlockedRooms then saves the room
            // and the changed pending counts for the group.
            new Reserve().HandArrangeRooms(ref rooms, chosen, ref types, 2, group.Registration.GroupName, "G", RateType, false, true);
            new Room().UpdateBlockedRooms(rooms, chosen, types, group.Registration.Id);

            // One room booked and one assigned, so nothing is pending, and the group's single
            // member is in that room.
            Assert.Equal(0, group.GetBlockRoomsType(group.Registration.Id)[0].NumberOfPending);
            Assert.Equal(r1, group.GetMember().Single().RoomNo);
        }

        [Fact]
        public void FlagsAndStatusesTheFormsTestMeetTheOnesTheirCallersSet()
        {
            // 新团体、散客预订（电话）以 New 测试，菜单设 Add；批量入住以 Create 打开散客入住，它按 Add 装载
            Assert.Equal(EnumOpenFormFlag.Add, EnumOpenFormFlag.New);
            Assert.Equal(EnumOpenFormFlag.Add, EnumOpenFormFlag.Create);
            // 团体窗体以 BlockedSingle 比较预订成员；房态图直接预订的房间为预订中；自动排房只拒已结账的订单
            Assert.Equal((int)EnumGuestSatus.HasReserve, (int)EnumRoomStatus.BlockedSingle);
            Assert.Equal(Reserve.BlockedIsBooking, (int)Obneza.Common.EnumBlockRoomStatus.Registration);
            // Checks that StatusReserved differs from EnumReservation.Enabled.
            Assert.NotEqual(Reserve.StatusReserved, (int)Obneza.Common.EnumReservation.Enabled);
        }

        [Fact]
        public void RoomReservationBlocksItsTypeAndShowsInTodaysArrivals()
        {
            string r1 = RoomNo(), r2 = RoomNo();
            Guid typeId = NewRoomType(r1, r2);
            DateTime arrival = DateTime.Today.AddHours(14), departure = DateTime.Today.AddDays(1).AddHours(12);

            // Books one of the two rooms, leaving 2 − 1 = 1 of the type for the same night.
            Reserve reserve = BookRoom(typeId, r1, "王预订");

            Assert.Equal(1, Available(typeId, arrival, departure));
            // The booked room must appear in today's arrivals under the guest's name, the form
            // must be in the form list, and the room's reservation info must be found by its
            // number.
            Assert.Contains(reserve.BlockedRooms4ArrivalToday().Cast<ReserveDataSet.V_BlockedRooms4ArrivalTodayRow>(), a => a.RoomNo == r1 && a.GuestName == "王预订");
            Assert.Contains(reserve.GetReservationForms().Cast<ReserveDataSet.V_ReservationFormsRow>(), f => f.Id == reserve.ReservationForm.Id);
            Assert.Equal(r1, reserve.GetReserveRoom4Information(r1)[0].RoomNo);
            Assert.Equal((int)EnumRoomStatus.BLO, RoomStatus(r1));
            Assert.Equal((int)EnumRoomStatus.VC, RoomStatus(r2));
        }

        [Fact]
        public void CancelReleasesTheRoomAndTypeAndCannotRepeat()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            DateTime arrival = DateTime.Today.AddHours(14), departure = DateTime.Today.AddDays(1).AddHours(12);
            Reserve reserve = BookRoom(typeId, r1, "赵取消");
            // The type's only room is booked, so nothing is left to offer.
            Assert.Equal(0, Available(typeId, arrival, departure));

            // Cancelling frees the room and the type count again and sets the form to canceled.
            reserve.CancelReservation("客人改期");

            Assert.Equal(1, Available(typeId, arrival, departure));
            Assert.Equal((int)EnumRoomStatus.VC, RoomStatus(r1));
            Assert.DoesNotContain(reserve.BlockedRooms4ArrivalToday().Cast<ReserveDataSet.V_BlockedRooms4ArrivalTodayRow>(), a => a.RoomNo == r1);
            Assert.Equal(Reserve.StatusCanceled, reserve.GetReservationFormsByResId(reserve.ReservationForm.Id).Status);
            // Cancelling an already canceled form must throw.
            Assert.Throws<InvalidOperationException>(() => reserve.CancelReservation("再取消"));
        }

        [Fact]
        public void UnblockingARoomReleasesItAndReturnsItToPending()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            Reserve reserve = BookRoom(typeId, r1, "孙释放");
            Guid formId = reserve.ReservationForm.Id;
            // Sets pending to 0 by hand so that the release below has to add the room back to it.
            DbHelper.Execute("update blockedroomtypes set numberofpending = 0 where reservationformid = @p0", formId);
            ReserveDataSet.BlockedRoomsDataTable rooms = reserve.GetBlockRooms((Guid?)formId);

            // Releases the single assigned room: no rooms are left, one is pending, and the room
            // is no longer held.
            reserve.UnblockRooms(formId, new List<ReserveDataSet.BlockedRoomsRow> { rooms[0] });

            Assert.Equal(0, reserve.GetBlockRooms((Guid?)formId).Count);
            Assert.Equal(1, reserve.GetBlockRoomsType(formId)[0].NumberOfPending);
            Assert.Equal((int)EnumRoomStatus.VC, RoomStatus(r1));
        }

        [Fact]
        public void EditingAReservedMemberKeepsItReserved()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            Reserve reserve = BookRoom(typeId, r1, "周原名");
            ReserveDataSet.BlockedRoomsRow blocked = reserve.GetBlockRooms((Guid?)reserve.ReservationForm.Id)[0];
            // Builds a registration-guest row from the assigned room, as the member edit form
            // does, and renames the guest.
            CheckInDataSet.V_RegistrationGuestsRow member = reserve.GenerateMember(blocked);
            member.GuestName = "周新名";

            reserve.ReserveRegister4Member(member);

            // Reloads the room. The new name and guest id are stored, and it is still a booking
            // that holds the room.
            blocked = reserve.GetBlockRooms((Guid?)reserve.ReservationForm.Id)[0];
            Assert.Equal("周新名", blocked.GuestName);
            Assert.Equal(member.GuestId, blocked.GuestId);
            Assert.Equal(Reserve.BlockedIsBooking, blocked.Status);
            Assert.Equal((int)EnumRoomStatus.BLO, RoomStatus(r1));
        }

        [Fact]
        public void SpellRoomGuestChecksInOnItsOwnFormInTheSameRoom()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            Group group = NewGroup(typeId, 1);
            // A one-room group, assigned and then checked in, gives the host member in that room.
            ArrangeGroup(group);
            group.CheckinMember(new List<CheckInDataSet.V_RegistrationGuestsRow> { group.GetMember()[0] });
            CheckInDataSet.V_RegistrationGuestsRow host = group.GetMember()[0];

            CheckInDataSet.V_RegistrationGuestsRow spell = group.GenerateSpellInfo(host);
            // 拼房窗体载入新客人（性别未填）：载入走完，贵宾标记照登记
            spell.IsVIPGuest = true;
            using (FrmGroupSpellRoom frm = new FrmGroupSpellRoom { VOldRegistrationGuestRow = host, VRegistrationGuestRow = spell })
            {
                frm.Show();
                Assert.True(((System.Windows.Forms.CheckBox)typeof(FrmGroupSpellRoom).GetField("cbVip", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm)).Checked);
            }
            spell.GuestName = "拼房客";
            // Checks in the room-sharing guest as a second member of the group.
            group.CheckinMember(new List<CheckInDataSet.V_RegistrationGuestsRow> { spell });

            // Both members are checked in to the same room, each on its own registration form. The
            // assigned room still names the host as its guest.
            var members = group.GetMember().Cast<CheckInDataSet.V_RegistrationGuestsRow>().ToList();
            Assert.Equal(2, members.Count);
            Assert.All(members, m => Assert.Equal(r1, m.RoomNo));
            Assert.All(members, m => Assert.Equal(2L, m.Status));
            Assert.NotEqual(members[0].RegistrationFormId, members[1].RegistrationFormId);
            Assert.Equal(host.GuestId, group.GetBlockedRooms(group.Registration.Id)[0].GuestId);
        }

        [Fact]
        public void MovingTodaysReservationToAnotherRoomMovesTheHold()
        {
            string r1 = RoomNo(), r2 = RoomNo();
            Guid typeId = NewRoomType(r1, r2);
            Reserve reserve = BookRoom(typeId, r1, "吴换房");
            // Today's active bookings for the first room; changing the room number on this row
            // moves the hold.
            ReserveDataSet.BlockedRoomsDataTable today = reserve.GetBlockedRoomsStatus1ByRoomNoToday(r1);

            today[0].RoomNo = r2;
            reserve.UpDataBlockedRooms(today);

            // The hold has moved: the first room has no booking today and is free, and the second
            // room has the booking and is held.
            Assert.Equal(0, reserve.GetBlockedRoomsStatus1ByRoomNoToday(r1).Count);
            Assert.Equal(1, reserve.GetBlockedRoomsStatus1ByRoomNoToday(r2).Count);
            Assert.Equal((int)EnumRoomStatus.VC, RoomStatus(r1));
            Assert.Equal((int)EnumRoomStatus.BLO, RoomStatus(r2));
        }

        [Fact]
        public void BatchInputPostsTheChargeToTickedMemberRoomsOnly()
        {
            string r1 = RoomNo(), r2 = RoomNo();
            Guid typeId = NewRoomType(r1, r2);
            Group group = NewGroup(typeId, 2);
            ArrangeGroup(group);
            group.CheckinMember(group.GetMember().Cast<CheckInDataSet.V_RegistrationGuestsRow>().ToList());
            AccountDataSet.ChargesPaidByGroupDataTable paid = new AccountDataSet.ChargesPaidByGroupDataTable();
            // Marks charge 6 as paid by the group, so it drops out of the charges offered for
            // member rooms.
            paid.AddChargesPaidByGroupRow(group.Registration.Id, 6, true);
            group.SetChargesPaidByGroup(paid, group.Registration.Id);

            DataTable charges = frmBatchInput.GetCharges(group.Registration.Id);
            Assert.DoesNotContain(charges.Rows.Cast<DataRow>(), c => Convert.ToInt32(c["id"]) == 6);
            DataTable members = frmBatchInput.GetMembers(group.Registration.Id);
            Assert.Equal(2, members.Rows.Count);
            // Ticks only the first room's member row in the table that GetMembers returned.
            DataRow ticked = members.Select("roomno = '" + r1 + "'")[0];
            ticked["selected"] = true;

            // Posts charge 5 for 50 and expects one posting. Only the ticked member's folio gets
            // the 50, and the other folio's sum is null because it has no rows.
            Assert.Equal(1, frmBatchInput.PostCharges(members, 5, 50m, ""));
            Assert.Equal(50m, Convert.ToDecimal(DbHelper.Scalar("select sum(debit) from chargepayments where folioid = @p0", ticked["folioid"])));
            Assert.Null(DbHelper.Scalar("select sum(debit) from chargepayments where folioid = @p0", members.Select("roomno = '" + r2 + "'")[0]["folioid"]));
        }

        [Fact]
        public void AvailabilityExcludesTheFormsOwnBlockWhenEditing()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            Reserve reserve = BookRoom(typeId, r1, "钱修改");
            ReserveDataSet.ReservationFormsRow f = reserve.ReservationForm;

            // 修改预订（true）与修改房数的订房窗口（false）都不把本单已订的房算作占用
            object[,] own = reserve.GetAvailableRoomTypes4DateTime(f.Id, false, f.ArrivalDate, f.DepartureDate, true);
            object[,] blockRooms = reserve.GetAvailableRoomTypes4DateTime(f.Id, false, f.ArrivalDate, f.DepartureDate, false);
            object[,] other = reserve.GetAvailableRoomTypes4DateTime(Guid.NewGuid(), false, f.ArrivalDate, f.DepartureDate, false);

            // Reads one column of the new type's row and throws unless the type appears exactly
            // once. Column 1 is the available count, and column 2 is read below.
            Func<object[,], int, int> count = (a, column) => Enumerable.Range(0, a.GetLength(0)).Where(i => a[i, 0].ToString() == typeId.ToString()).Select(i => Convert.ToInt32(a[i, column])).Single();
            // With the form's own id, both modes leave out its own booked room and show 1. With a
            // stranger's id the room counts as taken, which gives 0.
            Assert.Equal(1, count(own, 1));
            Assert.Equal(1, count(blockRooms, 1));
            Assert.Equal(0, count(other, 1));
            // 订房窗口（FrmBlockRooms）读的第三列：本单该房类已排的房间数
            Assert.Equal(1, count(blockRooms, 2));
        }

        /// <summary>
        /// 当前团体的修改房数：订房窗口以已存的预留房类显示日历，确定时把日历合入这张表，Group.UpdateDestineRoom 保存
        /// </summary>
        [Fact]
        public void ChangedRoomCountReplacesTheGroupsRoomTypesAndKeepsArrangedRoomsOutOfPending()
        {
            Guid typeId = NewRoomType(RoomNo(), RoomNo());
            Group group = NewGroup(typeId, 1);
            ArrangeGroup(group);
            ReserveDataSet.ReservationFormsRow form = new Reserve().CastReservationForm(group.Registration);
            ReserveDataSet.BlockedRoomTypesDataTable types = group.GetBlockRoomsType(form.Id);
            // The calendar is built from the saved block types, starting on the group's arrival
            // day. With one room booked, Block1 shows 1.
            CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable calendar = group.GetBlockedRoomTypes(form.Id, form.ArrivalDate.Date);
            CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow day = calendar.Single(d => d.RoomTypeId == typeId);
            Assert.Equal(1, day["Block1"]);
            // Raises the count to 2 in both calendar cells, as when the user edits the room count.
            day["Block0"] = 2;
            day["Block1"] = 2;

            // Merges the calendar into the saved type table, and UpdateDestineRoom stores it
            // together with the group's new room count.
            new RoomType().CastBlockCalendar2BlockRoomTypes(form, group.Registration.Id, calendar, form.ArrivalDate.Date, ref types);
            group.UpdateDestineRoom(types, group.Registration);

            // Two rooms booked and one already assigned leaves 2 − 1 = 1 pending. The assigned
            // room is not counted as pending.
            ReserveDataSet.BlockedRoomTypesRow saved = group.GetBlockRoomsType(form.Id).Single();
            Assert.Equal(2, saved.NumberOfRooms);
            Assert.Equal(1, saved.NumberOfPending);
            Assert.Equal(2, group.GetCurrentGroup(form.Id)[0].NumberOfRooms);
        }

        [Fact]
        public void ArrangingForLaterNightsTakesARoomWhoseGuestLeavesBeforeThem()
        {
            string r1 = RoomNo(), r2 = RoomNo(), repair = RoomNo();
            Guid typeId = NewRoomType(r1, r2, repair);
            // The third room is set to status 32, and the expected results never place it.
            DbHelper.Execute("update rooms set status = 32 where no = @p0", repair);
            // The checked-in room is occupied from today until the day after tomorrow at noon.
            Group group = NewGroup(typeId, 1);   // 今天到后天在住一间
            ArrangeGroup(group);
            group.CheckinMember(group.GetMember().Cast<CheckInDataSet.V_RegistrationGuestsRow>().ToList());
            string inHouse = group.GetMember()[0].RoomNo;
            // Auto-arranges three rooms of the type for one night from the given arrival. It
            // returns the sorted room numbers and the shortage text, joined by a semicolon.
            Func<DateTime, string> arrange = arrival =>
            {
                ReserveDataSet.BlockedRoomsDataTable rooms = new ReserveDataSet.BlockedRoomsDataTable();
                ReserveDataSet.BlockedRoomTypesDataTable types = Types(typeId, 3, arrival, arrival.AddDays(1));
                string err = "";
                new Reserve().AutoArrangeRooms(ref rooms, ref types, arrival, 1, "后到", "R", RateType, false, ref err);
                return string.Join(",", rooms.Select(b => b.RoomNo).OrderBy(x => x)) + ";" + err;
            };

            // 后天抵店：在住客人那天离开的房可排，维修房不排；明天抵店：在住的房不空
            Assert.Equal(string.Join(",", new[] { r1, r2 }.OrderBy(x => x)) + ";房类可排房间不足，尚有1间未排；", arrange(DateTime.Today.AddDays(2).AddHours(14)));
            Assert.Equal(new[] { r1, r2 }.Single(r => r != inHouse) + ";房类可排房间不足，尚有2间未排；", arrange(DateTime.Today.AddDays(1).AddHours(14)));
            ReserveDataSet.BlockedRoomsDataTable picked = new ReserveDataSet.BlockedRoomsDataTable();
            ReserveDataSet.BlockedRoomTypesDataTable later = Types(typeId, 1, DateTime.Today.AddDays(2).AddHours(14), DateTime.Today.AddDays(3).AddHours(12));
            // Hand-arranging the in-house room for the later night must also be accepted.
            new Reserve().HandArrangeRooms(ref picked, new Room().GetAvailableRooms4Week(DateTime.Today).Where(r => r.RoomNo == inHouse).ToList(), ref later, 1, "后到", "R", RateType, false, false);
            Assert.Equal(inHouse, picked.Single().RoomNo);
        }

        [Fact]
        public void OrdersCheckedOutEarlyHoldNoRooms()
        {
            string r1 = RoomNo(), r2 = RoomNo();
            Guid typeId = NewRoomType(r1, r2);
            DateTime today = DateTime.Today.AddHours(14), tomorrow = DateTime.Today.AddDays(1).AddHours(12);
            Reserve reserve = BookRoom(typeId, r1, "早退");
            RegistrationForm registration = new RegistrationForm();
            CheckInDataSet.V_RegistrationGuestsRow member = registration.GetVRegistrationGuest4ReservationByReservationId(reserve.ReservationForm.Id).Single();
            // Checks in the reservation's member at status 2, which is a second way of occupying
            // the type's rooms.
            member.Status = 2;
            registration.RegisterForms = new List<CheckInDataSet.V_RegistrationGuestsRow> { member };
            registration.Checkin();
            Group group = NewGroup(typeId, 1);
            ArrangeGroup(group);
            group.CheckinMember(group.GetMember().Cast<CheckInDataSet.V_RegistrationGuestsRow>().ToList());
            // Both rooms of the type are in use tonight, so none is available.
            Assert.Equal(0, Available(typeId, today, tomorrow));

            GuestFolio folio = new GuestFolio();
            // Checking out the group's master folio frees its room, and checking out the
            // reservation member frees the other. Both happen before the planned departure dates.
            folio.Checkout4GroupGoods(folio.GetMasterFolios(group.Registration.Id).Single(), 0m, false, "", 0, false);
            Assert.Equal(1, Available(typeId, today, tomorrow));
            folio.Checkout4Resident_MemberOnLine(folio.GetFolio(member.FolioId)[0], 0m, false, "", 0, false, Guid.Empty);
            Assert.Equal(2, Available(typeId, today, tomorrow));
        }

        [Fact]
        public void WeekGridShowsARoomFreeAfterItsGroupLeftAndTheBookingThatHoldsIt()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            Group group = NewGroup(typeId, 1);
            ArrangeGroup(group);
            group.CheckinMember(group.GetMember().Cast<CheckInDataSet.V_RegistrationGuestsRow>().ToList());
            GuestFolio folio = new GuestFolio();
            // The group is checked out on its arrival day, and the room is then booked again for
            // one night.
            folio.Checkout4GroupGoods(folio.GetMasterFolios(group.Registration.Id).Single(), 0m, false, "", 0, false);
            Reserve reserve = BookRoom(typeId, r1, "新订");
            CommonInfo4HotelDataSet.V_RoomAvailableByDateRow row = new Room().GetAvailableRooms4Week(DateTime.Today).Single(r => r.RoomNo == r1);
            // Day 0 shows the new booking's number, and day 1 is empty because neither the booking
            // nor the group holds the room that day.
            Assert.Equal(new[] { reserve.ReservationForm.No, "" }, new[] { row.Date0, row.Date1 });
        }

        /// <summary>
        /// 团体续住：一间成员房与别人的预订冲突，答“是”继续后这间房也续住
        /// </summary>
        [Fact]
        public void GroupReletGoesOnWithAConflictingRoomWhenTheUserSaysYes()
        {
            Assert.True(new Obneza.Common.Operator().Login("admin", "admin"));
            string r1 = RoomNo(), r2 = RoomNo();
            Group group = NewGroup(NewRoomType(r1, r2), 2);   // 今天到后天
            ArrangeGroup(group);
            group.CheckinMember(group.GetMember().Cast<CheckInDataSet.V_RegistrationGuestsRow>().ToList());
            // 别人后天起在 r1 的预订登记
            Guid form = Guid.NewGuid(), guest = Guid.NewGuid();
            // A stranger's registration on the first room, from the group's departure day to the
            // day after, at status 1.
            DbHelper.Execute("insert into guests (id, guestname) values (@p0, '后来者')", guest);
            DbHelper.Execute("insert into registrationforms (id, roomno, arrivaldate, departuredate) values (@p0, @p1, @p2, @p3)", form, r1, DateTime.Today.AddDays(2).AddHours(14), DateTime.Today.AddDays(3).AddHours(12));
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, roomno, status) values (@p0, @p1, @p2, @p3, 1)", Guid.NewGuid(), form, guest, r1);
            using (FrmRelet4Group relet = new FrmRelet4Group { RegistrationGroupsRow = group.Registration })
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                relet.Show();
                // Presses the accept button of each modal form while the relet handler runs, so
                // that the conflict question is answered with its default.
                timer.Tick += delegate
                {
                    foreach (System.Windows.Forms.Form open in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                        if (open.Modal) ((System.Windows.Forms.Button)open.AcceptButton).PerformClick();
                };
                timer.Start();
                typeof(FrmRelet4Group).GetMethod("btnOK_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(relet, new object[] { relet, EventArgs.Empty });
            }
            // Both member rooms and the group itself must now leave at noon three days from today,
            // one day past the original departure.
            Assert.All(new[] { r1, r2 }, r => Assert.Equal(DateTime.Today.AddDays(3).AddHours(12),
                DbHelper.Scalar("select departuredate from registrationforms where roomno = @p0 and registrationgroupid = @p1", r, group.Registration.Id)));
            Assert.Equal(DateTime.Today.AddDays(3).AddHours(12), DbHelper.Scalar("select departuredate from registrationgroups where id = @p0", group.Registration.Id));
        }

        [Fact]
        public void GroupGetsRoomsAndAMemberChecksIn()
        {
            string r1 = RoomNo(), r2 = RoomNo();
            Guid typeId = NewRoomType(r1, r2);
            Group group = NewGroup(typeId, 2);

            // Two rooms for two booked, so arranging gives no shortage text.
            Assert.Equal("", ArrangeGroup(group));

            var members = group.GetMember().Cast<CheckInDataSet.V_RegistrationGuestsRow>().ToList();
            Assert.Equal(new[] { r1, r2 }.OrderBy(x => x), members.Select(m => m.RoomNo).OrderBy(x => x));
            Assert.All(members, m => Assert.Equal((int)EnumGuestSatus.HasReserve, m.Status));

            CheckInDataSet.V_RegistrationGuestsRow member = members.First(m => m.RoomNo == r1);
            member.GuestName = "成员甲";
            // Checks in one of the two members. The other stays a reservation member, and the
            // group counts as checked in.
            group.CheckinMember(new List<CheckInDataSet.V_RegistrationGuestsRow> { member });

            members = group.GetMember().Cast<CheckInDataSet.V_RegistrationGuestsRow>().ToList();
            Assert.Equal(2, members.Count);
            Assert.Equal(2L, members.First(m => m.RoomNo == r1).Status);
            Assert.Equal((int)EnumGuestSatus.HasReserve, members.First(m => m.RoomNo == r2).Status);
            Assert.Equal(Group.StatusCheckedIn, group.GetCurrentGroup(group.Registration.Id)[0].Status);
            Assert.Equal((int)EnumRoomStatus.OC, RoomStatus(r1));
            // A group with a checked-in member cannot be cancelled.
            Assert.Throws<InvalidOperationException>(() => group.CancelReservation4Group(group.Registration.Id, "取消", group.Registration.GroupName));
        }

        [Fact]
        public void AutoArrangeReportsShortageAndCancelledMemberReturnsToPending()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            Group group = NewGroup(typeId, 2);

            // One room for two booked gives the shortage text, with one room still unassigned.
            Assert.Contains("1间未排", ArrangeGroup(group));
            ReserveDataSet.BlockedRoomsDataTable rooms = group.GetBlockedRooms(group.Registration.Id);
            Assert.Equal(1, rooms.Count);

            // Cancelling the only assigned member frees its room, and pending goes back up to 2.
            group.Esc4GroupMember(rooms[0].Id);

            Assert.Equal(0, group.GetBlockedRooms(group.Registration.Id).Count);
            Assert.Equal(2, group.GetBlockRoomsType(group.Registration.Id)[0].NumberOfPending);
        }

        [Fact]
        public void GroupFolioIsNotBalancedWhileAMemberOwes()
        {
            string r1 = RoomNo();
            Guid typeId = NewRoomType(r1);
            Group group = NewGroup(typeId, 1);
            ArrangeGroup(group);
            CheckInDataSet.V_RegistrationGuestsRow member = group.GetMember()[0];
            group.CheckinMember(new List<CheckInDataSet.V_RegistrationGuestsRow> { member });
            // A debit of 300 on the member's folio makes the group unbalanced, and the message
            // names the member's room. A matching credit of 300 balances it.
            DbHelper.Execute("insert into chargepayments (id, folioid, debit, credit) values (@p0, @p1, 300, 0)", Guid.NewGuid(), member.FolioId);

            string message = "";
            Assert.False(group.IsMembersFolioBalanced(group.Registration.Id, ref message));
            Assert.Contains(r1, message);

            DbHelper.Execute("insert into chargepayments (id, folioid, debit, credit) values (@p0, @p1, 0, 300)", Guid.NewGuid(), member.FolioId);
            Assert.True(group.IsMembersFolioBalanced(group.Registration.Id, ref message));
            // 当前团体的结账取团体账户；押金窗体按它的 RegistrationGuestId 找团体，结账日志写它的 GuestName
            AccountDataSet.V_GuestFoliosRow folio = new GuestFolio().GetMasterFolios(group.Registration.Id).Single();
            Assert.Equal(group.Registration.FolioId, folio.FolioId);
            Assert.Equal(group.Registration.Id, folio.RegistrationGuestId);
            Assert.Equal(group.Registration.GroupName, folio.GuestName);
        }

        [Fact]
        public void ChangingAGroupsDatesChecksFreeRoomsOnTheNewDates()
        {
            Guid typeId = NewRoomType(RoomNo()), other = Guid.NewGuid();
            Group group = NewGroup(typeId, 1);
            DateTime day = DateTime.Today.AddDays(5);
            // Fills in the counts and flags on the stored group row before the modify form opens.
            DbHelper.Execute("update registrationgroups set numberofadults = 2, numberofchildren = 0, isvipguest = false, isconfidential = false, isfreebreakfast = false where id = @p0", group.Registration.Id);
            // 另一预订占了新日期里这一房型仅有的一间
            DbHelper.Execute("insert into blockedroomtypes (id, reservationformid, roomtypeid, numberofrooms, arrivaldate, departuredate) values (@p0, @p1, @p2, 1, @p3, @p4)",
                Guid.NewGuid(), other, typeId, day.AddHours(14), day.AddDays(1).AddHours(12));
            try
            {
                // 修改团体：抵离改到那一天，确定；可订数不足的询问按默认的“取消”
                using (FrmGroupModify frm = new FrmGroupModify { OpenFlag = EnumOpenFormFlag.Modify, mVRegistrationGroupsRow = group.GetCurrentGroup(group.Registration.Id)[0] })
                {
                    const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // Does all the work in Shown, after ShowDialog has displayed the form. It sets
                    // the new dates and presses OK, answers the shortage question with the
                    // default, and closes the form so that ShowDialog returns.
                    frm.Shown += delegate
                    {
                        ((System.Windows.Forms.DateTimePicker)typeof(FrmGroupModify).GetField("dtComeDate", flags).GetValue(frm)).Value = day;
                        ((System.Windows.Forms.DateTimePicker)typeof(FrmGroupModify).GetField("dtGoDate", flags).GetValue(frm)).Value = day.AddDays(1);
                        bool shown;
                        GenericTests.PressDefaultButton(() => typeof(FrmGroupModify).GetMethod("btnOK_Click", flags).Invoke(frm, new object[] { frm, EventArgs.Empty }) == null, out shown);
                        frm.Close();
                    };
                    frm.ShowDialog();
                }
                // The arrival date must not have changed, because the type's only room is taken on
                // the new day.
                Assert.Equal(DateTime.Today, group.GetCurrentGroup(group.Registration.Id)[0].ArrivalDate.Date);
            }
            finally
            {
                DbHelper.Execute("delete from blockedroomtypes where reservationformid = @p0", other);
            }
        }

        [Fact]
        public void GroupPaymentSetupKeepsOnlyTheSavedChargeOfTwoWithOneName()
        {
            Guid groupId = Guid.NewGuid();
            // Adds charge 98 and marks charge 6 as paid by the group for a made-up group id.
            DbHelper.Execute("insert into charges (id, no, chargename, spell, chargetypeid, isautopost, isbuildin) values (98, '98', '赔偿', 'pc', 'a0000000-0000-0000-0000-000000000002', false, false)");
            DbHelper.Execute("insert into chargespaidbygroup (groupid, chargeid, ispaidbygroup) values (@p0, 6, true)", groupId);
            try
            {
                // 团付费设置：打开后不改，确定
                using (FrmPayChargeByGroup frm = new FrmPayChargeByGroup { GroupId = groupId })
                {
                    Func<string, object> call = name => typeof(FrmPayChargeByGroup).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
                    call("FrmPayChargeByGroup_Load");
                    bool shown;
                    // Loads the form and confirms it without changes, which must leave only charge
                    // 6 stored for the group.
                    GenericTests.PressDefaultButton(() => call("btnOK_Click") == null, out shown);
                }
                Assert.Equal(new[] { 6 }, DbHelper.Fill(new DataTable(), "select chargeid from chargespaidbygroup where groupid = @p0", groupId).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally
            {
                DbHelper.Execute("delete from chargespaidbygroup where groupid = @p0", groupId);
                DbHelper.Execute("delete from charges where id = 98");
            }
        }

        [Fact]
        public void MeetingChangeSavesALayoutWhoseNameHasASpace()
        {
            // Takes the next free style id and gives the style a name that contains a space.
            int styleId = Convert.ToInt32(DbHelper.Scalar("select max(id) + 1 from meetingstyle"));
            DbHelper.Execute("insert into meetingstyle (id, no, name, stop, remark) values (@p0, @p1, 'U 形', false, '')", styleId, "S" + styleId);
            Guid groupId = Guid.NewGuid(), id = Guid.NewGuid();
            DateTime day = DateTime.Today.AddDays(5);
            // A meeting booking at rate 800 for a made-up group, with this style, five days from
            // now between 08:30 and 11:30.
            DbHelper.Execute("insert into reservemeeting (id, registrationgroupid, meetingid, meetinghoursid, meetingstyleid, reservemeetingdate, starttime, endtime, rate, remarks, status) " +
                "values (@p0, @p1, 'f1000000-0000-0000-0000-000000000001', 1, @p2, now(), @p3, @p4, 800, '', 1)", id, groupId, styleId, day.AddHours(8.5), day.AddHours(11.5));
            try
            {
                // 修改会议室预订（预订会议室窗体的“修改”）：方式仍选“U 形”，价格改为 600，确定
                using (FrmModifyReserveMeeting frm = new FrmModifyReserveMeeting { DVRowReserveMeeting = new MeetingBll().GetVReserveMeetingByRegistrationGroupId(groupId)[0] })
                {
                    const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    Func<string, object> call = name => typeof(FrmModifyReserveMeeting).GetMethod(name, flags).Invoke(frm, new object[] { frm, EventArgs.Empty });
                    call("FrmModifyReserveMeeting_Load");
                    ((System.Windows.Forms.Control)typeof(FrmModifyReserveMeeting).GetField("txtRate", flags).GetValue(frm)).Text = "600";
                    bool shown;
                    GenericTests.PressDefaultButton(() => call("btnOK_Click") == null, out shown);
                }
                // The query also filters on the style id, so the booking must have kept the spaced
                // style and taken the new rate.
                Assert.Equal(600m, Convert.ToDecimal(DbHelper.Scalar("select rate from reservemeeting where id = @p0 and meetingstyleid = @p1", id, styleId)));
            }
            finally
            {
                DbHelper.Execute("delete from reservemeeting where id = @p0", id);
                DbHelper.Execute("delete from meetingstyle where id = @p0", styleId);
            }
        }

        [Fact]
        public void MeetingReservationShowsForItsDateAndClashesAreRefused()
        {
            MeetingBll meeting = new MeetingBll();
            Guid meetingId = Guid.NewGuid();
            DbHelper.Execute("insert into meeting (id, no, meetingname, chargeid, rate) values (@p0, @p1, '测试会议室', 0, 500)", meetingId, "M" + meetingId.ToString("N").Substring(0, 5));
            int hoursId = 1;
            Guid groupId = Guid.NewGuid(), otherGroup = Guid.NewGuid();
            DateTime day = DateTime.Today.AddDays(3);

            MeetingDataSet.ReserveMeetingDataTable dt = new MeetingDataSet.ReserveMeetingDataTable();
            MeetingDataSet.ReserveMeetingRow r = dt.NewReserveMeetingRow();
            r.Id = Guid.NewGuid();
            r.RegistrationGroupId = groupId;
            r.MeetingId = meetingId;
            r["MeetingHoursId"] = hoursId;
            r.MeetingStyleId = 1;
            r.ReserveMeetingDate = DateTime.Now;
            r.StartTime = day.AddHours(8.5);
            r.EndTime = day.AddHours(11.5);
            r.Rate = 500m;
            r.Status = 1;
            dt.AddReserveMeetingRow(r);
            // Books the new meeting room from 08:30 to 11:30 three days from today for the group.
            meeting.UpdateReserveMeeting4Group(dt);

            // The grid starts the day before the booking. So the booked slot shows under the
            // column with prefix 1 and the slot id, and the column with prefix 0 is empty. The
            // owning group sees 订用, and any other group sees 占用.
            DataTable grid = meeting.CreateReserveMeeting4DataGridView(day.AddDays(-1), groupId);
            DataRow row = grid.Select("MeetingId = '" + meetingId + "'")[0];
            Assert.Equal("订用", row["1" + hoursId]);
            Assert.Equal("", row["0" + hoursId]);
            DataRow other = meeting.CreateReserveMeeting4DataGridView(day.AddDays(-1), otherGroup).Select("MeetingId = '" + meetingId + "'")[0];
            Assert.Equal("占用", other["1" + hoursId]);
            Assert.Contains(meeting.GetVReserveMeetingAvailableAfterDay(day).Cast<MeetingDataSet.V_ReserveMeetingRow>(), v => v.Id == r.Id);

            MeetingDataSet.ReserveMeetingDataTable clash = new MeetingDataSet.ReserveMeetingDataTable();
            MeetingDataSet.ReserveMeetingRow c = clash.NewReserveMeetingRow();
            // A copy of the booking for another group that starts at 10:00, inside 08:30 to 11:30,
            // so saving it must throw.
            c.ItemArray = r.ItemArray;
            c.Id = Guid.NewGuid();
            c.RegistrationGroupId = otherGroup;
            c.StartTime = day.AddHours(10);
            clash.AddReserveMeetingRow(c);
            Assert.Throws<InvalidOperationException>(() => meeting.UpdateReserveMeeting4Group(clash));

            // 入账（预订会议室窗体）：记到会议室的消费项目，会议预订改为已入账，窗体据此不再入账
            Group group = NewGroup(NewRoomType(RoomNo()), 1);
            int chargeId = meeting.GetMeeting().Single(m => m.MeetingName == "一号会议室").ChargeId;
            // Posts 500 to a new group's folio and tags it with the meeting booking id. The
            // booking becomes posted, and the tagged entry's item is expected to be named 其他.
            new GuestFolio().EnterCharge4GroupMeeting(null, group.Registration.Id, group.Registration.FolioId, "", chargeId, 500m, "会议费", "", r.Id.ToString());
            Assert.Equal(MeetingBll.StatusPosted, meeting.GetReserveMeetingById(r.Id)[0].Status);
            Assert.Equal("其他", DbHelper.Scalar("select c.chargename from chargepayments p join charges c on c.id = p.itemid where p.tag = @p0", r.Id.ToString()));
        }
    }
}
