using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 移动支付退款查询：列出支付网关已退的款，确定后把尚未入账的退款记为该付款方式的负数付款
    /// </summary>
    public partial class FrmRefundQuery : Form
    {
        private List<CommonPay.ResponseRefundBody> m_LRefundQuery = new List<CommonPay.ResponseRefundBody>();
        private string m_RoomNo = "";
        private Guid m_FolioId = Guid.Empty;
        private Guid m_RegistrationGuestId = Guid.Empty;
        private int m_PaymentId;

        /// <summary>
        /// 网关返回的退款
        /// </summary>
        public List<CommonPay.ResponseRefundBody> LRefundQuery { get { return m_LRefundQuery; } set { m_LRefundQuery = value; } }

        /// <summary>
        /// 房号
        /// </summary>
        public string RoomNo { get { return m_RoomNo; } set { m_RoomNo = value; } }

        /// <summary>
        /// 账户
        /// </summary>
        public Guid FolioId { get { return m_FolioId; } set { m_FolioId = value; } }

        /// <summary>
        /// 付款的客人
        /// </summary>
        public Guid RegistrationGuestId { get { return m_RegistrationGuestId; } set { m_RegistrationGuestId = value; } }

        /// <summary>
        /// 付款方式Id
        /// </summary>
        public int PaymentId { get { return m_PaymentId; } set { m_PaymentId = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmRefundQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 一笔退款的入账标记（单号+退款时间）
        /// </summary>
        private static string RefundReference(CommonPay.ResponseRefundBody refund)
        {
            return refund.outTradeNo + "@" + refund.refundTime.ToString("yyyyMMddHHmmss");
        }

        private bool IsPosted(CommonPay.ResponseRefundBody refund)
        {
            return Convert.ToInt32(DbHelper.Scalar("select count(*) from chargepayments where folioid = @p0 and reference = @p1",
                m_FolioId, RefundReference(refund))) > 0;
        }

        private void FrmRefundQuery_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            DataTable table = new DataTable();
            table.Columns.Add("单号", typeof(string));
            table.Columns.Add("退款金额", typeof(decimal));
            table.Columns.Add("退款时间", typeof(DateTime));
            table.Columns.Add("已入账", typeof(bool));
            foreach (CommonPay.ResponseRefundBody refund in m_LRefundQuery)
            {
                table.Rows.Add(refund.outTradeNo, refund.refundAmount, refund.refundTime, IsPosted(refund));
            }
            this.dgvRefundBindingSource.DataSource = table;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int count = 0;
            foreach (CommonPay.ResponseRefundBody refund in m_LRefundQuery)
            {
                if (refund.refundAmount <= 0 || IsPosted(refund))
                {
                    continue;
                }
                Guid cashierId = HsHotelEnvironment.CurrentOperator == null ? Guid.Empty : HsHotelEnvironment.CurrentOperator.Id;
                AccountDataSet.V_ChargePaymentsDataTable result = new GuestFolio().EnterPayment(m_RoomNo, m_RegistrationGuestId, m_FolioId, m_PaymentId,
                    -refund.refundAmount, "移动支付退款", cashierId, null, null, 0, refund.outTradeNo, true);
                DbHelper.Execute("update chargepayments set reference = @p1 where id = @p0", result[0].ChargePaymentId, RefundReference(refund));
                count++;
            }
            if (count == 0)
            {
                HshotelMessage.CheckInformationMessage("退款均已入账");
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
