/*
 * Reads hotel guest accounts (folios), their charge and payment entries and their balance tickets,
 * and never writes. Most methods run one SQL statement through DbHelper.Fill into a new typed
 * table and return it, with @pN placeholders taking the trailing arguments in order. The Like
 * helper turns search text into prefix patterns, and RoomRates builds the room-charge lookups
 * around the two charge-id constants. A folio can sit under a master folio, so many queries match
 * folioid or masterfolioid to take in a master's sub-folios. The class holds no instance state, so
 * the calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 宾客账务：账户、账目、结账单的查询
    /// </summary>
    public partial class GuestFolio
    {
        /// <summary>
        /// 账户状态（Folios.Status，与宾客状态同值：1 预订，2 在住，4 结账；8 退房挂账）
        /// </summary>
        public enum GuestFolioStatus
        {
            /// <summary>预订</summary>
            Reserved = 1,
            /// <summary>在住（未结）</summary>
            Open = 2,
            /// <summary>已结账</summary>
            Closed = 4,
            /// <summary>退房挂账（走了没结）</summary>
            Unbalanced = 8
        }

        /// <summary>日租房费的消费项目 Id（Charges）</summary>
        public const int DayRoomRateChargeId = 2;
        /// <summary>钟点房费的消费项目 Id（Charges）</summary>
        public const int HourRoomRateChargeId = 3;

        /// <summary>
        /// 取一个账户（含宾客、房间、余额）
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetFolio(Guid folioId)
        {
            // Reads from the v_guestfolios view, which adds guest, room and balance columns to the
            // folio row; an unknown id gives an empty table, not null.
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(), "select * from v_guestfolios where folioid = @p0", folioId);
        }

        /// <summary>
        /// 取账户表行
        /// </summary>
        public AccountDataSet.FoliosDataTable GetFoliosByFolioId(Guid folioId)
        {
            // Returns the bare folios row, without the view's joined columns, for callers that
            // need the table's own schema.
            return DbHelper.Fill(new AccountDataSet.FoliosDataTable(), "select * from folios where id = @p0", folioId);
        }

        /// <summary>
        /// 取账户所在主账户下的全部账户（联房的各房账户）
        /// </summary>
        public AccountDataSet.FoliosDataTable GetFoliosListByFolioid(Guid folioId)
        {
            // The subquery finds the folio's own master, so the result holds the folio itself and
            // all its siblings under that master; an unknown id leaves the master null and returns
            // no rows.
            return DbHelper.Fill(new AccountDataSet.FoliosDataTable(),
                "select * from folios where masterfolioid = (select masterfolioid from folios where id = @p0) order by occurdate", folioId);
        }

        /// <summary>
        /// 取联房（主账户下有别的账户）中的全部未结账户
        /// </summary>
        public AccountDataSet.FoliosDataTable GetCombinFolios()
        {
            // A folio qualifies only if it is open (status 2) and another open folio with a
            // different id shares its master, so a lone open folio is left out, while every open
            // folio in a linked set, the master included, is returned.
            return DbHelper.Fill(new AccountDataSet.FoliosDataTable(),
                "select f.* from folios f where f.status = 2 and exists (select 1 from folios o where o.masterfolioid = f.masterfolioid and o.id <> f.id and o.status = 2)");
        }

        /// <summary>
        /// 取宾客的主账户（宾客所在账户的主账户）；给的是团体 Id 时取团体账户，预订单 Id 时取预订账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetMasterFolios(Guid registrationGuestId)
        {
            // coalesce tries three lookups in turn, reusing the same @p0 for all: the master of
            // the guest's registration-form folio, then a registration group's folio, then a
            // reservation form's folio. If none of them matches, folioid is compared with null and
            // the table comes back empty.
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where folioid = coalesce((select f.masterfolioid from registrationguests rg join registrationforms rf on rf.id = rg.registrationformid join folios f on f.id = rf.folioid where rg.id = @p0)," +
                " (select folioid from registrationgroups where id = @p0), (select folioid from reservationforms where id = @p0))",
                registrationGuestId);
        }

        /// <summary>
        /// 当前（未结）的全部主账户（散客与团体）
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetMasterFolios()
        {
            // Status 1 or 2 (reserved or in-house) counts as current; ordering by foliotype
            // descending puts one folio type ahead of the other before room and group number.
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where ismasterfolio and status in (1, 2) order by foliotype desc, roomno, groupno");
        }

        /// <summary>
        /// 取在住房间的主账户行（无则 null）
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow GetMasterFolioByRoomNo(string roomNo)
        {
            // Only in-house guests (rg.status = 2) are considered; limit 1 keeps the subquery to a
            // single value even when several in-house guests share the room.
            AccountDataSet.V_GuestFoliosDataTable dt = DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where folioid = (select f.masterfolioid from registrationforms rf join registrationguests rg on rg.registrationformid = rf.id join folios f on f.id = rf.folioid where rf.roomno = @p0 and rg.status = 2 limit 1)",
                roomNo);
            // An empty table, with no in-house guest or no master folio, becomes null, so callers
            // must check before using the row.
            return dt.Rows.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// 取账户所属团体的团体账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetGroupFoliosByFolioid(Guid folioId)
        {
            // Looks up the registration group of the given folio, then returns that group's
            // GroupFolio rows; a folio with no group yields no rows.
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where foliotype = 'GroupFolio' and registrationgroupid = (select registrationgroupid from v_guestfolios where folioid = @p0)", folioId);
        }

        /// <summary>
        /// 取团体的团体账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetVGroupFoliosByRegistrationGroupId4GroupType(Guid registrationGroupId)
        {
            // Unlike the query above, this takes the group id directly rather than going through a
            // folio.
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where foliotype = 'GroupFolio' and registrationgroupid = @p0", registrationGroupId);
        }

        /// <summary>
        /// 取团体成员的散客账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetVGuestFoliosByRegistrationGroupId(Guid? registrationGroupId)
        {
            // A null group id is passed on as the parameter, and the comparison with null matches
            // no rows.
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where foliotype = 'GuestFolio' and registrationgroupid = @p0 order by roomno", registrationGroupId);
        }

        /// <summary>
        /// 当前（未结）散客主账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetGuestFolios()
        {
            // ismasterfolio keeps out sub-folios, so each current walk-in guest account shows up
            // once, as its master.
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where foliotype = 'GuestFolio' and ismasterfolio and status in (1, 2) order by roomno");
        }

        /// <summary>
        /// 当前（未结）团体账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetGroupFolios()
        {
            // Status 1 or 2 limits this to reserved and in-house groups; closed and
            // departed-unpaid groups are left out.
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where foliotype = 'GroupFolio' and status in (1, 2) order by groupno");
        }

        /// <summary>
        /// 退房挂账的账户（房号、账号按 like 匹配）
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetDNCOFolios(string roomNo, string acaNo)
        {
            // Status is read from folios rather than the view, using the Unbalanced value 8. Null
            // or empty filters become "%", while other values go through unchanged (not through
            // Like), so callers add any wildcards themselves. coalesce lets rows with a null room
            // or account number still match "%".
            return DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select v.* from v_guestfolios v join folios f on f.id = v.folioid where f.status = @p0 and coalesce(v.roomno, '') like @p1 and coalesce(v.acano, '') like @p2 order by v.roomno",
                (int)GuestFolioStatus.Unbalanced, string.IsNullOrEmpty(roomNo) ? "%" : roomNo, string.IsNullOrEmpty(acaNo) ? "%" : acaNo);
        }

        /// <summary>
        /// 全部退房挂账的账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosDataTable GetDNCOFolios()
        {
            // Passing "%" for both filters matches every departed-unpaid folio, since null columns
            // are coalesced to empty text.
            return GetDNCOFolios("%", "%");
        }

        /// <summary>
        /// 全部押金催缴的账户
        /// </summary>
        public AccountDataSet.V_DepositReminderDataTable GetDepositReminder()
        {
            // "%" matches every row, including rows whose room number is null.
            return GetDepositReminder("%");
        }

        /// <summary>
        /// 押金催缴：余额不足一天房费的在住账户（房号按 like 匹配）
        /// </summary>
        public AccountDataSet.V_DepositReminderDataTable GetDepositReminder(string roomNo)
        {
            // roomNo goes straight into the pattern with no Like conversion, so "101" matches only
            // room 101 unless the caller adds "%" itself.
            return DbHelper.Fill(new AccountDataSet.V_DepositReminderDataTable(),
                "select * from v_depositreminder where coalesce(roomno, '') like @p0 order by roomno", roomNo);
        }

        /// <summary>
        /// 一个房间的押金催缴行
        /// </summary>
        public AccountDataSet.V_DepositReminderDataTable GetDepositReminderByRoomNo(string roomNo)
        {
            // Exact room match, unlike the like-based overload above.
            return DbHelper.Fill(new AccountDataSet.V_DepositReminderDataTable(),
                "select * from v_depositreminder where roomno = @p0", roomNo);
        }

        /// <summary>
        /// 账户（含其下子账户）的全部账目
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable GetChargePaymentsByFolioId(Guid folioId)
        {
            // Matching masterfolioid as well takes in the entries of every sub-folio when folioId
            // is a master; void entries, where isvoid is true, are dropped, and a null isvoid
            // counts as not void.
            return DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where (folioid = @p0 or masterfolioid = @p0) and not coalesce(isvoid, false) order by occurdate", folioId);
        }

        /// <summary>
        /// 宾客的账目
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable GetVChargePaymentsByRegistrationGuestId(Guid registrationGuestId)
        {
            // This guest-based query does not filter on isvoid, so void entries are returned
            // together with the rest.
            return DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where registrationguestid = @p0 order by occurdate", registrationGuestId);
        }

        /// <summary>
        /// 账户的付款（押金）账目
        /// </summary>
        public AccountDataSet.ChargePaymentsDataTable GetChargePaymentDepositByFolioId(Guid folioId)
        {
            // balanceaccounttypeno '01' selects the payment (credit) side; the raw chargepayments
            // row type is returned for callers that edit the rows.
            return DbHelper.Fill(new AccountDataSet.ChargePaymentsDataTable(),
                "select * from chargepayments where (folioid = @p0 or masterfolioid = @p0) and balanceaccounttypeno = '01' and not coalesce(isvoid, false) order by occurdate", folioId);
        }

        /// <summary>
        /// 账户的付款（押金）账目，带名称
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable GetV_ChargePaymentDepositByFolioId(Guid folioId)
        {
            // Same filter as the query above, but on the v_chargepayments view, so the rows come
            // with display names.
            return DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where (folioid = @p0 or masterfolioid = @p0) and balanceaccounttypeno = '01' and not coalesce(isvoid, false) order by occurdate", folioId);
        }

        /// <summary>
        /// 取一笔账目
        /// </summary>
        public AccountDataSet.ChargePaymentsDataTable GetChargepaymentsBychargePaymentId(Guid chargePaymentId)
        {
            // Returns an empty table if no entry has this id.
            return DbHelper.Fill(new AccountDataSet.ChargePaymentsDataTable(), "select * from chargepayments where id = @p0", chargePaymentId);
        }

        /// <summary>
        /// 结账单下的账目
        /// </summary>
        public AccountDataSet.V_CurrentChargePaymentDataTable GetV_ChargePaymentByBalanceTickeId(Guid balanceTicketId)
        {
            // Reads v_currentchargepayment rows tied to one balance ticket, oldest first.
            return DbHelper.Fill(new AccountDataSet.V_CurrentChargePaymentDataTable(),
                "select * from v_currentchargepayment where balanceticketid = @p0 order by occurdate", balanceTicketId);
        }

        /// <summary>
        /// 入账查询：按房号、账目号、借/贷、营业时间段、收银员（均为 like）查账目
        /// </summary>
        public AccountDataSet.V_CurrentChargePaymentDataTable GetChargePayments(string roomNo, string no, bool isDebit, bool isCredit,
            DateTime beginTime, DateTime endTime, string cashierNo, string description)
        {
            // isDebit selects type '02' and isCredit type '01'; with both false no row passes. The
            // times are widened to whole days: the begin time becomes midnight and the end time
            // becomes one tick before the next midnight, so a search over one day with end 09:00
            // still covers that day up to 23:59:59.9999999. Text filters become prefix patterns
            // through Like.
            return DbHelper.Fill(new AccountDataSet.V_CurrentChargePaymentDataTable(),
                "select * from v_currentchargepayment where coalesce(roomno, '') like @p0 and coalesce(chargepaymentno, '') like @p1 " +
                "and ((@p2 and balanceaccounttypeno = '02') or (@p3 and balanceaccounttypeno = '01')) " +
                "and occurdate >= @p4 and occurdate <= @p5 and coalesce(cashierno, '') like @p6 and coalesce(description, '') like @p7 order by occurdate",
                Like(roomNo), Like(no), isDebit, isCredit, beginTime.Date, endTime.Date.AddDays(1).AddTicks(-1), Like(cashierNo), Like(description));
        }

        /// <summary>
        /// 交班报表：营业日某班次（-1 为全部班次）的账目
        /// </summary>
        public AccountDataSet.V_CurrentChargePaymentDataTable GetV_CurrentChargePaymentsByWorkShift(DateTime businessDate, int workShiftId)
        {
            // Both sides are cast to date, so the time of day in businessDate plays no part;
            // passing -1 as workShiftId makes the first OR branch true and returns every shift.
            return DbHelper.Fill(new AccountDataSet.V_CurrentChargePaymentDataTable(),
                "select * from v_currentchargepayment where businessdate::date = @p0::date and (@p1 = -1 or workshiftid = @p1) order by occurdate", businessDate, workShiftId);
        }

        /// <summary>
        /// 交班报表：营业日某班次（-1 为全部班次）按付款方式的收款小计
        /// </summary>
        public AccountDataSet.V_SumChargePaymentsByMethodDataTable GetV_SumChargePaymentsByMethod(DateTime businessDate, int workShiftId)
        {
            // Same day and shift rule as the query above; the ordering groups rows by shift, then
            // employee, then payment item.
            return DbHelper.Fill(new AccountDataSet.V_SumChargePaymentsByMethodDataTable(),
                "select * from v_sumchargepaymentsbymethod where businessdate::date = @p0::date and (@p1 = -1 or workshiftid = @p1) order by workshiftname, employeename, itemname", businessDate, workShiftId);
        }

        /// <summary>
        /// Turns user search text into a like pattern: null or empty matches everything, text that
        /// already holds "%" is kept as the caller's own pattern, and other text becomes a prefix
        /// match.
        /// </summary>
        private static string Like(string s)
        {
            // Examples: "" or null gives "%", "10" gives "10%" (matching 10, 101, 1008), and "%01"
            // stays as it is.
            return string.IsNullOrEmpty(s) ? "%" : (s.Contains("%") ? s : s + "%");
        }

        /// <summary>
        /// 账户的收支合计：itemCount 笔数，debit 消费，Credit 付款，balance 余额（付款 − 消费）
        /// </summary>
        public Dictionary<string, string> GetChargePaymentsSummary(Guid masterFolioId)
        {
            // Takes entries on the folio and its sub-folios, leaves out void ones, and also drops
            // entries whose chargepayments row has a returncommissionid, so those entries do not
            // reach the totals.
            AccountDataSet.V_ChargePaymentsDataTable dt = DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where (folioid = @p0 or masterfolioid = @p0) and not coalesce(isvoid, false) " +
                "and chargepaymentid in (select id from chargepayments where returncommissionid is null)", masterFolioId);
            // Totals are kept as decimal, so money sums avoid binary floating-point rounding.
            decimal debit = 0, credit = 0;
            // A row may carry only a debit or only a credit; the null check on each side stops the
            // typed-row accessor from throwing on the empty column.
            foreach (AccountDataSet.V_ChargePaymentsRow row in dt)
            {
                debit += row.IsDebitNull() ? 0 : row.Debit;
                credit += row.IsCreditNull() ? 0 : row.Credit;
            }
            // Amounts are returned as formatted strings, so callers display them rather than
            // compute with them.
            Dictionary<string, string> sum = new Dictionary<string, string>();
            // itemCount is the number of rows kept after the void and commission filters, whether
            // debit or credit.
            sum.Add("itemCount", dt.Count.ToString());
            // "0.00" always gives two decimals; the decimal separator follows the current culture.
            sum.Add("debit", debit.ToString("0.00"));
            // The key is "Credit" with a capital C while the other keys are lower case; lookups
            // must match the case exactly.
            sum.Add("Credit", credit.ToString("0.00"));
            // Balance is payments minus charges: 500 paid against 320 charged gives "180.00", and
            // an account owing money shows a negative value.
            sum.Add("balance", (credit - debit).ToString("0.00"));
            // With no rows, all four values are zero: "0", "0.00", "0.00", "0.00".
            return sum;
        }

        /// <summary>
        /// 账户按项目汇总
        /// </summary>
        public AccountDataSet.ufnLedgerSummaryByChargeDataTable GetLedgerSummaryByCharge(Guid folioId)
        {
            // Goes through the generated table adapter rather than DbHelper; a new adapter is
            // created for each call.
            return new HsHotelDAL.HotelDAL.AccountDataSetTableAdapters.ufnLedgerSummaryByChargeTableAdapter().GetLedgerSummaryByCharge(folioId);
        }

        /// <summary>
        /// 账户按房间汇总
        /// </summary>
        public AccountDataSet.ufnLedgerSummaryByRoomDataTable GetLedgerSummaryByRoom(Guid folioId)
        {
            // Calls the database function ufnledgersummarybyroom with the folio id and loads its
            // result set.
            return DbHelper.Fill(new AccountDataSet.ufnLedgerSummaryByRoomDataTable(), "select * from ufnledgersummarybyroom(@p0)", folioId);
        }

        /// <summary>
        /// 宾客在本账户已入的全天房费
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable GetDayRoomRateByRegistrationGuestId(Guid registrationGuestId)
        {
            // Day-rate charges (item 2) posted for this guest, on any folio.
            return RoomRates("registrationguestid = @p0", DayRoomRateChargeId, registrationGuestId);
        }

        /// <summary>
        /// 房间在账户上已入的全天房费
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable GetDayRoomRateByRoomNo(string roomNo, Guid folioId)
        {
            // Day-rate charges for the room on this folio or on its sub-folios.
            return RoomRates("roomno = @p0 and (folioid = @p1 or masterfolioid = @p1)", DayRoomRateChargeId, roomNo, folioId);
        }

        /// <summary>
        /// 团体房间在团体账户上已入的全天房费（房间或宾客）
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable GetDayRoomRateByRoomNoFolioid4GroupRoom(string roomNo, Guid groupFolioId, Guid registrationGuestId)
        {
            // Matches either the room on the group folio alone (not its sub-folios) or any
            // day-rate charge of the given guest, so a guest's charges count even when posted
            // under another room.
            return RoomRates("((roomno = @p0 and folioid = @p1) or registrationguestid = @p2)", DayRoomRateChargeId, roomNo, groupFolioId, registrationGuestId);
        }

        /// <summary>
        /// 宾客已入的钟点房费
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable GetHourRoomRateByRegistrationGuestId(Guid registrationGuestId)
        {
            // Hour-rate charges (item 3) posted for this guest.
            return RoomRates("registrationguestid = @p0", HourRoomRateChargeId, registrationGuestId);
        }

        /// <summary>
        /// 房间在账户上已入的钟点房费
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable GetHourRoomRateByRoomNo(string roomNo, Guid folioId)
        {
            // Same room and folio rule as the day-rate lookup, for charge item 3.
            return RoomRates("roomno = @p0 and (folioid = @p1 or masterfolioid = @p1)", HourRoomRateChargeId, roomNo, folioId);
        }

        private AccountDataSet.V_ChargePaymentsDataTable RoomRates(string where, int chargeId, params object[] args)
        {
            // One extra slot holds the charge id after the caller's arguments.
            object[] all = new object[args.Length + 1];
            // Copies the caller's values into the first positions so their placeholder numbers
            // stay the same.
            args.CopyTo(all, 0);
            // For GetDayRoomRateByRoomNo, args is [roomNo, folioId], so all becomes [roomNo,
            // folioId, 2] and the charge id binds to @p2.
            all[args.Length] = chargeId;
            // Type '02' keeps only charges (debits), and void entries are left out; the item
            // filter is itemid = @pN, where N is args.Length.
            return DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where " + where + " and balanceaccounttypeno = '02' and itemid = @p" + args.Length +
                " and not coalesce(isvoid, false) order by occurdate", all);
        }

        /// <summary>
        /// 账户的结账单
        /// </summary>
        public AccountDataSet.V_BalanceTicketsDataTable GetBalanceTicketsByFolioid(Guid folioId)
        {
            // Every balance ticket of the folio, void ones included, oldest first.
            return DbHelper.Fill(new AccountDataSet.V_BalanceTicketsDataTable(),
                "select * from v_balancetickets where folioid = @p0 order by occurdate", folioId);
        }

        /// <summary>
        /// 取一张结账单
        /// </summary>
        public AccountDataSet.BalanceTicketsDataTable GetBalanceTicketsById(Guid balanceTicketId)
        {
            // Raw balancetickets row for one ticket; an unknown id gives an empty table.
            return DbHelper.Fill(new AccountDataSet.BalanceTicketsDataTable(), "select * from balancetickets where id = @p0", balanceTicketId);
        }

        /// <summary>
        /// 已结账务：有效结账单（按结账单号、房号 like 查）
        /// </summary>
        public AccountDataSet.V_BalanceTicketsDataTable GetPermanentFolios(string no, string roomNo)
        {
            // Leaves out void tickets; both filters are prefix patterns built by Like, and the
            // newest tickets come first.
            return DbHelper.Fill(new AccountDataSet.V_BalanceTicketsDataTable(),
                "select * from v_balancetickets where not coalesce(isvoid, false) and coalesce(no, '') like @p0 and coalesce(roomno, '') like @p1 order by occurdate desc",
                Like(no), Like(roomNo));
        }

        /// <summary>
        /// 主账户的结账单（每张一行）
        /// </summary>
        public AccountDataSet.Hotel_V_AllBalanceTickets4SingleDataTable dtVAllBalanceTickets4Single(Guid masterFolioId)
        {
            // Reads the hotel_v_allbalancetickets4single view for all tickets under one master
            // folio, oldest first.
            return DbHelper.Fill(new AccountDataSet.Hotel_V_AllBalanceTickets4SingleDataTable(),
                "select * from hotel_v_allbalancetickets4single where masterfolioid = @p0 order by occurdate", masterFolioId);
        }

        /// <summary>
        /// 账户或结账单的账目（byBalanceTicket 为真时按结账单查）
        /// </summary>
        public AccountDataSet.Hotel_ChargePaymentsByFolioidOrBalanceTicketIdDataTable getChargePaymentsByFolioidOrBalanceTicketId(Guid? folioId, Guid? balanceTicketId, bool byBalanceTicket)
        {
            // Exactly one of the two function arguments is sent and the other is null: the folio
            // id when byBalanceTicket is false, the ticket id when it is true. The object casts
            // let the conditional expressions mix a Guid? with null.
            return DbHelper.Fill(new AccountDataSet.Hotel_ChargePaymentsByFolioidOrBalanceTicketIdDataTable(),
                "select * from hotel_chargepaymentsbyfolioidorbalanceticketid(@p0, @p1)",
                byBalanceTicket ? (object)null : folioId, byBalanceTicket ? (object)balanceTicketId : null);
        }

        /// <summary>
        /// 账户的挂账记录
        /// </summary>
        public CheckInDataSet.SuspendFoliosDataTable GetSuspendFoliosByFolioid(Guid folioId)
        {
            // Suspension records come from the check-in dataset, oldest first by suspendtime.
            return DbHelper.Fill(new CheckInDataSet.SuspendFoliosDataTable(), "select * from suspendfolios where folioid = @p0 order by suspendtime", folioId);
        }
    }
}
