/*
 * Tells whether a folio has any lock record still in status 1.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 会员储值冻结
    /// </summary>
    public class CreditLock
    {
        /// <summary>
        /// 账户有仍在冻结（状态 1）的会员储值
        /// </summary>
        public bool IsHasCreditLock(Guid folioId)
        {
            // limit 1 stops the query at the first match.
            return DbHelper.Scalar("select 1 from hotel_creditlock where folioid = @p0 and status = 1 limit 1", folioId) != null;
        }
    }
}
