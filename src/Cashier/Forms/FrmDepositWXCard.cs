/*
 * Takes one mobile scan-code payment through the gateway. On load it checks that the chosen pay
 * type is among the payment methods and makes a bill number. On pay it adds a log row and sends a
 * scan request with that number. A success reply goes to Paid, which saves the row as paid and
 * closes with OK. A waiting reply enables the query button, whose success also leads to Paid, and
 * any other reply marks the row failed and saves it. All handlers share the bill number, the log
 * table's first row and the waiting flag, so pay must run before query or cancel.
 */
using System;
using System.Windows.Forms;
using CommonPay;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 刷卡收款（移动支付 V1 网关）：扫顾客的付款码向网关下单，支付完成后记移动支付日志（状态 100）；
    /// 顾客未完成支付时可再查询，取消则撤销该账单
    /// </summary>
    public partial class FrmDepositWXCard : Form
    {
        #region 变量与属性

        private HotelBaseInfoDataSet.PaymentMethodsDataTable m_PaymentMethodsTable = new HotelBaseInfoDataSet.PaymentMethodsDataTable();
        private MobilePaymentDataSet.MobilePaymentLogsDataTable m_DtMobilePaymentLogs = new MobilePaymentDataSet.MobilePaymentLogsDataTable();
        private string m_RoomNo = "";
        private string m_MobliePayType = "";
        private decimal m_WxMoney;
        private string m_BillNo = "";
        private bool m_IsWaiting;

        /// <summary>
        /// 付款方式（须含所选的刷卡方式）
        /// </summary>
        public HotelBaseInfoDataSet.PaymentMethodsDataTable PaymentMethodsTable { get { return m_PaymentMethodsTable; } set { m_PaymentMethodsTable = value; } }

        /// <summary>
        /// 本次的移动支付日志（支付完成后为已存的一行）
        /// </summary>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable DtMobilePaymentLogs { get { return m_DtMobilePaymentLogs; } set { m_DtMobilePaymentLogs = value; } }

        /// <summary>
        /// 房号（外卖为“外卖”）
        /// </summary>
        public string RoomNo { get { return m_RoomNo; } set { m_RoomNo = value; } }

        /// <summary>
        /// 刷卡方式：微信刷卡 / 支付宝刷卡
        /// </summary>
        public string MobliePayType { get { return m_MobliePayType; } set { m_MobliePayType = value; } }

        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal WxMoney { get { return m_WxMoney; } set { m_WxMoney = value; } }

        /// <summary>
        /// 网关账单号
        /// </summary>
        public string BillNo { get { return m_BillNo; } set { m_BillNo = value; } }

        #endregion

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmDepositWXCard()
        {
            InitializeComponent();
        }

        private static string Url(EnumPayFlag flag)
        {
            return new PayUrlV2().getPayUrl(flag, "http://" + HsHotelEnvironment.WXZFServerAddress);
        }

        #region 事件处理

        private void FrmDepositWXCard_Load(object sender, EventArgs e)
        {
            // Because btnExit is the CancelButton, Esc runs btnExit_Click, so closing by keyboard
            // also cancels a waiting bill.
            this.CancelButton = this.btnExit;
            this.Text = m_MobliePayType + "收款";
            NumeralTextBox.Numeralization(this.txtMoney, true, false, 2);
            this.txtMoney.Text = m_WxMoney.ToString("0.00");
            this.btnQuery.Enabled = false;
            this.lblRoomNo.Text = m_RoomNo;
            // Single quotes are doubled so the pay type name can sit inside the DataTable filter
            // literal.
            if (m_PaymentMethodsTable.Select("PaymentMethodName = '" + m_MobliePayType.Replace("'", "''") + "'").Length == 0)
            {
                HshotelMessage.CheckInformationMessage("获取" + m_MobliePayType + "结算方式出错！");
                // Close is posted with BeginInvoke so it runs after Load returns rather than
                // inside the Load handler.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            // Every load makes a fresh 32-character hex bill number and replaces anything set
            // through BillNo beforehand. Pay, query and cancel all send this number as outTradeNo,
            // so they refer to one gateway order.
            m_BillNo = Guid.NewGuid().ToString("N");
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            decimal money;
            if (!decimal.TryParse(this.txtMoney.Text.Trim(), out money) || money <= 0)
            {
                HshotelMessage.CheckInformationMessage("刷卡金额应大于0");
                return;
            }
            // The payment code must be exactly 18 characters after trimming; otherwise the method
            // stops before any row or request is made.
            if (this.txtAuthCode.Text.Trim().Length != 18)
            {
                HshotelMessage.CheckInformationMessage("获取手机支付码信息有误");
                this.txtAuthCode.Focus();
                return;
            }
            m_WxMoney = money;
            // The log row is added to the table before the gateway call, so it is row 0 for Paid
            // and btnExit_Click. It reaches the database only through those paths or the failure
            // branch below.
            MobilePaymentDataSet.MobilePaymentLogsRow log = m_DtMobilePaymentLogs.NewMobilePaymentLogsRow();
            log.BillId = Guid.NewGuid();
            log.BillNo = m_BillNo;
            log.BusinessType = 1;
            log.PayType = m_MobliePayType;
            log.PayAmount = money;
            log.ReturnPayAmount = 0;
            log.TelCreateNo = this.txtAuthCode.Text.Trim();
            log.Status = 0;
            log.OperateDatetime = HsHotelEnvironment.GetServerDatetime();
            // Both timestamps take the same server time, not the local clock.
            log.AiliPayDateTime = log.OperateDatetime;
            if (HsHotelEnvironment.CurrentOperator != null) log.OperatorId = HsHotelEnvironment.CurrentOperator.Id;
            m_DtMobilePaymentLogs.AddMobilePaymentLogsRow(log);

            RequestPayScanBean request = new RequestPayScanBean();
            request.id = HsHotelEnvironment.WXZFCustomers;
            request.outTradeNo = m_BillNo;
            request.price = money;
            request.authCode = log.TelCreateNo;
            request.productType = EnumPayProductType.Hotel.ToString();
            ResponsePayBodyBean response = PayHelper.PayScanRequest(Url(EnumPayFlag.pay), request);
            log.PayText = response.msg;
            // The inputs stay disabled after any reply, so the same bill number is never sent to
            // pay twice; after a failure only the exit button is left.
            this.btnPay.Enabled = false;
            this.txtAuthCode.Enabled = false;
            this.txtMoney.Enabled = false;
            if (response.code == 0)
            {
                Paid(response);
            }
            else if (response.msg == "PAYING" || response.msg == "等待用户支付")
            {
                // In the waiting case the row stays at status 0 and unsaved, and this flag makes
                // exit cancel the bill on the gateway.
                m_IsWaiting = true;
                this.lblMessage.Text = "等待客户支付......完成后请点“查询”";
                this.btnQuery.Enabled = true;
            }
            else
            {
                // A failed payment is saved with status -1, and the waiting flag stays false, so
                // exiting sends no cancel.
                log.Status = -1;
                new MobilePayments().UpdataMobilePayments(m_DtMobilePaymentLogs);
                this.lblMessage.Text = response.msg;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // This query is reachable only in the waiting state. A non-zero code just shows the
            // message, so the operator can query again or exit to cancel.
            RequestPayCommonBean request = new RequestPayCommonBean();
            request.id = HsHotelEnvironment.WXZFCustomers;
            request.outTradeNo = m_BillNo;
            ResponsePayBodyBean response = PayHelper.PayQueryRequest(Url(EnumPayFlag.query), request);
            if (response.code == 0)
            {
                Paid(response);
            }
            else
            {
                this.lblMessage.Text = response.msg;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // 顾客未付就取消：撤销网关上的账单
            if (m_IsWaiting)
            {
                RequestPayCommonBean request = new RequestPayCommonBean();
                request.id = HsHotelEnvironment.WXZFCustomers;
                request.outTradeNo = m_BillNo;
                PayHelper.PayCancelRefundRequest(Url(EnumPayFlag.cancel), request);
                // Row 0 is the row added in btnPay_Click; it is marked -1 and saved after the
                // cancel request.
                m_DtMobilePaymentLogs[0].Status = -1;
                new MobilePayments().UpdataMobilePayments(m_DtMobilePaymentLogs);
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        /// <summary>
        /// 支付完成：日志记为已支付（100）并保存
        /// </summary>
        private void Paid(ResponsePayBodyBean response)
        {
            MobilePaymentDataSet.MobilePaymentLogsRow log = m_DtMobilePaymentLogs[0];
            // The gateway's received amount is used when the reply has a body, otherwise the
            // requested amount. For example, a request of 100.00 with no body records 100.00 as
            // both receipt and buyer amount.
            decimal received = response.body == null ? log.PayAmount : response.body.receiveAmount;
            log.Status = MobilePayments.StatusPaid;
            log.ReceiptAmount = received;
            log.BuyerPayAmount = received;
            log.PointAmount = 0;
            log.PlatformDiscount = 0;
            log.SellerDiscount = 0;
            new MobilePayments().UpdataMobilePayments(m_DtMobilePaymentLogs);
            m_IsWaiting = false;
            // OK tells the caller that DtMobilePaymentLogs now holds the saved paid row.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
