/*
 * Tests housekeeping and night-audit code against the shared database: room status changes,
 * baggage and repair forms, room-charge posting, daily carry-over, wake-up calls, borrowed goods,
 * minibar posting, rounds and shift hand-over. The constructor runs before each test; it logs in
 * and copies the stored business date into the static setting. Register writes a stay (folio,
 * guest, registration form and registration guest), and CleanStays removes such stays by their 'A'
 * account numbers together with auto-posted room charges and the posting and carry-over logs. Call
 * and SetText reach private form members by reflection, so handlers run without a user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
        /// <summary>
        /// Id of the operator who logs in; the checked rows expect it as cashier, cleaner and
        /// employee.
        /// </summary>
        private static readonly Guid AdminId = new Guid("00000000-0000-0000-0000-000000000001");

        public HouseTests()
        {
            // Login must succeed before any form or posting runs. The stored business date is then
            // copied into the static HotelEnvironmentSetting value.
            Assert.True(new Operator().Login("admin", "admin"));
            HotelEnvironmentSetting.HotelBusinessDate = HotelEnvironmentSetting.GetHotelBusinessDate();
        }

        /// <summary>
        /// 在房间登记一位客人（账户、登记单、客人），返回登记单 Id
        /// </summary>
        private static Guid Register(string roomNo, decimal rate, bool hourRoom, int guestStatus)
        {
            // The folio is its own master, with account number 'A' plus the room number so that
            // CleanStays can find it. guestStatus goes to both the folio and the registration
            // guest, and the room type is copied from the rooms row. Arrival is now and departure
            // two days later.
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
            // Rows go from children to parents: guests, then forms, then folios. Auto-posted
            // item-1 charges and both audit logs are also wiped, so posting and carry-over can run
            // again for any date.
            DbHelper.Execute("delete from chargepayments where itemid = 1 and isautopost");
            DbHelper.Execute("delete from registrationguests where registrationformid in (select id from registrationforms where folioid in (select id from folios where acano like 'A%'))");
            DbHelper.Execute("delete from registrationforms where folioid in (select id from folios where acano like 'A%')");
            DbHelper.Execute("delete from folios where acano like 'A%'");
            DbHelper.Execute("delete from log_postroomcharge");
            DbHelper.Execute("delete from log_dailycarryover");
        }

        private static object Call(object target, string method)
        {
            // Handlers named *_Load take the (sender, EventArgs) pair; other private methods are
            // called with no arguments.
            object[] args = method.EndsWith("_Load") ? new object[] { target, EventArgs.Empty } : new object[0];
            // Only non-public instance methods are looked up. A public method or a wrong name
            // gives a null MethodInfo, and the Invoke then throws.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Sets the Text of a private control field, standing in for typing into it.
        /// </summary>
        private static void SetText(object form, string field, string text)
        {
            ((System.Windows.Forms.Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = text;
        }

        [Fact]
        public void DirtyRoomTurnedCleanRecordsCleaner_StaleStatusIsRefused()
        {
            try
            {
                // Room 103 starts at status 4. ChangeRoomStatus receives 4 as the status it
                // expects to find, moves the room to 1 and records the cleaner with newstatus 1.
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
                // Status 4 is put back and all cleaner rows are removed so the test can run again.
                DbHelper.Execute("update rooms set status = 4 where no = '103'");
                DbHelper.Execute("delete from hotel_roomcleaners");
            }
        }

        /// <summary>
        /// 寄存：房态图不设打开方式、寄存管理按 FormAdd 打开的寄存单都是新增，带出房客并存下；
        /// 寄存管理按 FormAlter、FormDelete、FormCheckOut 打开的是修改、取回、补打该单
        /// </summary>
        [Fact]
        public void BaggageBillFromTheRoomViewIsSaved_ListOpensItToChangeTakeBackAndReprint()
        {
            Guid formId = Guid.Empty;
            try
            {
                CleanStays();
                formId = Register("201", 288m, false, 2);
                // The stay is marked as not shared and the room set to status 2 before the guest
                // is looked up by room.
                DbHelper.Execute("update registrationforms set isspellroom = false where id = @p0", formId);
                DbHelper.Execute("update rooms set status = 2 where no = '201'");
                CheckInDataSet.V_RegistrationGuestsRow guest = new Obneza.Hotel.Reception.RegistrationForm().GetRegistrationGuestsByRoomNo("201")[0];
                // A newly created form defaults to FormAdd.
                Assert.Equal(Obneza.Generic.EnumOpenFormFlag.FormAdd, new FrmCheckBaggageBillDetail().openflg);
                using (FrmCheckBaggageBillDetail add = new FrmCheckBaggageBillDetail { DrowVRegistrationGuests = guest })
                {
                    add.Show();
                    SetText(add, "txtGoods", "行李箱");
                    // btnOk_Click is invoked directly with the form as sender, saving a bill for
                    // the room's guest with the goods typed above.
                    add.GetType().GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(add, new object[] { add, EventArgs.Empty });
                }
                // The active bill is picked out by its registration form id, then checked for
                // guest name and goods.
                HouseKeepingDataSet.V_CheckBaggageBillRow bill = (HouseKeepingDataSet.V_CheckBaggageBillRow)new CheckBaggage().GetVCheckBaggageBill4Active()
                    .Select("RegistrationFormId = '" + formId + "'")[0];
                Assert.Equal("客201", bill.GuestName);
                Assert.Equal("行李箱", bill.CheckGoods);

                // Each pair is an open mode and the caption the form must show for the saved bill:
                // alter, take back and reprint.
                foreach (object[] open in new[] { new object[] { Obneza.Generic.EnumOpenFormFlag.FormAlter, "修改寄存单" },
                    new object[] { Obneza.Generic.EnumOpenFormFlag.FormDelete, "取回寄存单" }, new object[] { Obneza.Generic.EnumOpenFormFlag.FormCheckOut, "补打寄存单" } })
                {
                    using (FrmCheckBaggageBillDetail frm = new FrmCheckBaggageBillDetail { openflg = (Obneza.Generic.EnumOpenFormFlag)open[0], DrowVCheckBaggageBill = bill })
                    {
                        frm.Show();
                        Assert.Equal(open[1], frm.Text);
                    }
                }
            }
            finally
            {
                DbHelper.Execute("delete from checkbaggagebill where registrationformid = @p0", formId);
                DbHelper.Execute("update rooms set status = 1 where no = '201'");
                CleanStays();
            }
        }

        [Fact]
        public void RepairFormPutsRoomOutOfOrder_FinishingMakesItVacantDirty()
        {
            try
            {
                // The room id is expected in the template data for room 104.
                FrmRepairForm frm = new FrmRepairForm { RoomId = new Guid("d0000000-0000-0000-0000-000000000104") };
                Call(frm, "FrmRepairForm_Load");
                SetText(frm, "txtReason", "空调坏");
                // Save returns true and moves room 104 to status 32.
                Assert.True((bool)Call(frm, "Save"));
                Assert.Equal(32, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '104'")));

                HouseKeeping hk = new HouseKeeping();
                HouseKeepingDataSet.RepairFormsRow form = hk.GetRepairFormByRoomNo("104");
                Assert.Equal("空调坏", form.RepairReason);
                // RepairRoom finishes the form: the room status becomes 4 and no open repair form
                // is found for 104 afterwards.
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
                // Four stays share one night. Only 201 and the group-paid 204 should be charged;
                // the hour room and the stay with status 4 are skipped.
                Guid inHouse = Register("201", 288m, false, 2);
                Guid hourStay = Register("202", 100m, true, 2);    // 钟点房：不过账
                Guid leftStay = Register("203", 300m, false, 4);   // 已结账：不过账
                Guid groupStay = Register("204", 200m, false, 2);   // 房费由团体付：记到团体账
                Guid groupId = Guid.NewGuid(), groupFolio = Guid.NewGuid();
                DbHelper.Execute("insert into registrationgroups (id, groupname, folioid) values (@p0, '春季会', @p1)", groupId, groupFolio);
                // Charge 1 is marked as paid by the group, so room 204's charge lands on the
                // group's folio.
                DbHelper.Execute("insert into chargespaidbygroup (groupid, chargeid, ispaidbygroup) values (@p0, 1, true)", groupId);
                DbHelper.Execute("update registrationforms set registrationgroupid = @p0 where id = @p1", groupId, groupStay);
                DateTime day = new DateTime(2031, 1, 10);
                var audit = new Obneza.Hotel.NightAudit.NightAudit();

                // Before posting, the list of rooms to charge holds 201 once.
                Assert.Single(audit.GetPostRoomAndCharge().Select("RoomNo = '201'"));
                audit.PostRoomCharge(day, AdminId);

                Guid[] stays = { inHouse, hourStay, leftStay, groupStay };
                // Limits the checks to charges of the four stays registered here, so other rows in
                // the table do not count.
                const string mine = " and registrationguestid in (select id from registrationguests where registrationformid = any(@p1))";
                // Sorted by room number, the first charge is 201 at 288 on its own folio and the
                // second is 204 at 200 on the group folio.
                var charges = DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(), "select * from v_chargepayments where itemid = 1 and businessdate = @p0" + mine + " order by roomno", day, stays);
                Assert.Equal(2, charges.Count);
                Assert.Equal("201", charges[0].RoomNo);
                Assert.Equal(288m, charges[0].Debit);
                Assert.Equal(groupFolio, charges[1].FolioId);
                Assert.Equal(200m, charges[1].Debit);
                // The posting log records the fiscal date just posted.
                Assert.Equal(day, audit.GetLastLog_PostRoomCharge()[0].PostFiscalDate);

                // Posting the same date again throws and adds no rows, so the count stays 2.
                Assert.Throws<InvalidOperationException>(() => audit.PostRoomCharge(day, AdminId));
                Assert.Equal(2L, DbHelper.Scalar("select count(*) from chargepayments where itemid = 1 and businessdate = @p0" + mine, day, stays));
            }
            finally
            {
                // Group links are cleared before the stays are cleaned, and the group row goes
                // last.
                DbHelper.Execute("delete from chargespaidbygroup where groupid in (select id from registrationgroups where groupname = '春季会' and folioid is not null)");
                DbHelper.Execute("update registrationforms set registrationgroupid = null where roomno = '204'");
                CleanStays();
                DbHelper.Execute("delete from registrationgroups where groupname = '春季会' and folioid is not null");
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
                // Carry-over for a date before its room charge has been posted is refused.
                Assert.Throws<InvalidOperationException>(() => audit.DailyCarryOver(day, AdminId));

                audit.PostRoomCharge(day, AdminId);
                audit.DailyCarryOver(day, AdminId);
                // After posting and carry-over, the business date moves one day ahead and one
                // carry-over log exists for the day. A second carry-over for the same day is
                // refused.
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
                // The guest row is read back from the view so the form receives a full view row.
                var guest = DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(), "select * from v_registrationguests where roomno = '204' and status = 2")[0];
                FrmWakeUp_iu add = new FrmWakeUp_iu { openflg = Obneza.Generic.EnumOpenFormFlag.AddFlag, DrowVRegistrationGuests = guest };
                Call(add, "FrmWakeUp_iu_Load");
                // Save returns true once the new call for the guest is stored.
                Assert.True((bool)Call(add, "Save"));

                WakeUp wakeUp = new WakeUp();
                var active = wakeUp.GetVWakeUpBil4Active();
                Assert.Single(active.Select("RoomNo = '204'"));
                DateTime now = HsHotelEnvironment.GetServerDatetime();
                // The call is not listed as due at the server's current time, but it is listed
                // when the query looks two hours ahead.
                Assert.Empty(wakeUp.GetVWakeUpBill4ActiveByTime(now).Select("RoomNo = '204'"));
                Assert.Single(wakeUp.GetVWakeUpBill4ActiveByTime(now.AddHours(2)).Select("RoomNo = '204'"));

                WakeUpDataSet.V_WakeUpBillRow bill = (WakeUpDataSet.V_WakeUpBillRow)active.Select("RoomNo = '204'")[0];
                // Opening with CompleteFlag and the existing bill marks the call done, and it then
                // drops off the active list.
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
            [Fact]
        public void BorrowedGoodsStayOwedUntilReturned_OverReturnIsRefused()
        {
            Guid goodId = Guid.NewGuid();
            try
            {
                CleanStays();
                Guid formId = Register("201", 288m, false, 2);
                // Five units are in stock; borrowing 2 leaves 3 remaining and the stay owing 2.
                DbHelper.Execute("insert into goods (id, goodsname, no, amount, price, isinactive) values (@p0, '吹风机', 'G9', 5, 0, false)", goodId);
                VGoods goods = new VGoods();
                var bill = new CommonInfo4HotelDataSet.V_GoodsBillsDataTable();
                var row = bill.NewV_GoodsBillsRow();
                // canreturn carries the quantity being borrowed; on the return rows below, it is
                // the quantity handed back.
                row.BillNo = "J1"; row.goodid = goodId; row.GoodsName = "吹风机"; row.canreturn = 2; row.RegistrationFormId = formId; row.RoomNo = "201";
                bill.AddV_GoodsBillsRow(row);
                goods.BorrowGoodsBill(bill);
                Assert.Equal(3m, ((CommonInfo4HotelDataSet.V_GoodsRow)goods.GetActiveGoods().Select("GoodsName = '吹风机'")[0]).RemainAmount);
                Assert.Equal(2, goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(formId)[0].canreturn);

                var back = new CommonInfo4HotelDataSet.V_GoodsBillsDataTable();
                var ret = back.NewV_GoodsBillsRow();
                ret.BillId = Guid.NewGuid(); ret.BillNo = "H1"; ret.goodid = goodId; ret.GoodsName = "吹风机"; ret.canreturn = 1; ret.RegistrationFormId = formId;
                ret.RoomNo = "201"; ret.operatorId = AdminId; ret.Occurdate = DateTime.Now;
                back.AddV_GoodsBillsRow(ret);
                // Returning 1 leaves 1 owed, and the room inventory's goods status is then not 4.
                goods.ReturnGoodsBill(back);
                Assert.Equal(1, goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(formId)[0].canreturn);
                Assert.NotEqual(4, new Room().GetRoomInventory().Single(v => v.RoomNo == "201").goodsbillstatus);   // 房态图的“物”：4 为已还清

                back[0].canreturn = 2;   // 只欠 1 件
                Assert.Throws<InvalidOperationException>(() => goods.ReturnGoodsBill(back));
                // After the over-return is refused, the same row is set back to 1 and replayed.
                // This clears what the stay owes and turns the goods status to 4.
                back[0].canreturn = 1;
                goods.ReturnGoodsBill(back);
                Assert.Empty(goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(formId));
                Assert.Equal(4, new Room().GetRoomInventory().Single(v => v.RoomNo == "201").goodsbillstatus);
            }
            finally
            {
                DbHelper.Execute("delete from goodsbills where goodid = @p0", goodId);
                DbHelper.Execute("delete from goods where id = @p0", goodId);
                CleanStays();
            }
        }

        [Fact]
        public void MiniBarPostingChargesTheFolio_ModifyVoidsTheOldPosting()
        {
            try
            {
                CleanStays();
                Guid formId = Register("202", 288m, false, 2);
                // Folio and registration guest ids are read back, since the posting methods take
                // both.
                Guid folioId = (Guid)DbHelper.Scalar("select folioid from registrationforms where id = @p0", formId);
                Guid rgId = (Guid)DbHelper.Scalar("select id from registrationguests where registrationformid = @p0", formId);
                var sales = new HouseKeepingDataSet.CommoditiesSaleDataTable();
                var sale = sales.NewCommoditiesSaleRow();
                // One commodity line, 2 at 5 for 10; the commodity id is expected in the template
                // data.
                sale.Id = Guid.NewGuid(); sale.CommodityId = new Guid("a0000000-0000-0000-0000-000000000101"); sale.Price = 5m; sale.Quantity = 2; sale.Amount = 10m;
                sales.AddCommoditiesSaleRow(sale);

                HouseKeeping hk = new HouseKeeping();
                // EnterCommodities posts the sale as a folio charge of 10 and links the sale line
                // to the new charge id.
                AccountDataSet.V_ChargePaymentsRow posted = hk.EnterCommodities(sales, "202", folioId, 8, "M1", 10m, "", rgId);
                Assert.Equal(10m, posted.Debit);
                Assert.Equal(2, hk.GetCommoditiesSales(posted.ChargePaymentId)[0].Quantity);

                // 账务窗口“修改房务入账”以 Edit 打开：载入所选的入账（房号、商品与合计）
                Assert.True(new Operator().Login("admin", "admin"));
                // The edit form receives the posting and its sale line. Its private room box and
                // amount label are read by reflection and must show 202 and 10.00.
                using (FrmMiniPosting edit = new FrmMiniPosting { MChargeRow = posted, FolioId = folioId, RoomNo = "202",
                    RowCommoditiesSales = hk.GetCommoditiesSales(posted.ChargePaymentId)[0], openFlag = Obneza.Generic.EnumOpenFormFlag.Edit })
                {
                    edit.Show();
                    Func<string, System.Windows.Forms.Control> field = name =>
                        (System.Windows.Forms.Control)typeof(FrmMiniPosting).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                    Assert.Equal("202", ((Obneza.Generic.UserTextBoxListBoxEx)field("txtlistRoomNo")).textBox.Text);
                    Assert.Equal("10.00", field("lbAmount").Text);
                }

                // Modify trace: quantity 3 for 15 replaces the posting. The old charge becomes
                // void and loses its sale lines, so the folio's non-void debit total is 15, not
                // 25.
                sales[0].Quantity = 3; sales[0].Amount = 15m;
                AccountDataSet.V_ChargePaymentsRow changed = hk.ModifyCommodities(posted.ChargePaymentId, sales, "202", folioId, 8, "M1", 15m, "", rgId);
                Assert.Equal(15m, changed.Debit);
                Assert.True((bool)DbHelper.Scalar("select isvoid from chargepayments where id = @p0", posted.ChargePaymentId));
                Assert.Empty(hk.GetCommoditiesSalesByChargepaymentId(posted.ChargePaymentId));
                Assert.Equal(15m, Convert.ToDecimal(DbHelper.Scalar("select sum(debit) from chargepayments where folioid = @p0 and not isvoid", folioId)));
                // 账务窗口只列新的入账；房务入账单上有商品的编号与名称
                Assert.Equal(changed.ChargePaymentId, Assert.Single(new Obneza.Hotel.Cashier.GuestFolio().GetChargePaymentsByFolioId(folioId)).ChargePaymentId);
                // || joins the commodity number and name stored on the sale line.
                Assert.Equal("001 矿泉水", DbHelper.Scalar("select no || ' ' || commodityname from commoditiessale where chargepaymentid = @p0", changed.ChargePaymentId));
            }
            finally
            {
                // Sale lines are deleted before the charges they reference, then the stay is
                // cleaned.
                DbHelper.Execute("delete from commoditiessale where chargepaymentid in (select id from chargepayments where roomno = '202')");
                DbHelper.Execute("delete from chargepayments where roomno = '202'");
                CleanStays();
            }
        }

        [Fact]
        public void RoundRequestedThenFinishedLeavesTheRequestPrompt()
        {
            try
            {
                HotelRound round = new HotelRound();
                var rounds = new RoundRoomsDataSet.Hotel_RoundsDataTable();
                // Round for room 301 with status 1 and not looped. After UpdateByRoomNo sets
                // status 4, it moves from the status-1 list to the status-4 list.
                rounds.AddHotel_RoundsRow(Guid.NewGuid(), "301", DateTime.Now, "系统管理员", 1, false);
                round.UpDataRounds(rounds);
                Assert.Single(round.GetRoomsByStatusIsLoop(1, false).Select("RoomNo = '301'"));

                round.UpdateByRoomNo(false, 4, DateTime.Now, "301");
                Assert.Empty(round.GetRoomsByStatusIsLoop(1, false).Select("RoomNo = '301'"));
                Assert.Single(round.GetRoomsByStatusIsLoop(4, false).Select("RoomNo = '301'"));
                Assert.Equal(4, round.GetDataByRoomNo("301")[0].Status);
            }
            finally
            {
                DbHelper.Execute("delete from hotel_rounds where roomno = '301'");
            }
        }

        [Fact]
        public void ShiftHandOverEndsOldShiftAndLogsInSuccessor()
        {
            var shifts = new WorkShift().GetWorkShifts();
            // The hand-over needs a second shift as successor.
            Assert.True(shifts.Count >= 2);
            // The test starts on the first shift, and the second one is selected as successor
            // below.
            HotelEnvironmentSetting.CurrentWorkShift = shifts[0];
            try
            {
                FrmWorkShift4Employee frm = new FrmWorkShift4Employee();
                Call(frm, "FrmWorkShift4Employee_Load");
                SetText(frm, "txtEmployeeNo", "admin");
                SetText(frm, "txtPassword", "admin");
                ((System.Windows.Forms.ComboBox)frm.GetType().GetField("cmbWorkShift", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).SelectedValue = shifts[1].Id;
                // Relieve returns true, asks for re-login and makes the successor the current
                // shift. The old shift's relieve row ends at status 2, the new one starts at 1,
                // and one start-work row is written for the new shift.
                Assert.True((bool)Call(frm, "Relieve"));
                Assert.True(frm.IsReLogin);
                Assert.Equal(shifts[1].Id, HotelEnvironmentSetting.CurrentWorkShift.Id);
                Assert.Equal(2, Convert.ToInt32(DbHelper.Scalar("select status from hotel_relieve where employeeid = @p0 and workshiftid = @p1", AdminId, shifts[0].Id)));
                Assert.Equal(1, Convert.ToInt32(DbHelper.Scalar("select status from hotel_relieve where employeeid = @p0 and workshiftid = @p1", AdminId, shifts[1].Id)));
                Assert.Equal(1L, DbHelper.Scalar("select count(*) from hotel_startwork where employeeid = @p0 and workshiftid = @p1", AdminId, shifts[1].Id));
            }
            finally
            {
                // The static current shift is cleared and both hand-over tables are emptied for
                // later tests.
                HotelEnvironmentSetting.CurrentWorkShift = null;
                DbHelper.Execute("delete from hotel_relieve");
                DbHelper.Execute("delete from hotel_startwork");
            }
        }
    }
}
