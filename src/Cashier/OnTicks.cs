/*
 * Maintains the onticks rows that record which customer a signed-bill charge is posted to. Rows
 * are deleted by consume number and looked up by charge payment Id.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 签单（挂账给单位/联系人）记录：GuestFolio.PaymentOnTicket 入账时记一行（consumeno 为账目单号）
    /// </summary>
    public class OnTicks
    {
        /// <summary>
        /// 删除一笔签单记录（签单账目撤回、冲掉时）
        /// </summary>
        public void DeleteOnTicketsByConsumeNo(string consumeNo)
        {
            DbHelper.Execute("delete from onticks where consumeno = @p0", consumeNo);
        }

        /// <summary>
        /// 签单账目挂给了哪个单位/联系人（无则 Guid.Empty）
        /// </summary>
        public Guid QueryCustomerIdByChargePaymentId(Guid chargePaymentId)
        {
            object id = DbHelper.Scalar("select customerid from onticks where chargepaymentid = @p0", chargePaymentId);
            // No matching row gives Guid.Empty, so callers test for that instead of null.
            return id == null ? Guid.Empty : (Guid)id;
        }
    }
}
