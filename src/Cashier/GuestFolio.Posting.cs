/*
 * Posts entries to guest folios: payments and refunds, charges, derates, adjustments against an
 * earlier entry, transfers between folios and on-ticket payments. It also reads the balance a
 * charge is checked against. Each posting method takes the same path: OpenFolio loads the target
 * folio and can reject a closed one, NewChargePayment builds a new chargepayments row with number,
 * master folio, room, business date, shift and cashier, and Save inserts it and returns the
 * matching v_chargepayments row. Adjustments link the new row to the original through Comment6,
 * which later adjustments sum to cap what may still be struck. Transfers tag both legs with the
 * original id in Comment5.
 */
using System;
using System.Collections.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 宾客账务：入账（押金/付款、消费、减免、冲账、转账）
    /// </summary>
    public partial class GuestFolio
    {
        /// <summary>付款（BalanceAccountTypeNo）</summary>
        public const string PaymentTypeNo = "01";
        /// <summary>消费（BalanceAccountTypeNo）</summary>
        public const string ChargeTypeNo = "02";
        /// <summary>签单（挂账给单位/联系人）的付款方式 Id</summary>
        public const int OnTicketPaymentMethodId = (int)Obneza.Common.EnumPaymentMethods.OnTicket;

        /// <summary>
        /// Signature image attached by every later EnterCharge call; it stays set across calls
        /// until the caller assigns null.
        /// </summary>
        private byte[] mBmpHandPen;

        /// <summary>
        /// 入消费时客人的手写签名图片（为 null 时不存签名）
        /// </summary>
        public byte[] BmpHandPen
        {
            get { return mBmpHandPen; }
            set { mBmpHandPen = value; }
        }

        /// <summary>
        /// 入一笔付款（押金；负数为退款）
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable EnterPayment(string roomNo, Guid registrationGuestId, Guid folioId, int paymentMethodId,
            decimal amount, string description, int status, string cardNo)
        {
            // Short overload: the cashier is the current operator (Guid.Empty when none), with no
            // club card and no comment, and the folio must still be open.
            return EnterPayment(roomNo, registrationGuestId, folioId, paymentMethodId, amount, description, CurrentOperatorId(), cardNo, null, status, "", false);
        }

        /// <summary>
        /// 入一笔付款（押金；负数为退款），指定收银员、会员卡号、备注
        /// </summary>
        /// <param name="isReturnDeposit">结账退押金（账户已到结账时也可入）</param>
        public AccountDataSet.V_ChargePaymentsDataTable EnterPayment(string roomNo, Guid registrationGuestId, Guid folioId, int paymentMethodId,
            decimal amount, string description, Guid cashierId, string cardNo, string clubCardNo, int status, string comment, bool isReturnDeposit)
        {
            // A checkout deposit refund passes mustBeOpen false so it can post to a folio already
            // marked closed; other payments are rejected on a closed folio.
            AccountDataSet.FoliosRow folio = OpenFolio(folioId, !isReturnDeposit);
            // Payments carry the amount in Credit with Debit 0, so an amount of -200 lands as a
            // credit of -200, which is the refund.
            AccountDataSet.ChargePaymentsRow row = NewChargePayment(folio, registrationGuestId, roomNo, null, PaymentTypeNo, paymentMethodId, 0, amount, description);
            row.CashierId = cashierId;
            row.Status = status;
            if (!string.IsNullOrEmpty(cardNo)) row.CardNo = cardNo;
            if (!string.IsNullOrEmpty(clubCardNo)) row.Comment1 = clubCardNo;
            if (!string.IsNullOrEmpty(comment)) row.Comment = comment;
            // The club card number wins over the plain card number when both are given; it is the
            // card charged below.
            string card = string.IsNullOrEmpty(clubCardNo) ? cardNo : clubCardNo;
            // 会员储值：同一事务中从卡上扣款（负数退回卡上）并记储值流水，卡不能付时不入账；不知卡号的退款（如按项目冲账）只入账
            if (paymentMethodId != (int)Obneza.HsHotelDAL.HotelDAL.EnumPaymentMethods.MembershipCard || (amount < 0 && string.IsNullOrEmpty(card))) return Save(row);
            AccountDataSet.V_ChargePaymentsDataTable result = null;
            DbHelper.InTransaction(delegate
            {
                // row.No was assigned by NewChargePayment, so the card ledger entry and the folio
                // entry share the same number.
                string error = new Obneza.CRM.ClubCardLedger().Pay(card, amount, row.No);
                if (error != null) throw new Exception(error);
                result = Save(row);
            });
            return result;
        }

        /// <summary>
        /// 入一笔消费（账户余额检查由界面按 GetBalance 做）
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable EnterCharge(string roomNo, Guid registrationGuestId, Guid folioId, string no, int chargeId,
            decimal amount, string description, string comment, string reference)
        {
            // The charge goes to the folio that pays for this item, which may be the group folio
            // or the master folio rather than folioId; see PayingFolioId.
            AccountDataSet.FoliosRow folio = OpenFolio(PayingFolioId(folioId, chargeId), true);
            // Charges carry the amount in Debit with Credit 0.
            AccountDataSet.ChargePaymentsRow row = NewChargePayment(folio, registrationGuestId, roomNo, no, ChargeTypeNo, chargeId, amount, 0, description);
            if (!string.IsNullOrEmpty(comment)) row.Comment = comment;
            if (!string.IsNullOrEmpty(reference)) row.Reference = reference;
            AccountDataSet.V_ChargePaymentsDataTable result = Save(row);
            // The signature row is written only after Save and is keyed by the new row's Id with
            // business type ChargePayment.
            if (mBmpHandPen != null)
            {
                DbHelper.Execute("insert into handpens (id, businessid, businesstype, photo, occurdate) values (@p0, @p1, @p2, @p3, @p4)",
                    Guid.NewGuid(), row.Id, "ChargePayment", mBmpHandPen, DateTime.Now);
            }
            return result;
        }

        /// <summary>
        /// 团体会议费入团体账户（Tag 记会议预订 Id），会议预订改为已入账
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable EnterCharge4GroupMeeting(string roomNo, Guid registrationGroupId, Guid groupFolioId, string no,
            int chargeId, decimal amount, string description, string comment, string reserveMeetingId)
        {
            // Meeting fees go straight to the group folio with no guest on the row, so when roomNo
            // is empty NewChargePayment takes the room from the folio's registration form.
            AccountDataSet.FoliosRow folio = OpenFolio(groupFolioId, true);
            AccountDataSet.ChargePaymentsRow row = NewChargePayment(folio, null, roomNo, no, ChargeTypeNo, chargeId, amount, 0, description);
            if (!string.IsNullOrEmpty(comment)) row.Comment = comment;
            // Tag holds the meeting reservation id; EnterCharge4GroupMeetingCheckOut looks for it
            // to tell which meetings are already posted.
            row.Tag = reserveMeetingId;
            AccountDataSet.V_ChargePaymentsDataTable result = Save(row);
            // The reservation id is compared as text against the id cast to varchar, matching how
            // it is stored in Tag.
            DbHelper.Execute("update reservemeeting set status = @p1 where id::varchar = @p0", reserveMeetingId, Meeting.Meeting.StatusPosted);
            return result;
        }

        /// <summary>
        /// 团体结账前把未入账的会议费（会议预订的费用）入团体账户
        /// </summary>
        public void EnterCharge4GroupMeetingCheckOut(Guid registrationGroupId)
        {
            // A null result means the group has no folio, which stops checkout posting before any
            // meeting is read.
            object folioId = DbHelper.Scalar("select folioid from registrationgroups where id = @p0", registrationGroupId);
            if (folioId == null) throw new Exception("团体账户不存在！");
            // Picks the group's meetings with a non-zero rate that have no non-void entry tagged
            // with their id. A meeting already posted is skipped on a second run, while one whose
            // entry was voided is posted again.
            System.Data.DataTable meetings = DbHelper.Fill(new System.Data.DataTable(),
                "select m.id, m.rate from reservemeeting m where m.registrationgroupid = @p0 and coalesce(m.rate, 0) <> 0 " +
                "and not exists (select 1 from chargepayments c where c.tag = m.id::varchar and not coalesce(c.isvoid, false))", registrationGroupId);
            foreach (System.Data.DataRow m in meetings.Rows)
            {
                // Each meeting becomes one charge of its rate on item MeetingChargeId, described
                // with the current business date; a rate of 800 gives a single debit of 800 on the
                // group folio.
                EnterCharge4GroupMeeting(null, registrationGroupId, (Guid)folioId, "", MeetingChargeId, Convert.ToDecimal(m["rate"]),
                    HotelEnvironmentSetting.HotelBusinessDate.ToString("yyyy-MM-dd") + "会议费结账入账。", "", m["id"].ToString());
            }
        }

        /// <summary>会议费的消费项目 Id（Charges：其他）</summary>
        public const int MeetingChargeId = 7;

        /// <summary>
        /// 减免：入一笔负的消费，记批准人与减免原因 Id
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable EnterDerate(Guid registrationGuestId, Guid folioId, int chargeId, decimal amount,
            string description, Guid derateApproverId, int derateId)
        {
            // Zero and negative amounts are refused because the sign is flipped below: 50 becomes
            // a debit of -50 on the chosen item.
            if (amount <= 0) throw new Exception("减免金额必须大于零！");
            AccountDataSet.FoliosRow folio = OpenFolio(folioId, true);
            AccountDataSet.ChargePaymentsRow row = NewChargePayment(folio, registrationGuestId, null, null, ChargeTypeNo, chargeId, 0 - amount, 0, description);
            // Marked as an adjustment; the approver is kept in DerateApproverId and the reason id
            // is kept as text in Tag.
            row.IsAdjustmentBalance = true;
            row.DerateApproverId = derateApproverId;
            row.Tag = derateId.ToString();
            return Save(row);
        }

        /// <summary>
        /// 冲账：对原账目入一笔相反的账（amount 为负），原账目记为已冲；冲的金额不能超过原账目未冲的部分
        /// </summary>
        /// <param name="isStrikeABalance">原账目记为冲账</param>
        public AccountDataSet.V_ChargePaymentsDataTable AdjustmentBalance(Guid folioId, string balanceAccountTypeNo, string no, int itemId, bool isDebit,
            decimal amount, string description, Guid originalChargePaymentId, bool isStrikeABalance, Guid approverId)
        {
            // The original entry must exist, must not be void and must not yet be settled on a
            // balance ticket.
            AccountDataSet.ChargePaymentsDataTable orig = GetChargepaymentsBychargePaymentId(originalChargePaymentId);
            if (orig.Rows.Count == 0) throw new Exception("原账目不存在！");
            AccountDataSet.ChargePaymentsRow o = orig[0];
            if (!o.IsIsVoidNull() && o.IsVoid) throw new Exception("原账目已作废，不能冲账！");
            if (!o.IsBalanceTicketIdNull()) throw new Exception("原账目已结账，不能冲账！");
            // For a payment the base is the original Credit, for anything else the original Debit;
            // a null amount counts as 0.
            decimal original = balanceAccountTypeNo == PaymentTypeNo ? (o.IsCreditNull() ? 0 : o.Credit) : (o.IsDebitNull() ? 0 : o.Debit);
            // Totals the earlier non-void adjustments whose Comment6 points at the original, using
            // each row's own Credit when it is a payment row and its Debit otherwise.
            decimal struck = Convert.ToDecimal(DbHelper.Scalar(
                "select coalesce(sum(case when balanceaccounttypeno = '01' then credit else debit end), 0) from chargepayments where comment6 = @p0 and not coalesce(isvoid, false)",
                originalChargePaymentId.ToString()) ?? 0m);
            // The amount must be non-zero, opposite in sign to the original, and no larger in size
            // once added to earlier adjustments. Example: original debit 100 with earlier
            // adjustments of -30. Then -50 passes because |-80| <= 100, while -80 fails because
            // |-110| > 100, and the message shows 70 still open.
            if (amount == 0 || Math.Sign(amount) == Math.Sign(original) || Math.Abs(amount + struck) > Math.Abs(original))
                throw new Exception("冲账金额不能超过原账目金额" + (original + struck).ToString("0.00") + "！");

            // mustBeOpen is false, so adjustments can post to a closed folio; the folio, guest and
            // room are all taken from the original row.
            AccountDataSet.FoliosRow folio = OpenFolio(o.FolioId, false);
            AccountDataSet.ChargePaymentsRow row = NewChargePayment(folio, o.IsRegistrationGuestIdNull() ? (Guid?)null : o.RegistrationGuestId,
                o.IsRoomNoNull() ? null : o.RoomNo, no, balanceAccountTypeNo, itemId,
                balanceAccountTypeNo == PaymentTypeNo ? 0 : amount, balanceAccountTypeNo == PaymentTypeNo ? amount : 0, description);
            row.IsDebit = isDebit;
            row.IsAdjustmentBalance = true;
            row.IsStrikeABalance = isStrikeABalance;
            row.DerateApproverId = approverId;
            // Comment6 links this row to the original; the sum above relies on it to cap later
            // adjustments.
            row.Comment6 = originalChargePaymentId.ToString();
            // Keeps the original's status instead of the 0 that NewChargePayment sets.
            if (!o.IsStatusNull()) row.Status = o.Status;
            AccountDataSet.V_ChargePaymentsDataTable result = Save(row);
            // The original is flagged only after the new row is saved.
            if (isStrikeABalance)
                DbHelper.Execute("update chargepayments set isstrikeabalance = true where id = @p0", originalChargePaymentId);
            return result;
        }

        /// <summary>
        /// 积分兑换房费：冲掉房费并从会员卡扣积分
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable AdjustmentBalance4Scores(Guid folioId, string balanceAccountTypeNo, string no, int itemId, bool isDebit,
            decimal amount, string description, Guid cashierId, int workShiftId, DateTime businessDate, Guid originalChargePaymentId, Guid approverId,
            string clubCardNo, decimal scores, Guid guestId)
        {
            // Reads the card's current score, with a missing card or null score counting as 0, and
            // refuses when fewer points remain than requested.
            decimal left = Convert.ToDecimal(DbHelper.Scalar("select coalesce(score, 0) from clubcards where clubcardno = @p0", clubCardNo) ?? 0m);
            if (left < scores) throw new Exception("会员卡积分不足！");
            // Always strikes the original (isStrikeABalance true), under the same amount and sign
            // rules as AdjustmentBalance.
            AccountDataSet.V_ChargePaymentsDataTable result = AdjustmentBalance(folioId, balanceAccountTypeNo, no, itemId, isDebit, amount, description,
                originalChargePaymentId, true, approverId);
            // Overwrites the cashier, shift and business date set by NewChargePayment with the
            // passed values. It also stores the card number in Comment1 and the points in
            // Comment2, formatted 0.## so 300 stays 300 and 12.5 stays 12.5.
            DbHelper.Execute("update chargepayments set cashierid = @p1, workshiftid = @p2, businessdate = @p3, comment1 = @p4, comment2 = @p5 where id = @p0",
                result[0].ChargePaymentId, cashierId, workShiftId, businessDate, clubCardNo, scores.ToString("0.##"));
            // Deducts the points: with 800 on the card and 300 used, 500 remain.
            DbHelper.Execute("update clubcards set score = coalesce(score, 0) - @p1 where clubcardno = @p0", clubCardNo, scores);
            return result;
        }

        /// <summary>
        /// 多单据转账：所选账目从源账户转入目标账户（源账户入相反的账，目标账户入同样的账，都记为转账）
        /// </summary>
        /// <param name="isMarkSource">原账目记为已转账</param>
        public void Transfer4MBill(AccountDataSet.V_GuestFoliosRow fromFolio, AccountDataSet.V_GuestFoliosRow toFolio, string no, int itemId, bool isDebit,
            string reason, bool isMarkSource, IList<AccountDataSet.V_ChargePaymentsRow> bills)
        {
            // The two folios must differ and both must be open before any entry is touched.
            if (fromFolio.FolioId == toFolio.FolioId) throw new Exception("不能转入同一账户！");
            AccountDataSet.FoliosRow source = OpenFolio(fromFolio.FolioId, true);
            AccountDataSet.FoliosRow target = OpenFolio(toFolio.FolioId, true);
            foreach (AccountDataSet.V_ChargePaymentsRow bill in bills)
            {
                // Each selected entry is reloaded, so a change made since selection (void, settled
                // or already transferred) stops the transfer with a request to reselect.
                AccountDataSet.ChargePaymentsDataTable cur = GetChargepaymentsBychargePaymentId(bill.ChargePaymentId);
                if (cur.Rows.Count == 0 || (!cur[0].IsIsVoidNull() && cur[0].IsVoid) || !cur[0].IsBalanceTicketIdNull()
                    || (!cur[0].IsIsTransferNull() && cur[0].IsTransfer))
                    throw new Exception("账务明细有变化，请重新选择！");
                AccountDataSet.ChargePaymentsRow o = cur[0];
                // Null amounts count as 0, so both legs can be built from plain numbers.
                decimal debit = o.IsDebitNull() ? 0 : o.Debit, credit = o.IsCreditNull() ? 0 : o.Credit;
                string desc = "转账：" + reason;

                // Source leg: same type and item with Debit and Credit negated, keeping the
                // original guest and room; a debit of 200 becomes -200 here.
                AccountDataSet.ChargePaymentsRow outRow = NewChargePayment(source, o.IsRegistrationGuestIdNull() ? (Guid?)null : o.RegistrationGuestId,
                    o.IsRoomNoNull() ? null : o.RoomNo, null, o.BalanceAccountTypeNo, o.ItemId, 0 - debit, 0 - credit, desc + " 转入 " + (toFolio.IsRoomNoNull() ? toFolio.ACano : toFolio.RoomNo));
                outRow.IsTransfer = true;
                // Both legs carry the original entry's id in Comment5 so they can be traced back
                // to it.
                outRow.Comment5 = o.Id.ToString();
                Save(outRow);

                // Target leg: the same Debit and Credit as the original, assigned to the target
                // folio's guest and room, so the two legs net to zero across the folios.
                AccountDataSet.ChargePaymentsRow inRow = NewChargePayment(target, toFolio.IsRegistrationGuestIdNull() ? (Guid?)null : toFolio.RegistrationGuestId,
                    toFolio.IsRoomNoNull() ? null : toFolio.RoomNo, null, o.BalanceAccountTypeNo, o.ItemId, debit, credit,
                    desc + " 由 " + (fromFolio.IsRoomNoNull() ? fromFolio.ACano : fromFolio.RoomNo) + " 转来");
                inRow.IsTransfer = true;
                inRow.Comment5 = o.Id.ToString();
                Save(inRow);

                // Without isMarkSource the original keeps IsTransfer false and can be selected
                // again, since the reload check above reads that flag.
                if (isMarkSource)
                    DbHelper.Execute("update chargepayments set istransfer = true where id = @p0", o.Id);
            }
        }

        /// <summary>
        /// 签单：把余额挂到单位/联系人（customerId）名下，入一笔签单付款
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable PaymentOnTicket(Guid registrationGuestId, decimal amount, int status, Guid customerId)
        {
            // The folio comes from the guest's registration form; a missing one throws before
            // anything is posted.
            Guid folioId = FolioIdOfGuest(registrationGuestId);
            // Posted as an on-ticket payment through the short EnterPayment overload, so the
            // current operator is the cashier and the folio must be open.
            AccountDataSet.V_ChargePaymentsDataTable dt = EnterPayment(null, registrationGuestId, folioId, OnTicketPaymentMethodId, amount, "签单", status, null);
            // The onticks row ties the new entry's number and id to the customer who carries the
            // amount.
            DbHelper.Execute("insert into onticks (id, consumeno, chargepaymentid, customerid, amount, occurdate) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                Guid.NewGuid(), dt[0].ChargePaymentNo, dt[0].ChargePaymentId, customerId, amount, DateTime.Now);
            return dt;
        }

        /// <summary>
        /// 退签单：入一笔负的签单付款冲掉原签单账目（原账目记为冲账）
        /// </summary>
        public AccountDataSet.V_ChargePaymentsDataTable EnterPaymentOnTick4ReturnOnTick(Guid registrationGuestId, decimal amount, Guid cashierId, Guid chargePaymentId)
        {
            AccountDataSet.ChargePaymentsDataTable orig = GetChargepaymentsBychargePaymentId(chargePaymentId);
            if (orig.Rows.Count == 0) throw new Exception("原签单账目不存在！");
            // Uses the original's folio and the on-ticket method as item, and records cashierId as
            // the approver. AdjustmentBalance needs the opposite sign, so amount must be negative
            // against a positive on-ticket credit, e.g. -500 against 500.
            return AdjustmentBalance(orig[0].FolioId, PaymentTypeNo, "", OnTicketPaymentMethodId, false, amount, "退签单", chargePaymentId, true, cashierId);
        }

        /// <summary>
        /// 删除一笔账目（签单失败时撤回刚入的账）
        /// </summary>
        public void DeleteChargePaymentByChargePaymentId(Guid chargePaymentId)
        {
            // Only unsettled entries are removed; a settled id matches nothing and the call
            // returns without error.
            DbHelper.Execute("delete from chargepayments where id = @p0 and balanceticketid is null", chargePaymentId);
        }

        /// <summary>
        /// 入消费前取付账账户的余额（付款 − 消费）与冻结金额
        /// </summary>
        public decimal GetBalance(Guid folioId, int chargeId, Guid registrationGuestId, ref decimal lockAmount)
        {
            // Reads the balance of the folio that would pay for chargeId, the same folio
            // EnterCharge posts to.
            Guid paying = PayingFolioId(folioId, chargeId);
            // lockAmount totals the locks with status 1 on the paying folio and on folios whose
            // master is the paying folio.
            lockAmount = Convert.ToDecimal(DbHelper.Scalar(
                "select coalesce(sum(amount), 0) from hotel_creditlock where status = 1 and folioid in (select id from folios where masterfolioid = @p0 or id = @p0)", paying) ?? 0m);
            // Credit minus debit over non-void rows on the paying folio or with it as master
            // folio, leaving out rows with a returncommissionid; payments of 500 and charges of
            // 320 give 180.
            return Convert.ToDecimal(DbHelper.Scalar(
                "select coalesce(sum(coalesce(credit, 0) - coalesce(debit, 0)), 0) from chargepayments where (folioid = @p0 or masterfolioid = @p0) and not coalesce(isvoid, false) and returncommissionid is null",
                paying) ?? 0m);
        }

        #region 内部

        private static Guid CurrentOperatorId()
        {
            // Guid.Empty stands for no signed-in operator.
            return HsHotelEnvironment.CurrentOperator == null ? Guid.Empty : HsHotelEnvironment.CurrentOperator.Id;
        }

        /// <summary>
        /// 消费由谁付：账户属团体且该项目由团体付时为团体账户，否则为账户的主账户
        /// </summary>
        private Guid PayingFolioId(Guid folioId, int chargeId)
        {
            // The group folio is chosen only when the folio belongs to a group, the
            // chargespaidbygroup row for this item has ispaidbygroup set, and the group has a
            // folio.
            object groupFolio = DbHelper.Scalar(
                "select g.folioid from folios f join registrationgroups g on g.id = f.registrationgroupid " +
                "join chargespaidbygroup p on p.groupid = g.id and p.chargeid = @p1 where f.id = @p0 and p.ispaidbygroup and g.folioid is not null", folioId, chargeId);
            if (groupFolio != null) return (Guid)groupFolio;
            // Otherwise the folio's master folio is used, or the folio itself when no master is
            // returned.
            object master = DbHelper.Scalar("select masterfolioid from folios where id = @p0", folioId);
            return master == null ? folioId : (Guid)master;
        }

        /// <summary>
        /// 宾客所在房间的账户
        /// </summary>
        private Guid FolioIdOfGuest(Guid registrationGuestId)
        {
            // Goes through the guest's registration form, so a guest without a form, or a form
            // without a folio, throws.
            object id = DbHelper.Scalar("select rf.folioid from registrationguests rg join registrationforms rf on rf.id = rg.registrationformid where rg.id = @p0", registrationGuestId);
            if (id == null) throw new Exception("宾客账户不存在！");
            return (Guid)id;
        }

        /// <summary>
        /// 取账户；mustBeOpen 时账户须未结（已结、挂账的不能再入账）
        /// </summary>
        private AccountDataSet.FoliosRow OpenFolio(Guid folioId, bool mustBeOpen)
        {
            AccountDataSet.FoliosDataTable dt = GetFoliosByFolioId(folioId);
            if (dt.Rows.Count == 0) throw new Exception("账户不存在！");
            // Only the Closed status blocks posting; a null status or any other value lets entries
            // in.
            if (mustBeOpen && !dt[0].IsStatusNull() && dt[0].Status == (int)GuestFolioStatus.Closed)
                throw new Exception("账户已结账，不能入账！");
            return dt[0];
        }

        /// <summary>
        /// 新账目行：营业日期、班次、收银员取当前环境；房号缺省取宾客的房号
        /// </summary>
        internal AccountDataSet.ChargePaymentsRow NewChargePayment(AccountDataSet.FoliosRow folio, Guid? registrationGuestId, string roomNo, string no,
            string typeNo, int itemId, decimal debit, decimal credit, string description)
        {
            // Only a caller-supplied number is checked for duplicates; numbers generated by NewNo
            // are not checked.
            if (!string.IsNullOrEmpty(no) && DbHelper.Scalar("select 1 from chargepayments where no = @p0", no) != null)
                throw new Exception("单据号重复！");
            // The row goes into a fresh table so Save's Update sees it as a single new row to
            // insert.
            AccountDataSet.ChargePaymentsDataTable dt = new AccountDataSet.ChargePaymentsDataTable();
            AccountDataSet.ChargePaymentsRow row = dt.NewChargePaymentsRow();
            row.Id = Guid.NewGuid();
            row.No = string.IsNullOrEmpty(no) ? NewNo() : no;
            row.FolioId = folio.Id;
            // A folio without a master is its own master, so queries on masterfolioid also find
            // its rows.
            row.MasterFolioId = folio.IsMasterFolioIdNull() ? folio.Id : folio.MasterFolioId;
            // The guest id is kept only when it is non-empty and exists in registrationguests; an
            // unknown id leaves the row without a guest.
            if (registrationGuestId.HasValue && registrationGuestId.Value != Guid.Empty
                && DbHelper.Scalar("select 1 from registrationguests where id = @p0", registrationGuestId.Value) != null)
            {
                row.RegistrationGuestId = registrationGuestId.Value;
                if (string.IsNullOrEmpty(roomNo))
                    roomNo = DbHelper.Scalar("select roomno from registrationguests where id = @p0", registrationGuestId.Value) as string;
            }
            // Room fallback order: the passed roomNo, then the guest's room, then the room on the
            // folio's registration form, primary form first.
            if (string.IsNullOrEmpty(roomNo))
                roomNo = DbHelper.Scalar("select roomno from registrationforms where folioid = @p0 order by isprimaryform desc nulls last limit 1", folio.Id) as string;
            if (!string.IsNullOrEmpty(roomNo)) row.RoomNo = roomNo;
            row.BalanceAccountTypeNo = typeNo;
            row.ItemId = itemId;
            // IsDebit follows the type, true for charges and false for payments; callers such as
            // AdjustmentBalance override it afterwards.
            row.IsDebit = typeNo == ChargeTypeNo;
            row.Debit = debit;
            row.Credit = credit;
            row.OccurDate = DateTime.Now;
            // An unset business date (DateTime.MinValue) falls back to today.
            row.BusinessDate = HotelEnvironmentSetting.HotelBusinessDate == DateTime.MinValue ? DateTime.Today : HotelEnvironmentSetting.HotelBusinessDate;
            row.CashierId = CurrentOperatorId();
            if (HotelEnvironmentSetting.CurrentWorkShift != null) row.WorkShiftId = HotelEnvironmentSetting.CurrentWorkShift.Id;
            row.Description = description ?? "";
            // All flags start false and status starts at 0; the adjustment and transfer methods
            // set their own flags after this call.
            row.IsAdjustmentBalance = false;
            row.IsAutoPost = false;
            row.IsStrikeABalance = false;
            row.IsTransfer = false;
            row.IsVoid = false;
            row.Status = 0;
            dt.AddChargePaymentsRow(row);
            return row;
        }

        /// <summary>
        /// 账目单号：年月日时分秒毫秒
        /// </summary>
        internal static string NewNo()
        {
            // The short pause spaces consecutive calls so they are less likely to read the same
            // millisecond.
            System.Threading.Thread.Sleep(2);
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// 存入账目，返回带名称的该行
        /// </summary>
        internal AccountDataSet.V_ChargePaymentsDataTable Save(AccountDataSet.ChargePaymentsRow row)
        {
            // Inserts the row, then reloads it through v_chargepayments by id so callers get the
            // view's columns; callers read result[0] for the new number and id.
            DbHelper.Update(row.Table, "chargepayments");
            return DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(), "select * from v_chargepayments where chargepaymentid = @p0", row.Id);
        }

        #endregion
    }
}
