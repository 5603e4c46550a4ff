/*
 * Returns every club card type as a typed table ordered by clubcardtypeno.
 */
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 会员卡类别
    /// </summary>
    public class ClubCardType
    {
        /// <summary>
        /// 取全部会员卡类别（按编号排列）
        /// </summary>
        public CustomersRelationsDataSet.ClubCardTypesDataTable GetClubCardTypes()
        {
            return DbHelper.Fill(new CustomersRelationsDataSet.ClubCardTypesDataTable(),
                "select * from clubcardtypes order by clubcardtypeno");
        }
    }
}
