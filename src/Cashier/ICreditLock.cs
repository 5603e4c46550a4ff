using System;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 会员储值冻结（预授权）记录的读取
    /// </summary>
    public interface ICreditLock
    {
        /// <summary>
        /// 主账户（含其子账户）的冻结记录
        /// </summary>
        AccountDataSet.Hotel_CreditLockDataTable GetCreditLockByMasterFolioId(Guid masterFolioId);
    }
}
