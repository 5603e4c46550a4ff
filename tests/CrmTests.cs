/*
 * Drives the membership-card, customer, company, SMS and bill-upload code through its form classes
 * and business objects, checking both successful operations and refusals. Release, Run, Strike,
 * AddCustomer and AddCompany return null on success and a non-null message on refusal. The tests
 * assert that convention and then check the stored card, log and customer rows.
 * IClassFixture<FreshDatabase> gives the class a fresh copy of the template database, and each
 * test still deletes its own cards, logs and customers in finally. NewCustomer creates an owner,
 * and IssueSavingCard then gives that owner a stored-value card that carries score.
 */
using System;
using Obneza.CRM;
using Obneza.Hotel;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 会员卡、客户与短信：发卡、续存、退卡、调积分、新增客户，以及各项不能办理的情形
    /// </summary>
    public class CrmTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Card type id expected in the template data; every card issued in these tests uses it.
        /// </summary>
        private static readonly Guid CardTypePT = new Guid("a1000000-0000-0000-0000-000000000001");

        /// <summary>
        /// 新增一个联系人，返回其编号
        /// </summary>
        private static Guid NewCustomer(string no, string name)
        {
            // AddCustomer returns null on success, and the form then exposes the new customer's
            // id. Callers need that id for card ownership and for cleanup.
            using (FrmCustomersIMS_iu frm = new FrmCustomersIMS_iu())
            {
                Assert.Null(frm.AddCustomer(no, name, "男", Guid.Empty, "13900000000", "", "", ""));
                return frm.CustomerId;
            }
        }

        /// <summary>
        /// 给联系人发一张储值积分卡，存入 amount
        /// </summary>
        private static void IssueSavingCard(string cardNo, Guid ownerId, decimal amount)
        {
            using (FrmClubCard_Release4IMS frm = new FrmClubCard_Release4IMS())
            {
                // Both flags are set before Release, so this form issues a saving card that also
                // carries score. The plain FrmClubCard_Release form refuses a non-zero amount, as
                // the first test shows.
                frm.IsScore = true;
                frm.IsSaving = true;
                // An expiry one year out keeps the card inside its validity period for the date
                // checks in the tests.
                Assert.Null(frm.Release(cardNo, CardTypePT, ownerId, amount, DateTime.Today.AddYears(1)));
            }
        }

        /// <summary>
        /// Saving logs are deleted before the card and the card before its owner.
        /// </summary>
        private static void Cleanup(string cardNo, Guid customerId)
        {
            DbHelper.Execute("delete from clubcardsavinglogs where clubcardno = @p0", cardNo);
            DbHelper.Execute("delete from clubcards where clubcardno = @p0", cardNo);
            DbHelper.Execute("delete from customers where id = @p0", customerId);
        }

        [Fact]
        public void IssuedCardBelongsToTheCustomerAndItsNumberCannotBeReused()
        {
            Guid owner = NewCustomer("T9001", "发卡客人");
            try
            {
                IssueSavingCard("TC9001", owner, 500);
                // The view row joins in the owner's name. Straight after issue, the test expects
                // balance 500 and status "2".
                CRMBLLDataSet.V_ClubCardsRow card = new ClubCard().GetAClubCard("TC9001");
                Assert.Equal("发卡客人", card.CustomerName);
                Assert.Equal(500m, card.Balance);
                Assert.Equal("2", card.Status);
                string error;
                // FindCard returns a non-null result for the new card on today's date.
                Assert.NotNull(FrmWhyWalkIn.FindCard("TC9001", DateTime.Today, out error));
                Assert.Single(new ClubCard().GetClubCardsByOwnerId(owner).Rows);

                using (FrmClubCard_Release frm = new FrmClubCard_Release())
                {
                    // Reusing the number TC9001 is refused even with a zero amount.
                    Assert.NotNull(frm.Release("TC9001", CardTypePT, owner, 0, DateTime.Today));
                    // 普通发卡不储值：不能存入金额
                    Assert.NotNull(frm.Release("TC9002", CardTypePT, owner, 100, DateTime.Today));
                }
                // The refused issue leaves no TC9002 row behind.
                Assert.Null(new ClubCard().GetClubCard("TC9002"));
            }
            finally
            {
                Cleanup("TC9002", Guid.Empty);
                Cleanup("TC9001", owner);
            }
        }

        [Fact]
        public void RenewSavingAddsToTheBalanceOfASavingCardOnly()
        {
            Guid owner = NewCustomer("T9011", "续存客人");
            try
            {
                IssueSavingCard("TC9011", owner, 300);
                using (FrmClubCard_RenewSaving frm = new FrmClubCard_RenewSaving())
                {
                    frm.WorkShiftNo = "1";
                    // Renewal trace: 300 + 200 = 500. The zero amount and the unknown card are
                    // refused and add nothing, so the log holds two rows, the issue and one
                    // renewal.
                    Assert.Null(frm.Run("TC9011", 200, ""));
                    Assert.NotNull(frm.Run("TC9011", 0, ""));
                    Assert.NotNull(frm.Run("NOSUCHCARD", 100, ""));
                }
                Assert.Equal(500m, new ClubCard().GetClubCard("TC9011").Balance);
                // count(*) comes back as a long, hence 2L.
                Assert.Equal(2L, DbHelper.Scalar("select count(*) from clubcardsavinglogs where clubcardno = @p0", "TC9011"));

                using (FrmClubCard_Release frm = new FrmClubCard_Release())
                {
                    // TC9012 is issued through the plain form with zero amount, so it has no
                    // stored value; renewing it is refused and its balance stays 0.
                    Assert.Null(frm.Release("TC9012", CardTypePT, owner, 0, DateTime.Today.AddYears(1)));
                }
                using (FrmClubCard_RenewSaving frm = new FrmClubCard_RenewSaving())
                {
                    Assert.NotNull(frm.Run("TC9012", 100, ""));
                }
                Assert.Equal(0m, new ClubCard().GetClubCard("TC9012").Balance);
            }
            finally
            {
                Cleanup("TC9012", Guid.Empty);
                Cleanup("TC9011", owner);
            }
        }

        [Fact]
        public void ClearedCardRefundsItsBalanceAndCanNoLongerBeUsed()
        {
            Guid owner = NewCustomer("T9021", "退卡客人");
            try
            {
                IssueSavingCard("TC9021", owner, 260);
                using (FrmClubCard_Clear frm = new FrmClubCard_Clear())
                {
                    // The first clear succeeds, and clearing the same card a second time is
                    // refused.
                    Assert.Null(frm.Run("TC9021", 0, ""));
                    Assert.NotNull(frm.Run("TC9021", 0, ""));
                }
                CustomersRelationsDataSet.ClubCardsRow card = new ClubCard().GetClubCard("TC9021");
                Assert.Equal("0", card.Status);
                Assert.Equal(0m, card.Balance);
                // The refund is logged as the negative of the balance (260 in, -260 out), leaving
                // status "0" and balance 0 on the card.
                Assert.Equal(-260m, DbHelper.Scalar("select amount from clubcardsavinglogs where clubcardno = @p0 and action = '退卡'", "TC9021"));

                using (FrmClubCard_RenewSaving frm = new FrmClubCard_RenewSaving())
                {
                    // A cleared card can be neither renewed nor read, and isOKReturn stays false
                    // after the refused read.
                    Assert.NotNull(frm.Run("TC9021", 100, ""));
                }
                using (FrmClubCard_ReadCard frm = new FrmClubCard_ReadCard())
                {
                    Assert.NotNull(frm.Run("TC9021", 0, ""));
                    Assert.False(frm.isOKReturn);
                }
            }
            finally
            {
                Cleanup("TC9021", owner);
            }
        }

        [Fact]
        public void ScoreIsAdjustedButNeverBelowZero()
        {
            Guid owner = NewCustomer("T9031", "积分客人");
            try
            {
                IssueSavingCard("TC9031", owner, 0);
                using (FrmClubCard_AdjustScore frm = new FrmClubCard_AdjustScore())
                {
                    // Score trace: 0 + 100 = 100; -150 would leave -50 and is refused; -40 then
                    // leaves 60.
                    Assert.Null(frm.Run("TC9031", 100, "补积分"));
                    Assert.NotNull(frm.Run("TC9031", -150, ""));
                    Assert.Null(frm.Run("TC9031", -40, ""));
                }
                Assert.Equal(60m, new ClubCard().GetAClubCard("TC9031").Score);
            }
            finally
            {
                Cleanup("TC9031", owner);
            }
        }

        [Fact]
        public void AdjustedAmountCannotMakeTheBalanceNegative()
        {
            Guid owner = NewCustomer("T9041", "调额客人");
            try
            {
                IssueSavingCard("TC9041", owner, 100);
                using (FrmClubCard_AdjustAmount frm = new FrmClubCard_AdjustAmount())
                {
                    // Amount trace: -100.01 against a balance of 100 would go below zero and is
                    // refused; -30 leaves 70.
                    Assert.NotNull(frm.Run("TC9041", -100.01m, ""));
                    Assert.Null(frm.Run("TC9041", -30, "误存"));
                }
                Assert.Equal(70m, new ClubCard().GetClubCard("TC9041").Balance);
            }
            finally
            {
                Cleanup("TC9041", owner);
            }
        }

        [Fact]
        public void AdjustmentsLogModuleShiftAndBusinessDate_AmountOnlyOnAStoredValueCard()
        {
            Guid owner = NewCustomer("T9081", "调整客人");
            // Business date and current shift are static environment settings. The original date
            // is saved here, and both settings are reset in finally so other tests see neither
            // value.
            DateTime businessDate = HotelEnvironmentSetting.HotelBusinessDate;
            HotelEnvironmentSetting.HotelBusinessDate = new DateTime(2001, 2, 3);
            // Index 1 needs at least two work shifts in the template data.
            HotelEnvironmentSetting.CurrentWorkShift = new WorkShift().GetWorkShifts()[1];
            try
            {
                IssueSavingCard("TC9081", owner, 100);
                using (FrmClubCard_AdjustAmount frm = new FrmClubCard_AdjustAmount())
                {
                    Assert.Null(frm.Run("TC9081", 20, "补差"));
                }
                using (FrmClubCard_AdjustScore frm = new FrmClubCard_AdjustScore())
                {
                    Assert.Null(frm.Run("TC9081", 5, ""));
                }
                // Both adjustments, amount +20 and score +5, are found by the action prefix 调整.
                // Each must carry the module name 客房管理, the current shift's number and the
                // business date set above.
                System.Data.DataTable logs = DbHelper.Fill(new System.Data.DataTable(),
                    "select operatermodule, workshiftno, businessdate from clubcardsavinglogs where clubcardno = @p0 and action like '调整%'", "TC9081");
                Assert.Equal(2, logs.Rows.Count);
                foreach (System.Data.DataRow log in logs.Rows)
                {
                    Assert.Equal("客房管理", log["operatermodule"]);
                    Assert.Equal(HotelEnvironmentSetting.CurrentWorkShift.No, log["workshiftno"]);
                    Assert.Equal(new DateTime(2001, 2, 3), log["businessdate"]);
                }

                // 不是储值卡：与续存一样不能调整金额
                using (FrmClubCard_Release frm = new FrmClubCard_Release())
                {
                    Assert.Null(frm.Release("TC9082", CardTypePT, owner, 0, DateTime.Today.AddYears(1)));
                }
                using (FrmClubCard_AdjustAmount frm = new FrmClubCard_AdjustAmount())
                {
                    // TC9082 has no stored value, so the amount adjustment is refused and the
                    // balance stays 0.
                    Assert.NotNull(frm.Run("TC9082", 50, ""));
                }
                Assert.Equal(0m, new ClubCard().GetClubCard("TC9082").Balance);
            }
            finally
            {
                HotelEnvironmentSetting.HotelBusinessDate = businessDate;
                HotelEnvironmentSetting.CurrentWorkShift = null;
                Cleanup("TC9082", Guid.Empty);
                Cleanup("TC9081", owner);
            }
        }

        [Fact]
        public void UpgradeByScoreTakesTheScoreAndNeedsEnoughOfIt()
        {
            Guid owner = NewCustomer("T9051", "升级客人");
            Guid gold = Guid.NewGuid();
            // A second card type is created as the upgrade target, and it is deleted in finally
            // after the card.
            DbHelper.Execute("insert into clubcardtypes (id, clubcardtypeno, clubcardtypename) values (@p0, 'T9', '金卡')", gold);
            try
            {
                IssueSavingCard("TC9051", owner, 0);
                // The score is written directly as 500 so the upgrade cost can be tested without
                // earning score first.
                DbHelper.Execute("update clubcards set score = 500 where clubcardno = @p0", "TC9051");
                using (FrmClubCardUpGradeIMS frm = new FrmClubCardUpGradeIMS())
                {
                    frm.OperaterModule = (int)Obneza.Common.EnumCMModuleCode.Front;
                    frm.IsUseScore4UpGrade = true;
                    // Show runs the form's load before the target type is chosen.
                    frm.Show();
                    frm.SelectClubCardType(gold);
                    // Cost trace: 600 exceeds the score of 500 and is refused. 400 succeeds and
                    // leaves 100. A third attempt is refused because the card already has the
                    // target type.
                    Assert.NotNull(frm.Run("TC9051", 600, ""));
                    Assert.Null(frm.Run("TC9051", 400, ""));
                    // 已是该类别：不能再升
                    Assert.NotNull(frm.Run("TC9051", 0, ""));
                }
                CRMBLLDataSet.V_ClubCardsRow card = new ClubCard().GetAClubCard("TC9051");
                Assert.Equal("金卡", card.ClubCardTypeName);
                Assert.Equal(100m, card.Score);
                Assert.Equal("客房管理", DbHelper.Scalar("select operatermodule from clubcardsavinglogs where clubcardno = @p0 and action = '升级'", "TC9051"));
            }
            finally
            {
                Cleanup("TC9051", owner);
                DbHelper.Execute("delete from clubcardtypes where id = @p0", gold);
            }
        }

        [Fact]
        public void ARenewalIsStruckOnlyOnce()
        {
            Guid owner = NewCustomer("T9061", "冲账客人");
            try
            {
                IssueSavingCard("TC9061", owner, 100);
                using (FrmClubCard_RenewSaving frm = new FrmClubCard_RenewSaving())
                {
                    Assert.Null(frm.Run("TC9061", 50, ""));
                }
                // The ids of the two log rows are read back so Strike can be tried on each.
                Guid renewal = (Guid)DbHelper.Scalar("select id from clubcardsavinglogs where clubcardno = @p0 and action = '续存'", "TC9061");
                Guid release = (Guid)DbHelper.Scalar("select id from clubcardsavinglogs where clubcardno = @p0 and action = '发卡'", "TC9061");
                using (FrmClubCard_CheckAccountIMS frm = new FrmClubCard_CheckAccountIMS())
                {
                    // Query lists the two log rows, the issue and the renewal.
                    Assert.Equal(2, frm.Query("TC9061").Rows.Count);
                    // Striking the issue row is refused. The renewal can be struck once and a
                    // second strike is refused, so the balance goes from 150 back to 100.
                    Assert.NotNull(frm.Strike(release));
                    Assert.Null(frm.Strike(renewal));
                    Assert.NotNull(frm.Strike(renewal));
                }
                Assert.Equal(100m, new ClubCard().GetClubCard("TC9061").Balance);
            }
            finally
            {
                Cleanup("TC9061", owner);
            }
        }

        [Fact]
        public void AddedCompanyIsFoundWithItsContactsAndItsNumberIsUnique()
        {
            Guid companyId;
            using (FrmCompaniesIMS_iu frm = new FrmCompaniesIMS_iu())
            {
                // The second call reuses TK901 and the third passes a blank name; both are
                // refused, and CompanyId still holds the first company's id.
                Assert.Null(frm.AddCompany("TK901", "测试单位", "0100000", "", "北京", ""));
                Assert.NotNull(frm.AddCompany("TK901", "另一单位", "", "", "", ""));
                Assert.NotNull(frm.AddCompany("TK902", " ", "", "", "", ""));
                companyId = frm.CompanyId;
            }
            Guid customerId = Guid.Empty;
            Guid contractId = Guid.NewGuid();
            try
            {
                using (FrmCustomersIMS_iu frm = new FrmCustomersIMS_iu())
                {
                    // Passing companyId links the contact to the company, and GetCustomers(row)
                    // then lists it.
                    Assert.Null(frm.AddCustomer("T9071", "单位联系人", "女", companyId, "", "", "", ""));
                    customerId = frm.CustomerId;
                }
                Company company = new Company();
                CustomersRelationsDataSet.CompaniesRow row = company.GetACompany(companyId);
                Assert.Equal("测试单位", row.CompanyName);
                Assert.Equal(customerId, company.GetCustomers(row)[0].Id);

                // 联系人没有自己的合同时，签单按其单位的合同
                Assert.Null(new Customer().GetContract(customerId));
                // With no contract on the customer or the company, GetContract is null. After the
                // company gets a contract with a 5000 credit line, the customer's GetContract
                // returns that contract.
                DbHelper.Execute("insert into contracts (id, lineofcredit, enabletick, enableoverdraft) values (@p0, 5000, true, false)", contractId);
                DbHelper.Execute("update companies set contractid = @p1 where id = @p0", companyId, contractId);
                Assert.Equal(5000m, new Customer().GetContract(customerId).LineOfCredit);
            }
            finally
            {
                DbHelper.Execute("delete from customers where id = @p0", customerId);
                DbHelper.Execute("delete from companies where id = @p0", companyId);
                DbHelper.Execute("delete from contracts where id = @p0", contractId);
            }
        }

        [Fact]
        public void ReservationMessageFollowsTheHotelTemplateAndNeedsAPhone()
        {
            ReserveDataSet.ReservationFormsDataTable dt = new ReserveDataSet.ReservationFormsDataTable();
            ReserveDataSet.ReservationFormsRow row = dt.NewReservationFormsRow();
            row.GuestName = "张先生";
            row.ArrivalDate = new DateTime(2026, 1, 2, 18, 0, 0);
            GModem modem = new GModem();
            // 基础数据带有“本机设置 → 预订短信格式 → 恢复”的两个模板
            string message = modem.CreateSMSMsg("标准间：1间，", row, "13900000000", true);
            // The boolean picks the template. True gives the booking message with the room text
            // and the arrival time formatted as yyyy-MM-dd HH:mm; false gives the cancellation
            // message.
            Assert.StartsWith("张先生您好：您于", message);
            Assert.Contains("预订的房间为：标准间：1间，预抵时间为：2026-01-02 18:00", message);
            Assert.Contains("的预订已取消，目前预订的房间为：标准间：1间，我们期待", modem.CreateSMSMsg("标准间：1间，", row, "13900000000", false));
            // A blank phone yields an empty message.
            Assert.Equal("", modem.CreateSMSMsg("标准间：1间，", row, " ", true));
            // 模板清空了：不发
            DbHelper.Execute("update environmentsettings set paramvalue = '' where paramcode = 'ConHotelCanMSG'");
            // With the cancellation template emptied, the message is empty too; the setting is not
            // restored in this test.
            Assert.Equal("", modem.CreateSMSMsg("标准间：1间，", row, "13900000000", false));
        }

        [Fact]
        public void WaitingMessageStaysWaitingWhenNoModemAnswers()
        {
            Guid id = Guid.NewGuid();
            // The message is queued with status 1, the value the test expects to remain after a
            // failed send.
            DbHelper.Execute("insert into sendmessage (id, tel, message, occurdate, status) values (@p0, '13900000000', '测试', localtimestamp, 1)", id);
            try
            {
                using (FrmSendMessageCenter frm = new FrmSendMessageCenter())
                {
                    // The port points at a path with no modem, so SendWaiting delivers nothing and
                    // returns 0.
                    frm.SavePort("/dev/null-no-modem");
                    Assert.Equal(0, frm.SendWaiting(new SendSMS()));
                }
                Assert.Equal(1, DbHelper.Scalar("select status from sendmessage where id = @p0", id));
            }
            finally
            {
                DbHelper.Execute("delete from sendmessage where id = @p0", id);
                // The saved port is removed from both the settings table and the static USBSMSCOM
                // value.
                DbHelper.Execute("delete from environmentsettings where paramcode = 'USBSMSCOM'");
                Obneza.Common.HsHotelEnvironment.USBSMSCOM = null;
            }
        }

        [Fact]
        public void BillThePlatformRefusesStaysForTheNextPush()
        {
            Guid id = Guid.NewGuid();
            // A queued bill error for a card number with no member behind it. UpLoadBillInfo
            // uploads nothing and writes the refusal text into errormessage, leaving the row for
            // the next push.
            DbHelper.Execute("insert into memberonline_billerrors (id, memberonlineid, businesstype, billno, roomno, clubcardno, amount, errormessage, occurdate) " +
                "values (@p0, @p1, 'checkout', 'TB9001', '101', 'TC9091', 88, '', localtimestamp)", id, Guid.NewGuid());
            try
            {
                Assert.Equal(0, new CRMInterfaceClass().UpLoadBillInfo());
                Assert.Equal("会员不存在", DbHelper.Scalar("select errormessage from memberonline_billerrors where id = @p0", id));
            }
            finally
            {
                DbHelper.Execute("delete from memberonline_billerrors where id = @p0", id);
            }
        }
    }
}
