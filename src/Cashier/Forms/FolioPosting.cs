using System;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 收银窗体共用的入账：向账户记一笔消费（借）或付款（贷），记录操作员、班次、营业日期
    /// </summary>
    internal static class FolioPosting
    {
        /// <summary>
        /// 入账一笔，返回新账目Id
        /// </summary>
        /// <param name="folioId">账户</param>
        /// <param name="roomNo">房号（可空）</param>
        /// <param name="balanceAccountTypeNo">01 付款 / 02 消费</param>
        /// <param name="itemId">付款方式Id或消费项目Id</param>
        /// <param name="amount">金额：消费记在借方，付款记在贷方（冲账为负数）</param>
        /// <param name="description">摘要</param>
        /// <param name="cardNo">卡号（可空）</param>
        /// <param name="comment">备注（可空）</param>
        /// <param name="isAdjustment">账务调整</param>
        /// <param name="isStrike">冲账</param>
        /// <param name="isTransfer">转账</param>
        /// <param name="reference">所冲、所转的原账目（可空）</param>
        public static Guid Post(Guid folioId, string roomNo, string balanceAccountTypeNo, int itemId, decimal amount,
            string description, string cardNo, string comment, bool isAdjustment, bool isStrike, bool isTransfer, string reference)
        {
            Guid id = Guid.NewGuid();
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            bool isDebit = balanceAccountTypeNo != "01";
            object cashierId = HsHotelEnvironment.CurrentOperator == null ? null : (object)HsHotelEnvironment.CurrentOperator.Id;
            object workShiftId = HotelEnvironmentSetting.CurrentWorkShift == null ? null : (object)HotelEnvironmentSetting.CurrentWorkShift.Id;
            int count = DbHelper.Execute(
                "insert into chargepayments (id, no, folioid, masterfolioid, registrationguestid, roomno, balanceaccounttypeno, itemid, " +
                "isdebit, debit, credit, occurdate, businessdate, cashierid, workshiftid, description, cardno, comment, reference, " +
                "isadjustmentbalance, isautopost, isstrikeabalance, istransfer, isvoid, status) " +
                "select @p0, @p1, f.id, coalesce(f.masterfolioid, f.id), " +
                "(select gf.registrationguestid from v_guestfolios gf where gf.folioid = f.id), @p2, @p3, @p4, " +
                "@p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, false, @p17, @p18, false, 0 from folios f where f.id = @p19",
                id, now.ToString("yyyyMMddHHmmssfff"), string.IsNullOrEmpty(roomNo) ? null : roomNo, balanceAccountTypeNo, itemId,
                isDebit, isDebit ? amount : 0m, isDebit ? 0m : amount, now, HsHotelEnvironment.BusinessDate.Date, cashierId, workShiftId,
                description, string.IsNullOrEmpty(cardNo) ? null : cardNo, string.IsNullOrEmpty(comment) ? null : comment,
                string.IsNullOrEmpty(reference) ? null : reference, isAdjustment, isStrike, isTransfer, folioId);
            if (count == 0)
            {
                throw new InvalidOperationException("账户不存在");
            }
            return id;
        }
    }
}
