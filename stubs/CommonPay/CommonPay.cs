// Stand-in for CommonPay, the client library of the mobile-payment gateway (a billing service for
// WeChat / Alipay scan payments, pre-authorisations, refunds). No gateway is reached: PayHelper never
// calls the address it is given; it reads only the operation at the end of it (scan, query, cancel,
// refund, refund-query, preauth-scan, preauth-query, preauth-cancel, preauth-finish) and answers as
// the gateway would from the bills it has been sent in this run. No customer pays here, so every
// bill stays unpaid (code 1, "等待用户支付") unless a test calls the internal PayHelper.PayForTest.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Hotel.Tests")]

namespace CommonPay
{
    /// <summary>
    /// 支付网关的操作
    /// </summary>
    public enum EnumPayFlag
    {
        pay,
        query,
        cancel,
        Refund,
        QUERY_REFUND
    }

    /// <summary>
    /// 支付所属的业务
    /// </summary>
    public enum EnumPayProductType
    {
        Hotel,
        Preauthorized
    }

    /// <summary>
    /// 商品明细（支付请求的商品列表）
    /// </summary>
    public class Good
    {
    }

    /// <summary>
    /// 查询、取消、退款请求
    /// </summary>
    public class RequestPayCommonBean
    {
        /// <summary>
        /// 商户 id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string outTradeNo { get; set; }

        /// <summary>
        /// 退款金额（预授权完成时为完成金额）
        /// </summary>
        public decimal refundAmount { get; set; }
    }

    /// <summary>
    /// 扫码（付款码）支付请求
    /// </summary>
    public class RequestPayScanBean
    {
        public string id { get; set; }
        public string outTradeNo { get; set; }
        public decimal price { get; set; }
        public decimal unDiscountAmount { get; set; }
        public string operatorId { get; set; }
        /// <summary>
        /// 顾客手机上的付款码
        /// </summary>
        public string authCode { get; set; }
        public string productId { get; set; }
        public List<Good> goods { get; set; }
        public string productType { get; set; }
        public string productBillId { get; set; }
    }

    /// <summary>
    /// 网关应答：code 为 0 表示成功
    /// </summary>
    public class ResponsePayCommonBean
    {
        public int code { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// 支付、查询应答的内容
    /// </summary>
    public class ResponsePayBody
    {
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal receiveAmount { get; set; }
    }

    /// <summary>
    /// 支付、查询应答
    /// </summary>
    public class ResponsePayBodyBean : ResponsePayCommonBean
    {
        public ResponsePayBody body { get; set; }
    }

    /// <summary>
    /// 一笔退款
    /// </summary>
    public class ResponseRefundBody
    {
        public string outTradeNo { get; set; }
        public decimal refundAmount { get; set; }
        public DateTime refundTime { get; set; }
    }

    /// <summary>
    /// 退款查询应答
    /// </summary>
    public class ResponseRefundQueryBean : ResponsePayCommonBean
    {
        public List<ResponseRefundBody> body { get; set; }
    }

    /// <summary>
    /// 网关地址
    /// </summary>
    public class PayUrlV2
    {
        /// <summary>
        /// 网关服务器地址加上操作的路径
        /// </summary>
        public string getPayUrl(EnumPayFlag flag, string serverAddress)
        {
            string path;
            switch (flag)
            {
                case EnumPayFlag.pay: path = "scan"; break;
                case EnumPayFlag.query: path = "query"; break;
                case EnumPayFlag.cancel: path = "cancel"; break;
                case EnumPayFlag.Refund: path = "refund"; break;
                default: path = "refund-query"; break;
            }
            return (serverAddress ?? "").TrimEnd('/') + "/pay/v2/" + path;
        }
    }

    /// <summary>
    /// 向网关发请求（替身：由本次运行收到的订单作答，不连接网关）
    /// </summary>
    public static class PayHelper
    {
        private enum BillStatus { Unpaid, Paid, Closed, Finished }

        private class Bill
        {
            public BillStatus Status;
            public decimal Price;
            public decimal Received;
            public readonly List<ResponseRefundBody> Refunds = new List<ResponseRefundBody>();
        }

        private static readonly Dictionary<string, Bill> mBills = new Dictionary<string, Bill>();
        private static readonly object mLock = new object();

        /// <summary>
        /// 只供测试：顾客付清了这张订单（订单尚未发来时，发来即已付）
        /// </summary>
        internal static void PayForTest(string outTradeNo)
        {
            lock (mLock)
            {
                Bill bill;
                if (!mBills.TryGetValue(outTradeNo, out bill))
                {
                    bill = new Bill();
                    mBills.Add(outTradeNo, bill);
                }
                bill.Status = BillStatus.Paid;
                bill.Received = bill.Price;
            }
        }

        /// <summary>
        /// 付款码支付（scan / preauth-scan）
        /// </summary>
        public static ResponsePayBodyBean PayScanRequest(string url, RequestPayScanBean request)
        {
            lock (mLock)
            {
                Bill bill;
                if (mBills.TryGetValue(request.outTradeNo, out bill) && bill.Status != BillStatus.Paid)
                {
                    return Answer(1, "订单号重复");
                }
                if (bill == null)
                {
                    bill = new Bill();
                    mBills.Add(request.outTradeNo, bill);
                }
                bill.Price = request.price;
                if (bill.Status == BillStatus.Paid)
                {
                    bill.Received = request.price;
                    return Answer(0, "SUCCESS", bill.Received);
                }
                return Answer(1, "等待用户支付");
            }
        }

        /// <summary>
        /// 订单查询（query / preauth-query）；预授权完成（preauth-finish）也经此发出
        /// </summary>
        public static ResponsePayBodyBean PayQueryRequest(string url, RequestPayCommonBean request)
        {
            lock (mLock)
            {
                Bill bill;
                if (!mBills.TryGetValue(request.outTradeNo ?? "", out bill))
                {
                    return Answer(1, "订单不存在");
                }
                if (Operation(url) == "preauth-finish")
                {
                    if (bill.Status != BillStatus.Paid)
                    {
                        return Answer(1, "订单未支付");
                    }
                    bill.Status = BillStatus.Finished;
                    bill.Received = request.refundAmount;
                    return Answer(0, "SUCCESS", bill.Received);
                }
                switch (bill.Status)
                {
                    case BillStatus.Unpaid: return Answer(1, "等待用户支付");
                    case BillStatus.Closed: return Answer(1, "订单已关闭");
                    default: return Answer(0, "SUCCESS", bill.Received);
                }
            }
        }

        /// <summary>
        /// 取消订单（cancel / preauth-cancel）或退款（refund）
        /// </summary>
        public static ResponsePayCommonBean PayCancelRefundRequest(string url, RequestPayCommonBean request)
        {
            lock (mLock)
            {
                Bill bill;
                if (!mBills.TryGetValue(request.outTradeNo ?? "", out bill))
                {
                    return Answer(1, "订单不存在");
                }
                if (Operation(url) == "refund")
                {
                    decimal refunded = 0;
                    foreach (ResponseRefundBody refund in bill.Refunds)
                    {
                        refunded += refund.refundAmount;
                    }
                    if (bill.Status != BillStatus.Paid && bill.Status != BillStatus.Finished)
                    {
                        return Answer(1, "订单未支付");
                    }
                    if (request.refundAmount <= 0 || refunded + request.refundAmount > bill.Received)
                    {
                        return Answer(1, "退款金额超出可退金额");
                    }
                    bill.Refunds.Add(new ResponseRefundBody { outTradeNo = request.outTradeNo, refundAmount = request.refundAmount, refundTime = DateTime.Now });
                    return Answer(0, "SUCCESS");
                }
                if (bill.Status == BillStatus.Finished)
                {
                    return Answer(1, "订单已完成");
                }
                bill.Status = BillStatus.Closed;
                return Answer(0, "SUCCESS");
            }
        }

        /// <summary>
        /// 退款查询（refund-query）
        /// </summary>
        public static ResponseRefundQueryBean RefundQueryRequest(string url, RequestPayCommonBean request)
        {
            lock (mLock)
            {
                Bill bill;
                if (!mBills.TryGetValue(request.outTradeNo ?? "", out bill))
                {
                    return new ResponseRefundQueryBean { code = 1, msg = "订单不存在", body = new List<ResponseRefundBody>() };
                }
                return new ResponseRefundQueryBean { code = 0, msg = "SUCCESS", body = new List<ResponseRefundBody>(bill.Refunds) };
            }
        }

        /// <summary>
        /// 地址最后一段：网关的操作名
        /// </summary>
        private static string Operation(string url)
        {
            string path = (url ?? "").TrimEnd('/');
            return path.Substring(path.LastIndexOf('/') + 1).ToLowerInvariant();
        }

        private static ResponsePayBodyBean Answer(int code, string msg, decimal received = 0)
        {
            return new ResponsePayBodyBean { code = code, msg = msg, body = new ResponsePayBody { receiveAmount = received } };
        }
    }
}
