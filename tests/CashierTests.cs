/*
 * Exercises the front-desk cashier services against a database. Each test seeds folios,
 * registrations and room states with direct SQL through CheckIn. It then drives GuestFolio,
 * TakeOutSales, ReturnCommission, MobilePayments and several forms the way the screens would, and
 * checks the rows, balances and statuses they leave. CheckIn records every folio id it creates in
 * mFolios and the first status it sees for each room in mRoomStatus; Dispose runs after each test,
 * deletes everything hanging off those folios and puts the rooms back. Forms are driven through
 * the reflection helpers Call and Field, and dialogs raised during a call are answered by a
 * Windows Forms timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.HouseKeeping;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 前台收银：押金、消费、结账、转账、冲账经 GuestFolio 如窗体所调
    /// </summary>
    public class CashierTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// One GuestFolio instance serves every step of a test. Results it returns are compared
        /// with rows read back directly through DbHelper, so both paths must agree.
        /// </summary>
        private readonly GuestFolio mGuestFolio = new GuestFolio();
        /// <summary>
        /// Every folio a test creates must be added here, including ones made outside CheckIn such
        /// as the group folio and take-out sale folios. Otherwise Dispose leaves its rows behind.
        /// </summary>
        private readonly List<Guid> mFolios = new List<Guid>();
        /// <summary>
        /// Maps a room number to the status it had before this test first touched it. Dispose
        /// writes these values back after the registrations are gone.
        /// </summary>
        private readonly Dictionary<string, object> mRoomStatus = new Dictionary<string, object>();

        /// <summary>
        /// 删去本测试建的账户及其登记、账目、结账单，房态复原
        /// </summary>
        public void Dispose()
        {
            // Copied to an array once, so every statement below binds the same id list to @p0 for
            // its any() comparison.
            Guid[] folios = mFolios.ToArray();
            // Lines are matched both by their own folio and by master folio, so lines whose master
            // is one of these folios are removed as well.
            DbHelper.Execute("delete from chargepayments where folioid = any(@p0) or masterfolioid = any(@p0)", folios);
            DbHelper.Execute("delete from balancetickets where folioid = any(@p0)", folios);
            DbHelper.Execute("delete from suspendfolios where folioid = any(@p0)", folios);
            // Guests are found through registrationguests and registrationforms. This delete, and
            // the goodsbills and registrationguests deletes, must therefore run before the forms
            // are deleted, or their subqueries would match nothing.
            DbHelper.Execute("delete from guests where id in (select rg.guestid from registrationguests rg join registrationforms rf on rf.id = rg.registrationformid where rf.folioid = any(@p0))", folios);
            DbHelper.Execute("delete from goodsbills where registrationformid in (select id from registrationforms where folioid = any(@p0))", folios);
            DbHelper.Execute("delete from registrationguests where registrationformid in (select id from registrationforms where folioid = any(@p0))", folios);
            DbHelper.Execute("delete from registrationforms where folioid = any(@p0)", folios);
            // Group rows are located through folios.registrationgroupid, so both group deletes
            // must come before the folios themselves are removed.
            DbHelper.Execute("delete from chargespaidbygroup where groupid in (select registrationgroupid from folios where id = any(@p0))", folios);
            DbHelper.Execute("delete from registrationgroups where id in (select registrationgroupid from folios where id = any(@p0))", folios);
            DbHelper.Execute("delete from takeoutsales where folioid = any(@p0)", folios);
            DbHelper.Execute("delete from folios where id = any(@p0)", folios);
            // Rooms are reset last, once nothing registered against them is left, to the status
            // stored by CheckIn.
            foreach (KeyValuePair<string, object> room in mRoomStatus)
                DbHelper.Execute("update rooms set status = @p1 where no = @p0", room.Key, room.Value);
        }

        /// <summary>
        /// 在房间登记一位在住客人及其账户，返回账户 Id；registrationGuestId 为宾客的登记 Id
        /// </summary>
        private Guid CheckIn(string roomNo, out Guid registrationGuestId)
        {
            Guid folioId = Guid.NewGuid(), formId = Guid.NewGuid(), guestId = Guid.NewGuid();
            // Recorded before any insert, so Dispose also covers a check-in that fails partway
            // through.
            mFolios.Add(folioId);
            // Only the first status seen is kept. The room is set to 2 below, and a second
            // check-in into the same room would otherwise record 2 as its original status.
            if (!mRoomStatus.ContainsKey(roomNo))
                mRoomStatus.Add(roomNo, DbHelper.Scalar("select status from rooms where no = @p0", roomNo));
            registrationGuestId = Guid.NewGuid();
            // The folio is its own master. Its acano joins the room number with the current tick
            // count, so repeated check-ins into one room get distinct values.
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, status, occurdate) values (@p0, @p1, 'GuestFolio', @p0, 2, now())",
                folioId, "A" + roomNo + DateTime.Now.Ticks);
            DbHelper.Execute("insert into guests (id, guestname) values (@p0, '李四')", guestId);
            // One primary registration form for a one-night stay at rate 200 ties the room to the
            // folio.
            DbHelper.Execute("insert into registrationforms (id, roomno, folioid, arrivaldate, departuredate, roomrate, isprimaryform) values (@p0, @p1, @p2, now(), now() + interval '1 day', 200, true)",
                formId, roomNo, folioId);
            // The guest is host of the room with status 2. Later tests expect 4 after departure or
            // checkout, and 2 again after ReturnRoom.
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, roomno, ishost, status) values (@p0, @p1, @p2, @p3, true, 2)",
                registrationGuestId, formId, guestId, roomNo);
            DbHelper.Execute("update rooms set status = 2 where no = @p0", roomNo);
            return folioId;
        }

        /// <summary>
        /// Rereads the folio view on every call, so each assertion sees the balance and status
        /// after the preceding action rather than a cached row.
        /// </summary>
        private AccountDataSet.V_GuestFoliosRow Folio(Guid folioId)
        {
            return mGuestFolio.GetFolio(folioId)[0];
        }

        [Fact]
        public void DepositIsACreditOnTheFolio()
        {
            Guid rg;
            Guid folioId = CheckIn("201", out rg);
            // Payment method 11 is used for a 500 deposit. The returned table holds the new line,
            // which is then checked for its account type and item name.
            AccountDataSet.V_ChargePaymentsDataTable dt = mGuestFolio.EnterPayment("201", rg, folioId, 11, 500m, "押金", 0, null);

            Assert.Equal("01", dt[0].BalanceAccountTypeNo);
            Assert.Equal("现金", dt[0].ItemName);
            // With no charges yet, the balance equals the credit: 500 - 0 = 500.
            Assert.Equal(500m, Folio(folioId).Credit);
            Assert.Equal(500m, Folio(folioId).Balance);
        }

        [Fact]
        public void PostingAChargeIsADebitOnThePayingFolio()
        {
            Guid rg;
            Guid folioId = CheckIn("202", out rg);
            mGuestFolio.EnterPayment("202", rg, folioId, 11, 300m, "押金", 0, null);
            // Charge item 8 for 45 is posted with no room number argument. The assertion on RoomNo
            // shows the room still comes from the registration.
            AccountDataSet.V_ChargePaymentsDataTable dt = mGuestFolio.EnterCharge(null, rg, folioId, "", 8, 45m, "迷你吧", "", "");

            Assert.Equal("02", dt[0].BalanceAccountTypeNo);
            Assert.Equal("202", dt[0].RoomNo);
            decimal lockAmount = 0;
            // Balances are credit minus debit: 300 - 45 = 255. lockAmount is passed by ref but is
            // not checked.
            Assert.Equal(255m, mGuestFolio.GetBalance(folioId, 8, rg, ref lockAmount));
            Assert.Equal(255m, Folio(folioId).Balance);
            // 账务窗口的笔数、收款、消费、余额按这些键读
            Dictionary<string, string> sum = mGuestFolio.GetChargePaymentsSummary(folioId);
            // The summary values are strings with two decimals, and itemCount 2 counts the deposit
            // and the charge. The key casing differs ("Credit" but "debit") and must be used
            // exactly as shown.
            Assert.Equal(new[] { "2", "300.00", "45.00", "255.00" }, new[] { sum["itemCount"], sum["Credit"], sum["debit"], sum["balance"] });
        }

        [Fact]
        public void CheckoutSettlesTheFolioAndTheGuestLeaves()
        {
            Guid rg;
            // A 300 deposit against a 200 room charge leaves a balance of 100, so the first
            // checkout attempt has to throw.
            Guid folioId = CheckInWithDeposit("203", 11, 300m, 200m, out rg);
            // 余额未清时不能结账
            Assert.Throws<Exception>(() => mGuestFolio.Checkout4Resident_MemberOnLine(Folio(folioId), 300m, false, "", 0, false, Guid.Empty));

            // Refunding 100 as a negative payment brings the balance to 0. Checkout with 200 then
            // goes through and returns 200.
            mGuestFolio.EnterPayment("203", rg, folioId, 11, -100m, "退押金", 0, null);
            decimal pay = mGuestFolio.Checkout4Resident_MemberOnLine(Folio(folioId), 200m, false, "", 0, false, Guid.Empty);

            Assert.Equal(200m, pay);
            // After checkout the folio is Closed, and the guest and the room both read status 4.
            Assert.Equal((int)GuestFolio.GuestFolioStatus.Closed, mGuestFolio.GetFoliosByFolioId(folioId)[0].Status);
            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from registrationguests where id = @p0", rg)));
            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '203'")));
            AccountDataSet.V_BalanceTicketsDataTable tickets = mGuestFolio.GetBalanceTicketsByFolioid(folioId);
            Assert.Equal(1, tickets.Count);
            // The single ticket carries all three lines: the deposit, the room charge and the
            // refund.
            Assert.Equal(3, mGuestFolio.GetV_ChargePaymentByBalanceTickeId(tickets[0].Id).Count);
            // 已结的账户不能再入账
            Assert.Throws<Exception>(() => mGuestFolio.EnterCharge(null, rg, folioId, "", 8, 10m, "", "", ""));
        }

        /// <summary>
        /// 登记一位客人，以付款方式 paymentMethodId 交押金 deposit、记日租房费 charge；返回账户 Id
        /// </summary>
        private Guid CheckInWithDeposit(string roomNo, int paymentMethodId, decimal deposit, decimal charge, out Guid registrationGuestId)
        {
            Guid folioId = CheckIn(roomNo, out registrationGuestId);
            mGuestFolio.EnterPayment(roomNo, registrationGuestId, folioId, paymentMethodId, deposit, "押金", 0, null);
            // Charge item 2 is the same item that the group test marks as paid by the group. The
            // balance afterwards is deposit minus charge.
            mGuestFolio.EnterCharge(null, registrationGuestId, folioId, "", 2, charge, "日租房费", "", "");
            return folioId;
        }

        /// <summary>
        /// 登记一位客人，交押金、记同额日租房费并结账；返回结账单 Id
        /// </summary>
        private Guid CheckInAndOut(string roomNo, int paymentMethodId, decimal amount, out Guid folioId)
        {
            Guid rg;
            folioId = CheckInWithDeposit(roomNo, paymentMethodId, amount, amount, out rg);
            // The deposit equals the charge, so the balance is zero and this checkout cannot hit
            // the unsettled-balance exception.
            mGuestFolio.Checkout4Resident_MemberOnLine(Folio(folioId), amount, false, "", 0, false, Guid.Empty);
            return mGuestFolio.GetBalanceTicketsByFolioid(folioId)[0].Id;
        }

        [Fact]
        public void ReversingACheckoutReopensTheBillAsDNCO()
        {
            Guid folioId;
            Guid ticket = CheckInAndOut("204", 11, 150m, out folioId);

            // Reversal voids the ticket, detaches its lines from it and puts the folio back to
            // Unbalanced.
            mGuestFolio.ReverseFolio(ticket, "错账");

            Assert.Equal((int)GuestFolio.GuestFolioStatus.Unbalanced, mGuestFolio.GetFoliosByFolioId(folioId)[0].Status);
            Assert.True(mGuestFolio.GetBalanceTicketsById(ticket)[0].IsVoid);
            Assert.Equal(0, mGuestFolio.GetV_ChargePaymentByBalanceTickeId(ticket).Count);
            // The DNCO list is filtered to room 204, and the reopened folio must be among its
            // rows.
            Assert.Contains(mGuestFolio.GetDNCOFolios("204", "%").Rows.Cast<AccountDataSet.V_GuestFoliosRow>(), r => r.FolioId == folioId);
            // 宾客已离店，账户视图给的是账户自己的退房挂账（8），账务窗口据此允许再结
            Assert.Equal((int)GuestFolio.GuestFolioStatus.Unbalanced, Folio(folioId).Status);
            // 报表中心的错账重结列出作废的结账单，退房挂账列出未结的挂账账户（同夜间审核的报表）
            using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
            {
                // Both ends of the report range are the ticket's business date, so the reports
                // match even when the business date differs from today.
                DateTime day = mGuestFolio.GetBalanceTicketsById(ticket)[0].BusinessDate;
                // DataTable.Select filters the report rows on the ticket id, and exactly one row
                // must come back.
                Assert.Single(center.GetReportData("ReversedFolios", day, day).Select("id = '" + ticket + "'"));
                Assert.Single(center.GetReportData("DNCOFolios", day, day).Select("folioid = '" + folioId + "'"));
                // Checking out again with 150 settles the reopened folio. After that it must no
                // longer appear in the DNCO report for that day.
                mGuestFolio.Checkout4Resident_MemberOnLine(Folio(folioId), 150m, false, "", 0, false, Guid.Empty);
                Assert.Equal((int)GuestFolio.GuestFolioStatus.Closed, Folio(folioId).Status);
                Assert.Empty(center.GetReportData("DNCOFolios", day, day).Select("folioid = '" + folioId + "'"));
            }
        }

        [Fact]
        public void CheckoutReturnsTheBorrowedGoodsWhenTheOperatorSaysSo()
        {
            Guid rg;
            Guid folioId = CheckIn("105", out rg);
            // The registration form id ties the borrow bill to this stay.
            Guid formId = (Guid)DbHelper.Scalar("select id from registrationforms where folioid = @p0", folioId);
            VGoods goods = new VGoods();
            CommonInfo4HotelDataSet.V_GoodsBillsDataTable bill = new CommonInfo4HotelDataSet.V_GoodsBillsDataTable();
            CommonInfo4HotelDataSet.V_GoodsBillsRow umbrella = bill.NewV_GoodsBillsRow();
            // The borrow row uses a fixed seeded goods id with canreturn 2. After checkout, the
            // return bill is expected to carry the same 2.
            umbrella.BillNo = "J105"; umbrella.goodid = new Guid("f0000000-0000-0000-0000-000000000001"); umbrella.canreturn = 2;
            umbrella.RegistrationFormId = formId; umbrella.RoomNo = "105"; umbrella.operatorId = Guid.Empty;
            bill.AddV_GoodsBillsRow(umbrella);
            goods.BorrowGoodsBill(bill);

            // The amount is 0 because nothing was posted. The sixth argument is true here, the
            // case in which the borrowed goods are returned at checkout.
            mGuestFolio.Checkout4Resident_MemberOnLine(Folio(folioId), 0m, false, "", 0, true, Guid.Empty);

            // No goods remain pending return under this master folio.
            Assert.Empty(goods.GetGoodsRequireReturnByMasterFolioId(folioId));
            Assert.Equal(2, Convert.ToInt32(DbHelper.Scalar("select canreturn from goodsbills where registrationformid = @p0 and isreturnbill", formId)));
        }

        [Fact]
        public void DerateIsPostedAgainstTheChargeItemTheSettingNames()
        {
            Guid rg;
            Guid folioId = CheckIn("204", out rg);
            int chargeId = 0;
            // Scans every setting. The last Derate4Charge row wins, and chargeId stays 0 if there
            // is none.
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow row in new HotelEnvironmentSetting().GetHotelEnvironmentSettings())
            {
                if (row.ParamCode == "Derate4Charge") chargeId = Convert.ToInt32(row.ParamValue);
            }

            // A derate of 20 is posted as a negative debit of -20 under account type "02", not as
            // a credit.
            AccountDataSet.V_ChargePaymentsDataTable derate = mGuestFolio.EnterDerate(rg, folioId, chargeId, 20m, "减免 服务不周", Guid.Empty, 0);

            Assert.Equal("02", derate[0].BalanceAccountTypeNo);
            Assert.False(derate[0].IsItemNameNull());
            Assert.Equal(-20m, derate[0].Debit);

            // 减免窗体：录入的批准人或原因不在列表中时提示并留在窗体，都在列表中时确定
            Assert.True(new Operator().Login("admin", "admin"));
            using (frmDerate form = new frmDerate { CanDerateMoney = 100m })
            {
                // Call passes the form as sender plus empty EventArgs, standing in for the Load
                // event before any control is filled.
                Call(form, "frmDerate_Load", form, EventArgs.Empty);
                Field<TextBox>(form, typeof(frmDerate), "txtAmount").Text = "20";
                Field<TextBox>(form, typeof(frmDerate), "txtPass").Text = "admin";
                // Three approver|reason pairs are tried in turn on the same form. Only the last
                // pair is expected to be accepted without a prompt.
                foreach (string typed in new[] { "王五|服务不周", "系统管理员|客人投诉", "系统管理员|服务不周" })
                {
                    Field<UserTextBoxListBoxEx>(form, typeof(frmDerate), "txtDeratAppovers").textBox.Text = typed.Split('|')[0];
                    Field<UserTextBoxListBoxEx>(form, typeof(frmDerate), "txtReason").textBox.Text = typed.Split('|')[1];
                    bool shown;
                    // The caption from PressDefaultButton is compared: the prompt caption for the
                    // first two pairs, null for the accepted pair.
                    string caption = GenericTests.PressDefaultButton(() => { Call(form, "btnOK_Click", form, EventArgs.Empty); return true; }, out shown);
                    Assert.Equal(typed == "系统管理员|服务不周" ? null : "提示", caption);
                }
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The accepted dialog ends with DialogResult.OK and reports Derateid 1.
                Assert.Equal(1, form.Derateid);
            }
        }

        [Fact]
        public void PartialCheckoutTakesOnlyBillsThatBalance()
        {
            Guid rg;
            Guid folioId = CheckIn("101", out rg);
            // The 80 deposit row, its matching 80 charge and an unrelated 30 charge are kept for
            // choosing subsets to settle.
            AccountDataSet.V_ChargePaymentsRow pay = mGuestFolio.EnterPayment("101", rg, folioId, 11, 80m, "押金", 0, null)[0];
            AccountDataSet.V_ChargePaymentsRow charge = mGuestFolio.EnterCharge(null, rg, folioId, "", 8, 80m, "迷你吧", "", "")[0];
            AccountDataSet.V_ChargePaymentsRow other = mGuestFolio.EnterCharge(null, rg, folioId, "", 6, 30m, "赔偿", "", "")[0];
            // 项目小计（按项目冲账）只给有数的一边：付款方式只有贷方，消费项目只有借方
            AccountDataSet.ufnLedgerSummaryByChargeRow cash = mGuestFolio.GetLedgerSummaryByCharge(folioId).Single(r => r.BalanceAccountTypeNo == "01");
            Assert.Equal(80m, cash.Credit);
            Assert.True(cash.IsDebitNull());

            // The deposit with the 30 charge leaves 50 unsettled, so this selection must throw.
            // The deposit with the 80 charge nets to zero and is settled.
            Assert.Throws<Exception>(() => mGuestFolio.PayTheBills(new List<AccountDataSet.V_ChargePaymentsRow> { pay, other }, false, "", 0, folioId));
            mGuestFolio.PayTheBills(new List<AccountDataSet.V_ChargePaymentsRow> { pay, charge }, false, "", 0, folioId);
            // 部分结账结掉的账目不再计入项目小计
            AccountDataSet.ufnLedgerSummaryByChargeRow open = Assert.Single(mGuestFolio.GetLedgerSummaryByCharge(folioId));
            Assert.Equal(30m, open.Debit);
            Assert.True(open.IsCreditNull());

            // Partial settlement leaves the folio Open. It writes a ticket holding just the two
            // chosen lines.
            Assert.Equal((int)GuestFolio.GuestFolioStatus.Open, mGuestFolio.GetFoliosByFolioId(folioId)[0].Status);
            Assert.Equal(2, mGuestFolio.GetV_ChargePaymentByBalanceTickeId(mGuestFolio.GetBalanceTicketsByFolioid(folioId)[0].Id).Count);
        }

        [Fact]
        public void TransferMovesTheBillToTheOtherFolio()
        {
            Guid rgA, rgB;
            Guid folioA = CheckIn("102", out rgA);
            Guid folioB = CheckIn("104", out rgB);
            // Only this row is moved. The same object, not a reread, is offered again for the
            // second transfer.
            AccountDataSet.V_ChargePaymentsRow charge = mGuestFolio.EnterCharge(null, rgA, folioA, "", 8, 60m, "迷你吧", "", "")[0];

            // A's balance goes from -60 to 0 and B's from 0 to -60.
            mGuestFolio.Transfer4MBill(Folio(folioA), Folio(folioB), "", 5, true, "同行付", true,
                new List<AccountDataSet.V_ChargePaymentsRow> { charge });

            Assert.Equal(0m, Folio(folioA).Balance);
            Assert.Equal(-60m, Folio(folioB).Balance);
            // 已转出的账目不能再转
            Assert.Throws<Exception>(() => mGuestFolio.Transfer4MBill(Folio(folioA), Folio(folioB), "", 5, true, "再转", true,
                new List<AccountDataSet.V_ChargePaymentsRow> { charge }));
        }

        [Fact]
        public void StrikeReversesAtMostWhatTheBillLeft()
        {
            Guid rg;
            Guid folioId = CheckIn("301", out rg);
            // The deposit row supplies the ChargePaymentId that each strike below targets.
            AccountDataSet.V_ChargePaymentsRow deposit = mGuestFolio.EnterPayment("301", rg, folioId, 11, 100m, "押金", 0, null)[0];

            // Striking -60 against the 100 deposit gives a balance of 100 - 60 = 40, and the
            // original line is flagged as struck.
            mGuestFolio.AdjustmentBalance(folioId, "01", "", 1, false, -60m, "冲账", deposit.ChargePaymentId, true, Guid.Empty);
            Assert.Equal(40m, Folio(folioId).Balance);
            Assert.True(mGuestFolio.GetChargepaymentsBychargePaymentId(deposit.ChargePaymentId)[0].IsStrikeABalance);
            // 再冲 50 超过原账目剩下的 40
            Assert.Throws<Exception>(() => mGuestFolio.AdjustmentBalance(folioId, "01", "", 1, false, -50m, "冲账", deposit.ChargePaymentId, true, Guid.Empty));
            // -40 is exactly what remains of the deposit, so it is accepted and the balance
            // reaches 0.
            mGuestFolio.AdjustmentBalance(folioId, "01", "", 1, false, -40m, "冲账", deposit.ChargePaymentId, true, Guid.Empty);
            Assert.Equal(0m, Folio(folioId).Balance);
        }

        [Fact]
        public void ChargePaidByTheGroupGoesToTheGroupFolio()
        {
            Guid rg;
            Guid folioId = CheckIn("105", out rg);
            Guid groupId = Guid.NewGuid(), groupFolio = Guid.NewGuid();
            // The group folio is created by hand, so it is added to mFolios for Dispose.
            mFolios.Add(groupFolio);
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, registrationgroupid, status) values (@p0, 'G1', 'GroupFolio', @p0, @p1, 2)", groupFolio, groupId);
            DbHelper.Execute("insert into registrationgroups (id, groupname, folioid) values (@p0, '秋季会', @p1)", groupId, groupFolio);
            // Linking the guest folio to the group is also what Dispose follows to find the group
            // rows.
            DbHelper.Execute("update folios set registrationgroupid = @p1 where id = @p0", folioId, groupId);
            // Only charge item 2 is marked as paid by the group.
            DbHelper.Execute("insert into chargespaidbygroup (groupid, chargeid, ispaidbygroup) values (@p0, 2, true)", groupId);

            mGuestFolio.EnterCharge(null, rg, folioId, "", 2, 180m, "日租房费", "", "");
            mGuestFolio.EnterCharge(null, rg, folioId, "", 8, 20m, "迷你吧", "", "");

            // The 180 on item 2 is routed to the group folio. The 20 on item 8 stays on the guest
            // folio.
            Assert.Equal(-180m, Folio(groupFolio).Balance);
            Assert.Equal(-20m, Folio(folioId).Balance);
        }
        [Fact]
        public void DepartingOneOfCombinedRoomsLeavesTheBillOnTheMasterFolio()
        {
            Guid rgA, rgB, rgC;
            Guid master = CheckIn("102", out rgA);
            Guid other = CheckIn("104", out rgB);
            Guid third = CheckIn("103", out rgC);
            // Deposits of 50 on 104 and 20 on 103 are entered with no room number.
            mGuestFolio.EnterPayment(null, rgB, other, 11, 50m, "押金", 0, null);
            mGuestFolio.EnterPayment(null, rgC, third, 11, 20m, "押金", 0, null);
            // 104 已带着 103（104 为主房）：只列 104 不能联入，连同 103 一起列入时两间带着未结账目一起联入
            mGuestFolio.CombineRooms(other, new List<Guid> { third });
            Assert.Throws<Exception>(() => mGuestFolio.CombineRooms(master, new List<Guid> { other }));
            mGuestFolio.CombineRooms(master, new List<Guid> { other, third });
            // 联到主账户的房间都列在主账户下（账务窗口的房间列表，联房退房据此）
            Assert.Equal(3, new Obneza.Hotel.Reception.RegistrationForm().GetRoomsHostByFolio(master).Count);
            mGuestFolio.EnterCharge(null, rgB, other, "", 8, 30m, "迷你吧", "", "");
            // The master's lines sum across the combined folios: 50 + 20 - 30 = 40, even though
            // the charge was posted on 104's folio.
            Assert.Equal(40m, mGuestFolio.GetChargePaymentsByFolioId(master).Cast<AccountDataSet.V_ChargePaymentsRow>().Sum(r => r.Balance));
            Assert.True(mGuestFolio.CanDepartRoom(other));
            Guid formB = (Guid)DbHelper.Scalar("select id from registrationforms where folioid = @p0", other);
            CommonInfo4HotelDataSet.V_GoodsBillsDataTable bill = new CommonInfo4HotelDataSet.V_GoodsBillsDataTable();
            CommonInfo4HotelDataSet.V_GoodsBillsRow umbrella = bill.NewV_GoodsBillsRow();
            // canreturn is 1 here, unlike the 2 in the single-room goods test.
            umbrella.BillNo = "J104"; umbrella.goodid = new Guid("f0000000-0000-0000-0000-000000000001"); umbrella.canreturn = 1;
            umbrella.RegistrationFormId = formB; umbrella.RoomNo = "104"; umbrella.operatorId = Guid.Empty;
            bill.AddV_GoodsBillsRow(umbrella);
            new VGoods().BorrowGoodsBill(bill);

            CheckInDataSet.V_RegistrationGuestsDataTable guests = DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(),
                "select * from v_registrationguests where id = @p0", rgB);
            // DepartRoom takes a row of the registration-guest view, filled here by a direct query
            // on 104's guest.
            mGuestFolio.DepartRoom(guests[0], false);

            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from registrationguests where id = @p0", rgB)));
            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '104'")));
            // 取消退房列出该账户已退房的房间，及仍在住的联房房间
            Assert.Equal(new[] { "104" }, new Obneza.Hotel.Reception.RegistrationForm().GetReturnRoom(master).Select(r => r.RoomNo));
            // The rooms still under the master are asserted in the order 102 then 103.
            Assert.Equal(new[] { "102", "103" }, new Room().GetVRoomsByMasterFolioid(master).Select(r => r.RoomNo));
            // 主账户的余额是整个联房账户的：先退房间的押金、联房的押金与消费都在内
            Assert.Equal(40m, Folio(master).Balance);
            // 主账户结账时一并结清离店房间与联房的账，借物归还
            mGuestFolio.EnterPayment(null, rgA, master, 11, -40m, "退押金", 0, null);
            mGuestFolio.Checkout4Resident_MemberOnLine(Folio(master), 0m, false, "", 0, true, Guid.Empty);
            // count(*) is bigint, so the scalars are compared with 0L and 1L. Every line of the
            // three folios must end up on one ticket.
            Assert.Equal(0L, DbHelper.Scalar("select count(*) from chargepayments where folioid = any(@p0) and balanceticketid is null", new[] { master, other, third }));
            Assert.Equal(1L, DbHelper.Scalar("select count(distinct balanceticketid) from chargepayments where folioid = any(@p0)", new[] { master, other, third }));
            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from registrationguests where id = @p0", rgC)));
            Assert.Empty(new VGoods().GetGoodsRequireReturnByMasterFolioId(master));
        }

        [Fact]
        public void SuspendedFolioIsDNCOUntilTheRoomIsReturned()
        {
            Guid rg;
            Guid folioId = CheckIn("201", out rg);
            mGuestFolio.EnterCharge(null, rg, folioId, "", 2, 120m, "日租房费", "", "");

            // The charge leaves the balance at -120. After suspension the folio is Unbalanced,
            // appears in the DNCO list and the guest reads status 4.
            mGuestFolio.SuspendAccount(folioId, false);
            Assert.Equal((int)GuestFolio.GuestFolioStatus.Unbalanced, Folio(folioId).Status);
            Assert.Contains(mGuestFolio.GetDNCOFolios().Rows.Cast<AccountDataSet.V_GuestFoliosRow>(), r => r.FolioId == folioId);
            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from registrationguests where id = @p0", rg)));
            Assert.Equal(1, mGuestFolio.GetSuspendFoliosByFolioid(folioId).Count);

            // ReturnRoom takes the registration form row, filled directly here.
            CheckInDataSet.RegistrationFormsDataTable forms = DbHelper.Fill(new CheckInDataSet.RegistrationFormsDataTable(),
                "select * from registrationforms where folioid = @p0", folioId);
            mGuestFolio.ReturnRoom(forms[0]);
            // The folio is Open again, and the guest and room go back to status 2, the values
            // CheckIn set.
            Assert.Equal((int)GuestFolio.GuestFolioStatus.Open, mGuestFolio.GetFoliosByFolioId(folioId)[0].Status);
            Assert.Equal(2, Convert.ToInt32(DbHelper.Scalar("select status from registrationguests where id = @p0", rg)));
            Assert.Equal(2, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '201'")));
        }

        [Fact]
        public void LateCheckoutAddsHalfOrFullDayAndTheCompanyDelayPostponesIt()
        {
            Guid company = Guid.NewGuid();
            // A delay agreement row for this company with halfdaytime 14:00.
            DbHelper.Execute("insert into hotel_agreementcompany4delay (id, halfdaytime, companyid) values (@p0, '14:00', @p1)", Guid.NewGuid(), company);
            DateTime day = DateTime.Today;
            // noPaid is shared by ref between the calls and is asserted only after the first two.
            bool noPaid = false;

            // 11:00 gives no extra rate and sets noPaid. 13:00 gives a half day when the last
            // argument is false, and none when it is true. 19:00 with true gives a full day.
            Assert.Equal(EnumAdditionalRate.None, mGuestFolio.GetAdditionalRateIMS(company, day.AddHours(11), ref noPaid, false));
            Assert.True(noPaid);
            Assert.Equal(EnumAdditionalRate.HalfDay, mGuestFolio.GetAdditionalRateIMS(company, day.AddHours(13), ref noPaid, false));
            Assert.False(noPaid);
            Assert.Equal(EnumAdditionalRate.None, mGuestFolio.GetAdditionalRateIMS(company, day.AddHours(13), ref noPaid, true));
            Assert.Equal(EnumAdditionalRate.FullDay, mGuestFolio.GetAdditionalRateIMS(company, day.AddHours(19), ref noPaid, true));
        }

        [Fact]
        public void MobileBillStaysUnpaidUntilTheCustomerPays()
        {
            // Upserts so both settings exist whatever the fixture seeded. The finally block
            // deletes both keys even when an assertion fails.
            DbHelper.Execute("insert into environmentsettings (paramcode, paramvalue) values ('ZFServerAddressV2', 'http://pay.invalid'), ('CloudBranchId', 'B1') " +
                             "on conflict (paramcode) do update set paramvalue = excluded.paramvalue");
            try
            {
                MobilePayments payments = new MobilePayments();
                // A fresh 32-digit bill number per run keeps the log lookup below specific to this
                // test.
                MovePayParamClass mppc = new MovePayParamClass { MobilePaymentId = Guid.NewGuid().ToString("N"), PayAmount = 88m, PayType = "微信支付" };
                Assert.Equal("成功", payments.CreateAliPayBill(mppc));
                Assert.NotNull(payments.AlipayCode);
                // 商品外卖记的支付日志不填手机码：读回为空串，支付状态检测照样取用
                MobilePaymentDataSet.MobilePaymentLogsDataTable logs = new MobilePaymentDataSet.MobilePaymentLogsDataTable();
                MobilePaymentDataSet.MobilePaymentLogsRow log = logs.NewMobilePaymentLogsRow();
                // The log is written with status -2 and no TelCreateNo. The value read back is
                // copied into mppc before polling.
                log.BillId = Guid.NewGuid(); log.BillNo = mppc.MobilePaymentId; log.BusinessType = 1; log.PayAmount = 88m; log.Status = -2;
                logs.AddMobilePaymentLogsRow(log);
                payments.UpdataMobilePayments(logs);
                mppc.TelCreateNo = payments.GetMobilePaymentsLogsByBillNo(mppc.MobilePaymentId)[0].TelCreateNo;
                // Before payment the poll returns 0. After PayForTest it returns 100 with
                // ReceiptAmount 88.
                Assert.Equal(0, payments.CheckAliPayStatus(ref mppc));

                CommonPay.PayHelper.PayForTest(mppc.MobilePaymentId);
                Assert.Equal(100, payments.CheckAliPayStatus(ref mppc));
                Assert.Equal(88m, mppc.ReceiptAmount);
                // A refund of 100 exceeds the 88 received and is refused. 30 is accepted.
                mppc.PayAmount = 100m;
                Assert.False(payments.ReturnAliPayBill(mppc));
                mppc.PayAmount = 30m;
                Assert.True(payments.ReturnAliPayBill(mppc));
            }
            finally
            {
                DbHelper.Execute("delete from environmentsettings where paramcode in ('ZFServerAddressV2', 'CloudBranchId')");
            }
        }

        [Fact]
        public void TakeOutSaleIsSettledAtOnceAndItsStrikeRestoresTheStock()
        {
            TakeOutSales sales = new TakeOutSales();
            string no = "";
            string error = "";
            // Number series "01". no and error are filled by ref.
            Assert.True(sales.GetCurrentNo("01", ref no, ref error));
            // The method 11 row is taken from the deposit method list and cast from DataRow.
            HotelBaseInfoDataSet.PaymentMethodsRow cash = new Obneza.Hotel.BalanceAccountMethod().GetPaymentMethod4Deposit().Select("Id = 11")[0] as HotelBaseInfoDataSet.PaymentMethodsRow;
            HouseKeepingDataSet.CommoditiesSaleDataTable goods = new HouseKeepingDataSet.CommoditiesSaleDataTable();
            HouseKeepingDataSet.CommoditiesSaleRow water = goods.NewCommoditiesSaleRow();
            // 3 units at 5 make 15, which is also the sale total passed to SaveTakeOutSales.
            water.CommodityId = new Guid("a0000000-0000-0000-0000-000000000101");
            water.Price = 5m;
            water.Quantity = 3;
            water.Amount = 15m;
            goods.AddCommoditiesSaleRow(water);
            // Stock is read before the sale so the decrease and the later restore can be checked.
            decimal stock = Convert.ToDecimal(DbHelper.Scalar("select stockcount from commodities where id = @p0", water.CommodityId));

            HouseKeepingDataSet.TakeOutSalesRow sale = sales.SaveTakeOutSales(no, Guid.NewGuid(), 5, cash, goods, 15m, "", Guid.Empty, 1, DateTime.Today, null);
            // The sale creates its own folio. Adding it to mFolios lets Dispose delete that folio
            // and the takeoutsales row.
            mFolios.Add(sale.FolioId);

            // A take-out sale is settled on save: the folio is Closed, its balance is 0 and stock
            // drops by the quantity of 3.
            Assert.Equal((int)GuestFolio.GuestFolioStatus.Closed, mGuestFolio.GetFoliosByFolioId(sale.FolioId)[0].Status);
            Assert.Equal(0m, Folio(sale.FolioId).Balance);
            Assert.Equal(stock - 3, Convert.ToDecimal(DbHelper.Scalar("select stockcount from commodities where id = @p0", water.CommodityId)));
            // 售出行记下商品的编号与名称（商品明细单据此打印）
            Assert.Equal("001 矿泉水", DbHelper.Scalar("select s.no || ' ' || s.commodityname from commoditiessale s join chargepayments c on c.id = s.chargepaymentid where c.folioid = @p0", sale.FolioId));
            // Reusing the same number breaks the unique constraint, whose name must appear in the
            // exception message.
            Exception dup = Assert.Throws<Exception>(() => sales.SaveTakeOutSales(no, Guid.NewGuid(), 5, cash, goods, 15m, "", Guid.Empty, 1, DateTime.Today, null));
            Assert.Contains("UK_TakeOutSale_No", dup.Message);

            // The strike puts the 3 units back, marks the sale void and cannot be repeated.
            sales.AdjustATakeOutSaleBalance(sale.FolioId, "外卖冲账", Guid.Empty, 1, DateTime.Today, Guid.Empty, "", "");
            Assert.Equal(stock, Convert.ToDecimal(DbHelper.Scalar("select stockcount from commodities where id = @p0", water.CommodityId)));
            Assert.Equal(true, DbHelper.Scalar("select isvoid from takeoutsales where folioid = @p0", sale.FolioId));
            Assert.Throws<Exception>(() => sales.AdjustATakeOutSaleBalance(sale.FolioId, "再冲", Guid.Empty, 1, DateTime.Today, Guid.Empty, "", ""));
            // 当日外卖一单一行（带付款方式名，冲过的状态为列表所查的 8），外卖冲账查询找得到
            HouseKeepingDataSet.V_TakeOutSaleWithChargePaymentRow listed = sales.GetTakeSaleWithChargePayments(DateTime.Today, DateTime.Today, "", "", "", "")
                .Single(r => r.FolioId == sale.FolioId);
            // The listed row shows the 15 as Debit, and status 8 once struck.
            Assert.Equal("现金", listed.PaymentName);
            Assert.Equal(15m, listed.Debit);
            Assert.Equal(8, listed.Status);
            using (FrmLocalReportsCenter center = new FrmLocalReportsCenter())
            {
                // The strike report for today is filtered on the sale number.
                Assert.Single(center.GetReportData("TakeOutSaleAllStrikeQuery", DateTime.Today, DateTime.Today).Select("no = '" + no + "'"));
            }

            // 好会员付的外卖单：交平台的积分按本单消费合计
            MemberOnLineDataSet.Hotel_WhyCardPayMentsRow why = new MemberOnLineDataSet.Hotel_WhyCardPayMentsDataTable().NewHotel_WhyCardPayMentsRow();
            // PayMoney is 15 with an empty commodity list, and the score returned by ref must
            // equal that 15.
            why.PayMoney = 15m;
            decimal? score = 0;
            // no + "W" keeps this number apart from the first sale's under the unique constraint.
            mFolios.Add(sales.SaveTakeOutSales_WHY(no + "W", Guid.NewGuid(), 5, new DBPaymentMethod().GetPaymentMethods(), new HouseKeepingDataSet.CommoditiesSaleDataTable(), 15m,
                "", Guid.Empty, 1, DateTime.Today, null, why, Guid.Empty, ref score).FolioId);
            Assert.Equal(15m, score);
        }

        [Fact]
        public void TakeOutPaidByClubCardComesOffTheCardAndItsStrikePutsItBack()
        {
            TakeOutSales sales = new TakeOutSales();
            HotelBaseInfoDataSet.PaymentMethodsRow card = new Obneza.Hotel.BalanceAccountMethod().GetPaymentMethod4Deposit().Select("Id = 5")[0] as HotelBaseInfoDataSet.PaymentMethodsRow;
            // The card has balance 20, status '2' and saving enabled. A 13 sale leaves 20 - 13 =
            // 7.
            DbHelper.Execute("insert into clubcards (id, clubcardno, status, issaving, balance, score) values (@p0, 'TO-CARD-1', '2', true, 20, 0)", Guid.NewGuid());
            string no = "", error = "";
            Assert.True(sales.GetCurrentNo("02", ref no, ref error));
            HouseKeepingDataSet.TakeOutSalesRow sale = sales.SaveTakeOutSales(no, Guid.NewGuid(), 5, card, new HouseKeepingDataSet.CommoditiesSaleDataTable(), 13m, "", Guid.Empty, 1, DateTime.Today, "TO-CARD-1");
            mFolios.Add(sale.FolioId);
            Assert.Equal(7m, DbHelper.Scalar("select balance from clubcards where clubcardno = 'TO-CARD-1'"));
            // The saving log records -13 with the sale number as its comment.
            Assert.Equal(-13m, DbHelper.Scalar("select amount from clubcardsavinglogs where clubcardno = 'TO-CARD-1' and comment = @p0", no));

            // 余额不足：外卖单不存
            Assert.Contains("余额不足", Assert.Throws<Exception>(() => sales.SaveTakeOutSales(no + "X", Guid.NewGuid(), 5, card, new HouseKeepingDataSet.CommoditiesSaleDataTable(), 13m, "", Guid.Empty, 1, DateTime.Today, "TO-CARD-1")).Message);
            // Nothing is stored for the refused 13 sale against the remaining 7. The lookup of
            // number no + "X" returns null.
            Assert.Null(DbHelper.Scalar("select 1 from takeoutsales where no = @p0", no + "X"));

            // The strike refunds the 13 to bring the card back to 20, and adds a second saving log
            // for 2 in all.
            sales.AdjustATakeOutSaleBalance(sale.FolioId, "外卖冲账", Guid.Empty, 1, DateTime.Today, Guid.Empty, "", "");
            Assert.Equal(20m, DbHelper.Scalar("select balance from clubcards where clubcardno = 'TO-CARD-1'"));
            Assert.Equal(2L, DbHelper.Scalar("select count(*) from clubcardsavinglogs where clubcardno = 'TO-CARD-1'"));
        }

        [Fact]
        public void CommissionAmountMustMatchItsDetailsAndIsStruckOnce()
        {
            Guid rg;
            Guid folioId = CheckIn("203", out rg);
            ReturnCommission commission = new ReturnCommission();
            // Commission types must already exist in the seeded data.
            Assert.NotEmpty(new Obneza.Hotel.CommissionType().GetAllCommissionTpe());
            CommissionDataSet ds = new CommissionDataSet();
            CommissionDataSet.ReturnCommissionRow row = ds.ReturnCommission.NewReturnCommissionRow();
            row.Id = Guid.NewGuid();
            string no = "", error = "";
            Assert.True(commission.GetCurrentNo(ref no, ref error));
            row.No = no;
            // The header amount 50 is set against one detail debit of 40, so the first save
            // throws. Raising the detail to 50 lets it save.
            row.Amount = 50m;
            row.Status = ReturnCommission.StatusNew;
            row.BusinessDate = Obneza.Hotel.HotelEnvironmentSetting.HotelBusinessDate.Date;
            ds.ReturnCommission.AddReturnCommissionRow(row);
            // The detail is stored as a chargepayments line on this folio with id detail.Id. The
            // isvoid check below reads it, and Dispose later deletes it.
            CommissionDataSet.CommissionChargePaymentsRow detail = ds.CommissionChargePayments.NewCommissionChargePaymentsRow();
            detail.Id = Guid.NewGuid();
            detail.FolioId = folioId;
            detail.MasterFolioId = folioId;
            detail.RoomNo = "203";
            detail.BalanceAccountTypeNo = "02";
            detail.ItemId = 1;
            detail.IsDebit = true;
            detail.Debit = 40m;
            detail.IsVoid = false;
            ds.CommissionChargePayments.AddCommissionChargePaymentsRow(detail);

            Assert.Throws<Exception>(() => commission.SaveReturnCommission(row, ds.CommissionChargePayments));
            detail.Debit = 50m;
            commission.SaveReturnCommission(row, ds.CommissionChargePayments);
            Assert.Equal("203", commission.CurrentReturnCommissionQuery("%", "%", "%", "%", "%", "%", "203").Rows.Cast<CommissionDataSet.V_ReturnCommissionRow>()
                .Single(r => r.Id == row.Id).RelevanceRoomNo);
            decimal lockAmount = 0;
            // Even with a 50 debit on the folio, the balance for item 5 is 0, because commission
            // lines are left out.
            Assert.Equal(0m, mGuestFolio.GetBalance(folioId, 5, rg, ref lockAmount));
            // 账务窗口与结账的合计不计佣金
            Assert.Equal("0.00", mGuestFolio.GetChargePaymentsSummary(folioId)["debit"]);

            FrmLocalReportsCenter center = new FrmLocalReportsCenter();
            // The bill count before the strike. Compute returns DBNull when no rows match.
            object bills = center.GetReportData("CommissionChargePaymentsQuery", row.BusinessDate, row.BusinessDate).Compute("sum(billcount)", "");

            commission.StrikeReturnCommission(row.Id, "佣金冲账");
            Assert.Equal(true, DbHelper.Scalar("select isvoid from chargepayments where id = @p0", detail.Id));
            // 冲过的佣金单为当日佣金所查的状态 8，佣金明细查询不再计它
            Assert.Equal(8, Convert.ToInt32(DbHelper.Scalar("select status from returncommission where id = @p0", row.Id)));
            object left = center.GetReportData("CommissionChargePaymentsQuery", row.BusinessDate, row.BusinessDate).Compute("sum(billcount)", "");
            // The strike removes exactly one bill from the query. A DBNull result afterwards
            // counts as 0.
            Assert.Equal(Convert.ToInt64(bills) - 1, left is DBNull ? 0 : Convert.ToInt64(left));
            // Disposed by hand here, after both report reads.
            center.Dispose();
            Assert.Throws<Exception>(() => commission.StrikeReturnCommission(row.Id, "再冲"));
            // Dispose does not touch returncommission, so the header row is removed here.
            DbHelper.Execute("delete from returncommission where id = @p0", row.Id);
        }

        /// <summary>
        /// Invokes a non-public instance method found on the runtime type. An object[] passed alone
        /// becomes the argument array itself, so values the method writes to ref or out parameters
        /// land in it.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            // GetMethod returns null for a missing name, and the NullReferenceException that
            // follows fails the test.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Reads a non-public instance field declared on owner. Owner is named explicitly because
        /// GetField with NonPublic does not return private fields declared on base types.
        /// </summary>
        private static T Field<T>(object target, Type owner, string name)
        {
            return (T)owner.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        [Fact]
        public void FullCheckoutReceiptListsTheLinesOfItsBalanceTicket()
        {
            Guid rg;
            Guid folioId = CheckInWithDeposit("103", 12, 200m, 200m, out rg);
            // before is read ahead of checkout and passed stale to the receipt builder.
            AccountDataSet.V_GuestFoliosRow before = Folio(folioId);
            mGuestFolio.Checkout4Resident_MemberOnLine(before, 200m, false, "", 0, false, Guid.Empty);
            Guid ticket = mGuestFolio.GetBalanceTicketsByFolioid(folioId)[0].Id;

            // 结账窗体交来的是结账前读的账户：结账单上为结账后的状态
            grproLib.GridppReport report = new HotelBusinessLocalRL().GetCheckOutReceiptCurrent("结账单（项目）.grf", "Items", before, ticket, "",
                false, false, new List<AccountDataSet.V_ChargePaymentsRow>(), DateTime.Now, "", false, false, Guid.Empty);

            // The ticket holds two lines: the 200 deposit and the 200 room charge.
            Assert.Equal(2, report.Data.Tables["ChargePayments"].Rows.Count);
            Assert.Equal("结账", report.Data.Tables["GuestFolios"].Rows[0]["GuestStatus"]);

            // 退房挂账没有结账单：账单列账户未结的账目
            Guid suspended = CheckInWithDeposit("104", 12, 100m, 60m, out rg);
            before = Folio(suspended);
            mGuestFolio.SuspendAccount(suspended, false);
            report = new HotelBusinessLocalRL().GetCheckOutReceiptCurrent("结账单（项目）.grf", "Items", before, Guid.NewGuid(), "",
                false, true, new List<AccountDataSet.V_ChargePaymentsRow>(), DateTime.Now, "", false, true, Guid.Empty);
            // Both open lines are listed, and the guest status differs from the checkout case.
            Assert.Equal(2, report.Data.Tables["ChargePayments"].Rows.Count);
            Assert.Equal("挂账", report.Data.Tables["GuestFolios"].Rows[0]["GuestStatus"]);
        }

        [Fact]
        public void DepositRefundGoesBackToTheCardItWasPaidWithUpToWhatTheCardPaid()
        {
            Guid rg;
            // A card deposit of 300 against a 156 charge leaves 144, the amount passed as
            // ReturnMoney.
            Guid folioId = CheckInWithDeposit("104", 12, 300m, 156m, out rg);
            FrmReturnDeposit form = new FrmReturnDeposit { VGuestFoliosRow = Folio(folioId), ReturnMoney = 144m };
            Call(form, "FrmReturnDeposit_Load", form, EventArgs.Empty);
            Field<UserTextBoxListBoxEx>(form, typeof(FrmReturnDeposit), "txtlistPayment").ReturnstringId = "12";
            TextBox money = Field<TextBox>(form, typeof(FrmReturnDeposit), "txtMoney");
            // A single slot for CheckData's out message. Reflection writes the value back into
            // args[0].
            object[] args = { null };

            // 144 is within the limit. 301 exceeds the 300 paid by card and is rejected with a
            // message naming 300.00, not the 144 balance.
            money.Text = "144";
            Assert.True((bool)form.GetType().GetMethod("CheckData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args));
            money.Text = "301";
            Assert.False((bool)form.GetType().GetMethod("CheckData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args));
            Assert.Equal("银行卡退款金额不能大于300.00", args[0]);
        }

        /// <summary>
        /// 结账退押金（部分结账时 chargeList 为选中的账目）：退押金窗口按所选的方式（paymentId 为空时按默认）
        /// 与金额确定，其后的提示按掉；返回退回的金额（负数；0 为没有退）
        /// </summary>
        private decimal ReturnDepositAtCheckout(Guid folioId, List<AccountDataSet.V_ChargePaymentsRow> chargeList = null, string paymentId = null)
        {
            // PayTheBills is set only when a list is given, so a null list means a full checkout.
            FrmCheckOutRL form = new FrmCheckOutRL { VGuestFoliosRow = Folio(folioId), PayTheBills = chargeList != null, ChargeList = chargeList };
            form.MemberOnLine_Checkout.InitMemberOnLine_Class(form.VGuestFoliosRow, 0m, false);   // 如窗体装载
            // A Windows Forms timer ticks on the UI thread. Because Call blocks that thread, it
            // fires only while dialogs opened by FunReturnDeposit run their message loops, and it
            // answers them from inside.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // OpenForms is copied first, because clicking can close forms and change the
                // collection during the loop.
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                {
                    // The refund window gets its payment set and OK clicked. Any other modal form
                    // whose active control is a button has that button clicked.
                    if (open is FrmReturnDeposit)
                    {
                        // The payment is chosen only when paymentId is given; otherwise the
                        // window's default is left.
                        if (paymentId != null)
                            Field<UserTextBoxListBoxEx>(open, typeof(FrmReturnDeposit), "txtlistPayment").ReturnstringId = paymentId;
                        Field<Button>(open, typeof(FrmReturnDeposit), "btnOK").PerformClick();
                    }
                    else if (open.Modal && open.ActiveControl is Button)
                        ((Button)open.ActiveControl).PerformClick();
                }
            };
            timer.Start();
            // Passed as the whole params array, so FunReturnDeposit receives a single argument,
            // false.
            object[] args = { false };
            decimal returned = (decimal)Call(form, "FunReturnDeposit", args);
            // Disposing the timer after the call stops it from clicking forms in later tests.
            timer.Dispose();
            return returned;
        }

        [Fact]
        public void DepositRefundAtCheckoutIsRecordedOnlyAsFarAsItWasMade()
        {
            Assert.True(new Operator().Login("admin", "admin"));
            // 两笔微信押金各 100，网关退款不成：支付记录不记为已退
            Guid rg;
            Guid folioId = CheckIn("202", out rg);
            // Two method 18 deposits of 100 are made. Each is paired with a mobile payment log
            // whose billno ends with the folio id and whose returnpayamount is 0.
            foreach (string billNo in new[] { "WX1" + folioId, "WX2" + folioId })
                DbHelper.Execute("insert into mobilepaymentlogs (billid, billno, businesstype, telcreateno, paytype, status, payamount, returnpayamount, operatedatetime) values (@p0, @p1, 1, '', '微信支付', 100, 100, 0, clock_timestamp())",
                    mGuestFolio.EnterPayment("202", rg, folioId, 18, 100m, "押金", 0, null)[0].ChargePaymentId, billNo);
            // Nothing is returned, and the summed returnpayamount of those logs stays 0.
            Assert.Equal(0m, ReturnDepositAtCheckout(folioId));
            Assert.Equal(0m, DbHelper.Scalar("select sum(returnpayamount) from mobilepaymentlogs where billno like '%' || @p0 and paytext is null", folioId.ToString()));

            // 部分结账只选了现金押金，按微信退：选中的收款没有微信支付记录，报退不成，而不是一直查下去
            // （10 秒还没回来时让它查不到记录，使测试能结束）
            List<AccountDataSet.V_ChargePaymentsRow> cash = mGuestFolio.EnterPayment("202", rg, folioId, 11, 50m, "押金", 0, null).ToList();
            bool spun = false;
            // After 10 seconds, the thread-pool timer sets spun and changes those logs to status
            // 0. A prompt return leaves spun false.
            using (new System.Threading.Timer(delegate { spun = true; DbHelper.Execute("update mobilepaymentlogs set status = 0 where billno like '%' || @p0", folioId.ToString()); }, null, 10000, -1))
                Assert.Equal(0m, ReturnDepositAtCheckout(folioId, cash, "18"));
            Assert.False(spun);

            // 会员卡押金（退押金窗口不列会员储值，付款方式名为会员卡），卡已退：短信开着，退押金入了账也报退成
            DbHelper.Execute("update paymentmethods set paymentmethodname = '会员卡' where id = 5");
            DbHelper.Execute("update template set issend = true");
            DbHelper.Execute("insert into clubcards (id, clubcardno, status, issaving, balance, score) values (@p0, 'RD-CARD-1', '2', true, 300, 0)", Guid.NewGuid());
            HsHotelEnvironment.IsUseSMS = true;
            try
            {
                folioId = CheckIn("203", out rg);
                // A 120 deposit is charged to the card. The card's status is then set to '0'
                // before checkout.
                mGuestFolio.EnterPayment("203", rg, folioId, 5, 120m, "押金", 0, "RD-CARD-1");
                DbHelper.Execute("update clubcards set status = '0' where clubcardno = 'RD-CARD-1'");
                // The full 120 is refunded, reported as -120, and the folio balance ends at 0.
                Assert.Equal(-120m, ReturnDepositAtCheckout(folioId));
                Assert.Equal(0m, Folio(folioId).Balance);
            }
            finally
            {
                HsHotelEnvironment.IsUseSMS = false;
                DbHelper.Execute("update paymentmethods set paymentmethodname = '会员储值' where id = 5");
                DbHelper.Execute("update template set issend = false");
                DbHelper.Execute("delete from clubcards where clubcardno = 'RD-CARD-1'");
            }
        }

        [Fact]
        public void DepositFromTheRoomStatusViewLandsOnThatRoomsFolioUnderItsGuest()
        {
            Guid rg;
            Guid folioId = CheckIn("201", out rg);
            // The form is given only the room number and guest name, as when opened from the room
            // status view.
            FrmDeposit form = new FrmDeposit { RoomNo = "201", GuestName = "李四" };
            Call(form, "FrmDeposit_Load", form, EventArgs.Empty);
            Field<TextBox>(form, typeof(FrmDeposit), "txtMoney").Text = "200";

            Call(form, "btnOK_Click", form, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The only line on the checked-in folio. Its id matches what the form reports, and it
            // carries the guest's name.
            AccountDataSet.V_ChargePaymentsRow deposit = mGuestFolio.GetChargePaymentsByFolioId(folioId).Single();
            Assert.Equal(form.ReturnChargePaymentId, deposit.ChargePaymentId);
            Assert.Equal("李四", deposit.GuestName);
        }

        [Fact]
        public void MemberPaymentRefusedByThePlatformRecordsNothing()
        {
            Guid rg;
            Guid folioId = CheckIn("204", out rg);
            MemberOnLine_Business_Checkout checkout = new MemberOnLine_Business_Checkout();
            // Initialized with amount 100 and true. OpenForm then reports the refusal through
            // infBack.
            checkout.InitMemberOnLine_Class(Folio(folioId), 100m, true);
            string infBack = "";

            checkout.OpenForm(Folio(folioId), ref infBack);

            Assert.NotEqual("", infBack);
            // No payment row is written for this member id. The upload returns false, and an error
            // row is recorded instead.
            Assert.Null(DbHelper.Scalar("select 1 from hotel_whycardpayments where id = @p0", checkout.MemberOnLine_BillData.MemberOnLineId));
            Assert.False(checkout.MemberOnLine_UpLoadBill(true, "W1", 100m, true, Folio(folioId)));
            Assert.NotNull(DbHelper.Scalar("select 1 from memberonline_billerrors where memberonlineid = @p0", checkout.MemberOnLine_BillData.MemberOnLineId));
        }
    }
}
