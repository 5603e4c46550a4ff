/*
 * Decides whether a checkout at a given time owes an extra half day, a full day or nothing. The
 * public methods differ only in where the half-day cutoff comes from: the hotel setting, the
 * latest club-card type delay, one club-card type's delay, or an agreement company's delay. Each
 * hands that cutoff as a string to AdditionalRate. AdditionalRate falls back to the hotel setting
 * when the string is empty or cannot be parsed, and sets isNoPaid to match the result.
 */
using System;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 宾客账务：退房时加收房费（半日租时点之后加收半天，全日租时点之后加收全天；协议单位、会员卡可延时）
    /// </summary>
    public partial class GuestFolio
    {
        /// <summary>
        /// 按酒店的半日租时点判断现在退房加收多少；不加收时 isNoPaid 为真
        /// </summary>
        public EnumAdditionalRate GetAdditionalRate(ref bool isNoPaid)
        {
            return AdditionalRate(HsHotelEnvironment.GetServerDatetime(), null, ref isNoPaid);
        }

        /// <summary>
        /// 会员卡客人：按会员卡类型中最晚的延时时点判断
        /// </summary>
        public EnumAdditionalRate GetAdditionalRate4ClubCard(ref bool isNoPaid)
        {
            // Returns null when no type has a delay, and then the hotel's half-day time applies.
            string delay = DbHelper.Scalar("select max(halfdaytime4club) from hotel_clubcardtypes4delay where coalesce(halfdaytime4club, '') <> ''") as string;
            return AdditionalRate(HsHotelEnvironment.GetServerDatetime(), delay, ref isNoPaid);
        }

        /// <summary>
        /// 会员卡客人：按其会员卡类型的延时时点判断
        /// </summary>
        public EnumAdditionalRate GetAdditionalRate4ClubCardTypeIMS(string clubCardNo, ref bool isNoPaid, Guid clubCardTypeId)
        {
            // When the type has no delay row the result is null, and the hotel's half-day time
            // applies.
            string delay = DbHelper.Scalar("select halfdaytime4club from hotel_clubcardtypes4delay where clubcardtypeid = @p0 limit 1", clubCardTypeId) as string;
            return AdditionalRate(HsHotelEnvironment.GetServerDatetime(), delay, ref isNoPaid);
        }

        /// <summary>
        /// 协议单位客人：按单位的延时时点判断 time 时退房加收多少（isApply 为假时按酒店时点）
        /// </summary>
        public EnumAdditionalRate GetAdditionalRateIMS(Guid companyId, DateTime time, ref bool isNoPaid, bool isApply)
        {
            // When isApply is false the query is skipped and the hotel's half-day time applies.
            string delay = isApply ? DbHelper.Scalar("select halfdaytime from hotel_agreementcompany4delay where companyid = @p0 limit 1", companyId) as string : null;
            return AdditionalRate(time, delay, ref isNoPaid);
        }

        /// <summary>
        /// 协议单位客人：按单位的延时时点判断现在退房加收多少（isApply 为假时按酒店时点）
        /// </summary>
        public EnumAdditionalRate GetAdditionalRate4AgreementCompanyIMS(Guid companyId, ref bool isNoPaid, bool isApply)
        {
            return GetAdditionalRateIMS(companyId, HsHotelEnvironment.GetServerDatetime(), ref isNoPaid, isApply);
        }

        /// <summary>
        /// time 在半日租时点（delay 为延时后的时点，空则取酒店参数 HalfDayTime）之前不加收，
        /// 到全日租时点（参数 FullDayTime，默认 18:00）之前加收半天，之后加收全天
        /// </summary>
        private static EnumAdditionalRate AdditionalRate(DateTime time, string delay, ref bool isNoPaid)
        {
            TimeSpan halfDay = HotelEnvironmentSetting.GetHalfDayTime().TimeOfDay;
            TimeSpan parsed;
            // A delay that cannot be parsed is ignored rather than raising: "14:00" replaces the
            // hotel time, but "abc" does not.
            if (!string.IsNullOrEmpty(delay) && TimeSpan.TryParse(delay, out parsed)) halfDay = parsed;
            TimeSpan fullDay;
            if (!TimeSpan.TryParse(HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("FullDayTime"), out fullDay))
                fullDay = new TimeSpan(18, 0, 0);
            // Keeps the half-day point no later than the full-day point. A delay of 19:00 with
            // FullDayTime 18:00 moves the full-day point to 19:00, so the half-day band is empty
            // and a checkout at 18:30 owes nothing.
            if (fullDay < halfDay) fullDay = halfDay;
            // Only the time of day is compared; the date is ignored. With half 12:00 and full
            // 18:00, a checkout at 11:59 is None, at exactly 12:00 is HalfDay (the boundary
            // counts) and at 18:00 is FullDay.
            EnumAdditionalRate rate = time.TimeOfDay < halfDay ? EnumAdditionalRate.None
                : (time.TimeOfDay < fullDay ? EnumAdditionalRate.HalfDay : EnumAdditionalRate.FullDay);
            // isNoPaid is overwritten whatever the caller passed in.
            isNoPaid = rate == EnumAdditionalRate.None;
            return rate;
        }
    }
}
