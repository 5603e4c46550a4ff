namespace Obneza.Common
{
    /// <summary>
    /// 移动支付（支付宝、微信）一笔账单的请求与应答参数
    /// </summary>
    public class MovePayParamClass
    {
        /// <summary>商户账单号（网关的商户订单号）</summary>
        public string MobilePaymentId { get; set; }
        /// <summary>支付方式名称（支付宝、微信支付、微信刷卡、支付宝刷卡）</summary>
        public string PayType { get; set; }
        /// <summary>金额（下单为应付金额，退款为退款金额）</summary>
        public decimal PayAmount { get; set; }
        /// <summary>顾客手机上的付款码（刷卡支付）</summary>
        public string TelCreateNo { get; set; }
        /// <summary>网关返回的说明</summary>
        public string PayText { get; set; }
        /// <summary>错误代码</summary>
        public string ErrCode { get; set; }
        /// <summary>错误说明</summary>
        public string ErrText { get; set; }
        /// <summary>顾客实付金额</summary>
        public decimal BuyerPayAmount { get; set; }
        /// <summary>商户实收金额</summary>
        public decimal ReceiptAmount { get; set; }
        /// <summary>积分抵扣金额</summary>
        public decimal PointAmount { get; set; }
        /// <summary>平台优惠金额</summary>
        public decimal PlatformDiscount { get; set; }
        /// <summary>商户优惠金额</summary>
        public decimal SellerDiscount { get; set; }
    }
}
