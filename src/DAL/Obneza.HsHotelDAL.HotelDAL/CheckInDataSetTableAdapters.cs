/*
 * Reads a club card's current row from V_ClubCards by card number.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.HsHotelDAL.HotelDAL.CheckInDataSetTableAdapters
{
    /// <summary>
    /// 登记单 TableAdapter
    /// </summary>
    public partial class RegistrationFormsTableAdapter
    {
        /// <summary>
        /// 取会员卡的最新信息（积分、余额、卡类等以库中当前所存为准）
        /// </summary>
        /// <param name="clubCardNo">会员卡号</param>
        public CRMBLLDataSet.V_ClubCardsDataTable QueryLatestCardInfo(string clubCardNo)
        {
            // Queried fresh on each call, so the figures reflect the database at call time; an
            // unknown number gives an empty table.
            return DbHelper.Fill(new CRMBLLDataSet.V_ClubCardsDataTable(),
                "select * from V_ClubCards where ClubCardNo = @p0", clubCardNo);
        }
    }
}
