/*
 * Tests the database views and functions behind check-in, folios, commission and mobile payments
 * by inserting rows directly and then reading them back through the typed datasets. RegisterGuest
 * builds one stay from the room type up to the host guest, and Post adds ledger rows to a folio.
 * Each test uses its own room numbers and new ids. There is no fixture, so the tests leave their
 * rows in place. The payment-method inserts ignore conflicts so that the tests can run again on
 * the same database.
 */
using System;
using System.Linq;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.AccountDataSetTableAdapters;
using Obneza.HsHotelDAL.MobilePaymentDataSetTableAdapters;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 入住、账务、返佣、手机支付的视图与函数：返回其表中所存的内容
    /// </summary>
    public class CheckInAndFolioViewsTests
    {
        /// <summary>
        /// 登记一间房：房型、账户、登记单、客人、住客（主客，在住），返回账户Id
        /// </summary>
        private static Guid RegisterGuest(string roomNo, string guestName, decimal roomRate, out Guid registrationGuestId)
        {
            // Each call inserts its own room type named after the room, so the view's room type
            // name can be checked exactly.
            Guid roomTypeId = Guid.NewGuid();
            Guid folioId = Guid.NewGuid();
            Guid formId = Guid.NewGuid();
            Guid guestId = Guid.NewGuid();
            registrationGuestId = Guid.NewGuid();
            DbHelper.Execute("insert into roomtypes (id, no, roomtypename) values (@p0, @p1, @p2)", roomTypeId, "T" + roomNo, "标准间" + roomNo);
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, status) values (@p0, @p1, 'GuestFolio', @p0, 2)", folioId, "A" + roomNo);
            // The stay lasts from the arrival time to a departure two days later, with two adults;
            // the row is marked as the primary form and not as an hourly room.
            DbHelper.Execute("insert into registrationforms (id, no, folioid, roomno, roomtypeid, arrivaldate, departuredate, roomrate, numberofadults, isprimaryform, ishourroom)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 2, true, false)",
                formId, "R" + roomNo, folioId, roomNo, roomTypeId, new DateTime(2026, 12, 1, 14, 0, 0), new DateTime(2026, 12, 3, 12, 0, 0), roomRate);
            DbHelper.Execute("insert into guests (id, guestname, sex, idtypeid, idno) values (@p0, @p1, '男', 1, '110101199001011234')", guestId, guestName);
            // The registration guest has no room number of its own; the view test still expects
            // the room number, which comes from the registration form.
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, ishost, status) values (@p0, @p1, @p2, true, 2)",
                registrationGuestId, formId, guestId);
            return folioId;
        }

        private static void Post(Guid folioId, Guid registrationGuestId, string roomNo, string accountTypeNo, int itemId, decimal debit, decimal credit, bool isVoid)
        {
            // The folio is used as its own master folio. isdebit is true only when a debit amount
            // is given, so charges and payments are told apart by their amounts.
            DbHelper.Execute("insert into chargepayments (id, folioid, masterfolioid, registrationguestid, roomno, balanceaccounttypeno, itemid, isdebit, debit, credit, occurdate, isvoid)"
                + " values (@p0, @p1, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                Guid.NewGuid(), folioId, registrationGuestId, roomNo, accountTypeNo, itemId, debit > 0, debit, credit, DateTime.Now, isVoid);
        }

        [Fact]
        public void RegistrationGuestsViewGivesTheStayTheGuestAndTheirNames()
        {
            Guid registrationGuestId;
            Guid folioId = RegisterGuest("8101", "张三", 288m, out registrationGuestId);

            CheckInDataSet.V_RegistrationGuestsDataTable dt = DbHelper.Fill(new CheckInDataSet().V_RegistrationGuests,
                "select * from V_RegistrationGuests where FolioId = @p0", folioId);

            Assert.Equal(1, dt.Count);
            CheckInDataSet.V_RegistrationGuestsRow row = dt[0];
            Assert.Equal(registrationGuestId, row.Id);
            Assert.Equal("张三", row.GuestName);
            Assert.Equal("8101", row.RoomNo);
            Assert.Equal("标准间8101", row.RoomTypeName);
            Assert.Equal("A8101", row.ACano);
            Assert.Equal(288m, row.RoomRate);
            // Number and status columns come back from the view as long values, so the expected
            // values are written as longs.
            Assert.Equal(2L, row.NumberOfAdults);
            Assert.Equal(2L, row.Status);
            // The view turns status 2 into the status text 在住.
            Assert.Equal("在住", row.GuestStatus);
            Assert.True(row.IsHost);
            Assert.False(row.IsRelets);
            // No company was set, so the company column is null.
            Assert.True(row.IsCompanyIdNull());
        }

        [Fact]
        public void FolioSumsLedgerAndDepositReminderLeaveOutVoidRows()
        {
            // Uses its own payment method id so the cash item's name can be checked, and the
            // conflict clause lets the insert run again.
            DbHelper.Execute("insert into paymentmethods (id, paymentmethodno, paymentmethodname) values (9101, '91', '现金测试') on conflict do nothing");
            Guid rgId;
            Guid folioId = RegisterGuest("8102", "李四", 300m, out rgId);
            Post(folioId, rgId, "8102", "01", 9101, 0m, 500m, false);
            Post(folioId, rgId, "8102", "02", 1, 300m, 0m, false);
            Post(folioId, rgId, "8102", "02", 1, 250m, 0m, false);
            // A voided payment of 1000; every sum below comes out as if it did not exist.
            Post(folioId, rgId, "8102", "01", 9101, 0m, 1000m, true);

            AccountDataSet.V_GuestFoliosDataTable folios = DbHelper.Fill(new AccountDataSet().V_GuestFolios,
                "select * from V_GuestFolios where FolioId = @p0", folioId);
            // Debit 300 + 250 = 550 and credit 500, with the voided 1000 left out, so the balance
            // is 500 − 550 = −50.
            Assert.Equal(550m, folios[0].Debit);
            Assert.Equal(500m, folios[0].Credit);
            Assert.Equal(-50m, folios[0].Balance);
            Assert.Equal("李四", folios[0].GuestName);
            Assert.True(folios[0].IsMasterFolio);

            AccountDataSet.V_ChargePaymentsDataTable items = DbHelper.Fill(new AccountDataSet().V_ChargePayments,
                "select * from V_ChargePayments where FolioId = @p0 and not IsVoid order by Credit", folioId);
            Assert.Equal("房费", items[0].ItemName);
            Assert.Equal("现金测试", items[2].ItemName);
            Assert.Equal("付款", items[2].BalanceAccountTypeName);

            // The ledger function groups by item: item 1 adds both charges to a debit of 550, and
            // the cash item gives the credit of 500.
            AccountDataSet.ufnLedgerSummaryByChargeDataTable ledger = new ufnLedgerSummaryByChargeTableAdapter().GetLedgerSummaryByCharge(folioId);
            Assert.Equal(2, ledger.Count);
            Assert.Equal(1, ledger[0].Id);
            Assert.Equal(550m, ledger[0].Debit);
            Assert.Equal(500m, ledger[1].Credit);

            // 余额低于一天房价的在住账户要补交押金：补到一天房价
            AccountDataSet.V_DepositReminderDataTable remind = DbHelper.Fill(new AccountDataSet().V_DepositReminder,
                "select * from V_DepositReminder where FolioId = @p0", folioId);
            Assert.Equal(1, remind.Count);
            // Balance −50 against a room rate of 300 gives a top-up of 300 − (−50) = 350.
            Assert.Equal(350m, remind[0].RenewDeposit);
            // A further payment of 400 raises the balance to 350, which is at least one night's
            // rate, so the folio leaves the reminder view.
            Post(folioId, rgId, "8102", "01", 9101, 0m, 400m, false);
            Assert.Equal(0, DbHelper.Fill(new AccountDataSet().V_DepositReminder,
                "select * from V_DepositReminder where FolioId = @p0", folioId).Count);
        }

        [Fact]
        public void FailedMobilePaymentsAreThoseNotFinishedInTheRange()
        {
            DateTime day = new DateTime(2026, 11, 5, 10, 0, 0);
            // Five logs on the same day, one for each status; only the logs with status 0 and −2
            // count as failed.
            int[] statuses = { 0, -2, 100, 101, -100 };
            foreach (int status in statuses)
            {
                DbHelper.Execute("insert into mobilepaymentlogs (billid, billno, status, payamount, operatedatetime) values (@p0, @p1, @p2, 10, @p3)",
                    Guid.NewGuid(), "MPT" + status, status, day);
            }
            // A status 0 log two days later lies outside the date range, so it is not counted even
            // though its status would match.
            DbHelper.Execute("insert into mobilepaymentlogs (billid, billno, status, payamount, operatedatetime) values (@p0, 'MPTlate', 0, 10, @p1)",
                Guid.NewGuid(), day.AddDays(2));

            MobilePaymentLogsTableAdapter adapter = new MobilePaymentLogsTableAdapter();
            // The bill number is a LIKE pattern, and the range covers the whole day up to one
            // second before the next midnight.
            MobilePaymentDataSet.MobilePaymentLogsDataTable fail = adapter.GetMobilePaymentLogsFail("MPT%", day.Date, day.Date.AddDays(1).AddSeconds(-1));
            Assert.Equal(2, fail.Count);
            // Compared in ordinal order, "MPT-2" sorts before "MPT0" because '-' comes before '0',
            // so the order of the returned rows does not matter.
            Assert.Equal(new[] { "MPT-2", "MPT0" }, new[] { fail[0].BillNo, fail[1].BillNo }.OrderBy(s => s, StringComparer.Ordinal));
            // An exact bill number also works as the pattern, and here the range ends at the next
            // midnight.
            Assert.Equal(1, adapter.GetMobilePaymentLogsFail("MPT-2", day.Date, day.Date.AddDays(1)).Count);
        }

        [Fact]
        public void ReturnCommissionViewNamesTypePaymentAndPeople()
        {
            Guid approverId = Guid.NewGuid();
            Guid id = Guid.NewGuid();
            DbHelper.Execute("insert into paymentmethods (id, paymentmethodno, paymentmethodname) values (9102, '92', '返佣现金') on conflict do nothing");
            DbHelper.Execute("insert into employees (id, employeeno, employeename) values (@p0, 'ap91', '审批人')", approverId);
            // The same employee is both the approver and the operator, so the view's two name
            // columns must both give that employee's name. The commission type id is a seeded row
            // that the view names 介绍返佣.
            DbHelper.Execute("insert into returncommission (id, no, recipients, commissiontypeid, paymentid, amount, commissionapproverid, operatorid, status)"
                + " values (@p0, 'RC1', '王五', 'a0000000-0000-0000-0000-000000000201', 9102, 50, @p1, @p1, 1)", id, approverId);

            CommissionDataSet.V_ReturnCommissionDataTable dt = DbHelper.Fill(new CommissionDataSet().V_ReturnCommission,
                "select * from V_ReturnCommission where Id = @p0", id);
            Assert.Equal("介绍返佣", dt[0].CommissionTypeName);
            Assert.Equal("返佣现金", dt[0].PaymentMethodName);
            // The approver's name is read through the dataset column named CommissionArrover.
            Assert.Equal("审批人", dt[0].CommissionArrover);
            Assert.Equal("审批人", dt[0].OperatorName);
            Assert.Equal(50m, dt[0].Amount);
        }
    }
}
