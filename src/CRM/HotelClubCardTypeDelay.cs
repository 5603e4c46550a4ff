/*
 * Reads the late-checkout settings stored for one club card type. The result holds every matching
 * row, and the table is empty when the type has none.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 会员卡类别的延迟退房（半天房）时间
    /// </summary>
    public class HotelClubCardTypeDelay
    {
        /// <summary>
        /// 取某会员卡类别的延迟退房设置
        /// </summary>
        public HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable GetAllClubCardTypes4DelagByClubCardTypeId(Guid clubCardTypeId)
        {
            return DbHelper.Fill(new HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable(),
                "select * from hotel_clubcardtypes4delay where clubcardtypeid = @p0", clubCardTypeId);
        }
    }
}
