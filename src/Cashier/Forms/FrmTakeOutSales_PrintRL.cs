/*
 * Fills a report template for one takeout folio: its non-void entries with any commodity sale
 * lines, the account number, the debit total and the payment method. FolioId must be set before
 * the report loads. IsAliPay replaces the payment lookup with fixed text.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 外卖消费单打印：外卖账户的商品、金额与付款
    /// </summary>
    public class FrmTakeOutSales_PrintRL : FrmPrintRLBase
    {
        private Guid m_FolioId = Guid.Empty;
        private bool m_IsAliPay;

        /// <summary>
        /// 外卖的账户
        /// </summary>
        public Guid FolioId { get { return m_FolioId; } set { m_FolioId = value; } }

        /// <summary>
        /// 移动支付（支付宝、微信）付款的外卖：单上注明付款方式为移动支付
        /// </summary>
        public bool IsAliPay { get { return m_IsAliPay; } set { m_IsAliPay = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmTakeOutSales_PrintRL()
        {
            this.Text = "外卖消费单打印";
        }

        protected override bool LoadReport()
        {
            // The left join keeps entries that have no sale lines, showing the entry's own debit.
            // An entry with sale lines gives one row per commodity, using that line's amount.
            SetReport("TakeOutSales.grf",
                "select cp.itemname, s.commodityname, s.price, s.quantity, coalesce(s.amount, cp.debit) as debit, cp.credit, cp.occurdate, cp.employeename " +
                "from v_chargepayments cp left join commoditiessale s on s.chargepaymentid = cp.chargepaymentid " +
                "where cp.folioid = @p0 and not coalesce(cp.isvoid, false) order by cp.occurdate", m_FolioId);
            SetParameter("账号", DbHelper.Scalar("select acano from folios where id = @p0", m_FolioId));
            SetParameter("消费合计", DbHelper.Scalar("select coalesce(sum(debit), 0) from chargepayments where folioid = @p0 and not coalesce(isvoid, false)", m_FolioId));
            // Otherwise the distinct item names of type '01' entries are joined with commas; the
            // result is null when the folio has none.
            SetParameter("付款方式", m_IsAliPay ? "移动支付" : DbHelper.Scalar(
                "select string_agg(distinct itemname, ',') from v_chargepayments where folioid = @p0 and balanceaccounttypeno = '01'", m_FolioId));
            return true;
        }
    }
}
