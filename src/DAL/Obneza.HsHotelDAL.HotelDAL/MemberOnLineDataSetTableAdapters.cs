/*
 * Looks up one online-card payment record by its Id.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.HsHotelDAL.HotelDAL.MemberOnLineDataSetTableAdapters
{
    /// <summary>
    /// 微卡（线上会员卡）支付记录 TableAdapter
    /// </summary>
    public partial class Hotel_WhyCardPayMentsTableAdapter
    {
        /// <summary>
        /// 按Id取一条微卡支付记录
        /// </summary>
        /// <param name="id">支付记录Id</param>
        public MemberOnLineDataSet.Hotel_WhyCardPayMentsDataTable GetDataById(Guid id)
        {
            // Returns an empty table when no record has that Id, so row 0 exists only when Count
            // is above zero.
            return DbHelper.Fill(new MemberOnLineDataSet.Hotel_WhyCardPayMentsDataTable(),
                "select * from Hotel_WhyCardPayMents where Id = @p0", id);
        }
    }
}
