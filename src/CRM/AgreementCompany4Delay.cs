/*
 * Returns the late-checkout (half-day room) rows set up for one agreement company as a typed
 * table, with the company id bound as @p0; an empty table means no settings.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 协议单位的延迟退房（半天房）时间
    /// </summary>
    public class AgreementCompany4Delay
    {
        /// <summary>
        /// 取某协议单位的延迟退房设置
        /// </summary>
        public AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayDataTable GetAgreementCompanyByCompanyId(Guid companyId)
        {
            return DbHelper.Fill(new AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayDataTable(),
                "select * from hotel_agreementcompany4delay where companyid = @p0", companyId);
        }
    }
}
