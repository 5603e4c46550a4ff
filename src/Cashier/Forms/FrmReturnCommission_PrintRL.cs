using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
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
            // The report binds to one return-commission row by id. Payment method and operator are
            // left joins, so the row still prints when either is missing.
            SetReport("ReturnCommission.grf",
                "select r.no, r.recipients, r.licenseplate, r.telephone, r.amount, r.relevanceroomno, pm.paymentmethodname, r.remarks, r.occurdate, e.employeename " +
                "from returncommission r left join paymentmethods pm on pm.id = r.paymentid left join employees e on e.id = r.operatorid where r.id = @p0",
                m_ReturnCommissionId);
            // The amount is read again on its own to fill the 金额大写 parameter. No row for the id
            // gives null, and returning false produces no report.
            object amount = DbHelper.Scalar("select amount from returncommission where id = @p0", m_ReturnCommissionId);
            if (amount == null) return false;
            SetParameter("金额大写", Obneza.Generic.GetUpperMoney.ChMoney(Convert.ToDouble(amount)));
            return true;
        }
    }
}
