using System;
using System.Collections.Generic;
using System.Reflection;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Hotel.HouseKeeping;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 房务中心与夜间审核：转干净房、维修单、房租过账、日结转、叫醒
    /// </summary>
    public class HouseTests
    {
        private static readonly Guid AdminId = new Guid("00000000-0000-0000-0000-000000000001");

        public HouseTests()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            HotelEnvironmentSetting.HotelBusinessDate = HotelEnvironmentSetting.GetHotelBusinessDate();
        }

        /// <summary>
        /// 在房间登记一位客人（账户、登记单、客人），返回登记单 Id
        /// </summary>
        private static Guid Register(string roomNo, decimal rate, bool hourRoom, int guestStatus)
        {
            Guid folioId = Guid.NewGuid(), formId = Guid.NewGuid(), guestId = Guid.NewGuid();
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, status) values (@p0, @p1, 'GuestFolio', @p0, @p2)", folioId, "A" + roomNo, guestStatus);
            DbHelper.Execute("insert into guests (id, guestname, mobile) values (@p0, @p1, '13800000000')", guestId, "客" + roomNo);
            DbHelper.Execute("insert into registrationforms (id, roomno, roomtypeid, folioid, arrivaldate, departuredate, roomrate, ishourroom) " +
                             "values (@p0, @p1, (select roomtypeid from rooms where no = @p1), @p2, localtimestamp, localtimestamp + interval '2 day', @p3, @p4)",
                             formId, roomNo, folioId, rate, hourRoom);
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, roomno, ishost, status) values (@p0, @p1, @p2, @p3, true, @p4)",
                             Guid.NewGuid(), formId, guestId, roomNo, guestStatus);
            return formId;
        }

        private static void CleanStays()
        {
            DbHelper.Execute("delete from chargepayments where itemid = 1 and isautopost");
            DbHelper.Execute("delete from registrationguests where registrationformid in (select id from registrationforms where folioid in (select id from folios where acano like 'A%'))");
            DbHelper.Execute("delete from registrationforms where folioid in (select id from folios where acano like 'A%')");
            DbHelper.Execute("delete from folios where acano like 'A%'");
            DbHelper.Execute("delete from log_postroomcharge");
            DbHelper.Execute("delete from log_dailycarryover");
        }

        private static object Call(object target, string method)
        {
            object[] args = method.EndsWith("_Load") ? new object[] { target, EventArgs.Empty } : new object[0];
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static void SetText(object form, string field, string text)
        {
            ((System.Windows.Forms.Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = text;
        }

        [Fact]
        public void DirtyRoomTurnedCleanRecordsCleaner_StaleStatusIsRefused()
        {
            try
            {
                DbHelper.Execute("update rooms set status = 4 where no = '103'");
                new HouseKeeping().ChangeRoomStatus("103", EnumRoomStatus.CheckoutClear, new List<Guid> { AdminId }, "打扫", 4);
                Assert.Equal(1, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '103'")));
                Assert.Equal(1L, DbHelper.Scalar("select count(*) from hotel_roomcleaners where roomno = '103' and employeeid = @p0 and newstatus = 1", AdminId));

                // 房态已被别人改过（不再是走客房）：不转换
                Assert.Throws<InvalidOperationException>(() =>
                    new HouseKeeping().ChangeRoomStatus("103", EnumRoomStatus.CheckoutClear, new List<Guid> { AdminId }, "", 4));
            }
            finally
            {
                DbHelper.Execute("update rooms set status = 4 where no = '103'");
                DbHelper.Execute("delete from hotel_roomcleaners");
            }
        }

        [Fact]
        public void RepairFormPutsRoomOutOfOrder_FinishingMakesItVacantDirty()
        {
            try
            {
                FrmRepairForm frm = new FrmRepairForm { RoomId = new Guid("d0000000-0000-0000-0000-000000000104") };
                Call(frm, "FrmRepairForm_Load");
                SetText(frm, "txtReason", "空调坏");
                Assert.True((bool)Call(frm, "Save"));
                Assert.Equal(32, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '104'")));

                HouseKeeping hk = new HouseKeeping();
                HouseKeepingDataSet.RepairFormsRow form = hk.GetRepairFormByRoomNo("104");
                Assert.Equal("空调坏", form.RepairReason);
                hk.RepairRoom(form);
                Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '104'")));
                Assert.Null(hk.GetRepairFormByRoomNo("104"));
            }
            finally
            {
                DbHelper.Execute("update rooms set status = 1 where no = '104'");
                DbHelper.Execute("delete from repairforms where roomno = '104'");
            }
        }

        [Fact]
        public void PostRoomChargePostsOneNightPerInHouseStayAndNotTwice()
        {
            try
            {
                CleanStays();
                Guid inHouse = Register("201", 288m, false, 2);
                Register("202", 100m, true, 2);    // 钟点房：不过账
                Register("203", 300m, false, 4);   // 已结账：不过账
                DateTime day = new DateTime(2031, 1, 10);
                var audit = new Obneza.Hotel.NightAudit.NightAudit();

                Assert.Single(audit.GetPostRoomAndCharge().Select("RoomNo = '201'"));
                audit.PostRoomCharge(day, AdminId);

                var charges = DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(), "select * from v_chargepayments where itemid = 1 and businessdate = @p0", day);
                Assert.Equal(1, charges.Count);
                Assert.Equal("201", charges[0].RoomNo);
                Assert.Equal(288m, charges[0].Debit);
                Assert.Equal(day, audit.GetLastLog_PostRoomCharge()[0].PostFiscalDate);

                Assert.Throws<InvalidOperationException>(() => audit.PostRoomCharge(day, AdminId));
                Assert.Equal(1L, DbHelper.Scalar("select count(*) from chargepayments where itemid = 1 and businessdate = @p0", day));
            }
            finally
            {
                CleanStays();
            }
        }

        [Fact]
        public void DailyCarryOverMovesBusinessDate_OnlyAfterPosting()
        {
            try
            {
                CleanStays();
                DateTime day = new DateTime(2031, 2, 3);
                var audit = new Obneza.Hotel.NightAudit.NightAudit();
                Assert.Throws<InvalidOperationException>(() => audit.DailyCarryOver(day, AdminId));

                audit.PostRoomCharge(day, AdminId);
                audit.DailyCarryOver(day, AdminId);
                Assert.Equal(day.AddDays(1), HotelEnvironmentSetting.GetHotelBusinessDate());
                Assert.Equal(1, audit.GetLog_DailyCarryOverByFiscalDate(day).Count);
                Assert.Throws<InvalidOperationException>(() => audit.DailyCarryOver(day, AdminId));
            }
            finally
            {
                CleanStays();
            }
        }

        [Fact]
        public void WakeUpCallIsListedUntilCompleted()
        {
            try
            {
                CleanStays();
                Register("204", 288m, false, 2);
                var guest = DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(), "select * from v_registrationguests where roomno = '204' and status = 2")[0];
                FrmWakeUp_iu add = new FrmWakeUp_iu { openflg = Obneza.Generic.EnumOpenFormFlag.AddFlag, DrowVRegistrationGuests = guest };
                Call(add, "FrmWakeUp_iu_Load");
                Assert.True((bool)Call(add, "Save"));

                WakeUp wakeUp = new WakeUp();
                var active = wakeUp.GetVWakeUpBil4Active();
                Assert.Single(active.Select("RoomNo = '204'"));
                DateTime now = HsHotelEnvironment.GetServerDatetime();
                Assert.Empty(wakeUp.GetVWakeUpBill4ActiveByTime(now).Select("RoomNo = '204'"));
                Assert.Single(wakeUp.GetVWakeUpBill4ActiveByTime(now.AddHours(2)).Select("RoomNo = '204'"));

                WakeUpDataSet.V_WakeUpBillRow bill = (WakeUpDataSet.V_WakeUpBillRow)active.Select("RoomNo = '204'")[0];
                FrmWakeUp_iu done = new FrmWakeUp_iu { openflg = Obneza.Generic.EnumOpenFormFlag.CompleteFlag, DRowWakeUpBill = bill };
                Call(done, "FrmWakeUp_iu_Load");
                Assert.True((bool)Call(done, "Save"));
                Assert.Empty(wakeUp.GetVWakeUpBil4Active().Select("RoomNo = '204'"));
            }
            finally
            {
                DbHelper.Execute("delete from wakeupbills where roomno = '204'");
                CleanStays();
            }
        }
    }
}
