/*
 * Wraps the guest-history queries and writes. Each read method fills a typed table through
 * DbHelper with positional @pN parameters, while ModifyGuest, UniteGuest and GenerateGuestInfo
 * change guest data. Search methods with several optional filters run each argument through Like,
 * so blank filters match everything. UniteGuest repoints registrations before deleting the merged
 * guests. GenerateGuestInfo fills only the fields the card has and leaves the rest of the
 * registration row as it was.
 */
using System;
using System.Collections.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 客人（客史）：客人资料的查询、修改、合并，以及由会员卡带出客人信息
    /// </summary>
    public class Guest
    {
        /// <summary>
        /// 全部客人
        /// </summary>
        public GuestDataSet.V_GuestsDataTable GetAllGuests()
        {
            return DbHelper.Fill(new GuestDataSet.V_GuestsDataTable(), "select * from V_Guests order by GuestName");
        }

        /// <summary>
        /// 按姓名（或拼音）模糊查客人
        /// </summary>
        public GuestDataSet.V_GuestsDataTable GetGuests(string guestName)
        {
            // The name is wrapped directly, not through Like, so an empty name gives "%%" and
            // matches every guest whose name or spell is not null.
            return DbHelper.Fill(new GuestDataSet.V_GuestsDataTable(),
                "select * from V_Guests where GuestName like @p0 or Spell like @p0 order by GuestName", "%" + guestName + "%");
        }

        /// <summary>
        /// 按证件号查客人
        /// </summary>
        public GuestDataSet.V_GuestsDataTable GetGuestByIDNo(string idNo)
        {
            return DbHelper.Fill(new GuestDataSet.V_GuestsDataTable(), "select * from V_Guests where IDNo = @p0", idNo);
        }

        /// <summary>
        /// 按电话（手机或电话）查客人
        /// </summary>
        public GuestDataSet.V_GuestsDataTable GetGusetsByTel(string tel)
        {
            // These are exact matches only; a number matches if it equals either the mobile field
            // or the telephone field.
            return DbHelper.Fill(new GuestDataSet.V_GuestsDataTable(), "select * from V_Guests where Mobile = @p0 or Telephone = @p0", tel);
        }

        /// <summary>
        /// 按 Id 取客人资料
        /// </summary>
        public CheckInDataSet.GuestsDataTable GetGuestsByGuestId(Guid guestId)
        {
            return DbHelper.Fill(new CheckInDataSet.GuestsDataTable(), "select * from Guests where Id = @p0", guestId);
        }

        /// <summary>
        /// 证件号对应会员的会员卡
        /// </summary>
        public GuestDataSet.ClubCardsDataTable GetClubCardByIDNO(string idNo)
        {
            // Cards are linked to the ID number only through the card owner's customer record, so
            // a guest without a customer of the same IDNo gets no cards.
            return DbHelper.Fill(new GuestDataSet.ClubCardsDataTable(),
                "select cc.Id, cc.ClubCardNo as No, cc.ClubCardTypeId, cc.Status, cc.ValidDate from ClubCards cc " +
                "join Customers c on c.Id = cc.OwnerId where c.IDNo = @p0 order by cc.ValidDate desc", idNo);
        }

        /// <summary>
        /// 客人的历史入住记录
        /// </summary>
        public GuestDataSet.V_History_RegistrationGuestsDataTable GetHistoryRegistrationGuestsByGuestId(Guid guestId)
        {
            return DbHelper.Fill(new GuestDataSet.V_History_RegistrationGuestsDataTable(),
                "select * from V_History_RegistrationGuests where GuestId = @p0 order by ArrivalDate desc", guestId);
        }

        /// <summary>
        /// 客人的历史入住明细（房号、房类、房价、抵离时间、消费）
        /// </summary>
        public GuestDataSet.GuestsHistoryDetailsDataTable GetGuestsHistoryDetailsByGuestId(Guid guestId)
        {
            // BillMoney sums the folio's debits and is 0 when there are none. CombinRoomNo joins
            // with commas the room numbers of every registration whose folio shares this folio's
            // master folio, so rooms billed together appear together. The left joins keep the row
            // when the folio, receptionist, rate type or room type is missing, leaving those
            // columns null; without a folio, CombinRoomNo is null too.
            return DbHelper.Fill(new GuestDataSet.GuestsHistoryDetailsDataTable(),
                "select rg.Id, rg.GuestId, (select coalesce(sum(cp.Debit), 0) from ChargePayments cp where cp.FolioId = rf.FolioId) as BillMoney, " +
                "rf.ArrivalDate, (select string_agg(rf2.RoomNo, ',') from RegistrationForms rf2 join Folios f2 on f2.Id = rf2.FolioId " +
                "where f2.MasterFolioId = f.MasterFolioId) as CombinRoomNo, rf.DepartureDate as DepartmentDate, e.EmployeeName as OperatorName, " +
                "rf.RoomNo, rf.RoomRate, rrt.RoomRateTypeName as RoomRateType, rt.RoomTypeName as RoomType, rf.OccurDate as buesinessDate " +
                "from RegistrationGuests rg join RegistrationForms rf on rf.Id = rg.RegistrationFormId left join Folios f on f.Id = rf.FolioId " +
                "left join Employees e on e.Id = rf.ReceptionistId left join RoomRateTypes rrt on rrt.Id = rf.RoomRateTypeId " +
                "left join RoomTypes rt on rt.Id = rf.RoomTypeId where rg.GuestId = @p0 order by rf.ArrivalDate desc", guestId);
        }

        /// <summary>
        /// 按条件查住客明细：房号、抵店时间段、姓名、电话、会员卡号、单位（条件用 like，% 为不限）
        /// </summary>
        public GuestDataSet.Hotel_GuestDetailsDataTable GetGuestDetails(string roomNo, DateTime begin, DateTime end, string guestName,
            string tel, string clubCardNo, string companyName)
        {
            // end.Date.AddDays(1) with < makes the end day inclusive: when begin and end fall on
            // the same day, arrivals from that midnight up to the next are selected. Nullable text
            // columns are coalesced to '' so a "%" filter still keeps rows where they are empty,
            // and a tel filter matches either the mobile or the telephone field.
            return DbHelper.Fill(new GuestDataSet.Hotel_GuestDetailsDataTable(),
                "select v.Id, f.MasterFolioId, v.Status::integer as RegistrationGuestStatus, v.Address, v.ArrivalDate, v.ClubCardNo, v.CompanyName, " +
                "v.DepartureDate, v.GuestId, v.GuestName, v.GuestName as GuestnameString, v.IDNo, v.Mobile, v.RegistrationGroupId, v.Id as RegistrationGuestId, " +
                "v.GuestStatus as RegistrationGuestStatusType, v.ReserveNo, v.RoomNo, v.RoomRate, v.RoomRateTypeId, v.RoomTypeName, v.FolioId, v.IsHost, " +
                "v.RegistrationFormId, v.Sex from V_RegistrationGuests v left join Folios f on f.Id = v.FolioId " +
                "where v.RoomNo like @p0 and v.ArrivalDate >= @p1 and v.ArrivalDate < @p2 and coalesce(v.GuestName, '') like @p3 " +
                "and (coalesce(v.Mobile, '') like @p4 or coalesce(v.Telephone, '') like @p4) and coalesce(v.ClubCardNo, '') like @p5 " +
                "and coalesce(v.CompanyName, '') like @p6 order by v.ArrivalDate desc",
                Like(roomNo), begin.Date, end.Date.AddDays(1), Like(guestName), Like(tel), Like(clubCardNo), Like(companyName));
        }

        /// <summary>
        /// 合并客史的候选客人（不含已是会员的客人），按姓名、证件类型、证件号、电话、单位查（% 为不限）
        /// </summary>
        public GuestDataSet.V_GuestsNotIncludeCustomerDataTable GetVGuestsByCondition4UniteGuestNotIncludeCustomer(string guestName, string idTypeName,
            string idNo, string tel, string companyName)
        {
            // Uses the same filtering rules as GetGuestDetails; every column here is coalesced, so
            // all blank filters list every candidate.
            return DbHelper.Fill(new GuestDataSet.V_GuestsNotIncludeCustomerDataTable(),
                "select * from V_GuestsNotIncludeCustomer where coalesce(GuestName, '') like @p0 and coalesce(IDTypeName, '') like @p1 " +
                "and coalesce(IDNo, '') like @p2 and (coalesce(Mobile, '') like @p3 or coalesce(Telephone, '') like @p3) " +
                "and coalesce(CompanyName, '') like @p4 order by GuestName",
                Like(guestName), Like(idTypeName), Like(idNo), Like(tel), Like(companyName));
        }

        /// <summary>
        /// Builds a like pattern. Null, empty or "%" means no filter. A value that already holds %
        /// is used as the caller's own pattern. Anything else is wrapped, e.g. "138" becomes
        /// "%138%" and matches any value containing 138.
        /// </summary>
        private static string Like(string value)
        {
            if (string.IsNullOrEmpty(value) || value == "%")
            {
                return "%";
            }
            return value.Contains("%") ? value : "%" + value + "%";
        }

        /// <summary>
        /// 把住客行中的客人资料写回客人表
        /// </summary>
        public void ModifyGuest(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            // Parameter @p0 is the guest Id and the others follow the column order in the SQL;
            // IDTypeId is sent as an int, or as DBNull when the row has none.
            DbHelper.Execute("update Guests set GuestName = @p1, Spell = @p2, Sex = @p3, BirthDate = @p4, IDTypeId = @p5, IDNo = @p6, " +
                "NationalityId = @p7, Address = @p8, Telephone = @p9, Mobile = @p10, Favourites = @p11, Taboo = @p12, Photo = @p13 where Id = @p0",
                row.GuestId, Value(row, "GuestName"), Value(row, "Spell"), Value(row, "Sex"), Value(row, "BirthDate"),
                row.IsIDTypeIdNull() ? (object)DBNull.Value : Convert.ToInt32(row.IDTypeId), Value(row, "IDNo"), Value(row, "NationalityId"),
                Value(row, "Address"), Value(row, "Telephone"), Value(row, "Mobile"), Value(row, "Favourites"), Value(row, "Taboo"), Value(row, "Photo"));
        }

        private static object Value(System.Data.DataRow row, string column)
        {
            // A DataRow returns DBNull.Value for an empty cell, so the database gets NULL rather
            // than a default; the ?? also covers a null reference.
            return row[column] ?? DBNull.Value;
        }

        /// <summary>
        /// 合并客史：列表中的客人的入住记录都归到 mainGuest，资料以 mainGuest 为准（照片用 photo），其余客人删除
        /// </summary>
        public void UniteGuest(GuestDataSet.V_GuestsNotIncludeCustomerRow mainGuest, IList<GuestDataSet.V_GuestsNotIncludeCustomerRow> guests, byte[] photo)
        {
            foreach (GuestDataSet.V_GuestsNotIncludeCustomerRow g in guests)
            {
                // Skipping the main guest keeps it from being repointed to itself and deleted when
                // it is also in the list.
                if (g.Id == mainGuest.Id)
                {
                    continue;
                }
                // Registrations move before the delete so that no stay record is left pointing at
                // a removed guest Id.
                DbHelper.Execute("update RegistrationGuests set GuestId = @p1 where GuestId = @p0", g.Id, mainGuest.Id);
                DbHelper.Execute("delete from Guests where Id = @p0", g.Id);
            }
            // coalesce(@p7, Photo) keeps the stored photo when photo is null; the other listed
            // fields, including empty ones, overwrite the main guest's record.
            DbHelper.Execute("update Guests set GuestName = @p1, Sex = @p2, IDNo = @p3, Address = @p4, Mobile = @p5, Telephone = @p6, " +
                "Photo = coalesce(@p7, Photo), BirthDate = @p8 where Id = @p0", mainGuest.Id, Value(mainGuest, "GuestName"), Value(mainGuest, "Sex"),
                Value(mainGuest, "IDNo"), Value(mainGuest, "Address"), Value(mainGuest, "Mobile"), Value(mainGuest, "Telephone"),
                photo == null ? (object)DBNull.Value : photo, Value(mainGuest, "BirthDate"));
        }

        /// <summary>
        /// 由会员卡带出客人信息：姓名、性别、证件、电话、单位、喜好及会员卡号、卡类
        /// </summary>
        public void GenerateGuestInfo(CRMBLLDataSet.V_ClubCardsRow cardRow, ref CheckInDataSet.V_RegistrationGuestsRow row)
        {
            // Card number and card type are always copied; the fields below are copied only when
            // the card has a value, and the row keeps its existing entries otherwise.
            row.ClubCardNo = cardRow.ClubCardNo;
            row.ClubCardTypeId = cardRow.ClubCardTypeId;
            if (!cardRow.IsCustomerNameNull())
            {
                row.GuestName = cardRow.CustomerName;
            }
            if (!cardRow.IsSexNull())
            {
                row.Sex = cardRow.Sex;
            }
            if (!cardRow.IsIDTypeIdNull())
            {
                row["IDTypeId"] = cardRow["IDTypeId"];
            }
            if (!cardRow.IsIDNoNull())
            {
                row.IDNo = cardRow.IDNo;
            }
            if (!cardRow.IsMobileNull())
            {
                row.Mobile = cardRow.Mobile;
            }
            if (!cardRow.IsTelephoneNull())
            {
                row.Telephone = cardRow.Telephone;
            }
            if (!cardRow.IsCompanyIdNull())
            {
                row.CompanyId = cardRow.CompanyId;
            }
            if (!cardRow.IsFavouritesNull())
            {
                row.Favourites = cardRow.Favourites;
            }
            if (!cardRow.IsSalesManageIdNull())
            {
                row.SalesManageId = cardRow.SalesManageId;
            }
        }
    }
}
