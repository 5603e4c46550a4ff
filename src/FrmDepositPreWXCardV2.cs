/*
 * Runs one preauthorization charge against a payment code that a scanner reads from the payer's
 * phone. Load resolves the payment method id, builds a fresh order number from a new Guid and
 * prepares the shared request bean. btnWXCard_Click checks the amount and the code, logs a pending
 * row and sends the scan request. If the reply says the payer has not confirmed yet, two timers
 * start: one counts down 60 seconds and the other polls the order through a worker thread that
 * signals autoEvent. When payment is confirmed, btnCheckOut_Click marks the row paid, prints a
 * receipt and closes with OK; the isCloseOK flag decides whether the form may close at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using grproLib;
using AxgrproLib;
using Obneza.Common;
using Obneza.Generic;
using CommonPay;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// A dialog that takes an amount and a scanned payment code, submits a preauthorization, polls
    /// its status and prints a receipt. The public properties carry the inputs in and the logged
    /// result out across the dialog's lifetime.
    /// </summary>
    public class FrmDepositPreWXCardV2 : Form
    {
        /// <summary>
        /// Id of the payment method row whose name equals mMobliePayType. It stays -1 when no row
        /// matches, and Load then shows an error and closes the form.
        /// </summary>
        private int mWXCardId = -1;//获取微信结算方式

        /// <summary>
        /// The dashless hex text of mZfbGuid. It is used both as the payment id in mppc and as the
        /// trade number sent to the server, so later query and cancel requests find the same order.
        /// </summary>
        private string mBillNo = "";//流水号
        private string mPayText = "";//返回值

        #region "刷卡参数"
        private string mReturnMessage = "";
        /// <summary>
        /// Printer name read from settings. When it is blank after trimming, the report keeps its
        /// own printer.
        /// </summary>
        private string printer = "";//打印机
        #endregion
        #region "成员变量"
        /// <summary>
        /// Regenerated in Load. Only its text form, stored in mBillNo, leaves this form.
        /// </summary>
        private Guid mZfbGuid = Guid.NewGuid();
        #endregion
        /// <summary>
        /// 日志写入
        /// </summary>
        private MobilePayments mMobilePayments = new MobilePayments();
        /// <summary>
        /// 操作日志写入
        /// </summary>
        private OperateLog mOperatelog = new OperateLog();
        /// <summary>
        /// 当前文本对象
        /// </summary>
        private STextBoxEx currentText = new STextBoxEx();
        /// <summary>
        /// 获取焦点按键状态
        /// </summary>
        private int preKeyPress = -1;
        /// <summary>
        /// 获取时间差
        /// </summary>
        private DateTime oldTime;

        /// <summary>
        /// 扫描速度，判断是否手动输入
        /// </summary>
        private double intCha;
        #region "成员变量"
        /// <summary>
        /// Holds the log rows written by this dialog. btnCheckOut_Click updates row 0, so the first
        /// row in the table is the one treated as this payment.
        /// </summary>
        private MobilePaymentDataSet.MobilePaymentLogsDataTable dtMobilePaymentLogs = new MobilePaymentDataSet.MobilePaymentLogsDataTable();
        private MobilePaymentDataSet.MobilePaymentLogsRow drowMobilePaymentLogs;
        private GridppReport Report = new GridppReportClass();
        /// <summary>
        /// A report viewer created in code rather than in InitializeComponent. It is added to
        /// Controls only at print time and stays hidden.
        /// </summary>
        private AxGRPrintViewer axGRPrintViewerDeposit = new AxGRPrintViewer();
        private GRReportDesign reportDesign = new GRReportDesign();
        private HotelBusinessLocalRL mHotelBusinessLocalRl = new HotelBusinessLocalRL();
        /// <summary>
        /// The request shared by scan, query and cancel calls. Query and cancel copy only its id
        /// and outTradeNo into a new request.
        /// </summary>
        private RequestPayScanBean requestPayScanBean = new RequestPayScanBean();
        private HotelBaseInfoDataSet.PaymentMethodsDataTable mPaymentMethodsTable = new HotelBaseInfoDataSet.PaymentMethodsDataTable();
        /// <summary>
        /// Payment data handed in by the caller or left at its default. Load overwrites its id,
        /// type, amount, error fields and code.
        /// </summary>
        private MovePayParamClass mppc = new MovePayParamClass();
        private string m_billNo = "";
        private string m_RoomNo = "";
        /// <summary>
        /// Default pay type. It labels the form, selects the payment method row and picks the
        /// receipt title in btnCheckOut_Click.
        /// </summary>
        private string mMobliePayType = "微信刷卡";
        private System.Guid m_Folioid = System.Guid.Empty;
        /// <summary>
        /// On entry this holds the amount to show. Load resets it to zero after displaying it, and
        /// btnWXCard_Click stores the amount actually submitted.
        /// </summary>
        private decimal mWxMoney;
        private bool isWxOK;
        /// <summary>
        /// Set only once the server reports success, by any path. btnCheckOut_Click does nothing
        /// while it is false, so the checkout button cannot finish an unpaid order.
        /// </summary>
        private bool isWXCardOK;
        /// <summary>
        /// Gate for FormClosing: while it is false, every close is cancelled, including the
        /// title-bar button. Handlers clear it while a request is in flight and set it once the
        /// user may leave.
        /// </summary>
        private bool isCloseOK;
        #endregion
        #region "属性定义"
        /// <summary>
        /// 微信预授权支付信息
        /// </summary>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable DtMobilePaymentLogs
        {
            get { return dtMobilePaymentLogs; }
            set { dtMobilePaymentLogs = value; }
        }
        /// <summary>
        /// 微信授权金额
        /// </summary>
        public Decimal WxMoney
        {
            get { return mWxMoney; }
            set { mWxMoney = value; }
        }
        /// <summary>
        /// 付款方式表
        /// </summary>
        public HotelBaseInfoDataSet.PaymentMethodsDataTable PaymentMethodsTable
        {
            get { return mPaymentMethodsTable; }
            set { mPaymentMethodsTable = value; }
        }
        /// <summary>
        /// 是否确定
        /// </summary>
        public Boolean IsWxOK
        {
            get { return isWxOK; }
            set { isWxOK = value; }
        }
        /// <summary>
        /// 刷卡数据信息
        /// </summary>
        public MovePayParamClass Mppc
        {
            get { return mppc; }
            set { mppc = value; }
        }
        /// <summary>
        /// 单号
        /// </summary>
        public string BillNo
        {
            get { return m_billNo; }
            set { m_billNo = value; }
        }
        /// <summary>
        /// 房号
        /// </summary>
        public string RoomNo
        {
            get { return m_RoomNo; }
            set { m_RoomNo = value; }
        }
        /// <summary>
        /// 刷卡方式
        /// </summary>
        public string MobliePayType
        {
            get { return mMobliePayType; }
            set { mMobliePayType = value; }
        }
        /// <summary>
        /// 客人账户标识
        /// </summary>
        public System.Guid Folioid
        {
            get { return m_Folioid; }
            set { m_Folioid = value; }
        }
        #endregion
        /// <summary>
        ///用户发送给微信支付服务器返回
        ///微信支付的返回信息
        /// </summary>
        #region "空格"
        private CommonPay.ResponsePayBodyBean payBodyBean;
        /// <summary>
        /// Static, so it is shared by every instance of this form. WXCheckOutTimer_Tick resets it
        /// before starting a status thread and waits up to 3 seconds for CheckMobilePaymentStatus
        /// to set it.
        /// </summary>
        private static System.Threading.AutoResetEvent autoEvent = new System.Threading.AutoResetEvent(false);
        /// <summary>
        /// These addresses are built in Load from the configured server address and stay empty
        /// until then, so every request handler relies on Load having run first.
        /// </summary>
        private string preScanUrl = "";
        private string preQueryUrl = "";
        private string preCancelUrl = "";
        #endregion
        public FrmDepositPreWXCardV2()
        {
            InitializeComponent();

            NumeralTextBox.Numeralization(txtWX, true, false, 2);
            printer = HotelEnvironmentSetting.GetWXPrinter();
        }
        /// <summary>
        /// Derives the endpoint addresses, shows the passed amount and resolves the payment method
        /// id. It then prepares a fresh order number and request bean; if no method is found it
        /// shows a message and calls Close.
        /// </summary>
        private void FrmNewWXCardCheckOut_Load(object sender, EventArgs e)
        {
            preScanUrl = HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-scan";
            preQueryUrl = HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-query";
            preCancelUrl = HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-cancel";

            lbMobileType.Text = mMobliePayType;
            this.Text = mMobliePayType + "支付";

            #region "显示微信结算方式"
            // A zero or negative WxMoney shows "0", which btnWXCard_Click later rejects as an
            // empty amount.
            if (WxMoney > 0)
            {
                txtWX.Text = WxMoney.ToString();
            }
            else
            {
                txtWX.Text = "0";
            }
            // Cleared so that WxMoney afterwards reflects only the amount btnWXCard_Click accepts.
            WxMoney = new Decimal(0);
            txtWX.Focus();

            #endregion

            #region "获取支付类型的ID"
            // The loop does not break, so when several rows share the name the last match wins.
            foreach (HotelBaseInfoDataSet.PaymentMethodsRow drow in PaymentMethodsTable)
            {
                if (drow.PaymentMethodName == mMobliePayType)
                {
                    mWXCardId = drow.Id;
                }

            }
            if (mWXCardId == -1)
            {
                if (mMobliePayType == "微信刷卡")
                {
                    HshotelMessage.CheckInformationMessage("获取微信刷卡结算方式出错！");

                }
                else
                {
                    HshotelMessage.CheckInformationMessage("获取支付宝刷卡结算方式出错！");

                }

                this.Close();
            }
            #endregion
            //初始化成员变量的值
            mZfbGuid = Guid.NewGuid();
            // Each opening gets its own order number: the 36-character Guid text minus its four
            // dashes leaves 32 hex digits.
            mBillNo = mZfbGuid.ToString().Replace("-", "");
            mPayText = "";

            mppc.MobilePaymentId = mBillNo;
            mppc.PayType = mMobliePayType;
            mppc.PayAmount = new decimal(0);

            mppc.ErrCode = "";
            mppc.ErrText = "";
            mppc.TelCreateNo = txtTelCreateCode.Text.Trim();

            // The request starts with price 0 and whatever the code box holds now. btnWXCard_Click
            // fills in price and authCode just before sending.
            requestPayScanBean.id = HsHotelEnvironment.CloudBranchId;
            requestPayScanBean.outTradeNo = mBillNo;//拼接保证唯一性
            requestPayScanBean.price = 0;
            requestPayScanBean.unDiscountAmount = 0;
            requestPayScanBean.operatorId = HsHotelEnvironment.CurrentOperator.EmployeeNo.ToString();
            requestPayScanBean.authCode = txtTelCreateCode.Text.Trim();
            requestPayScanBean.productId = "2";
            requestPayScanBean.goods = new List<Good>();
            // Marks the request as a preauthorization and ties it to the guest folio through
            // productBillId.
            requestPayScanBean.productType = EnumPayProductType.Preauthorized.ToString();
            requestPayScanBean.productBillId = m_Folioid.ToString();

            lbMessage.Text = "请确定金额后，扫描二维码";
            // For this room value the amount box is disabled, so the amount passed in through
            // WxMoney is the only one that can be charged.
            if (RoomNo == "外卖") //如果是外卖则 屏蔽金额输入框
            {         
                txtWX.Enabled = false;
            }
        }

        /// <summary>
        /// Validates the amount and the 18-character code, locks the inputs, logs a pending row and
        /// sends the scan request. A code 0 reply goes straight to checkout, a paying or waiting
        /// message starts both timers, and anything else ends the attempt with the server's
        /// message.
        /// </summary>
        private void btnWXCard_Click(object sender, EventArgs e)
        {

            isCloseOK = false;
            lbMessage.ForeColor = Color.Green;
            lbMessage.Text = "请确定金额后，扫描付款码";
            // The length check short-circuits, so empty text never reaches Convert.ToDecimal. Text
            // such as "0" or "0.00" is rejected as well because it converts to zero.
            if (txtWX.Text.Trim().Length < 1 || Convert.ToDecimal(txtWX.Text.Trim()) == new decimal(0))
            {
                HshotelMessage.CheckInformationMessage("刷卡金额不能为空,请录入金额后再确认二维码");
                isCloseOK = true;
                txtTelCreateCode.Enabled = true;
                btnExit.Enabled = true;
                return;
            }
            else
            {
                mWxMoney = Convert.ToDecimal(txtWX.Text.Trim());
            }

            // The code must be exactly 18 characters, the same as the box's MaxLength. Any other
            // length re-enables the code box and resets the countdown text to 60.
            if (txtTelCreateCode.Text.Trim().Length != 18)
            {
                HshotelMessage.CheckInformationMessage("获取手机支付码信息有误");
                isCloseOK = true;
                txtTelCreateCode.Enabled = true;
                txtTelCreateCode.Focus();
                txtTelCreateCode.SelectAll();
                btnWXCard.Enabled = true;
                btnExit.Enabled = true;
                lbTime.Text = "60";
                return;
            }

            //使文本框不可录入
            btnWXCard.Enabled = false;
            txtTelCreateCode.Enabled = false;
            btnExit.Enabled = false;
            lbTime.Text = "60";

            mppc.PayAmount = Convert.ToDecimal(txtWX.Text.Trim());
            mppc.TelCreateNo = txtTelCreateCode.Text.Trim();
            requestPayScanBean.price = Convert.ToDecimal(txtWX.Text.Trim());
            requestPayScanBean.authCode = txtTelCreateCode.Text.Trim();
            //最新操作接口

            try
            {
                // A pending log row with Status 0 and zeroed amount fields. btnCheckOut_Click
                // later sets Status 100 and copies the amounts from mppc.
                drowMobilePaymentLogs = dtMobilePaymentLogs.NewMobilePaymentLogsRow();
                drowMobilePaymentLogs.AiliPayDateTime = HsHotelEnvironment.GetServerDatetime();
                drowMobilePaymentLogs.BillId = Guid.NewGuid();
                drowMobilePaymentLogs.BillNo = mppc.MobilePaymentId;
                drowMobilePaymentLogs.BusinessType = 1;
                drowMobilePaymentLogs.OperateDatetime = HsHotelEnvironment.GetServerDatetime();
                drowMobilePaymentLogs.OperatorId = HsHotelEnvironment.CurrentOperator.Id;

                drowMobilePaymentLogs.PayAmount = mppc.PayAmount;
                drowMobilePaymentLogs.PayText = mppc.PayText;
                drowMobilePaymentLogs.PayType = mppc.PayType;
                drowMobilePaymentLogs.ReturnPayAmount = new decimal(0);
                drowMobilePaymentLogs.Status = 0;
                drowMobilePaymentLogs.TelCreateNo = txtTelCreateCode.Text.Trim();
                drowMobilePaymentLogs.BuyerPayAmount = 0;
                drowMobilePaymentLogs.PlatformDiscount = 0;
                drowMobilePaymentLogs.PointAmount = 0;
                drowMobilePaymentLogs.ReceiptAmount = 0;
                drowMobilePaymentLogs.SellerDiscount = 0;
                // The row is added before the request so the finally block saves it whether the
                // request succeeds, waits or throws.
                dtMobilePaymentLogs.AddMobilePaymentLogsRow(drowMobilePaymentLogs);

                //支付
                payBodyBean = PayHelper.PayScanRequest(preScanUrl, requestPayScanBean);
                // The scan call above runs synchronously on the UI thread, so the form does not
                // respond until it returns.
                if (payBodyBean.code == 0)
                {
                    lbMessage.ForeColor = Color.Green;
                    lbMessage.Text = "支付完成";

                    TxtLogs.WriteMobilePayment(mMobliePayType + "支付完成", "提交" + mMobliePayType + "支付信息成功");
                    mCheckMobilPayStatus = 0;
                    isWXCardOK = true;

                    // PerformClick runs btnCheckOut_Click at once. Because isWXCardOK was just
                    // set, it prints and closes the form with OK.
                    btnCheckOut.PerformClick();
                }
                else if (payBodyBean.msg == "PAYING" || payBodyBean.msg == "等待用户支付")
                {
                    // The payer has not confirmed yet. WXCheckOutTimer's first tick comes after
                    // its 5000 ms design interval and starts polling, while WXCardtimer counts
                    // lbTime down once per second.
                    lbMessage.Text = "等待客户支付......";
                    payBodyBean = null;

                    WXCardtimer.Start();
                    WXCheckOutTimer.Start();
                    mCheckMobilPayStatus = 0;
                }
                else
                {
                    // Any other reply is final for this order. Every input stays disabled,
                    // including btnExit, and isCloseOK becomes true, so the title-bar close is the
                    // way out.
                    lbMessage.Text = payBodyBean.msg;

                    isCloseOK = true;
                    btnWXCard.Enabled = false;
                    txtTelCreateCode.Enabled = false;
                    btnExit.Enabled = false;

                    return;
                }
            }
            catch (Exception exc)
            {
                // After an exception the order's state is unknown. The manual status button is
                // revealed, and an operation log entry records the order number, code and amount.
                lbMessage.ForeColor = Color.Red;
                lbMessage.Text = "提交失败：" + exc.Message;
                mOperatelog.Log("客房前台", mMobliePayType + "支付", mMobliePayType + "号" + mppc.MobilePaymentId + "手机提供二维码号：" + mppc.TelCreateNo + "消费金额" + mppc.PayAmount.ToString("0.00"));

                isCloseOK = true;
                btnWXCard.Enabled = false;
                txtTelCreateCode.Enabled = false;
                btnExit.Enabled = false;
                btnCheckBillStatus.Visible = true;
            }
            finally
            {
                // Saves the log table in every outcome, including the pending row added above.
                mMobilePayments.UpdataMobilePayments(dtMobilePaymentLogs);
            }
        }

        /// <summary>
        /// Counts polls for the log text only, and is reset to 0 on each outcome.
        /// mMobilePayMentStatus is written by the worker thread (0 for paid, -1 otherwise) or set
        /// to -1 by the UI thread on a 3-second timeout.
        /// </summary>
        int mCheckMobilPayStatus = 0;
        int mMobilePayMentStatus = 0;
        Thread threadCheckStatus;
        /// <summary>
        /// Counts lbTime down by one each second and stops at 0, so 60 becomes 0 after 60 ticks.
        /// WXCheckOutTimer_Tick reads "0" as the cue to cancel the order.
        /// </summary>
        private void WXCardtimer_Tick(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lbTime.Text) != 0)
                lbTime.Text = (Convert.ToInt32(lbTime.Text) - 1).ToString("0");
        }

        /// <summary>
        /// One polling step. The timer is stopped on entry and restarted only when another poll is
        /// needed, so ticks never overlap.
        /// </summary>
        private void WXCheckOutTimer_Tick(object sender, EventArgs e)
        {
            mCheckMobilPayStatus += 1;
            WXCheckOutTimer.Stop();
            Int32 temp = -1;
            if (lbTime.Text != "0")
            {
                try
                {
                    // Reset before starting the thread so that a Set left over from an earlier
                    // poll cannot satisfy this wait.
                    autoEvent.Reset();
                    threadCheckStatus = new Thread(CheckMobilePaymentStatus);
                    threadCheckStatus.Start();
                    // Blocks the UI thread for up to 3000 ms. On timeout the status is forced to
                    // -1, and the branches below read payBodyBean as the worker last left it.
                    if (!autoEvent.WaitOne(3000))
                    {
                        mMobilePayMentStatus = -1;
                      
                    }
                    temp = mMobilePayMentStatus;
                    if (temp == 0)
                    {
                        TxtLogs.WriteMobilePayment("第" + mCheckMobilPayStatus + "次，检查" + mMobliePayType + "支付状态信息", "状态编码：" + temp + "，状态描述：支付完成");
                        lbMessage.Text = "支付完成";

                        mCheckMobilPayStatus = 0;
                        isWXCardOK = true;
                        btnCheckOut.PerformClick();
                        // Disabled after checkout so that a later PerformClick on it has no
                        // effect.
                        btnCheckOut.Enabled = false;
                    }
                    else if (payBodyBean.msg == "PAYING" || payBodyBean.msg == "等待用户支付")
                    {
                        lbMessage.Text = "等待客户支付......";
                        WXCheckOutTimer.Start();
                    }
                    else
                    {
                        // Any other message ends both polling and the countdown, and shows the
                        // server text as the outcome.
                        lbMessage.Text = payBodyBean.msg;

                        isCloseOK = true;
                        btnWXCard.Enabled = false;
                        txtTelCreateCode.Enabled = false;
                        btnExit.Enabled = false;
                        WXCardtimer.Stop();
                            return;
                    }
                }
                catch (Exception)
                {
                    // Any exception in this poll only schedules another one, so polling continues.
                    lbMessage.Text = "正在检测支付状态";

                    WXCheckOutTimer.Start();
                }
                // Reached after every poll except the final-failure return. Later waits drop to
                // 2000 ms, while the first wait keeps the designer's 5000 ms.
                WXCheckOutTimer.Interval = 2000;
            }
            else
            {
                // The countdown has reached zero: the order is cancelled on the server, then
                // queried once more so the log records the state code that followed the cancel.
                try
                {
                    mCheckMobilPayStatus = 0;
                    lbMessage.ForeColor = Color.Red;
                    // Cancel and query identify the order only by the branch id and the trade
                    // number taken from requestPayScanBean.
                    RequestPayCommonBean mRequestPayCommonBean = new RequestPayCommonBean() { id = requestPayScanBean.id, outTradeNo = requestPayScanBean.outTradeNo };
                    ResponsePayCommonBean mResponsePayCommonBean = PayHelper.PayCancelRefundRequest(preCancelUrl, mRequestPayCommonBean);
                    if (mResponsePayCommonBean.code == 0)
                    {
                        TxtLogs.WriteMobilePayment("取消" + mMobliePayType + "支付订单", "成功");
                        lbMessage.Text = "60秒未完成支付,订单已被取消,请重新扫码收款";
                        payBodyBean = PayHelper.PayQueryRequest(preQueryUrl, mRequestPayCommonBean);
                        TxtLogs.WriteMobilePayment("取消" + mMobliePayType + "支付订单后，再次查订单状态", "状态编码：" + payBodyBean.code);
                    }
                    else
                    {
                        TxtLogs.WriteMobilePayment("取消" + mMobliePayType + "订单", "失败");
                        lbMessage.Text = "取消订单失败,请手动检测支付状态";
                        payBodyBean = PayHelper.PayQueryRequest(preQueryUrl, mRequestPayCommonBean);
                        TxtLogs.WriteMobilePayment("取消" + mMobliePayType + "支付订单后，再次查订单状态", "状态编码：" + payBodyBean.code);
                    }
                    mOperatelog.Log("客房", mMobliePayType + "支付未完成", mMobliePayType + "号" + mppc.MobilePaymentId + "手机提供二维码号：" + mppc.TelCreateNo + "消费金额" + mppc.PayAmount.ToString("0.00"));
                    isCloseOK = true;

                    btnWXCard.Enabled = false;
                    txtTelCreateCode.Enabled = false;
                    btnExit.Enabled = false;
                    WXCardtimer.Stop();
                    lbTime.Text = "";
                    // Whether or not the cancel succeeded, the attempt ends here, and the manual
                    // check button becomes the remaining way to confirm payment.
                    btnCheckBillStatus.Visible = true;
                }
                catch
                {
                    btnCheckBillStatus.Visible = true;
                }
            }


        }

        /// <summary>
        /// Runs on threadCheckStatus. It queries the order, stores 0 or -1 in mMobilePayMentStatus
        /// and replaces payBodyBean with the reply.
        /// </summary>
        private void CheckMobilePaymentStatus()
        {
            try
            {
                RequestPayCommonBean mRequestPayCommonBean = new RequestPayCommonBean() { id = requestPayScanBean.id, outTradeNo = requestPayScanBean.outTradeNo };
                payBodyBean = PayHelper.PayQueryRequest(preQueryUrl, mRequestPayCommonBean);
                if (payBodyBean.code == 0)
                {
                    mMobilePayMentStatus = 0;
                }
                else
                {
                    mMobilePayMentStatus = -1;
                }
            }
            catch
            {
                mMobilePayMentStatus = -1;
            }
            // Placed outside the try so the waiting UI thread wakes early even when the query
            // throws.
            autoEvent.Set();
        }

        /// <summary>
        /// A manual query of the same order, run on the UI thread. Success routes to checkout, a
        /// failure shows the server message and keeps the inputs locked, and an exception restarts
        /// automatic polling.
        /// </summary>
        private void btnCheckBillStatus_Click(object sender, EventArgs e)
        {
            isCloseOK = false;

            try
            {
                RequestPayCommonBean mRequestPayCommonBean = new RequestPayCommonBean() { id = requestPayScanBean.id, outTradeNo = requestPayScanBean.outTradeNo };
                payBodyBean = PayHelper.PayQueryRequest(preQueryUrl, mRequestPayCommonBean);
                if (payBodyBean.code == 0)
                {
                    TxtLogs.WriteMobilePayment("手动检查" + mMobliePayType + "支付状态信息", "状态：" + payBodyBean.msg + "，状态描述：支付完成");
                    lbMessage.Text = "支付完成";
                    isWXCardOK = true;
                    btnCheckOut.PerformClick();
                }
                else
                {
                    lbTime.Text = string.Empty;
                    lbMessage.ForeColor = Color.Red;
                    lbMessage.Text = payBodyBean.msg;
                    TxtLogs.WriteMobilePayment("手动检查" + mMobliePayType + "支付状态信息", "状态：" + payBodyBean.msg + lbMessage.Text);
                    btnWXCard.Enabled = false;
                    txtTelCreateCode.Enabled = false;
                }
            }
            catch (Exception)
            {
                lbMessage.Text = "正在检测支付状态";

                // Restarting WXCheckOutTimer resumes automatic polling. The tick polls while
                // lbTime is not "0" and cancels the order once it is.
                WXCheckOutTimer.Start();
            }
            finally
            {
                // The dialog may be closed after any manual check, whatever the outcome.
                isCloseOK = true;
            }
        }

        /// <summary>
        /// Does nothing unless isWXCardOK is set. Otherwise it marks log row 0 as Status 100 with
        /// the amounts from mppc, saves it, prints the receipt as many times as configured and
        /// closes with DialogResult.OK.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            if (isWXCardOK)
            {
                #region "结账打印"
                try
                {
                    // Row 0 must be this payment's row. When the caller passed in a table that
                    // already had rows, the first of those is the one updated.
                    dtMobilePaymentLogs[0].Status = 100;
                    dtMobilePaymentLogs[0].ReceiptAmount = mppc.ReceiptAmount;
                    dtMobilePaymentLogs[0].PointAmount = mppc.PointAmount;
                    dtMobilePaymentLogs[0].PlatformDiscount = mppc.PlatformDiscount;
                    dtMobilePaymentLogs[0].SellerDiscount = mppc.SellerDiscount;
                    dtMobilePaymentLogs[0].BuyerPayAmount = mppc.BuyerPayAmount;
                    mMobilePayments.UpdataMobilePayments(dtMobilePaymentLogs);


                    // All three cases use the same template file; only the title text given to the
                    // report changes with the pay type.
                    switch (mppc.PayType)
                    {
                        case "微信刷卡":
                            Report = mHotelBusinessLocalRl.GetWXCardReport("支付宝刷卡58.grf", "微信扫码支付", mppc.MobilePaymentId, m_RoomNo, mppc.PayAmount);
                            break;
                        case "支付宝刷卡":
                            Report = mHotelBusinessLocalRl.GetWXCardReport("支付宝刷卡58.grf", "支付宝扫码支付", mppc.MobilePaymentId, m_RoomNo, mppc.PayAmount);
                            break;
                        default:
                            Report = mHotelBusinessLocalRl.GetWXCardReport("支付宝刷卡58.grf", "手机扫码支付", mppc.MobilePaymentId, m_RoomNo, mppc.PayAmount);
                            break;

                    }

                    // The viewer is added to Controls on each checkout, stays hidden and is used
                    // only to drive printing.
                    this.Controls.Add(axGRPrintViewerDeposit);
                    axGRPrintViewerDeposit.Visible = false;
                    axGRPrintViewerDeposit.Report = Report;
                    axGRPrintViewerDeposit.Start();
                    if (printer.Trim() != "")
                    {
                        axGRPrintViewerDeposit.Report.Printer.PrinterName = printer;
                    }

                    // "0" prints nothing, "1" prints one copy and "2" prints two. Any other value
                    // prints nothing because no case matches.
                    switch (HotelEnvironmentSetting.WxCardPosPrintAmount())
                    {
                        case "0"://没有,不打印
                            break;
                        case "1"://打一张
                            axGRPrintViewerDeposit.Print(false);
                            break;
                        case "2"://两张
                            axGRPrintViewerDeposit.Print(false);
                            axGRPrintViewerDeposit.Print(false);
                            break;
                    }
                    axGRPrintViewerDeposit.Stop();
                }
                catch
                {
                }
                #endregion

                // Reached even when saving or printing threw, because the catch above is empty. A
                // confirmed payment therefore always closes the dialog with OK.
                isCloseOK = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        /// <summary>
        /// The cancel path sets isCloseOK first so that FormClosing lets the form close, and
        /// returns DialogResult.Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {

            isCloseOK = true;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Records the focused text box. The scanner check in KeyDown applies only while
        /// currentText is txtTelCreateCode.
        /// </summary>
        private void txtTelCreateCode_Enter(object sender, EventArgs e)
        {
            currentText = txtTelCreateCode;
        }

        /// <summary>
        /// When the WxCard() setting is false, keys must arrive at scanner speed: a Ctrl or Alt
        /// combination, or a gap of more than 50 ms, clears the box and shows a message. Enter
        /// submits through btnWXCard in every case.
        /// </summary>
        private void txtTelCreateCode_KeyDown(object sender, KeyEventArgs e)
        {
            Boolean isScanner = true;

            if (!HotelEnvironmentSetting.WxCard() && currentText.Name == "txtTelCreateCode")
            {
                if (e.Control || e.Alt)
                    isScanner = false;
                else
                {
                    DateTime nowTime = DateTime.Now;

                    // The first key of a burst, or a key pressed while the box is empty, only
                    // starts the clock and leaves intCha unchanged.
                    if (preKeyPress == -1 || txtTelCreateCode.Text == "")
                    {
                        oldTime = nowTime;
                        preKeyPress = 0;
                    }
                    else
                    {
                        TimeSpan ss = nowTime - oldTime;
                        intCha = ss.TotalMilliseconds;
                    }

                    // Keys 10 ms apart keep intCha at 10 and the scan goes on, while a 120 ms
                    // pause marks manual typing. After a reset intCha is -1, so the next first key
                    // always passes.
                    if (intCha > 50)
                    {
                        isScanner = false;
                    }
                    else
                    {
                        oldTime = nowTime;
                    }
                }

                if (!isScanner)
                {
                    HshotelMessage.CheckInformationMessage("请使用扫描枪读取");
                    txtTelCreateCode.Text = string.Empty;
                    preKeyPress = -1;
                    intCha = -1;
                }
            }

            // 13 is the Enter key value. The code box and the exit button are locked before the
            // submit.
            if (e.KeyValue == 13)
            {
                txtTelCreateCode.Enabled = false;
                btnExit.Enabled = false;
                btnWXCard.PerformClick();
            }
        }


        private void timer1_Tick(object sender, EventArgs e)
        {

            isWXCardOK = true;
            btnCheckOut.PerformClick();
            btnCheckOut.Enabled = false;
        }

        /// <summary>
        /// Cancels any close while isCloseOK is false. This covers the title-bar button and Close
        /// calls from the handlers above while a request is pending.
        /// </summary>
        private void FrmNewWXCardCheckOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isCloseOK)
                e.Cancel = true;
        }

        #region "按回车键，跳转到下一个对象"

        /// <summary>
        /// 处理窗体中按键按下操作
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next control in tab order, then the key is passed on for
            // normal dialog handling.
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);

            }

            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region "窗体设计"
        private System.ComponentModel.IContainer components;
        private SLabelEx lbMobileType;
        private SLabelEx lbTime;
        private SButtonEx btnWXCard;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCheckOut;
        private System.Windows.Forms.Timer WXCardtimer;
        private STextBoxEx txtTelCreateCode;
        private SLabelEx lbMessage;
        private System.Windows.Forms.Timer WXCheckOutTimer;
        private SLabelEx sLabelEx3;
        private System.Windows.Forms.Timer timer1;
        private STextBoxEx txtWX;
        private SButtonEx btnCheckBillStatus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. WXCardtimer ticks every 1000 ms, WXCheckOutTimer starts at 5000 ms, the
        /// code box allows 18 characters to match the length check, and the amount box allows 7.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnWXCard = new SButtonEx();
            this.lbMobileType = new SLabelEx();
            this.lbTime = new SLabelEx();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCheckOut = new System.Windows.Forms.Button();
            this.WXCardtimer = new System.Windows.Forms.Timer(this.components);
            this.txtTelCreateCode = new STextBoxEx();
            this.lbMessage = new SLabelEx();
            this.WXCheckOutTimer = new System.Windows.Forms.Timer(this.components);
            this.sLabelEx3 = new SLabelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtWX = new STextBoxEx();
            this.btnCheckBillStatus = new SButtonEx();
            this.SuspendLayout();
            // 
            // btnWXCard
            // 
            this.btnWXCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWXCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWXCard.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWXCard.GlowColor = System.Drawing.Color.Empty;
            this.btnWXCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWXCard.LeftOrRight = false;
            this.btnWXCard.Location = new System.Drawing.Point(215, 137);
            this.btnWXCard.Name = "btnWXCard";
            this.btnWXCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWXCard.PaintImg = false;
            this.btnWXCard.Selected = false;
            this.btnWXCard.ShineColor = System.Drawing.Color.Empty;
            this.btnWXCard.Size = new System.Drawing.Size(129, 44);
            this.btnWXCard.TabIndex = 2;
            this.btnWXCard.Tabno1 = null;
            this.btnWXCard.Text = "确认二维码";
            this.btnWXCard.UseVisualStyleBackColor = true;
            this.btnWXCard.Click += new System.EventHandler(this.btnWXCard_Click);
            // 
            // lbMobileType
            // 
            this.lbMobileType.AutoSize = true;
            this.lbMobileType.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMobileType.Location = new System.Drawing.Point(2, 14);
            this.lbMobileType.Name = "lbMobileType";
            this.lbMobileType.Size = new System.Drawing.Size(135, 24);
            this.lbMobileType.TabIndex = 89;
            this.lbMobileType.Text = "微信预授权";
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("宋体", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTime.ForeColor = System.Drawing.Color.Red;
            this.lbTime.Location = new System.Drawing.Point(114, 184);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(140, 97);
            this.lbTime.TabIndex = 92;
            this.lbTime.Text = "60";
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(183, 378);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(168, 125);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCheckOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckOut.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckOut.Location = new System.Drawing.Point(7, 378);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(173, 125);
            this.btnCheckOut.TabIndex = 3;
            this.btnCheckOut.Text = "结账";
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // WXCardtimer
            // 
            this.WXCardtimer.Interval = 1000;
            this.WXCardtimer.Tick += new System.EventHandler(this.WXCardtimer_Tick);
            // 
            // txtTelCreateCode
            // 
            this.txtTelCreateCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTelCreateCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelCreateCode.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTelCreateCode.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTelCreateCode.Location = new System.Drawing.Point(2, 91);
            this.txtTelCreateCode.MaxLength = 18;
            this.txtTelCreateCode.Name = "txtTelCreateCode";
            this.txtTelCreateCode.Size = new System.Drawing.Size(342, 44);
            this.txtTelCreateCode.TabIndex = 1;
            this.txtTelCreateCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelCreateCode_KeyDown);
            this.txtTelCreateCode.Enter += new System.EventHandler(this.txtTelCreateCode_Enter);
            // 
            // lbMessage
            // 
            this.lbMessage.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbMessage.Location = new System.Drawing.Point(3, 287);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(341, 90);
            this.lbMessage.TabIndex = 94;
            this.lbMessage.Text = "60";
            // 
            // WXCheckOutTimer
            // 
            this.WXCheckOutTimer.Interval = 5000;
            this.WXCheckOutTimer.Tick += new System.EventHandler(this.WXCheckOutTimer_Tick);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.Location = new System.Drawing.Point(5, 61);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(120, 21);
            this.sLabelEx3.TabIndex = 96;
            this.sLabelEx3.Text = "手机二维码";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtWX
            // 
            this.txtWX.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWX.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWX.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtWX.Location = new System.Drawing.Point(215, 9);
            this.txtWX.MaxLength = 7;
            this.txtWX.Name = "txtWX";
            this.txtWX.Size = new System.Drawing.Size(129, 44);
            this.txtWX.TabIndex = 0;
            // 
            // btnCheckBillStatus
            // 
            this.btnCheckBillStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckBillStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckBillStatus.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckBillStatus.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckBillStatus.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckBillStatus.LeftOrRight = false;
            this.btnCheckBillStatus.Location = new System.Drawing.Point(2, 137);
            this.btnCheckBillStatus.Name = "btnCheckBillStatus";
            this.btnCheckBillStatus.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckBillStatus.PaintImg = false;
            this.btnCheckBillStatus.Selected = false;
            this.btnCheckBillStatus.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckBillStatus.Size = new System.Drawing.Size(203, 44);
            this.btnCheckBillStatus.TabIndex = 97;
            this.btnCheckBillStatus.Tabno1 = null;
            this.btnCheckBillStatus.Text = "手动检测支付状态";
            this.btnCheckBillStatus.UseVisualStyleBackColor = true;
            this.btnCheckBillStatus.Click += new System.EventHandler(this.btnCheckBillStatus_Click);
            // 
            // FrmDepositPreWXCardV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(356, 504);
            this.Controls.Add(this.btnCheckBillStatus);
            this.Controls.Add(this.txtWX);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.btnWXCard);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.txtTelCreateCode);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCheckOut);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.lbMobileType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDepositPreWXCardV2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手机支付预授权";
            this.Load += new System.EventHandler(this.FrmNewWXCardCheckOut_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNewWXCardCheckOut_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }

}
