/*
 * Talks to the mobile payment gateway for scan-code bills and keeps the MobilePaymentLogs table in
 * step. Each gateway call is built from HsHotelEnvironment.CloudBranchId plus the bill's
 * MobilePaymentId, and it writes the gateway's code and message back into the MovePayParamClass it
 * was given, so callers read results from that object as well as from the return value.
 * CreateAliPayBill also keeps the latest payment-code image in mAlipayCode. A background thread
 * started by RunListenerThread polls today's unpaid log rows through CheckAliPayStatus and saves
 * those the gateway reports as paid. The two volatile flags let the UI thread stop that thread.
 */
using System;
using System.Drawing;
using System.Threading;
using CommonPay;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.MobilePaymentDataSetTableAdapters;

namespace Obneza.Common
{
    /// <summary>
    /// 移动支付（支付宝、微信）：向支付网关下单、查询、取消、退款，记移动支付日志（MobilePaymentLogs）。
    /// 日志状态：-2 待支付，100 已支付，101 已退款，0 退款记录
    /// </summary>
    public class MobilePayments
    {
        /// <summary>已支付</summary>
        public const int StatusPaid = 100;
        /// <summary>待支付</summary>
        public const int StatusUnpaid = -2;

        private Image mAlipayCode;
        /// <summary>
        /// The UI thread writes this flag and the listener reads it, hence volatile. The listener
        /// checks it every 100 ms.
        /// </summary>
        private volatile bool mIsStopListenerThread;
        /// <summary>
        /// Starts true so the first RunListenerThread call may start a thread. The listener sets it
        /// back to true in its finally block.
        /// </summary>
        private volatile bool mIsListenerThreadStoped = true;

        /// <summary>
        /// 最近一次下单的收款码图片
        /// </summary>
        public Image AlipayCode
        {
            get { return mAlipayCode; }
        }

        /// <summary>
        /// 移动支付接口已设置（网关地址与门店编号都有）
        /// </summary>
        public bool IsAliPayCanUse
        {
            get { return CheckAliPayCanUse(); }
        }

        /// <summary>
        /// 置为真时后台查询线程在下一轮退出
        /// </summary>
        public bool IsStopListenerThread
        {
            get { return mIsStopListenerThread; }
            set { mIsStopListenerThread = value; }
        }

        /// <summary>
        /// 后台查询线程已停（或未启动）
        /// </summary>
        public bool IsListenerThreadStoped
        {
            get { return mIsListenerThreadStoped; }
        }

        /// <summary>
        /// 移动支付接口能否使用：网关地址与门店编号已设置
        /// </summary>
        public bool CheckAliPayCanUse()
        {
            // Any exception while reading the settings counts as not configured instead of
            // reaching the caller.
            try
            {
                return !string.IsNullOrEmpty(HsHotelEnvironment.ZFServerAddressV2) && !string.IsNullOrEmpty(HsHotelEnvironment.CloudBranchId);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Resolves the endpoint for one gateway operation from the configured server address. Each
        /// call builds a new PayUrlV2.
        /// </summary>
        private static string Url(EnumPayFlag flag)
        {
            return new PayUrlV2().getPayUrl(flag, HsHotelEnvironment.ZFServerAddressV2);
        }

        /// <summary>
        /// 下单（扫码支付的账单）：网关收下账单返回“成功”并生成收款码图片，否则返回网关的说明
        /// </summary>
        public string CreateAliPayBill(MovePayParamClass mppc)
        {
            RequestPayScanBean request = new RequestPayScanBean();
            request.id = HsHotelEnvironment.CloudBranchId;
            request.outTradeNo = mppc.MobilePaymentId;
            request.price = mppc.PayAmount;
            request.unDiscountAmount = 0;
            request.authCode = mppc.TelCreateNo;
            request.productType = EnumPayProductType.Hotel.ToString();
            request.operatorId = HsHotelEnvironment.CurrentOperator == null ? "" : HsHotelEnvironment.CurrentOperator.Id.ToString();
            ResponsePayBodyBean response = PayHelper.PayScanRequest(Url(EnumPayFlag.pay), request);
            // PayText records the gateway message on success and failure alike.
            mppc.PayText = response.msg;
            // 网关收下账单：已付（0）或等待顾客支付（1，等待用户支付）
            if (response.code == 0 || (response.code == 1 && response.msg == "等待用户支付"))
            {
                // The image shows only the pay type, amount and bill number as text. It is
                // replaced on every call and cleared on failure, so AlipayCode always reflects the
                // latest attempt.
                mAlipayCode = DrawCode(mppc.PayType, mppc.MobilePaymentId, mppc.PayAmount);
                return "成功";
            }
            mppc.ErrCode = response.code.ToString();
            mppc.ErrText = response.msg;
            mAlipayCode = null;
            return response.msg;
        }

        /// <summary>
        /// 收款码图片：支付方式、账单号、金额
        /// </summary>
        private static Image DrawCode(string payType, string billNo, decimal amount)
        {
            // The caller owns the returned bitmap; only the Graphics and Font are disposed here.
            Bitmap bmp = new Bitmap(220, 220);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Black, 4, 4, 211, 211);
                g.DrawString((payType ?? "") + "\n" + amount.ToString("0.00") + "\n" + billNo, font, Brushes.Black, new RectangleF(10, 80, 200, 100));
            }
            return bmp;
        }

        /// <summary>
        /// 向网关查询账单：已付返回 100（并填实收金额），未付返回 0，出错返回 -1（ErrCode、ErrText 为网关说明）
        /// </summary>
        public int CheckAliPayStatus(ref MovePayParamClass mppc)
        {
            RequestPayCommonBean request = new RequestPayCommonBean();
            request.id = HsHotelEnvironment.CloudBranchId;
            request.outTradeNo = mppc.MobilePaymentId;
            ResponsePayBodyBean response = PayHelper.PayQueryRequest(Url(EnumPayFlag.query), request);
            mppc.PayText = response.msg;
            if (response.code == 0)
            {
                // When the gateway sends no body, the requested amount is taken as received. The
                // point and discount fields are reset to zero.
                decimal received = response.body == null ? mppc.PayAmount : response.body.receiveAmount;
                mppc.ReceiptAmount = received;
                mppc.BuyerPayAmount = received;
                mppc.PointAmount = 0;
                mppc.PlatformDiscount = 0;
                mppc.SellerDiscount = 0;
                return StatusPaid;
            }
            mppc.ErrCode = response.code.ToString();
            mppc.ErrText = response.msg;
            // Example: code 1 with the waiting-for-payment message gives 0, so a poller keeps
            // waiting; any other message gives -1.
            return response.msg == "等待用户支付" ? 0 : -1;
        }

        /// <summary>
        /// 取消未付的账单
        /// </summary>
        public bool CancelAliPayBill(MovePayParamClass mppc)
        {
            RequestPayCommonBean request = new RequestPayCommonBean();
            request.id = HsHotelEnvironment.CloudBranchId;
            request.outTradeNo = mppc.MobilePaymentId;
            // Cancel and refund use the same request helper and differ only in the URL flag and
            // refundAmount.
            ResponsePayCommonBean response = PayHelper.PayCancelRefundRequest(Url(EnumPayFlag.cancel), request);
            mppc.ErrCode = response.code.ToString();
            mppc.ErrText = response.msg;
            return response.code == 0;
        }

        /// <summary>
        /// 退款（PayAmount 为退款金额）
        /// </summary>
        public bool ReturnAliPayBill(MovePayParamClass mppc)
        {
            RequestPayCommonBean request = new RequestPayCommonBean();
            request.id = HsHotelEnvironment.CloudBranchId;
            request.outTradeNo = mppc.MobilePaymentId;
            // Abs lets callers pass a negative refund amount: -50.00 and 50.00 both request a
            // 50.00 refund.
            request.refundAmount = Math.Abs(mppc.PayAmount);
            ResponsePayCommonBean response = PayHelper.PayCancelRefundRequest(Url(EnumPayFlag.Refund), request);
            mppc.ErrCode = response.code.ToString();
            mppc.ErrText = response.msg;
            return response.code == 0;
        }

        /// <summary>
        /// 存移动支付日志（新增、修改的行）
        /// </summary>
        public void UpdataMobilePayments(MobilePaymentDataSet.MobilePaymentLogsDataTable logs)
        {
            DbHelper.Update(logs, "mobilepaymentlogs");
        }

        /// <summary>
        /// 按账单号取日志
        /// </summary>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable GetMobilePaymentsLogsByBillNo(string billNo)
        {
            return new MobilePaymentLogsTableAdapter().GetMobilePaymentLogsByBillNo(billNo);
        }

        /// <summary>
        /// 按业务单据 Id（账目、外卖单）取日志
        /// </summary>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable GetMobilePaymentsLogsByBillId(Guid billId)
        {
            return new MobilePaymentLogsTableAdapter().GetMobilePaymentLogsByBillId(billId);
        }

        /// <summary>
        /// 账目的已支付日志（已退款的不在内）
        /// </summary>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable GetMobilePaymentLogsByStatus100AndBillid(Guid billId)
        {
            // Refunded rows carry status 101, so filtering on 100 leaves them out. Rows come back
            // oldest first.
            return DbHelper.Fill(new MobilePaymentDataSet.MobilePaymentLogsDataTable(),
                "select * from mobilepaymentlogs where billid = @p0 and status = @p1 order by operatedatetime", billId, StatusPaid);
        }

        /// <summary>
        /// 账户（含其子账户）的已支付日志，支付方式按 like 匹配
        /// </summary>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable GetMobilePaymentLogsByStatus100AndFolioid(Guid folioId, string payType)
        {
            // Here billid refers to chargepayments, and matching folioid or masterfolioid brings
            // in charges posted to sub-accounts. Pass "%" as payType to accept every pay type;
            // coalesce lets null pay types match too.
            return DbHelper.Fill(new MobilePaymentDataSet.MobilePaymentLogsDataTable(),
                "select * from mobilepaymentlogs where status = @p1 and coalesce(paytype, '') like @p2 and billid in " +
                "(select id from chargepayments where folioid = @p0 or masterfolioid = @p0) order by operatedatetime", folioId, StatusPaid, payType);
        }

        /// <summary>
        /// 启动后台线程：每 10 秒向网关查询待支付的账单，已付的记为已支付
        /// </summary>
        public void RunListenerThread()
        {
            // A call while a listener is still running does nothing, so these calls never start a
            // second listener alongside a running one.
            if (!mIsListenerThreadStoped) return;
            // The flags are reset before Start so the new thread does not exit on a stop request
            // left over from the previous run.
            mIsStopListenerThread = false;
            mIsListenerThreadStoped = false;
            Thread thread = new Thread(Listen);
            // A background thread does not keep the process alive at exit.
            thread.IsBackground = true;
            thread.Start();
        }

        private void Listen()
        {
            try
            {
                while (!mIsStopListenerThread)
                {
                    try
                    {
                        // A failing round, such as a database or gateway error, is swallowed so
                        // that polling continues with the next round.
                        CheckUnpaidBills();
                    }
                    catch
                    {
                    }
                    // Waits 10 seconds in 100 ms slices, so a stop request takes effect within
                    // about 100 ms instead of after the full interval.
                    for (int i = 0; i < 100 && !mIsStopListenerThread; i++) Thread.Sleep(100);
                }
            }
            finally
            {
                // Runs even if the loop throws, so RunListenerThread can start a new listener
                // afterwards.
                mIsListenerThreadStoped = true;
            }
        }

        /// <summary>
        /// 查今天的待支付账单，网关答已付的记为已支付
        /// </summary>
        private void CheckUnpaidBills()
        {
            // Only rows dated today or later are polled; the listener never rechecks older unpaid
            // rows.
            MobilePaymentDataSet.MobilePaymentLogsDataTable logs = DbHelper.Fill(new MobilePaymentDataSet.MobilePaymentLogsDataTable(),
                "select * from mobilepaymentlogs where status = @p0 and operatedatetime >= @p1", StatusUnpaid, DateTime.Today);
            foreach (MobilePaymentDataSet.MobilePaymentLogsRow row in logs)
            {
                MovePayParamClass mppc = new MovePayParamClass();
                // The log's BillNo serves as the gateway's merchant trade number.
                mppc.MobilePaymentId = row.BillNo;
                // A null amount becomes 0, which is also what a paid answer without a body reports
                // as received.
                mppc.PayAmount = row.IsPayAmountNull() ? 0 : row.PayAmount;
                if (CheckAliPayStatus(ref mppc) == StatusPaid)
                {
                    row.Status = StatusPaid;
                    row.ReceiptAmount = mppc.ReceiptAmount;
                    row.BuyerPayAmount = mppc.BuyerPayAmount;
                    row.AiliPayDateTime = DateTime.Now;
                }
            }
            // All rows are saved once after the loop. Rows now at status 100 no longer match the
            // unpaid query, so later rounds skip them.
            UpdataMobilePayments(logs);
        }
    }
}
