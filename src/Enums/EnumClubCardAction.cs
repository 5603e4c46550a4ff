namespace Obneza.CRM
{
    /// <summary>
    /// 读会员卡的业务用途
    /// </summary>
    public enum EnumClubCardAction
    {
        /// <summary>CheckIn</summary>
        CheckIn,
        /// <summary>MemberSelectReadScore</summary>
        MemberSelectReadScore,
        /// <summary>Action</summary>
        Action,
        /// <summary>补刷会员卡</summary>
        补刷会员卡,
        /// <summary>ReadCard</summary>
        ReadCard,
        /// <summary>ClubCard4Reservation</summary>
        ClubCard4Reservation,
    }

    /// <summary>
    /// 读会员卡的方式
    /// </summary>
    public enum EnumReadClubCard
    {
        /// <summary>只读卡</summary>
        ReadOnly,
    }
}
