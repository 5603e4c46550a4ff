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
                byte[] photo = DbHelper.Scalar("select photo from handpens where businessid = @p0 order by occurdate desc limit 1", m_VBalanceTicketsRow.Id) as byte[];
                if (photo != null && photo.Length > 0)
                {
                    mReport.ImageList.AddFromMemory(ref photo[0], photo.Length);
                }
            }
            return true;
        }
    }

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
            SetReport("TakeOutSales.grf",
                "select cp.itemname, s.commodityname, s.price, s.quantity, coalesce(s.amount, cp.debit) as debit, cp.credit, cp.occurdate, cp.employeename " +
                "from v_chargepayments cp left join commoditiessale s on s.chargepaymentid = cp.chargepaymentid " +
                "where cp.folioid = @p0 and not coalesce(cp.isvoid, false) order by cp.occurdate", m_FolioId);
            SetParameter("账号", DbHelper.Scalar("select acano from folios where id = @p0", m_FolioId));
            SetParameter("消费合计", DbHelper.Scalar("select coalesce(sum(debit), 0) from chargepayments where folioid = @p0 and not coalesce(isvoid, false)", m_FolioId));
            SetParameter("付款方式", m_IsAliPay ? "移动支付" : DbHelper.Scalar(
                "select string_agg(distinct itemname, ',') from v_chargepayments where folioid = @p0 and balanceaccounttypeno = '01'", m_FolioId));
            return true;
        }
    }

    /// <summary>
    /// 佣金单打印
    /// </summary>
    public class FrmReturnCommission_PrintRL : FrmPrintRLBase
    {
        private Guid m_ReturnCommissionId = Guid.Empty;

        /// <summary>
        /// 佣金单Id
        /// </summary>
        public Guid ReturnCommissionId { get { return m_ReturnCommissionId; } set { m_ReturnCommissionId = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmReturnCommission_PrintRL()
        {
            this.Text = "佣金单打印";
        }

        protected override bool LoadReport()
        {
            SetReport("ReturnCommission.grf",
                "select r.no, r.recipients, r.licenseplate, r.telephone, r.amount, r.relevanceroomno, pm.paymentmethodname, r.remarks, r.occurdate, e.employeename " +
                "from returncommission r left join paymentmethods pm on pm.id = r.paymentid left join employees e on e.id = r.operatorid where r.id = @p0",
                m_ReturnCommissionId);
            object amount = DbHelper.Scalar("select amount from returncommission where id = @p0", m_ReturnCommissionId);
            if (amount == null) return false;
            SetParameter("金额大写", Obneza.Generic.GetUpperMoney.ChMoney(Convert.ToDouble(amount)));
            return true;
        }
    }
}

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
