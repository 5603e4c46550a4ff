namespace Obneza.HsHotelDAL.CRMDAL
{
    /// <summary>
    /// 短信发送状态
    /// </summary>
    public enum EnumSendStatus
    {
        /// <summary>未发送</summary>
        NotSend = 0,
        /// <summary>已发送</summary>
        Sent = 1,
    }
}

namespace Obneza.Hotel
{
    /// <summary>
    /// 结账方式
    /// </summary>
    public enum EnumCheckOutWay
    {
        /// <summary>收款</summary>
        收款 = 0,
        /// <summary>签单</summary>
        签单 = 1,
        /// <summary>转账</summary>
        转账 = 2,
        /// <summary>好会员支付</summary>
        好会员 = 3,
        /// <summary>取消</summary>
        取消按钮 = 4,
        /// <summary>签单按钮（即签单）</summary>
        签单按钮 = 签单,
        /// <summary>其它按钮（即收款）</summary>
        其它按钮 = 收款,
        /// <summary>会员按钮（即好会员支付）</summary>
        会员按钮 = 好会员,
        /// <summary>会员线上退房</summary>
        MemberOnLineCheckOut = 8,
        /// <summary>会员经第三方支付直接结账</summary>
        MemberOnLineCheckOutWith3rdPaymentGateway = 9,
    }
}

namespace Obneza.Hotel.BLLDataAccess
{
    /// <summary>
    /// 业务层公用的静态定义
    /// </summary>
    public static class BLLStaticObject
    {
        /// <summary>
        /// 预留房间（BlockedRooms.Status）
        /// </summary>
        public enum EnumBlockedRooms
        {
            /// <summary>已预订</summary>
            IsBooking = 1,
            /// <summary>已入住</summary>
            IsRegistered = 2,
        }
    }
}
