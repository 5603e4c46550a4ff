using System;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 手写签名记录（HandPens）：按业务单据（结账单、账户、消费入账）保存、查询客人签名图片
    /// </summary>
    public class HandPen
    {
        /// <summary>
        /// 业务单据（账户 Id、结账单 Id）的签名
        /// </summary>
        public AccountDataSet.HandPensDataTable GetHandPensByBuesinessId(Guid businessId)
        {
            return DbHelper.Fill(new AccountDataSet.HandPensDataTable(),
                "select * from HandPens where BusinessId = @p0 order by OccurDate desc", businessId);
        }

        /// <summary>
        /// 消费入账（账目 Id）的签名
        /// </summary>
        public AccountDataSet.HandPensDataTable GetHandPensMessage(Guid chargePaymentId)
        {
            return GetHandPensByBuesinessId(chargePaymentId);
        }

        /// <summary>
        /// 保存签名记录（新行补上 Id 与时间）
        /// </summary>
        public void UpdateHandPen(AccountDataSet.HandPensDataTable handPens)
        {
            foreach (AccountDataSet.HandPensRow row in handPens)
            {
                if (row.RowState == System.Data.DataRowState.Added && row.IsOccurDateNull())
                {
                    row.OccurDate = HsHotelEnvironment.GetServerDatetime();
                }
            }
            DbHelper.Update(handPens, "HandPens");
        }
    }
}
