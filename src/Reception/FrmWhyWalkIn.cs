/*
 * Reads a club card number, trims it and checks it with FindCard against the server time. Accept
 * always returns true, so callers tell success by WhyClubCardRow being non-null and read ErrorMsg
 * when it is null.
 */
using System;
using Obneza.Common;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL.CheckInDataSetTableAdapters;

namespace Obneza.Hotel
{
    /// <summary>
    /// 刷会员卡入住：输入（刷）会员卡号，查出卡的最新信息；卡须为使用中（状态 2）且在有效期内。
    /// 确定后 WhyClubCardRow 为卡，查不到或不能用时为空，ErrorMsg 说明原因
    /// </summary>
    public class FrmWhyWalkIn : FrmInputBase
    {
        public FrmWhyWalkIn()
        {
            Text = "会员卡";
            lbFirst.Text = "会员卡号：";
            ErrorMsg = "";
            WhyCardId = "";
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string WhyCardId { get; private set; }

        /// <summary>
        /// 会员卡（不能用时为空）
        /// </summary>
        public CRMBLLDataSet.V_ClubCardsRow WhyClubCardRow { get; private set; }

        /// <summary>
        /// 不能用的原因
        /// </summary>
        public string ErrorMsg { get; private set; }

        protected override bool Accept()
        {
            string error;
            WhyCardId = txtFirst.Text.Trim();
            // Input of only spaces trims to an empty string and gets the prompt error without a
            // database query.
            WhyClubCardRow = FindCard(WhyCardId, HsHotelEnvironment.GetServerDatetime(), out error);
            ErrorMsg = error;
            return true;
        }

        /// <summary>
        /// 查可用的会员卡：使用中（状态 2）且未过期；不能用时为空并给出原因
        /// </summary>
        public static CRMBLLDataSet.V_ClubCardsRow FindCard(string clubCardNo, DateTime now, out string error)
        {
            error = "";
            // The checks run in order, so a rejected card gets only the first failing reason.
            if (clubCardNo == "")
            {
                error = "请输入会员卡号！";
                return null;
            }
            // Only the first returned row is checked and returned.
            CRMBLLDataSet.V_ClubCardsDataTable cards = new RegistrationFormsTableAdapter().QueryLatestCardInfo(clubCardNo);
            if (cards.Count == 0)
            {
                error = "没有会员卡" + clubCardNo + "！";
                return null;
            }
            // Status is compared as the string "2"; a null status counts as not in use.
            if (cards[0].IsStatusNull() || cards[0].Status != "2")
            {
                error = "会员卡" + clubCardNo + "不在使用中，不能使用！";
                return null;
            }
            // A null ValidDate means the card does not expire; a date earlier than now, even by a
            // second, rejects the card.
            if (!cards[0].IsValidDateNull() && cards[0].ValidDate < now)
            {
                error = "会员卡" + clubCardNo + "已过期！";
                return null;
            }
            return cards[0];
        }
    }
}
