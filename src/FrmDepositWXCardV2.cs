/*
 * Runs a scan-code payment for a deposit: the clerk enters an amount, a scanner reads the
 * customer's 18-character payment code, and the form submits a pay request to the payment service
 * whose URLs are built in Load. When the service answers that the customer is still paying, two
 * timers start: one counts the on-screen 60 down once a second, and the other polls the payment
 * status on a worker thread and cancels the order once the count reaches 0. Every success path
 * (immediate answer, polling, manual check or timer1) sets isWXCardOK and clicks the checkout
 * button, which marks the payment log as paid, prints receipts and closes the form with OK. The
 * isCloseOK flag is set on each path that ends the payment, and FormClosing checks it so the form
 * stays open while a payment is in progress.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using CommonPay;
using grproLib;
namespace Obneza.Hotel
{
    public partial class FrmDepositWXCardV2 : Form
    {

        /// <summary>
        /// Id of the payment method whose name equals mMobliePayType, looked up in Load; -1 means
        /// no row matched, and Load then closes the form.
        /// </summary>
        private int mWXCardId =-1;
        private Guid mZfbGuid = Guid.NewGuid();
        /// <summary>
        /// Order number sent as outTradeNo and stored as MobilePaymentId. Load replaces it with a
        /// fresh 32-character hex string, which is a new Guid with its hyphens removed.
        /// </summary>
        private string mBillNo = "";
        private string mPayText ="";
        private string mReturnMessage = "";

        /// <summary>
        /// Gate for btnCheckOut_Click: the receipt is recorded and printed only after a success
        /// path has set this to true.
        /// </summary>
        private bool isWXCardOK;
        /// <summary>
        /// Receipt printer name read in the constructor; when it is blank, the report keeps its own
        /// printer setting.
        /// </summary>
        private string printer = "";
        private MobilePayments mMobilePayments = new MobilePayments();
        /// <summary>
        /// Tracks which box last received focus. Until txtTelCreateCode_Enter runs, this is a fresh
        /// box whose Name does not match, so the scanner timing check in KeyDown is skipped.
        /// </summary>
        private STextBoxEx currentText = new STextBoxEx();
        /// <summary>
        /// -1 means no keystroke has been timed yet, so the next key only records oldTime.
        /// </summary>
        private int preKeyPress=-1;
        /// <summary>
        /// Static, so every instance of this form shares it. The worker thread sets it when a
        /// status query finishes, and WXCheckOutTimer_Tick waits on it for at most 3 seconds.
        /// </summary>
        private static AutoResetEvent autoEvent = new AutoResetEvent(false);
        /// <summary>
        /// Time of the last accepted keystroke; intCha holds the gap in milliseconds to the next
        /// one.
        /// </summary>
        DateTime oldTime;
        double intCha;
        private OperateLog mOperatelog = new OperateLog();
        /// <summary>
        /// Holds the single log row added by btnWXCard_Click; btnCheckOut_Click updates row 0 of
        /// this table.
        /// </summary>
        MobilePaymentDataSet.MobilePaymentLogsDataTable dtMobilePaymentLogs = new MobilePaymentDataSet.MobilePaymentLogsDataTable();
        MobilePaymentDataSet.MobilePaymentLogsRow drowMobilePaymentLogs;
        /// <summary>
        /// Read by FormClosing: while it is false, every close request is cancelled, including
        /// this.Close(). Each path that ends the payment sets it to true before closing.
        /// </summary>
        private bool isCloseOK = false;
        /// <summary>
        /// Number of status polls in the current wait, used only in log text; it is reset to 0 on
        /// success or when the wait times out.
        /// </summary>
        private int CheckMobilPayStatus = 0;
        /// <summary>
        /// Result handed from the worker thread to the timer: 0 means the query returned code 0,
        /// and -1 means any other code, an exception, or no answer within 3 seconds.
        /// </summary>
        private int MobilePayMentStatus = 0;
        Thread threadCheckStatus;
        GridppReport Report = new GridppReportClass();
        AxgrproLib.AxGRPrintViewer axGRPrintViewerDeposit = new AxgrproLib.AxGRPrintViewer();
        private GRReportDesign reportDesign = new GRReportDesign();
        HotelBusinessLocalRL mHotelBusinessLocalRl = new HotelBusinessLocalRL();
        /// <summary>
        /// Latest service response. The submit handler, the worker thread, the cancel branch and
        /// the manual check all overwrite it, and the timer reads its msg after a poll.
        /// </summary>
        ResponsePayBodyBean payBodyBean;
        /// <summary>
        /// Built in Load with the branch, operator, order number and folio; btnWXCard_Click then
        /// fills in price and authCode before sending it.
        /// </summary>
        RequestPayScanBean requestPayScanBean = new RequestPayScanBean();
        private string scanUrl = "";//微信支付地址
        private string queryUrl = "";
        private string cancelUrl = "";
        /// <summary>
        /// Supplied by the caller before the form loads; Load scans it by name to find mWXCardId.
        /// </summary>
        public Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable PaymentMethodsTable
        {
            get { return mPaymentMethodsTable; }
            set { mPaymentMethodsTable = value; }
        }
        private HotelBaseInfoDataSet.PaymentMethodsDataTable mPaymentMethodsTable = new HotelBaseInfoDataSet.PaymentMethodsDataTable();
        
        public Obneza.HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable DtMobilePaymentLogs
        {
            get { return dtMobilePaymentLogs; }
            set { dtMobilePaymentLogs = value; }
        }
        private decimal mWxMoney = 0;
        /// <summary>
        /// On the way in, it pre-fills the amount box if positive. Load then resets it to 0, and
        /// btnWXCard_Click sets it to the amount actually submitted, so the caller reads back the
        /// charged amount.
        /// </summary>
        public decimal WxMoney
        {
            get { return mWxMoney; }
            set { mWxMoney = value; }
        }
        private bool isWxOK = false;
        public bool IsWxOK
        {
            get { return isWxOK; }
            set { isWxOK = value; }
        }
        Common.MovePayParamClass mppc = new MovePayParamClass();
        /// <summary>
        /// Payment details shared with the caller: order number, pay type, amount and scanned code
        /// are filled in during Load and confirm. The amount breakdown copied into the log at
        /// checkout is read from here.
        /// </summary>
        public Common.MovePayParamClass Mppc
        {
            get { return mppc; }
            set { mppc = value; }
        }
        string m_billNo = "";
        public string BillNo
        {
            get
            {
                return m_billNo;
            }
            set
            {
                m_billNo = value;
            }
        }
        string m_RoomNo = "";

        /// <summary>
        /// Printed on the receipt. The value "外卖" makes Load disable the amount box, so the amount
        /// passed in through WxMoney cannot be changed.
        /// </summary>
        public string RoomNo
        {
            get
            {
                return m_RoomNo;
            }
            set
            {
                m_RoomNo = value;
            }
        }
        

        private string mMobliePayType = "微信刷卡";
        /// <summary>
        /// Selects the payment method row by name, sets the titles, and picks the receipt caption:
        /// "微信刷卡", "支付宝刷卡", or a generic caption for any other value.
        /// </summary>
        public string MobliePayType
        {
            get
            {
                return mMobliePayType;
            }
            set
            {
                mMobliePayType = value;
            }
        }
        private Guid m_Folioid = Guid.Empty;
        /// <summary>
        /// Sent as productBillId in the pay request so that the payment is tied to this folio.
        /// </summary>
        public Guid Folioid
        {
            get
            {
                return m_Folioid;
            }
            set
            {
                m_Folioid = value;
            }
        }
        public FrmDepositWXCardV2()
        {
            InitializeComponent();
            // Restricts the amount box to numeric entry before the form is shown.
            NumeralTextBox.Numeralization(this.txtWX, true, false, 2);
            printer = HotelEnvironmentSetting.GetWXPrinter();
        }
        /// <summary>
        /// 充值微信扫码支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmNewWXCardCheckOut_Load(object sender, EventArgs e)
        {
            // The pay, query and cancel URLs all come from the same V2 server address, differing
            // only in the flag.
            PayUrlV2 payurl = new PayUrlV2();
            scanUrl = payurl.getPayUrl(EnumPayFlag.pay, HsHotelEnvironment.ZFServerAddressV2);
            queryUrl = payurl.getPayUrl(EnumPayFlag.query, HsHotelEnvironment.ZFServerAddressV2);
            cancelUrl = payurl.getPayUrl(EnumPayFlag.cancel, HsHotelEnvironment.ZFServerAddressV2);
          
            lbMobileType.Text = mMobliePayType;
            this.Text = mMobliePayType + "支付";
            // Zero or negative amounts are shown as "0", which btnWXCard_Click rejects, so the
            // clerk has to type an amount.
            if (this.WxMoney > 0)
            {
                this.txtWX.Text = this.WxMoney.ToString();
            }
            else
            {
                this.txtWX.Text = "0";
            }

            // Cleared here so that WxMoney holds a charged amount only after btnWXCard_Click runs.
            this.WxMoney = 0;
            this.txtWX.Focus();

            //获得微信刷卡的结算ID
            foreach (HotelBaseInfoDataSet.PaymentMethodsRow tmpRow in this.PaymentMethodsTable)
            {
                // No break, so if two rows share the name, the last one wins.
                if (tmpRow.PaymentMethodName == mMobliePayType)
                {
                    mWXCardId = tmpRow.Id;
                }
            }
            // The error text names 微信 only when the type is exactly "微信刷卡"; any other type gets
            // the 支付宝 text.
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
                this.isCloseOK = true;
                this.Close();
            }
            // A new order number on each load, so each opening of the form submits to the service
            // as a separate order.
            mZfbGuid = System.Guid.NewGuid();
            mBillNo = mZfbGuid.ToString().Replace("-", "");
            mPayText = "";

            mppc.MobilePaymentId = mBillNo;
            mppc.PayType = mMobliePayType;
            // Amount and scanned code are placeholders at this point; btnWXCard_Click overwrites
            // them with the confirmed values.
            mppc.PayAmount = 0;
            mppc.ErrCode = "";
            mppc.ErrText = "";
            mppc.TelCreateNo = this.txtTelCreateCode.Text.Trim();

            requestPayScanBean.id = HsHotelEnvironment.CloudBranchId;
            requestPayScanBean.outTradeNo = mBillNo;
            requestPayScanBean.price = 0;
            requestPayScanBean.unDiscountAmount = 0;
            requestPayScanBean.operatorId = HsHotelEnvironment.CurrentOperator.EmployeeNo.ToString();
            requestPayScanBean.authCode = this.txtTelCreateCode.Text.Trim();
            // Fixed product id and Hotel product type for every request from this form.
            requestPayScanBean.productId = 2.ToString();
            requestPayScanBean.goods = new List<Good>();
            requestPayScanBean.productType = EnumPayProductType.Hotel.ToString();          
            requestPayScanBean.productBillId = m_Folioid.ToString();
            this.lbMessage.Text = "请确定金额后，扫描二维码";

            if (this.RoomNo == "外卖")
            {
                this.txtWX.Enabled = false;
            }
                                
        }


        /// <summary>
        /// 点击确认按钮，提交微信或支付宝刷卡支付，不再区分支付宝或微信。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWXCard_Click(object sender, EventArgs e)
        { 
            // Cleared so the form cannot be closed while the request is out; every return and the
            // catch below set it back to true.
            this.isCloseOK = false;
            this.lbMessage.ForeColor = Color.Green;
            this.lbMessage.Text = "请确定金额后，扫描付款码";

            // An empty or zero amount stops here with the inputs re-enabled. The check runs before
            // the code length check, so the amount is validated first.
            if (this.txtWX.Text.Trim().Length < 1 || Convert.ToDecimal(this.txtWX.Text.Trim())==0)
            {
                HshotelMessage.CheckInformationMessage("刷卡金额不能为空,请录入金额后再确认二维码");
                this.isCloseOK = true;
                this.txtTelCreateCode.Enabled = true;
                this.btnExit.Enabled = true;
                return;
            }
            mWxMoney = Convert.ToDecimal(this.txtWX.Text.Trim());

            // Scanned codes must be exactly 18 characters, which matches the box's MaxLength of
            // 18; a rejected code is selected so that the next scan replaces it.
            if (txtTelCreateCode.Text.Trim().Length != 18)
            {
                HshotelMessage.CheckInformationMessage("获取手机支付码信息有误");
                this.isCloseOK = true;
                this.txtTelCreateCode.Enabled = true;
                this.txtTelCreateCode.Focus();
                this.txtTelCreateCode.SelectAll();
                this.btnWXCard.Enabled = true;
                this.btnExit.Enabled = true;
                this.lbTime.Text = "60";
                return;
            }

            // Inputs and Cancel are locked for the whole wait; lbTime is reset to 60 so the
            // countdown always starts from 60.
            this.btnWXCard.Enabled = false;
            this.txtTelCreateCode.Enabled = false;
            this.btnExit.Enabled = false;
            this.lbTime.Text = "60";
            mppc.PayAmount = Convert.ToDecimal(this.txtWX.Text.Trim());
            mppc.TelCreateNo = this.txtTelCreateCode.Text.Trim();

            requestPayScanBean.price =Convert.ToDecimal(this.txtWX.Text.Trim());
            requestPayScanBean.authCode = this.txtTelCreateCode.Text.Trim();
            

          
               
            // The log row is added with Status 0 before the service is called, and the finally
            // block saves it whatever the outcome, so every attempt leaves a record.
            try
            {
                //存储二维码记录日志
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
                drowMobilePaymentLogs.ReturnPayAmount = 0;
                drowMobilePaymentLogs.Status = 0;
                drowMobilePaymentLogs.TelCreateNo = this.txtTelCreateCode.Text.Trim();

                drowMobilePaymentLogs.BuyerPayAmount = 0;
                drowMobilePaymentLogs.PlatformDiscount = 0;
                drowMobilePaymentLogs.PointAmount = 0;
                drowMobilePaymentLogs.ReceiptAmount = 0;
                drowMobilePaymentLogs.SellerDiscount = 0;

                dtMobilePaymentLogs.AddMobilePaymentLogsRow(drowMobilePaymentLogs);

                payBodyBean = CommonPay.PayHelper.PayScanRequest(this.scanUrl, requestPayScanBean);
                // Code 0 means the payment already went through, so checkout runs straight away
                // without starting the timers.
                if (payBodyBean.code == 0)
                {
                    this.lbMessage.ForeColor = Color.Green;
                    this.lbMessage.Text = "支付完成";
                    TxtLogs.WriteMobilePayment(this.mMobliePayType + "支付完成", "提交" + this.mMobliePayType + "支付信息成功");
                    this.CheckMobilPayStatus = 0;
                    isWXCardOK = true;
                    this.btnCheckOut.PerformClick();
                }
                else if (payBodyBean.msg == "PAYING" || payBodyBean.msg == "等待用户支付")
                {
                    //需要判断客户是否支付,在一定时间内不支付,则需要取消订单
                    this.lbMessage.Text = "等待客户支付......";
                    // Cleared before polling starts; the worker thread's query sets it again.
                    payBodyBean = null;
                    // WXCardtimer ticks every 1000 ms to count 60 down to 0, and WXCheckOutTimer
                    // first fires after 5000 ms to make the first status check.
                    this.WXCardtimer.Start();
                    this.WXCheckOutTimer.Start();
                    this.CheckMobilPayStatus = 0;
                }
                else
                {
                    // Any other answer shows the service message and leaves the form locked with
                    // only checkout reachable; isCloseOK lets it be closed.
                    this.lbMessage.Text = payBodyBean.msg;
                    this.isCloseOK = true;
                    this.btnWXCard.Enabled = false;
                    this.txtTelCreateCode.Enabled = false;
                    this.btnExit.Enabled = false;
                    return;
                }
            }
            catch (Exception err)
            {
                this.lbMessage.ForeColor = Color.Red;
                this.lbMessage.Text = "提交失败：" + err.Message;
                this.mOperatelog.Log("客房前台", this.mMobliePayType + "支付", this.mMobliePayType + "号" + mppc.MobilePaymentId + "手机提供二维码号：" + mppc.TelCreateNo + "消费金额" + mppc.PayAmount.ToString("0.00"));
                this.isCloseOK = true;
                this.btnWXCard.Enabled = false;
                this.txtTelCreateCode.Enabled = false;
                this.btnExit.Enabled = false;
                // After an exception the result is unknown, so the manual status check button is
                // shown instead of a retry.
                this.btnCheckBillStatus.Visible = true;
            }
            finally
            {
                // Saves the log row added above, on success, on rejection and on exception.
                mMobilePayments.UpdataMobilePayments(dtMobilePaymentLogs);
            }
            
                                      
        }
        /// <summary>
        /// 刷卡时,每秒倒计时一次
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WXCardtimer_Tick(object sender, EventArgs e)
        {
            // Stops at 0 and never goes negative; WXCheckOutTimer_Tick treats the text "0" as
            // timed out.
            if (Convert.ToInt32(this.lbTime.Text) != 0)
            {
                this.lbTime.Text = (Convert.ToInt32(this.lbTime.Text) - 1).ToString("0");
            }
        }

        /// <summary>
        /// 微信刷卡时制造60秒的等待时间，期间检查支付状态，
        /// 时间到仍未支付则取消订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WXCheckOutTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops itself first so that a slow check cannot overlap the next tick; it
            // is restarted only while still waiting or after an exception.
            this.CheckMobilPayStatus++;
            this.WXCheckOutTimer.Stop();
            int iErrCode=-1;
            // Text comparison: any value other than "0", including an empty string, takes the
            // polling branch.
            if (this.lbTime.Text != "0") //倒计时未结束,检查支付状态
            {
               
                try
                {    
                    // Reset before the thread starts so the wait below only sees this query's
                    // signal.
                    autoEvent.Reset();
                    threadCheckStatus = new Thread(new ThreadStart(this.CheckMobilePaymentStatus));
                    threadCheckStatus.Start();
                   
                    // Blocks the UI thread for at most 3000 ms; with no signal in time, the poll
                    // counts as failed and falls through to the msg check on payBodyBean.
                    if (!autoEvent.WaitOne(3000))
                    {
                        this.MobilePayMentStatus = -1;
                    }
                    iErrCode = this.MobilePayMentStatus;
                    // Status 0 means the query returned code 0: the payment is treated as complete
                    // and checkout runs.
                    if (iErrCode == 0)
                    {
                        TxtLogs.WriteMobilePayment("第" + this.CheckMobilPayStatus + "次，检查" + this.mMobliePayType + "支付状态信息", "状态编码：" + iErrCode + "，状态描述：" + "支付完成");
                        this.lbMessage.Text = "支付完成";
                        this.CheckMobilPayStatus = 0;
                        isWXCardOK = true;
                        this.btnCheckOut.PerformClick();
                        this.btnCheckOut.Enabled = false;
                    }
                    else if ( payBodyBean.msg == "PAYING" || payBodyBean.msg == "等待用户支付")
                    {
                        //需要判断客户是否支付,在一定时间内不支付,则需要取消订单
                        this.lbMessage.Text = "等待客户支付......";
                        this.WXCheckOutTimer.Start();
                    }
                    else
                    {
                        // Any other status ends the wait: it shows the service message, locks the
                        // form, stops the countdown, and leaves the check timer stopped.
                        this.lbMessage.Text = payBodyBean.msg;
                        this.isCloseOK = true;
                        this.btnWXCard.Enabled = false;
                        this.txtTelCreateCode.Enabled = false;
                        this.btnExit.Enabled = false;

                        this.WXCardtimer.Stop();
                        return;
                    }
                }
                catch (Exception err)
                {
                    // Any exception in the poll is treated as transient, so polling continues.
                    this.lbMessage.Text = "正在检测支付状态";
                    this.WXCheckOutTimer.Start();
                    
                }
                // After the first check, polls come every 2 seconds. For example, the submit
                // happens at 0 s, the first poll at about 5 s, and then about every 2 s plus up to
                // 3 s of wait until the count reads 0.
                this.WXCheckOutTimer.Interval = 2000;
            }
            else //倒计时时间到,支付不成功,所以取消交易
            {
                try
                {                    
                    this.CheckMobilPayStatus = 0;
                    this.lbMessage.ForeColor = Color.Red;
                    
                    // The cancel and the follow-up query use the same branch id and order number
                    // as the original pay request.
                    RequestPayCommonBean requestPayCommonBean = new RequestPayCommonBean()
                    {                                                  
                        id = requestPayScanBean.id,  //商户id，必填 受理机构分配的
                        outTradeNo = requestPayScanBean.outTradeNo  //商户内部订单号,必填
                    };
                    ResponsePayCommonBean responsePayCommonBean = PayHelper.PayCancelRefundRequest(this.cancelUrl, requestPayCommonBean);
                    
                        // Whether or not the cancel succeeds, the order is queried again and its
                        // code is logged, so the final state is on record.
                        if (responsePayCommonBean.code == 0)
                        {
                            TxtLogs.WriteMobilePayment("取消" + this.mMobliePayType + "支付订单", "成功");
                            this.lbMessage.Text = "60秒未完成支付,订单已被取消,请重新扫码收款";
                            payBodyBean = PayHelper.PayQueryRequest(this.queryUrl, requestPayCommonBean);
                            TxtLogs.WriteMobilePayment("取消" + this.mMobliePayType + "支付订单后，再次查订单状态", "状态编码：" + payBodyBean.code);
                        }
                        else
                        {
                            TxtLogs.WriteMobilePayment("取消" + this.mMobliePayType + "订单", "失败");
                            this.lbMessage.Text = "取消订单失败,请手动检测支付状态";
                            payBodyBean = PayHelper.PayQueryRequest(this.queryUrl, requestPayCommonBean);
                            TxtLogs.WriteMobilePayment("取消" + this.mMobliePayType + "支付订单后，再次查订单状态", "状态编码：" + payBodyBean.code);
                        }

                        // The attempt is logged as incomplete, the form is locked, and the manual
                        // check button is shown; the check timer was stopped at entry and is not
                        // restarted.
                        this.mOperatelog.Log("客房", this.mMobliePayType + "支付未完成", this.mMobliePayType + "号" + mppc.MobilePaymentId + "手机提供二维码号：" + mppc.TelCreateNo + "消费金额" + mppc.PayAmount.ToString("0.00"));
                        this.isCloseOK = true;
                        this.btnWXCard.Enabled = false;
                        this.txtTelCreateCode.Enabled = false;
                        this.btnExit.Enabled = false;
                        this.WXCardtimer.Stop();
                        // Blanked so the countdown no longer shows 0; WXCardtimer is already
                        // stopped on the line above.
                        this.lbTime.Text = ""; //游标时间也需要停下来
                        this.btnCheckBillStatus.Visible = true;
                    
                }
                catch
                {
                    // If the cancel or query throws, the manual check button is still offered.
                    this.btnCheckBillStatus.Visible = true;
                }
            }
        }

       /// <summary>
        /// 检查手机支付状态的进程
       /// </summary>
        private void CheckMobilePaymentStatus()
        {
            // Runs on the worker thread started by WXCheckOutTimer_Tick. It only writes
            // payBodyBean and MobilePayMentStatus and does not touch any controls.
            try
            {
                RequestPayCommonBean requestPayCommonBean = new RequestPayCommonBean()
                {
                    id = requestPayScanBean.id,  //商户id，必填 受理机构分配的
                    outTradeNo = requestPayScanBean.outTradeNo  //商户内部订单号,必填
                };
                payBodyBean = PayHelper.PayQueryRequest(this.queryUrl, requestPayCommonBean);
                if (payBodyBean.code == 0)
                {
                    this.MobilePayMentStatus = 0;
                }
                else
                {
                    this.MobilePayMentStatus = -1;
                }
            }
            catch
            {
                this.MobilePayMentStatus = -1;
            }

            // Placed after the try/catch so the waiting timer is signalled even when the query
            // throws.
            autoEvent.Set();
        }

        /// <summary>
        /// A single status query on the UI thread, offered after an exception or a timeout. It
        /// follows the same success path as polling.
        /// </summary>
        private void btnCheckBillStatus_Click(object sender, EventArgs e)
        {
            this.isCloseOK = false;
            try
            {
                RequestPayCommonBean requestPayCommonBean = new RequestPayCommonBean()
                {
                    id = requestPayScanBean.id,  //商户id，必填 受理机构分配的
                    outTradeNo = requestPayScanBean.outTradeNo  //商户内部订单号,必
                };
                payBodyBean = PayHelper.PayQueryRequest(this.queryUrl, requestPayCommonBean);
                if (payBodyBean.code==0)
                {
                    TxtLogs.WriteMobilePayment("手动检查" + this.mMobliePayType + "支付状态信息","状态：" + payBodyBean.msg + "，状态描述：" + "支付完成");
                    this.lbMessage.Text = "支付完成";
                    isWXCardOK = true;
                    this.btnCheckOut.PerformClick();
                }
                else
                {
                    // A failed check blanks the countdown, shows the service message in red, and
                    // keeps code entry locked.
                    this.lbTime.Text = string.Empty;
                    this.lbMessage.ForeColor = Color.Red;
                    this.lbMessage.Text = payBodyBean.msg;
                    TxtLogs.WriteMobilePayment("手动检查" + this.mMobliePayType + "支付状态信息","状态：" + payBodyBean.msg  +  this.lbMessage.Text);
                    this.btnWXCard.Enabled = false;
                    this.txtTelCreateCode.Enabled = false;
                }
               
            }
            catch (Exception err)
            {
                this.lbMessage.Text = "正在检测支付状态";
                // An exception hands off to the polling timer instead of reporting failure.
                this.WXCheckOutTimer.Start();
                
            }
            finally
            {
                // Set in finally, so the form can always be closed after a manual check whatever
                // its result.
                this.isCloseOK = true;
            }
        }

        /// <summary>
        /// 收款成功后记录支付日志并打印凭条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            // Clicks arriving before a success path has set isWXCardOK do nothing.
            if (isWXCardOK == true)
            {
                try
                {
                //记录微信支付成功记录
                dtMobilePaymentLogs[0].Status = 100;
                // Status 100 marks the log row as paid; the amount breakdown comes from mppc.
                dtMobilePaymentLogs[0].ReceiptAmount = mppc.ReceiptAmount;
                dtMobilePaymentLogs[0].PointAmount = mppc.PointAmount;
                dtMobilePaymentLogs[0].PlatformDiscount = mppc.PlatformDiscount;
                dtMobilePaymentLogs[0].SellerDiscount = mppc.SellerDiscount;
                dtMobilePaymentLogs[0].BuyerPayAmount = mppc.BuyerPayAmount;
                mMobilePayments.UpdataMobilePayments(dtMobilePaymentLogs);
                //直接进行打印
                switch (mppc.PayType)
                {
                    case "微信刷卡":
                        // The three pay types share one report template and differ only in the
                        // caption passed in.
                        Report = mHotelBusinessLocalRl.GetWXCardReport("支付宝刷卡58.grf", "微信扫码支付", mppc.MobilePaymentId, this.m_RoomNo, mppc.PayAmount);
                        break;
                    case "支付宝刷卡":
                        Report = mHotelBusinessLocalRl.GetWXCardReport("支付宝刷卡58.grf", "支付宝扫码支付", mppc.MobilePaymentId, this.m_RoomNo, mppc.PayAmount);
                        break;
                    default:
                        Report = mHotelBusinessLocalRl.GetWXCardReport("支付宝刷卡58.grf", "手机扫码支付", mppc.MobilePaymentId, this.m_RoomNo, mppc.PayAmount);
                        break;
                }
                // The print viewer is added hidden and started so that the report can print
                // without being shown.
                this.Controls.Add(axGRPrintViewerDeposit);
                this.axGRPrintViewerDeposit.Visible = false;
                this.axGRPrintViewerDeposit.Report = Report;
                this.axGRPrintViewerDeposit.Start();
                if (this.printer.Trim() != "")
                {
                    this.axGRPrintViewerDeposit.Report.Printer.PrinterName = this.printer;
                }
                // The configured copy count selects the number of prints: "0" or any other value
                // prints none, "1" prints once, and "2" prints twice.
                switch (HotelEnvironmentSetting.WxCardPosPrintAmount())
                {
                    case "0":
                        break;
                    case "1":
                        this.axGRPrintViewerDeposit.Print(false);
                        break;
                    case "2":
                        this.axGRPrintViewerDeposit.Print(false);
                        this.axGRPrintViewerDeposit.Print(false);
                        break;
                    default:
                        break;
                }
                this.axGRPrintViewerDeposit.Stop();
                }
                catch
                {
                   
                }
                // Reached even if logging or printing threw, since the catch above is empty, so a
                // confirmed payment always closes the form with OK.
                this.isCloseOK = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel is only reachable while the inputs are unlocked, so it cannot interrupt a
            // submitted payment.
            this.isCloseOK = true;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 控制该文本框只能有扫描枪录入字符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTelCreateCode_Enter(object sender, EventArgs e)
        {            
            this.currentText = this.txtTelCreateCode;
        }


        /// <summary>
        /// 按键时检查是否由扫描枪录入，回车时提交支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTelCreateCode_KeyDown(object sender, KeyEventArgs e)
        {
            
           
            // The check applies only when the setting returns false and the code box has focus;
            // Ctrl or Alt combinations are rejected outright.
            bool blnNext = true;
            //使用系统默认是支持键盘输入
            if (HotelEnvironmentSetting.WxCard() == false && this.currentText.Name == "txtTelCreateCode")
            {
                if (e.Control || e.Alt) //使用了ALT键或者CTRL键
                {
                    blnNext = false;
                }
                else //没有使用一些组合键
                {
                    DateTime dateTimeNow = System.DateTime.Now;
                    // The first key, or any key into an empty box, only records the time.
                    if (preKeyPress == -1  || this.txtTelCreateCode.Text == "")
                    {
                        oldTime = dateTimeNow;
                        preKeyPress = 0;
                    }
                    else
                    {
                        TimeSpan span = dateTimeNow - oldTime;
                        intCha = span.TotalMilliseconds;
                    }

                    // Keys more than 50 ms apart are treated as typing. For example, scanner keys
                    // 10 ms apart pass, while a 200 ms gap clears the box and shows the message.
                    if (intCha > 50)
                    {
                        blnNext = false;
                    }
                    else
                    {
                        oldTime = dateTimeNow;
                    }
                }
                if (blnNext == false)
                {
                    HshotelMessage.CheckInformationMessage("请使用扫描枪读取");
                    this.txtTelCreateCode.Text = string.Empty;
                    // Both are reset to -1, so the next key starts a fresh timing run.
                    this.preKeyPress = -1;
                    this.intCha = -1;
                }
            }
            //微信刷卡


            if (e.KeyValue == (int)Keys.Enter)
            {
                this.txtTelCreateCode.Enabled = false;
                this.btnExit.Enabled = false;
                this.btnWXCard.PerformClick();
            }
            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Takes the same success path as the other handlers: it marks the payment as done and
            // triggers checkout.
            isWXCardOK = true;
            btnCheckOut.PerformClick();
            this.btnCheckOut.Enabled = false;
        }

        private void FrmNewWXCardCheckOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels every close request, including the title-bar close and this.Close(), until a
            // terminal path has set isCloseOK.
            if (!this.isCloseOK)
            {
                e.Cancel = true;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Return moves focus to the next tab-stop control, wrapping around and including
            // nested controls, and is then still passed to the base handler.
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
