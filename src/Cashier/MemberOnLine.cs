/*
 * Checks the member-platform settings and sends requests to the platform. IsMemberOnLineEnabled
 * needs both the cloud address and the store serial. Send stamps the serial into each request and
 * posts it to the configured address. LogBillError stores a bill the platform did not take, and
 * the checkout classes call both Send and LogBillError.
 */
using System;
using System.Collections.Generic;
using MemberOnLinePlatform;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 好会员（会员平台）：是否启用，以及向平台发请求
    /// </summary>
    public class MemberOnLine
    {
        /// <summary>
        /// 好会员已设置（平台地址与门店标识都有）
        /// </summary>
        public bool IsMemberOnLineEnabled
        {
            get
            {
                // Blank or whitespace-only values count as not set.
                return HotelEnvironmentSetting.WeixinCloudUrl.Trim() != "" && HotelEnvironmentSetting.WeixinSN.Trim() != "";
            }
        }

        /// <summary>
        /// 向平台发一个请求（带门店标识），返回平台的应答
        /// </summary>
        internal static PlatformAnswer Send(string action, IDictionary<string, string> data)
        {
            // Writes sn into the caller's dictionary, overwriting any value already there.
            data["sn"] = HotelEnvironmentSetting.WeixinSN;
            // The endpoint is the cloud address followed by the execute path.
            return PlatformClient.Send(HotelEnvironmentSetting.WeixinCloudUrl + HotelEnvironmentSetting.WeixinExecuteURL, action, data);
        }

        /// <summary>
        /// 记下没能交给平台的单据（留待重传）
        /// </summary>
        internal static void LogBillError(string businessType, MemberOnLineBillData bill, Guid? folioId, string error)
        {
            // A null bill still logs the error, with null bill fields and an amount of 0.
            DbHelper.Execute("insert into memberonline_billerrors (id, memberonlineid, businesstype, folioid, billno, roomno, clubcardno, amount, errormessage, occurdate) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", Guid.NewGuid(), bill == null ? (object)null : bill.MemberOnLineId, businessType,
                folioId, bill == null ? null : bill.BillNo, bill == null ? null : bill.RoomNo, bill == null ? null : bill.ClubCardNo,
                bill == null ? 0m : bill.PayAmount, error, DateTime.Now);
        }
    }

    /// <summary>
    /// 好会员单据头：平台上的单据 Id（即本地 Hotel_WhyCardPayMents.Id）、账单号、房号、会员卡号、应付金额
    /// </summary>
    public class MemberOnLineBillData
    {
        /// <summary>单据 Id</summary>
        public Guid MemberOnLineId { get; set; }
        /// <summary>账单号</summary>
        public string BillNo { get; set; }
        /// <summary>房号</summary>
        public string RoomNo { get; set; }
        /// <summary>会员卡号</summary>
        public string ClubCardNo { get; set; }
        /// <summary>应付金额</summary>
        public decimal PayAmount { get; set; }
    }
}
