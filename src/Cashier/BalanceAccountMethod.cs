/*
 * Lists the payment methods a deposit can be taken with, read from paymentmethods.
 */
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 结算方式（付款方式）
    /// </summary>
    public class BalanceAccountMethod
    {
        /// <summary>
        /// 可收押金（收款）的付款方式：未停用的，签单除外（签单是结账时挂给单位的）
        /// </summary>
        public HotelBaseInfoDataSet.PaymentMethodsDataTable GetPaymentMethod4Deposit()
        {
            // coalesce makes a null isinactive count as active, and the on-ticket method is
            // excluded by its id.
            return DbHelper.Fill(new HotelBaseInfoDataSet.PaymentMethodsDataTable(),
                "select * from paymentmethods where not coalesce(isinactive, false) and id <> @p0 order by paymentmethodno",
                Obneza.Hotel.Cashier.GuestFolio.OnTicketPaymentMethodId);
        }
    }
}
