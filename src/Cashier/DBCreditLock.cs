/*
 * Reads the credit lock records of a master folio together with every folio that names it as
 * master, in lock order.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 会员储值冻结记录，存于 Hotel_CreditLock（状态 1 冻结，2 超时）
    /// </summary>
    public class DBCreditLock : ICreditLock
    {
        /// <summary>
        /// 主账户（含其子账户）的冻结记录
        /// </summary>
        public AccountDataSet.Hotel_CreditLockDataTable GetCreditLockByMasterFolioId(Guid masterFolioId)
        {
            // Records of all statuses are returned; the subquery matches the folio itself and its
            // sub-folios.
            return DbHelper.Fill(new AccountDataSet.Hotel_CreditLockDataTable(),
                "select * from hotel_creditlock where folioid in (select id from folios where id = @p0 or masterfolioid = @p0) order by lockdatetime", masterFolioId);
        }
    }
}
