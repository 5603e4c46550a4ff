/*
 * Builds member-platform data for WeChat messaging. GetBranchInfo fetches the store's merchant
 * number from the platform and saves it as a hotel parameter. GetCancelBillString turns a saved
 * member payment row into the text of a cancellation message.
 */
using System;
using System.Collections.Generic;
using MemberOnLinePlatform;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 好会员（微信）消息：门店商户信息、撤销消费的消息
    /// </summary>
    public class WXMessage
    {
        /// <summary>
        /// 向会员平台取本门店的授权商户，存为酒店参数 WXZFCustomers；平台不给时 error 为平台的说明
        /// </summary>
        public bool GetBranchInfo(out string error)
        {
            PlatformAnswer answer = MemberOnLine.Send("branch", new Dictionary<string, string>());
            if (answer.Status != 200)
            {
                error = answer.Msg;
                return false;
            }
            string merchant;
            // A success answer with no data or an empty merchantId still counts as a failure, and
            // the saved parameter is left as it was.
            if (answer.Data == null || !answer.Data.TryGetValue("merchantId", out merchant) || string.IsNullOrEmpty(merchant))
            {
                error = "平台未返回商户号";
                return false;
            }
            HotelEnvironmentSetting.SetParamValue("WXZFCustomers", "System.String", merchant);
            error = string.Empty;
            return true;
        }

        /// <summary>
        /// 撤销一笔好会员消费的微信消息：消息 Id（付款记录 Id）、会员卡号、消息正文
        /// </summary>
        public void GetCancelBillString(Guid whyCardPayMentsId, ref string messageId, ref string messageName, ref string message)
        {
            MemberOnLineDataSet.Hotel_WhyCardPayMentsDataTable dt = DbHelper.Fill(new MemberOnLineDataSet.Hotel_WhyCardPayMentsDataTable(),
                "select * from hotel_whycardpayments where id = @p0", whyCardPayMentsId);
            // This throws instead of returning, so the ref outputs stay untouched when the row is
            // missing.
            if (dt.Count == 0) throw new Exception("好会员付款记录不存在！");
            MemberOnLineDataSet.Hotel_WhyCardPayMentsRow row = dt[0];
            messageId = row.Id.ToString();
            messageName = row.IsClubCardNoNull() ? "" : row.ClubCardNo;
            // A null date falls back to now and null amounts to 0. Points use "0.##", so 120
            // prints as "120" and 12.5 as "12.5", while money keeps two decimals.
            message = "您的会员卡" + messageName + "于" + (row.IsOccurDateNull() ? DateTime.Now : row.OccurDate).ToString("yyyy-MM-dd HH:mm") + "的消费已撤销，退回储值"
                + (row.IsPayMoneyNull() ? 0 : row.PayMoney).ToString("0.00") + "元、积分" + (row.IsconsumeAmountNull() ? 0 : row.consumeAmount).ToString("0.##")
                + "、卡券" + (row.IsdeltaAmountNull() ? 0 : row.deltaAmount).ToString("0.00") + "元。";
        }
    }
}
