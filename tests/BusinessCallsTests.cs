/*
 * Tests the business methods that the forms call: group check-out of only the ticked members,
 * saving a handwritten signature row, and taking off the company when the room rate is changed.
 * Each test instance writes group, folio, guest and signature rows straight to the database and
 * notes their keys and each room's earlier status in its fields. Dispose then deletes those rows
 * and puts the room statuses back. xUnit creates a new instance for each test and disposes it
 * afterwards, so the lists only ever hold the current test's data.
 */
using System;
using System.Collections.Generic;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 窗体所调用的业务方法：团体批量退房、手写签名保存、调价时去掉协议单位
    /// </summary>
    public class BusinessCallsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly GuestFolio mGuestFolio = new GuestFolio();
        private readonly List<Guid> mFolios = new List<Guid>();
        private readonly List<Guid> mBusinessIds = new List<Guid>();
        /// <summary>
        /// Keeps each room's status from before this test, keyed by room number, so Dispose can put
        /// it back.
        /// </summary>
        private readonly Dictionary<string, object> mRoomStatus = new Dictionary<string, object>();
        /// <summary>
        /// A new group id for each test instance; only the group test inserts the group row, but
        /// Dispose deletes by this id either way.
        /// </summary>
        private readonly Guid mGroupId = Guid.NewGuid();

        public void Dispose()
        {
            Guid[] folios = mFolios.ToArray();
            // any(@p0) matches against the folio id array; if the list is empty nothing matches
            // and the deletes do nothing.
            DbHelper.Execute("delete from chargepayments where folioid = any(@p0) or masterfolioid = any(@p0)", folios);
            DbHelper.Execute("delete from balancetickets where folioid = any(@p0)", folios);
            // Rows that point to registration forms are deleted while the forms still exist,
            // because these subqueries find them through the forms.
            DbHelper.Execute("delete from adjustroomrates where registrationformid in (select id from registrationforms where folioid = any(@p0))", folios);
            // Guests are found through registrationguests joined to the forms, so this delete must
            // run before those two tables are emptied.
            DbHelper.Execute("delete from guests where id in (select rg.guestid from registrationguests rg join registrationforms rf on rf.id = rg.registrationformid where rf.folioid = any(@p0))", folios);
            DbHelper.Execute("delete from registrationguests where registrationformid in (select id from registrationforms where folioid = any(@p0))", folios);
            DbHelper.Execute("delete from registrationforms where folioid = any(@p0)", folios);
            DbHelper.Execute("delete from folios where id = any(@p0)", folios);
            DbHelper.Execute("delete from registrationgroups where id = @p0", mGroupId);
            DbHelper.Execute("delete from handpens where businessid = any(@p0)", mBusinessIds.ToArray());
            foreach (KeyValuePair<string, object> room in mRoomStatus)
                DbHelper.Execute("update rooms set status = @p1 where no = @p0", room.Key, room.Value);
        }

        /// <summary>
        /// 团体成员入住：账户、登记单、在住客人都挂在本测试的团体下，返回账户 Id
        /// </summary>
        private Guid CheckInMember(string roomNo, out Guid registrationGuestId)
        {
            // The folio is its own master folio, and it is tied to this test's group.
            Guid folioId = Guid.NewGuid(), formId = Guid.NewGuid(), guestId = Guid.NewGuid();
            mFolios.Add(folioId);
            // Only the first check-in to a room records its status, so a later check-in to the
            // same room cannot overwrite the earlier status with 2.
            if (!mRoomStatus.ContainsKey(roomNo))
                mRoomStatus.Add(roomNo, DbHelper.Scalar("select status from rooms where no = @p0", roomNo));
            registrationGuestId = Guid.NewGuid();
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, registrationgroupid, status, occurdate) values (@p0, @p1, 'GuestFolio', @p0, @p2, 2, now())",
                folioId, "M" + roomNo + DateTime.Now.Ticks, mGroupId);
            DbHelper.Execute("insert into guests (id, guestname) values (@p0, '团员')", guestId);
            DbHelper.Execute("insert into registrationforms (id, roomno, folioid, registrationgroupid, arrivaldate, departuredate, roomrate, isprimaryform) " +
                "values (@p0, @p1, @p2, @p3, now(), now() + interval '1 day', 200, true)", formId, roomNo, folioId, mGroupId);
            DbHelper.Execute("insert into registrationguests (id, registrationformid, guestid, roomno, ishost, status) values (@p0, @p1, @p2, @p3, true, 2)",
                registrationGuestId, formId, guestId, roomNo);
            // Marks the room with status 2 to match the registration guest inserted above.
            DbHelper.Execute("update rooms set status = 2 where no = @p0", roomNo);
            return folioId;
        }

        [Fact]
        public void BatchGroupCheckOutSettlesOnlyTheTickedMembers()
        {
            DbHelper.Execute("insert into registrationgroups (id, groupname, status) values (@p0, '批量退房团', 2)", mGroupId);
            Guid rgA, rgB;
            Guid folioA = CheckInMember("202", out rgA);
            Guid folioB = CheckInMember("203", out rgB);
            // A payment of 200 and a charge of 200 on folio A leave it with a balance of zero
            // before check-out.
            mGuestFolio.EnterPayment("202", rgA, folioA, 11, 200m, "押金", 0, null);
            mGuestFolio.EnterCharge(null, rgA, folioA, "", 2, 200m, "日租房费", "", "");

            // Only folio A is ticked; folio B is in the group list passed next but must be left
            // alone.
            Dictionary<Guid, string> ticked = new Dictionary<Guid, string> { { folioA, "202" } };
            mGuestFolio.CheckOut4ResidentGoods_Group(ticked, mGuestFolio.GetVGuestFoliosByRegistrationGroupId(mGroupId), false, string.Empty, 0, false);

            Assert.Equal((int)GuestFolio.GuestFolioStatus.Closed, mGuestFolio.GetFoliosByFolioId(folioA)[0].Status);
            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from registrationguests where id = @p0", rgA)));
            // Checking out sets the ticked member's registration guest and room to status 4 and
            // writes exactly one balance ticket for the folio.
            Assert.Equal(4, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '202'")));
            Assert.Equal(1, mGuestFolio.GetBalanceTicketsByFolioid(folioA).Count);
            // 没勾的成员仍在住
            Assert.Equal((int)GuestFolio.GuestFolioStatus.Open, mGuestFolio.GetFoliosByFolioId(folioB)[0].Status);
            Assert.Equal(2, Convert.ToInt32(DbHelper.Scalar("select status from registrationguests where id = @p0", rgB)));
            // 已结的成员再批量退房即报错
            Assert.Throws<Exception>(() => mGuestFolio.CheckOut4ResidentGoods_Group(ticked, mGuestFolio.GetVGuestFoliosByRegistrationGroupId(mGroupId), false, string.Empty, 0, false));
        }

        [Fact]
        public void SignatureRowAddedWithoutIdIsSavedUnderANewId()
        {
            Guid chargePaymentId = Guid.NewGuid();
            // The id is noted before anything is saved, so Dispose removes the signature even if
            // an assertion fails.
            mBusinessIds.Add(chargePaymentId);
            HandPen handPen = new HandPen();
            // 像入账窗体那样：新行只给业务 Id、类型和图片
            AccountDataSet.HandPensDataTable dt = new AccountDataSet.HandPensDataTable();
            // The row is given no Id; UpdateHandPen must assign a new one, and the saved row is
            // checked for a non-empty Id.
            AccountDataSet.HandPensRow row = dt.NewHandPensRow();
            row.BusinessId = chargePaymentId;
            row.BusinessType = "xf";
            row.photo = new byte[] { 1, 2, 3 };
            dt.AddHandPensRow(row);
            handPen.UpdateHandPen(dt);

            AccountDataSet.HandPensDataTable saved = handPen.GetHandPensMessage(chargePaymentId);
            Assert.Equal(1, saved.Count);
            Assert.NotEqual(Guid.Empty, saved[0].Id);
            Assert.Equal(new byte[] { 1, 2, 3 }, saved[0].photo);
        }

        [Fact]
        public void AdjustingTheRateWithoutACompanyTakesTheCompanyOff()
        {
            Guid rg;
            Guid folioId = CheckInMember("204", out rg);
            Guid formId = (Guid)DbHelper.Scalar("select id from registrationforms where folioid = @p0", folioId);
            // A random company id is placed on the form first, so both calls below have a company
            // to replace or clear.
            DbHelper.Execute("update registrationforms set companyid = @p1 where id = @p0", formId, Guid.NewGuid());
            RegistrationForm form = new RegistrationForm();
            CheckInDataSet.V_RegistrationGuestsRow guest = form.GetRegistrationGuestsByRoomNo("204")[0];
            Guid company = Guid.NewGuid();

            // A rate change that passes a company writes that company onto the registration form.
            form.AdjustRoomRate(guest, Guid.NewGuid(), 180m, Guid.NewGuid(), company, "协议价", "");
            Assert.Equal(company, DbHelper.Scalar("select companyid from registrationforms where id = @p0", formId));

            // Passing null as the company clears companyid instead of keeping the old one, and the
            // new rate of 160 is stored on the form.
            form.AdjustRoomRate(guest, Guid.NewGuid(), 160m, Guid.NewGuid(), null, "散客价", "");
            Assert.Null(DbHelper.Scalar("select companyid from registrationforms where id = @p0", formId));
            Assert.Equal(160m, form.GetRegistrationFormByRegistrationFormId(formId)[0].RoomRate);
        }
    }
}
