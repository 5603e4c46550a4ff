/*
 * Reads the reservation forms linked to a folio.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.HsHotelDAL.HotelDAL.ReserveDataSetTableAdapters
{
    /// <summary>
    /// 预订单表适配器
    /// </summary>
    public partial class ReservationFormsTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// 按账户Id取预订单
        /// </summary>
        public ReserveDataSet.ReservationFormsDataTable GetReservationFormsByFolioid(Guid folioId)
        {
            // No order is applied and every form with that FolioId is returned, so the table may
            // hold several rows or none.
            return DbHelper.Fill(new ReserveDataSet.ReservationFormsDataTable(),
                "select * from ReservationForms where FolioId = @p0", folioId);
        }
    }
}
