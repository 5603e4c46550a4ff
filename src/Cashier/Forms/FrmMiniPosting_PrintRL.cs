using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房务入账消费单打印：一笔入账的商品明细
    /// </summary>
    public class FrmMiniPosting_PrintRL : Obneza.Hotel.Cashier.FrmPrintRLBase
    {
        private Guid m_ChargePaymentId = Guid.Empty;

        /// <summary>
        /// 入账的账目Id
        /// </summary>
        public Guid ChargePaymentId { get { return m_ChargePaymentId; } set { m_ChargePaymentId = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmMiniPosting_PrintRL()
        {
            this.Text = "房务入账消费单打印";
        }

        protected override bool LoadReport()
        {
            SetReport("MiniPosting.grf",
                "select s.no, s.commodityname, s.price, s.quantity, s.amount from commoditiessale s where s.chargepaymentid = @p0 order by s.no",
                m_ChargePaymentId);
            HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable cp = DbHelper.Fill(new HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where chargepaymentid = @p0", m_ChargePaymentId);
            if (cp.Count == 0) return false;
            SetParameter("房号", cp[0]["RoomNo"]);
            SetParameter("客人姓名", cp[0]["GuestName"]);
            SetParameter("消费项目", cp[0]["ItemName"]);
            SetParameter("金额", cp[0]["Debit"]);
            SetParameter("入账时间", cp[0]["OccurDate"]);
            SetParameter("收银员", cp[0]["EmployeeName"]);
            return true;
        }
    }
}
