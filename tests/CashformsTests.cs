/*
 * Drives the front-desk cashier forms the way a user would, against a database that the
 * FreshDatabase fixture provides and all tests in the class share. Each test seeds folios,
 * charges, cards, contracts or bills with raw SQL through DbHelper. It sets the form's public
 * properties, then uses reflection to call the private Load and button handlers and to fill the
 * private controls. It then reads back the database rows or the form's result properties. Field,
 * Call and Check are the shared reflection helpers. Check runs the form's CheckData validation
 * without saving anything. Balances come from v_guestfolios: payments raise them and charges lower
 * them, so a 300 deposit reads 300 and a 200 charge reads -200.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 前台收银窗体：押金、冲账等经窗体的保存路径落到账户上
    /// </summary>
    public class CashformsTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// 建一个账户（状态 2 在住，4 结账），返回其 Id
        /// </summary>
        private static Guid NewFolio(int status)
        {
            // The folio is its own master (masterfolioid is its own id). Its account number is "T"
            // plus the first 8 hex digits of the Guid, so each test gets its own folio in the
            // shared database. OpenTransfer later finds a folio by this account number. Status
            // values used in this class are 1 for a reservation folio, 2 for in-house, 4 for
            // checked out and 8 for a DNCO folio.
            Guid id = Guid.NewGuid();
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, status, occurdate) values (@p0, @p1, 'GuestFolio', @p0, @p2, localtimestamp)",
                id, "T" + id.ToString("N").Substring(0, 8), status);
            return id;
        }

        private static object Field(object form, string name)
        {
            // Reads a non-public instance field such as a designer control. If the field is
            // renamed, GetField returns null and the test stops with a NullReferenceException
            // rather than a failed assertion.
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static object Call(object form, string name, params object[] args)
        {
            // Handlers are invoked with the form as sender and EventArgs.Empty. An exception
            // thrown inside the handler reaches the test wrapped in a TargetInvocationException.
            return form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static bool Check(object form)
        {
            // CheckData takes one argument, which is passed as null. Only its bool verdict is
            // used, and nothing is saved, so several checks can run against the same database
            // state.
            object[] args = { null };
            bool ok = (bool)form.GetType().GetMethod("CheckData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            return ok;
        }

        private static Obneza.Hotel.FrmDeposit OpenDeposit(Guid folioId, string money)
        {
            // The properties are set before the Load handler runs, as a caller would set them
            // before showing the form. The amount is typed after Load, at the point where a user
            // would type it.
            Obneza.Hotel.FrmDeposit form = new Obneza.Hotel.FrmDeposit { FolioId = folioId, RoomNo = "101", GuestName = "张三" };
            Call(form, "FrmDeposit_Load", form, EventArgs.Empty);
            ((TextBox)Field(form, "txtMoney")).Text = money;
            return form;
        }

        [Fact]
        public void DepositEnteredThroughTheFormLandsOnTheFolio()
        {
            Guid folioId = NewFolio(2);
            // Payment item 12 is chosen through the list control's id. The assertions expect it to
            // be named 银行卡 and to be posted on account type 01 as a credit (isdebit false) of 300.
            // The form reports the amount with two decimals, "300.00".
            Obneza.Hotel.FrmDeposit form = OpenDeposit(folioId, "300");
            ((UserTextBoxListBoxEx)Field(form, "txtlistPayment")).ReturnstringId = "12";

            Call(form, "btnOK_Click", form, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("300.00", form.Money);
            Assert.Equal("银行卡", form.ChargePaymentName);
            Assert.NotEqual("", form.UpperMoney);
            var rows = DbHelper.Fill(new System.Data.DataTable(),
                "select folioid, balanceaccounttypeno, itemid, isdebit, credit, roomno from chargepayments where id = @p0", form.ReturnChargePaymentId);
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal(folioId, rows.Rows[0]["folioid"]);
            Assert.Equal("01", rows.Rows[0]["balanceaccounttypeno"]);
            Assert.Equal(12, rows.Rows[0]["itemid"]);
            Assert.Equal(false, rows.Rows[0]["isdebit"]);
            Assert.Equal(300m, rows.Rows[0]["credit"]);
            // A single 300 credit on an otherwise empty folio leaves the folio balance at exactly
            // 300.
            Assert.Equal(300m, Convert.ToDecimal(DbHelper.Scalar("select balance from v_guestfolios where folioid = @p0", folioId)));
        }

        [Fact]
        public void DepositByClubCardTakesItOffTheCardAndACardShortOfItIsRefused()
        {
            Guid folioId = NewFolio(2);
            // The saving card starts with balance 300 and no points. The deposit of 120 by payment
            // item 5 should leave 300 - 120 = 180 on the card and write one 消费 log of -120.
            DbHelper.Execute("insert into clubcards (id, clubcardno, status, issaving, balance, score) values (@p0, 'TD-CARD-1', '2', true, 300, 0)", Guid.NewGuid());
            Obneza.Hotel.FrmDeposit form = OpenDeposit(folioId, "120");
            ((UserTextBoxListBoxEx)Field(form, "txtlistPayment")).ReturnstringId = "5";
            ((TextBox)Field(form, "txtCardNo")).Text = "TD-CARD-1";

            Call(form, "btnOK_Click", form, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(180m, DbHelper.Scalar("select balance from clubcards where clubcardno = 'TD-CARD-1'"));
            Assert.Equal(-120m, DbHelper.Scalar("select amount from clubcardsavinglogs where clubcardno = 'TD-CARD-1' and action = '消费'"));

            // 余额不够：卡不能付，账目与卡都不动
            Exception refused = Assert.ThrowsAny<Exception>(() => new Obneza.Hotel.Cashier.GuestFolio().EnterPayment("101", Guid.Empty, folioId, 5, 200m, "押金", 0, "TD-CARD-1"));
            Assert.Contains("余额不足", refused.Message);
            Assert.Equal(180m, DbHelper.Scalar("select balance from clubcards where clubcardno = 'TD-CARD-1'"));
            // count(*) comes back as a 64-bit value, and Assert.Equal on boxed objects compares
            // types too, hence 1L. A second log row would mean the refused payment still wrote to
            // the card.
            Assert.Equal(1L, DbHelper.Scalar("select count(*) from clubcardsavinglogs where clubcardno = 'TD-CARD-1'"));
            // The folio still holds only the first deposit of 120.
            Assert.Equal(120m, Balance(folioId));
        }

        [Fact]
        public void CheckOutWayButtonsReturnTheWaysTheCheckoutActsOn()
        {
            Obneza.Hotel.FrmSelectCheckOutWay form = new Obneza.Hotel.FrmSelectCheckOutWay();
            // Each button handler sets EnumCheckOutWay on the form without closing it, so all
            // three buttons can be pressed on one instance in turn.
            Call(form, "btnOther_Click", form, EventArgs.Empty);
            Assert.Equal(Obneza.Hotel.EnumCheckOutWay.收款, form.EnumCheckOutWay);
            Call(form, "btnSignBill_Click", form, EventArgs.Empty);
            Assert.Equal(Obneza.Hotel.EnumCheckOutWay.签单, form.EnumCheckOutWay);
            Call(form, "btnMemberOnLine_Click", form, EventArgs.Empty);
            Assert.Equal(Obneza.Hotel.EnumCheckOutWay.好会员, form.EnumCheckOutWay);
        }

        [Fact]
        public void SignBillShowsTheCreditLineOfTheChosenContactsContract()
        {
            Guid contract = Guid.NewGuid(), company = Guid.NewGuid(), contact = Guid.NewGuid();
            // The contract allows on-account (签单) charges with a credit line of 800 and no
            // overdraft. The company and the contact both point to it, and the contact itself is
            // enabled for 签单.
            DbHelper.Execute("insert into contracts (id, enabletick, lineofcredit, enableoverdraft) values (@p0, true, 800, false)", contract);
            DbHelper.Execute("insert into companies (id, companyname, contractid) values (@p1, '签单单位', @p0)", contract, company);
            DbHelper.Execute("insert into customers (id, enabletick, companyid, contractid, customerno, customername) values (@p0, true, @p1, @p2, 'QD1', '签单人')",
                contact, company, contract);
            // ReturnMoney is the folio's outstanding amount, negative as in v_guestfolios: -300
            // means 300 is owed.
            Obneza.Hotel.Cashier.FrmOnTicket form = new Obneza.Hotel.Cashier.FrmOnTicket { ReturnMoney = -300m };
            Call(form, "FrmOnTicket_Load", form, EventArgs.Empty);

            ((UserTextBoxListBoxEx)Field(form, "txtListcustomer")).ReturnstringId = contact.ToString();

            // Choosing the contact fills the credit-line box from that contact's contract,
            // formatted with two decimals.
            Assert.Equal("800.00", ((TextBox)Field(form, "txtlimitmoney")).Text);
            object[] args = { null };
            Assert.True((bool)form.GetType().GetMethod("CheckData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args));
            // 只录了小数点：提示金额错误，不抛出
            ((TextBox)Field(form, "txtmoney")).Text = ".";
            // An amount of "." must give a false verdict. If CheckData threw instead, the Invoke
            // inside Check would raise a TargetInvocationException and fail the test.
            Assert.False(Check(form));
        }

        [Fact]
        public void DepositMustBePositiveExceptARefundAtCheckout()
        {
            Guid folioId = NewFolio(2);
            // A zero or negative deposit is refused on an ordinary deposit form. Each check gets a
            // fresh form on the same folio.
            Assert.False(Check(OpenDeposit(folioId, "0")));
            Assert.False(Check(OpenDeposit(folioId, "-50")));
            // Opened from checkout (IsOpenWithCheckOut), the same -50 is accepted as money paid
            // back to the guest. This form gets no room or guest name, unlike OpenDeposit.
            Obneza.Hotel.FrmDeposit refund = new Obneza.Hotel.FrmDeposit { FolioId = folioId, IsOpenWithCheckOut = true };
            Call(refund, "FrmDeposit_Load", refund, EventArgs.Empty);
            ((TextBox)Field(refund, "txtMoney")).Text = "-50";
            Assert.True(Check(refund));
        }

        [Fact]
        public void CheckedOutFolioTakesADepositOnlyWhenReversed()
        {
            Guid folioId = NewFolio(4);
            // A checked-out folio (status 4) refuses a 100 deposit. Only the form marked
            // IsReverseFolio, for a reversed checkout, accepts the same amount.
            Assert.False(Check(OpenDeposit(folioId, "100")));
            Obneza.Hotel.FrmDeposit reversed = OpenDeposit(folioId, "100");
            reversed.IsReverseFolio = true;
            Assert.True(Check(reversed));
        }

        /// <summary>
        /// 账户上记一笔消费（借方），返回账目Id
        /// </summary>
        private static Guid NewCharge(Guid folioId, decimal debit)
        {
            // The charge is posted on account type 02 as a debit with zero credit. Its item is the
            // lowest charge item id, so the test relies on the charges table holding at least one
            // item.
            Guid id = Guid.NewGuid();
            DbHelper.Execute("insert into chargepayments (id, folioid, masterfolioid, balanceaccounttypeno, itemid, isdebit, debit, credit, occurdate) " +
                "values (@p0, @p1, @p1, '02', (select min(id) from charges), true, @p2, 0, localtimestamp)", id, folioId, debit);
            return id;
        }

        private static Obneza.Hotel.Cashier.FrmStrikeABalance OpenStrike(Guid folioId, Guid chargeId, string amount)
        {
            // Amount is the original charge of 200. With MChargePaymentId and
            // IsAdjustmentBalance4Bill set, the strike is made against that one bill. The item id
            // is read back from the charge so the two match.
            var form = new Obneza.Hotel.Cashier.FrmStrikeABalance
            {
                FolioId = folioId, MChargePaymentId = chargeId, IsCharge = true, Amount = 200m, ItemName = "房费",
                ItemId = Convert.ToInt32(DbHelper.Scalar("select itemid from chargepayments where id = @p0", chargeId)),
                BalanceAccountTypeNo = "02", IsAdjustmentBalance4Bill = true
            };
            Call(form, "FrmStrikeABalance_Load", form, EventArgs.Empty);
            ((TextBox)Field(form, "txtAmount")).Text = amount;
            ((TextBox)Field(form, "txtReason")).Text = "多收";
            return form;
        }

        [Fact]
        public void StrikeABalanceReducesTheChargeAndNeverBeyondWhatIsLeft()
        {
            Guid folioId = NewFolio(2);
            Guid chargeId = NewCharge(folioId, 200m);

            // Striking 150 off the 200 charge gives a balance of -200 + 150 = -50.
            var first = OpenStrike(folioId, chargeId, "150");
            Call(first, "btnOK_Click", first, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, first.DialogResult);
            Assert.Equal(-50m, Convert.ToDecimal(DbHelper.Scalar("select balance from v_guestfolios where folioid = @p0", folioId)));

            // 已冲 150，余 50：再冲 60 不行，冲 50 可以
            Assert.False(Check(OpenStrike(folioId, chargeId, "60")));
            Assert.True(Check(OpenStrike(folioId, chargeId, "50")));

            // 按项目冲账：同按单据，记在账户的宾客名下，摘要带冲账原因
            Guid guestId = Guid.NewGuid(), formId = Guid.NewGuid();
            // The folio gets a primary registration form whose host guest is 王五. The assertion
            // below expects the struck row to carry this guest's name.
            DbHelper.Execute("insert into guests (id, guestname) values (@p0, '王五')", guestId);
            DbHelper.Execute("insert into registrationforms (id, roomno, folioid, isprimaryform) values (@p0, 'T01', @p1, true)", formId, folioId);
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, roomno, ishost, status) values (@p0, @p1, @p2, 'T01', true, 2)",
                Guid.NewGuid(), formId, guestId);
            // This form has no bill id and no IsAdjustmentBalance4Bill flag. It strikes by item
            // from the folio row instead, for 20 against Amount 50.
            var byItem = new Obneza.Hotel.Cashier.FrmStrikeABalance { VGuestFoliosRow = FolioRow(folioId), FolioId = folioId, IsCharge = true, Amount = 50m,
                ItemName = "房费", ItemId = Convert.ToInt32(DbHelper.Scalar("select itemid from chargepayments where id = @p0", chargeId)), BalanceAccountTypeNo = "02" };
            Call(byItem, "FrmStrikeABalance_Load", byItem, EventArgs.Empty);
            ((TextBox)Field(byItem, "txtAmount")).Text = "20";
            ((TextBox)Field(byItem, "txtReason")).Text = "多收";
            Call(byItem, "btnOK_Click", byItem, EventArgs.Empty);
            // The string || joins the guest name and the description. The struck row is found by
            // its debit of -20.
            Assert.Equal("王五 冲账：多收", DbHelper.Scalar("select guestname || ' ' || description from v_chargepayments where folioid = @p0 and debit = -20", folioId));
        }

        private static Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow FolioRow(Guid folioId)
        {
            // Indexing [0] throws if the folio is missing from v_guestfolios. It is a fresh load
            // on every call, so the row reflects the current balance.
            return DbHelper.Fill(new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable(), "select * from v_guestfolios where folioid = @p0", folioId)[0];
        }

        private static decimal Balance(Guid folioId)
        {
            // Convert.ToDecimal accepts whatever numeric type the scalar query returns.
            return Convert.ToDecimal(DbHelper.Scalar("select balance from v_guestfolios where folioid = @p0", folioId));
        }

        private static Obneza.Hotel.Cashier.FrmTransfer OpenTransfer(Guid fromId, Guid chargeId, Guid toId)
        {
            // The bill row comes from v_chargepayments because the form takes a typed
            // V_ChargePaymentsRow. IsTransferBalance4Bill makes it move this one bill rather than
            // the folio balance.
            var bill = DbHelper.Fill(new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where chargepaymentid = @p0", chargeId)[0];
            var form = new Obneza.Hotel.Cashier.FrmTransfer
            {
                VGuestFoliosRow = FolioRow(fromId), IsTransferBalance4Bill = true, ChargePaymentId = chargeId, DRowvChargePayments = bill
            };
            Call(form, "FrmTransfer_Load", form, EventArgs.Empty);
            ((TextBox)Field(form, "txtRoomNo")).Text = FolioRow(toId).ACano;
            // The target is looked up by the account number typed into txtRoomNo, not by room.
            // Find must run before OK so that the form knows the target folio.
            Call(form, "btnFind_Click", form, EventArgs.Empty);
            return form;
        }

        [Fact]
        public void TransferMovesTheChargeToTheOtherFolioOnce()
        {
            Guid from = NewFolio(2), to = NewFolio(2);
            Guid chargeId = NewCharge(from, 200m);

            var form = OpenTransfer(from, chargeId, to);
            Call(form, "btnOK_Click", form, EventArgs.Empty);

            // The 200 charge leaves the source at 0 and puts the target at -200.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(0m, Balance(from));
            Assert.Equal(-200m, Balance(to));
            // The charge now sits on the target folio, so a second transfer of the same bill from
            // the source fails validation.
            Assert.False(Check(OpenTransfer(from, chargeId, to)));
        }

        [Fact]
        public void DailyRateChargesHalfTheRoomRateForAHalfDayRule()
        {
            Guid folioId = NewFolio(2), formId = Guid.NewGuid();
            // The room rate is 318.00 with a host guest in house (status 2). The half-day rule
            // therefore adds 318 / 2 = 159 as a charge, giving a balance of -159.
            DbHelper.Execute("insert into registrationforms (id, folioid, roomno, roomrate) values (@p0, @p1, 'T901', 318.00)", formId, folioId);
            DbHelper.Execute("insert into registrationguests (id, registrationformid, roomno, ishost, status) values (@p0, @p1, 'T901', true, 2)", Guid.NewGuid(), formId);
            var form = new Obneza.Hotel.Cashier.FrmDailyRate
            {
                EnumAdditionalRate = Obneza.Common.EnumAdditionalRate.HalfDay,
                RoomNoList = new System.Collections.Generic.List<string> { "T901" }
            };
            Call(form, "FrmDailyRate_Load", form, EventArgs.Empty);
            Call(form, "btnOK_Click", form, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(-159m, Balance(folioId));

            // 免收（改为 0）：房间记为已加收，结账再走时不再列出
            Guid waived = NewFolio(2);
            DbHelper.Execute("update registrationforms set folioid = @p0 where id = @p1", waived, formId);
            // The registration form now points at a fresh folio, and the FullDay rule runs for the
            // same room list. The first grid row's 加收金额 is set to 0 in the form's private table
            // before OK.
            form = new Obneza.Hotel.Cashier.FrmDailyRate { EnumAdditionalRate = Obneza.Common.EnumAdditionalRate.FullDay, RoomNoList = form.RoomNoList };
            Call(form, "FrmDailyRate_Load", form, EventArgs.Empty);
            ((System.Data.DataTable)Field(form, "mRatesDT")).Rows[0]["加收金额"] = 0m;
            Call(form, "btnOK_Click", form, EventArgs.Empty);
            // The waived run is expected to leave exactly one debit row without Comment1 among the
            // rows GetDayRoomRateByRoomNo returns for T901 on the new folio.
            Assert.Single(new Obneza.Hotel.Cashier.GuestFolio().GetDayRoomRateByRoomNo("T901", waived).Select("IsDebit and Comment1 is null"));
        }

        [Fact]
        public void SeparateSplitsOneChargeIntoTwoKeepingTheTotal()
        {
            Guid folioId = NewFolio(2);
            Guid chargeId = NewCharge(folioId, 200m);
            var row = DbHelper.Fill(new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where chargepaymentid = @p0", chargeId)[0];
            var form = new Obneza.Hotel.Cashier.FrmSeparate4Bill { DrowChargePayment = row };
            Call(form, "FrmSeparate4Bill_Load", form, EventArgs.Empty);
            ((TextBox)Field(form, "txtAmount")).Text = "50";
            Call(form, "btnOK_Click", form, EventArgs.Empty);

            // Splitting 50 off the 200 charge keeps the original row at 200 - 50 = 150 and adds
            // one new row. The folio total stays -200.
            Assert.Equal(2L, Convert.ToInt64(DbHelper.Scalar("select count(*) from chargepayments where folioid = @p0", folioId)));
            Assert.Equal(150m, Convert.ToDecimal(DbHelper.Scalar("select debit from chargepayments where id = @p0", chargeId)));
            Assert.Equal(-200m, Balance(folioId));
        }

        [Fact]
        public void ImportedDNCOFolioLeavesItsChargesOnTheInHouseFolio()
        {
            // A DNCO folio (status 8) with an 80 charge is suspended. That makes it appear in the
            // list that FrmDNCOList loads for the in-house folio.
            Guid dnco = NewFolio(8), inHouse = NewFolio(2);
            NewCharge(dnco, 80m);
            DbHelper.Execute("insert into suspendfolios (id, folioid, suspendtime) values (@p0, @p1, localtimestamp)", Guid.NewGuid(), dnco);
            var form = new Obneza.Hotel.Cashier.FrmDNCOList { VGuestFoliosRow4CheckIn = FolioRow(inHouse) };
            Call(form, "FrmDNCOList_Load", form, EventArgs.Empty);
            var listed = (System.Data.DataTable)Field(form, "m_DNCOFoliosDT");
            Assert.Single(listed.Select("folioid = '" + dnco + "'"));

            // ImportDNCOFolio is static and takes the DNCO folio and then the in-house folio. It
            // is called directly, without the list's selection.
            form.GetType().GetMethod("ImportDNCOFolio", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { dnco, inHouse });

            Assert.Equal(-80m, Balance(inHouse));
            Assert.Equal(0m, Balance(dnco));
            // After the import, the charge sits on the in-house folio (-80), the DNCO folio is
            // empty and its status is checked out (4).
            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from folios where id = @p0", dnco)));
        }

        [Fact]
        public void InvoiceChangedAfterCheckoutIsWrittenToTheBill()
        {
            Guid ticketId = Guid.NewGuid();
            DbHelper.Execute("insert into balancetickets (id, no, payamount, isinvoiced) values (@p0, 'BT1', 300, false)", ticketId);
            // IsReUpdateInvoice edits the invoice of an already settled bill, identified by
            // BalanceTicketId.
            var form = new Obneza.Hotel.Cashier.FrmInvoice { IsReUpdateInvoice = true, BalanceTicketId = ticketId };
            Call(form, "FrmInvoice_Load", form, EventArgs.Empty);
            ((CheckBox)Field(form, "chkInvoice")).Checked = true;
            ((TextBox)Field(form, "txtInvoiceNo")).Text = "No.8866";
            ((TextBox)Field(form, "txtAmount")).Text = "300";
            Call(form, "btnOK_Click", form, EventArgs.Empty);

            var bill = DbHelper.Fill(new System.Data.DataTable(), "select isinvoiced, invoiceno, invoicevalue from balancetickets where id = @p0", ticketId);
            Assert.Equal(true, bill.Rows[0]["isinvoiced"]);
            Assert.Equal("No.8866", bill.Rows[0]["invoiceno"]);
            // invoicevalue is compared as text, so it must be stored with two decimals, "300.00".
            Assert.Equal("300.00", bill.Rows[0]["invoicevalue"]);
        }

        [Fact]
        public void CardPaymentIsLoggedAsPaidOnlyOnceTheGatewaySaysPaid()
        {
            var methods = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable();
            // A single payment method with id and number 90 is enough for the form to match
            // MobliePayType 微信刷卡.
            methods.AddPaymentMethodsRow(90, "90", "微信刷卡", "WXSK", false);
            var form = new Obneza.Hotel.Cashier.FrmDepositWXCard { PaymentMethodsTable = methods, RoomNo = "外卖", MobliePayType = "微信刷卡", WxMoney = 36m };
            Call(form, "FrmDepositWXCard_Load", form, EventArgs.Empty);
            ((TextBox)Field(form, "txtAuthCode")).Text = "134567890123456789";

            Call(form, "btnPay_Click", form, EventArgs.Empty);
            // The first Pay press must not complete the form, because the bill is not yet paid.
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            // 顾客在手机上付清后再查询
            typeof(CommonPay.PayHelper).GetMethod("PayForTest", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { form.BillNo });
            Call(form, "btnQuery_Click", form, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            var log = DbHelper.Fill(new System.Data.DataTable(), "select status, payamount, paytype from mobilepaymentlogs where billno = @p0", form.BillNo);
            // Pay and Query together leave one log row for the bill, with status 100 and the full
            // 36.
            Assert.Equal(1, log.Rows.Count);
            Assert.Equal(100, log.Rows[0]["status"]);
            Assert.Equal(36m, log.Rows[0]["payamount"]);
        }

        /// <summary>
        /// 刷卡收款 V2：付款码位数不对时回车，提示后付款码框与退出按钮仍可用，可以重扫或退出
        /// </summary>
        [Fact]
        public void CardPaymentV2WithAShortCodeLetsTheCodeBeScannedAgain()
        {
            // The V2 form is shown for real, after a login, so that the enabled state of its
            // controls can be read.
            Assert.True(new Obneza.Common.Operator().Login("admin", "admin"));
            var methods = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable();
            methods.AddPaymentMethodsRow(90, "90", "微信刷卡", "WXSK", false);
            using (var form = new Obneza.Hotel.FrmDepositWXCardV2 { PaymentMethodsTable = methods, RoomNo = "外卖", MobliePayType = "微信刷卡", WxMoney = 36m })
            {
                form.Show();
                TextBox code = (TextBox)Field(form, "txtTelCreateCode");
                // Eight digits is shorter than the 18-digit code used in the previous test. The
                // Enter handler is run through GenericTests.PressDefaultButton, and its shown flag
                // is not checked here.
                code.Text = "13456789";
                bool shown;
                GenericTests.PressDefaultButton(() => { Call(form, "txtTelCreateCode_KeyDown", code, new KeyEventArgs(Keys.Enter)); return true; }, out shown);

                Assert.True(code.Enabled);
                Assert.True(((Button)Field(form, "btnExit")).Enabled);
            }
        }

        [Fact]
        public void MemberBackOutRefusedByThePlatformKeepsThePaymentAndLogsIt()
        {
            Guid paymentId = Guid.NewGuid();
            DbHelper.Execute("insert into hotel_whycardpayments (id, clubcardno, paymoney, occurdate) values (@p0, 'M001', 88, localtimestamp)", paymentId);
            // The columns are renamed to 会员卡号 and 付款金额 because BackOut reads the row by those
            // names.
            var payments = DbHelper.Fill(new System.Data.DataTable(),
                "select id, clubcardno as 会员卡号, paymoney as 付款金额 from hotel_whycardpayments where id = @p0", paymentId);
            // BackOut is static and takes the payment row and a second argument passed as null.
            object[] args = { payments.Rows[0], null };

            // PlatformClient.Send answers status 404 with 会员不存在 to every action other than branch.
            // A back-out request therefore comes back refused.
            bool done = (bool)typeof(Obneza.Hotel.Cashier.FrmMemberOnLine_BackOut)
                .GetMethod("BackOut", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);

            Assert.False(done);
            Assert.Equal(1L, Convert.ToInt64(DbHelper.Scalar("select count(*) from hotel_whycardpayments where id = @p0", paymentId)));
            // The refusal must leave the payment row in place and log exactly one backout error
            // keyed by the payment's id.
            Assert.Equal(1L, Convert.ToInt64(DbHelper.Scalar("select count(*) from memberonline_billerrors where memberonlineid = @p0 and businesstype = 'backout'", paymentId)));
        }

        [Fact]
        public void MemberCheckOutIsOfferedOnlyWithThePlatformSetAndNotToGroupGuests()
        {
            try
            {
                // With the cloud address and SN set, the member checkout button is enabled for a
                // single guest but not for a group guest.
                Obneza.Hotel.HotelEnvironmentSetting.WeixinCloudUrl = "http://member.platform.invalid";
                Obneza.Hotel.HotelEnvironmentSetting.WeixinSN = "SN1";
                Button member = new Button(), other = new Button();
                new Obneza.Hotel.MemberOnLine_Form_SelectCheckoutWay { IsGroupGuest = false }.SetBtnDisplay(member, other);
                Assert.True(member.Enabled);
                new Obneza.Hotel.MemberOnLine_Form_SelectCheckoutWay { IsGroupGuest = true }.SetBtnDisplay(member, other);
                Assert.False(member.Enabled);
            }
            finally
            {
                // The settings are static, so they are cleared in finally. That way other tests,
                // and the check below, see the platform unset even if an assertion fails.
                Obneza.Hotel.HotelEnvironmentSetting.WeixinCloudUrl = "";
                Obneza.Hotel.HotelEnvironmentSetting.WeixinSN = "";
            }
            Button unset = new Button();
            new Obneza.Hotel.MemberOnLine_Form_SelectCheckoutWay { IsGroupGuest = false }.SetBtnDisplay(unset, new Button());
            // With no platform address or SN, the member button stays disabled even for a single
            // guest.
            Assert.False(unset.Enabled);
        }

        [Fact]
        public void ReservationDepositLandsOnTheReservationsFolio()
        {
            Guid folioId = NewFolio(1);
            // The reservation row exists only in memory at this point. The deposit form needs only
            // its folio, number and guest name.
            var reservations = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable();
            var reservation = reservations.NewV_ReservationFormsRow();
            reservation.Id = Guid.NewGuid();
            reservation.FolioId = folioId;
            reservation.No = "R0001";
            reservation.GuestName = "李四";
            reservations.AddV_ReservationFormsRow(reservation);
            var form = new Obneza.Hotel.FrmDeposit { IsReservation = true, DrowReservationForms = reservation };
            Call(form, "FrmDeposit_Load", form, EventArgs.Empty);
            ((TextBox)Field(form, "txtMoney")).Text = "200";
            // 付款方式按编号取第一个：现金
            Assert.Equal("现金", ((UserTextBoxListBoxEx)Field(form, "txtlistPayment")).textBox.Text);

            Call(form, "btnOK_Click", form, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            // A reservation deposit is described as 预订押金 and raises the reservation folio to 200.
            Assert.Equal("预订押金", DbHelper.Scalar("select description from chargepayments where id = @p0", form.ReturnChargePaymentId));
            Assert.Equal(200m, Balance(folioId));

            // 预订的“消费”：找到预订账户，余额即押金（只算一次）；没有给定预订行时从名单选预订人；保存失败不算确定
            Assert.True(new Obneza.Common.Operator().Login("admin", "admin"));
            // The reservation is now written to the database, which the charge forms below need in
            // order to find it.
            DbHelper.Execute("insert into reservationforms (id, status, no, folioid, guestname) values (@p0, 1, 'R0001', @p1, '李四')", reservation.Id, folioId);
            bool shown;
            var given = new Obneza.Hotel.FrmEnterCharge { IsReservation = true, DrowReservationForms = reservation };
            // Loading with the reservation row given must show no error box: PressDefaultButton
            // returns null. The label then shows the 200 balance.
            Assert.Null(GenericTests.PressDefaultButton(() => { Call(given, "FrmEnterCharges_Load", given, EventArgs.Empty); return true; }, out shown));   // 不报“获得账务信息失败”
            Assert.Equal("200.00", ((Control)Field(given, "lbMoney")).Text);
            foreach (string money in new[] { "50", "30" })
            {
                var charge = new Obneza.Hotel.FrmEnterCharge { IsReservation = true };
                Call(charge, "FrmEnterCharges_Load", charge, EventArgs.Empty);
                // Without a given row, the reservation is picked from the guest-name list by its
                // id. Setting the id may bring up a box, hence PressDefaultButton.
                GenericTests.PressDefaultButton(() => { ((UserTextBoxListBoxEx)Field(charge, "txtListGuestName")).ReturnstringId = reservation.Id.ToString(); return true; }, out shown);
                // The label tracks the current folio balance: 200.00 before the 50 charge, 150.00
                // before the 30.
                Assert.Equal(Balance(folioId).ToString("0.00"), ((Control)Field(charge, "lbMoney")).Text);
                ((UserlabeltextboxEx)Field(charge, "txtMoney")).textBox1.Text = money;
                if (money == "30") DbHelper.Execute("update folios set status = 4 where id = @p0", folioId);   // 别处已结账：保存失败
                GenericTests.PressDefaultButton(() => { Call(charge, "btnOk_Click", charge, EventArgs.Empty); return true; }, out shown);
                Assert.Equal(money == "50", charge.DialogResult == DialogResult.OK);
            }
            // Only the 50 charge was saved, because the 30 failed once the folio was closed: 200 -
            // 50 = 150.
            Assert.Equal(150m, Balance(folioId));
            var typed = new Obneza.Hotel.FrmEnterCharge { IsReservation = true };   // 键入名单中没有的名字：不入账
            Call(typed, "FrmEnterCharges_Load", typed, EventArgs.Empty);
            ((UserTextBoxListBoxEx)Field(typed, "txtListGuestName")).textBox.Text = "王五";
            ((UserlabeltextboxEx)Field(typed, "txtMoney")).textBox1.Text = "10";
            GenericTests.PressDefaultButton(() => { Call(typed, "btnOk_Click", typed, EventArgs.Empty); return true; }, out shown);
            // A name typed into the box, with no id chosen from the list, must not be posted.
            Assert.NotEqual(DialogResult.OK, typed.DialogResult);
        }

        /// <summary>
        /// 自 since 以来写出的、含有 text 的打印文件数
        /// </summary>
        private static int PrintsSince(DateTime since, string text)
        {
            // GetFiles throws DirectoryNotFoundException if the print folder was never created.
            // Every file is read whole to search for the text.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "HotelPrints", "default");
            int n = 0;
            foreach (string file in System.IO.Directory.GetFiles(folder))
            {
                if (System.IO.File.GetLastWriteTime(file) >= since && System.IO.File.ReadAllText(file).Contains(text)) n++;
            }
            return n;
        }

        [Fact]
        public void ReprintShowsTheChosenChargeAndDepositAndPrintsThemWithoutPosting()
        {
            Assert.True(new Obneza.Common.Operator().Login("admin", "admin"));
            Guid folioId = NewFolio(2);
            var guestFolio = new Obneza.Hotel.Cashier.GuestFolio();
            // EnterCharge posts 45 for item 8 and EnterPayment posts a 100 deposit with item 11
            // and no card. [0] takes the first row each call returns.
            var charge = guestFolio.EnterCharge("101", Guid.Empty, folioId, "", 8, 45m, "迷你吧", "", "")[0];
            var deposit = guestFolio.EnterPayment("101", Guid.Empty, folioId, 11, 100m, "押金", 0, null)[0];
            // since is one second back so that files written in the same second still count, even
            // where file times are coarse.
            DateTime since = DateTime.Now.AddSeconds(-1);

            // 账务窗口“单据补打”以 Browse 打开消费单与押金单
            using (var slip = new Obneza.Hotel.FrmEnterCharge { openFlag = EnumOpenFormFlag.Browse, RoomNo = "101", Acano = "T", VChargePaymentsRow = charge,
                FolioId = folioId, MGuestName = "张三", ItemName = charge.ItemName })
            {
                slip.Show();
                // In Browse mode the OK button is hidden and the charge's amount is shown, so the
                // slip can only be reprinted.
                Assert.False(((Control)Field(slip, "btnOK")).Visible);
                Assert.Equal("45.00", ((UserlabeltextboxEx)Field(slip, "txtMoney")).textBox1.Text);
                Call(slip, "btnPrint_Click", slip, EventArgs.Empty);
            }
            using (var slip = new Obneza.Hotel.FrmDeposit { openFlag = EnumOpenFormFlag.Browse, FolioId = folioId, RoomNo = "101", Amount = deposit.Credit,
                ItemName = deposit.ItemName, MChargeRow = deposit, ReturnChargePaymentId = deposit.ChargePaymentId })
            {
                slip.Show();
                Assert.False(((Control)Field(slip, "btnOK")).Visible);
                Call(slip, "btnPrint_Click", slip, EventArgs.Empty);
            }

            // Each slip is printed exactly once, and each file is found by the id of the charge or
            // payment it shows.
            Assert.Equal(1, PrintsSince(since, charge.ChargePaymentId.ToString()));
            Assert.Equal(1, PrintsSince(since, deposit.ChargePaymentId.ToString()));
            // The folio still has only the two posted rows, so reprinting posted nothing.
            Assert.Equal(2L, DbHelper.Scalar("select count(*) from chargepayments where folioid = @p0", folioId));
        }
    }
}
