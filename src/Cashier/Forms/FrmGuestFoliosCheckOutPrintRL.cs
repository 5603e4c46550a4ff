/*
 * Loads the checkout-bill report for one settled bill. The template, the detail query keyed by the
 * bill's Id and the header parameters all come from VBalanceTicketsRow. When IsUseHandPen is set,
 * the guest's latest signature image is added to the report.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 结账单打印（已结账务中补打）：结账单的账目明细；使用手写板时附上客人签名
    /// </summary>
    public class FrmGuestFoliosCheckOutPrintRL : FrmPrintRLBase
    {
        private AccountDataSet.V_BalanceTicketsRow m_VBalanceTicketsRow;
        private bool m_IsUseHandPen;

        /// <summary>
        /// 结账单
        /// </summary>
        public AccountDataSet.V_BalanceTicketsRow VBalanceTicketsRow { get { return m_VBalanceTicketsRow; } set { m_VBalanceTicketsRow = value; } }

        /// <summary>
        /// 使用手写板（打印客人签名）
        /// </summary>
        public bool IsUseHandPen { get { return m_IsUseHandPen; } set { m_IsUseHandPen = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmGuestFoliosCheckOutPrintRL()
        {
            this.Text = "结账单打印";
        }

        protected override bool LoadReport()
        {
            // Without a bill row no report is loaded and false is returned.
            if (m_VBalanceTicketsRow == null) return false;
            SetReport("CheckOutDetails.grf",
                "select * from hotel_chargepaymentsbyfolioidorbalanceticketid(null, @p0)", m_VBalanceTicketsRow.Id);
            SetParameter("结账单号", m_VBalanceTicketsRow.No);
            SetParameter("房号", m_VBalanceTicketsRow["RoomNo"]);
            SetParameter("客人姓名", m_VBalanceTicketsRow["GuestName"]);
            SetParameter("结账金额", m_VBalanceTicketsRow["PayAmount"]);
            SetParameter("结账时间", m_VBalanceTicketsRow["OccurDate"]);
            SetParameter("收银员", m_VBalanceTicketsRow["CashierName"]);
            if (m_IsUseHandPen)
            {
                // Only the newest signature stored for this bill is read; a null or empty result
                // leaves the report without an image.
                byte[] photo = DbHelper.Scalar("select photo from handpens where businessid = @p0 order by occurdate desc limit 1", m_VBalanceTicketsRow.Id) as byte[];
                if (photo != null && photo.Length > 0)
                {
                    // The image bytes are passed by reference to the first byte, together with the
                    // length.
                    mReport.ImageList.AddFromMemory(ref photo[0], photo.Length);
                }
            }
            return true;
        }
    }
}
