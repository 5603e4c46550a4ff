/*
 * Runs member-platform payment at checkout for one folio. A bill header in mBillData is created by
 * InitMemberOnLine_Class with a new id or refreshed by InitMemberOnLineCheckIn_Class. OpenForm,
 * MemberOnLine_UpLoadBill and backout send that header through MemberOnLine.Send. An accepted pay
 * answer is stored in hotel_whycardpayments under the header id, and backout deletes it once the
 * platform accepts the undo. Refused uploads and undos are logged for resending.
 */
using System;
using System.Collections.Generic;
using MemberOnLinePlatform;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 好会员结账：账单交会员平台，由会员在平台上付（储值、积分、卡券），付款记入 Hotel_WhyCardPayMents，结账后上传结账单
    /// </summary>
    public class MemberOnLine_Business_Checkout
    {
        /// <summary>
        /// Shared by all platform calls; it is null until a header is created, and each method that
        /// needs it creates one, throws or returns early.
        /// </summary>
        private MemberOnLineBillData mBillData;

        /// <summary>
        /// 当前好会员单据（未建时为 null）
        /// </summary>
        public MemberOnLineBillData MemberOnLine_BillData
        {
            get { return mBillData; }
        }

        /// <summary>
        /// 本次结账已由好会员付款（下次确认时不再提示）
        /// </summary>
        public bool IsCheckOutWHY { get; set; }

        /// <summary>
        /// 打开结账时建单据头：账户的账号、房号、会员卡号，应付为账户余额
        /// </summary>
        public void InitMemberOnLine_Class(AccountDataSet.V_GuestFoliosRow folio, decimal balance, bool isCheckOut)
        {
            // Each call starts a fresh bill with a new id and drops any earlier header.
            mBillData = new MemberOnLineBillData();
            mBillData.MemberOnLineId = Guid.NewGuid();
            Fill(folio, balance);
        }

        /// <summary>
        /// 结账前按会员余额重建单据头（单据 Id 不变）
        /// </summary>
        public void InitMemberOnLineCheckIn_Class(AccountDataSet.V_GuestFoliosRow folio, decimal balance, bool isCheckOut)
        {
            // Keeps an existing id so the platform sees the same bill; only the number, room, card
            // and amount are refreshed.
            if (mBillData == null)
            {
                mBillData = new MemberOnLineBillData();
                mBillData.MemberOnLineId = Guid.NewGuid();
            }
            Fill(folio, balance);
        }

        private void Fill(AccountDataSet.V_GuestFoliosRow folio, decimal balance)
        {
            // Null folio fields become empty strings, so the request carries empty values rather
            // than nulls.
            mBillData.BillNo = folio.IsACanoNull() ? "" : folio.ACano;
            mBillData.RoomNo = folio.IsRoomNoNull() ? "" : folio.RoomNo;
            mBillData.ClubCardNo = folio.IsClubCardNoNull() ? "" : folio.ClubCardNo;
            mBillData.PayAmount = balance;
        }

        /// <summary>
        /// 改单据应付金额
        /// </summary>
        public void UpdateMemberOnLine_PayAmount(decimal payAmount)
        {
            if (mBillData == null) throw new Exception("好会员单据未建立！");
            mBillData.PayAmount = payAmount;
        }

        /// <summary>
        /// 账户的客人是否用好会员卡入住（登记单记有好会员卡号）；isUpdScoreValue 为是否要回写积分（有会员卡号时）
        /// </summary>
        public bool IsWhyCard(Guid folioId, out string whyCardId, out bool isUpdScoreValue)
        {
            // Searches the folio, and folios with it as master, for a registration form with a
            // non-empty card id, preferring the primary form.
            whyCardId = DbHelper.Scalar("select rf.whycardid from registrationforms rf join folios f on f.id = rf.folioid " +
                "where (f.id = @p0 or f.masterfolioid = @p0) and coalesce(rf.whycardid, '') <> '' order by rf.isprimaryform desc nulls last limit 1", folioId) as string;
            isUpdScoreValue = !string.IsNullOrEmpty(whyCardId);
            // When no card id is found it becomes an empty string, and both the return value and
            // isUpdScoreValue are false.
            if (whyCardId == null) whyCardId = string.Empty;
            return isUpdScoreValue;
        }

        /// <summary>
        /// 请会员在平台上付本单据：平台答应后记付款（储值、积分、卡券）；平台拒绝时 infBack 为平台的说明
        /// </summary>
        public void OpenForm(AccountDataSet.V_GuestFoliosRow folio, ref string infBack)
        {
            // Without a header, one is built from the folio with the negated balance as the
            // amount, so a balance of -350 asks for 350.
            if (mBillData == null) InitMemberOnLine_Class(folio, folio.IsBalanceNull() ? 0 : 0 - folio.Balance, true);
            PlatformAnswer answer = MemberOnLine.Send("pay", Bill());
            // Any status other than 200 is a refusal: the platform message goes back in infBack
            // and nothing is stored.
            if (answer.Status != 200)
            {
                infBack = answer.Msg;
                return;
            }
            // On success the payment is stored under the header id and infBack is cleared.
            SavePayment(mBillData, answer);
            infBack = string.Empty;
        }

        /// <summary>
        /// 平台应答中的付款记入 Hotel_WhyCardPayMents（Id 为单据 Id）
        /// </summary>
        internal static void SavePayment(MemberOnLineBillData bill, PlatformAnswer answer)
        {
            DbHelper.Execute("insert into hotel_whycardpayments (id, clubcardno, paymoney, consumeamount, deltaamount, occurdate) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                bill.MemberOnLineId, bill.ClubCardNo, Amount(answer, "payMoney"), Amount(answer, "consumeAmount"), Amount(answer, "deltaAmount"), DateTime.Now);
        }

        private static decimal Amount(PlatformAnswer answer, string key)
        {
            string value;
            decimal d;
            // A missing Data map, a missing key or text that does not parse as a decimal gives 0.
            return answer.Data != null && answer.Data.TryGetValue(key, out value) && decimal.TryParse(value, out d) ? d : 0;
        }

        internal Dictionary<string, string> Bill()
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["billId"] = mBillData.MemberOnLineId.ToString();
            data["billNo"] = mBillData.BillNo;
            data["roomNo"] = mBillData.RoomNo;
            data["cardNo"] = mBillData.ClubCardNo;
            // Amounts are sent with two decimals, so 123.5 goes out as 123.50.
            data["amount"] = mBillData.PayAmount.ToString("0.00");
            return data;
        }

        /// <summary>
        /// 结账后把结账单交平台（会员积分按 payPrice 计）；平台不收时记下留待重传，返回是否交成
        /// </summary>
        public bool MemberOnLine_UpLoadBill(bool isWhyCard, string whyCardId, decimal payPrice, bool isUpdScoreValue, AccountDataSet.V_GuestFoliosRow folio)
        {
            // Returns false without contacting the platform when the folio has no card or no
            // header exists.
            if (!isWhyCard || mBillData == null) return false;
            Dictionary<string, string> data = Bill();
            // The upload adds the card id, the scoring amount, and 1 or 0 for whether to update
            // the score.
            data["whyCardId"] = whyCardId ?? "";
            data["payPrice"] = payPrice.ToString("0.00");
            data["updateScore"] = isUpdScoreValue ? "1" : "0";
            PlatformAnswer answer = MemberOnLine.Send("upload", data);
            if (answer.Status == 200) return true;
            // A refused upload is logged under checkout with the folio id so it can be sent again
            // later.
            MemberOnLine.LogBillError("checkout", mBillData, folio.FolioId, answer.Msg);
            return false;
        }

        /// <summary>
        /// 撤销平台上的单据（账务已不在时）：平台的付款记录作废
        /// </summary>
        public void backout(AccountDataSet.V_GuestFoliosRow folio)
        {
            // With no header there is nothing to undo.
            if (mBillData == null) return;
            PlatformAnswer answer = MemberOnLine.Send("backout", Bill());
            if (answer.Status != 200)
            {
                // On refusal the local payment record stays and the failure is logged.
                MemberOnLine.LogBillError("backout", mBillData, folio.FolioId, answer.Msg);
                return;
            }
            // The local payment is removed and the checkout flag cleared only after the platform
            // accepts the undo.
            DbHelper.Execute("delete from hotel_whycardpayments where id = @p0", mBillData.MemberOnLineId);
            IsCheckOutWHY = false;
        }
    }

    /// <summary>
    /// 好会员部分结账：结账单交平台时按部分结账的金额（取整）计
    /// </summary>
    public class MemberOnLine_Business_Part : MemberOnLine_Business_Checkout
    {
        /// <summary>
        /// 部分结账后把结账单交平台
        /// </summary>
        public bool MemberOnLine_UpLoadBill(bool isWhyCard, string whyCardId, bool isUpdScoreValue, int payPrice, AccountDataSet.V_GuestFoliosRow folio)
        {
            // The int amount converts to decimal and goes through the base upload unchanged, so
            // 500 goes out as 500.00.
            return MemberOnLine_UpLoadBill(isWhyCard, whyCardId, payPrice, isUpdScoreValue, folio);
        }
    }
}
