/*
 * Holds the numeric codes that label operation-log entries by system and by menu module, plus a
 * few status numbers that the account and room-check forms compare against. Both enums are backed
 * by int, so a member's number is what gets compared or stored, not its name. A member without an
 * explicit value is one more than the member before it.
 */
namespace Obneza.HsHotelDAL.HotelDAL
{
    /// <summary>
    /// 操作日志的系统（OperateLog.Log 的第一项）；另有几项是账务窗体比较的状态值
    /// （系统名从 100 起编号，不与状态值重号，名称不致混淆）
    /// </summary>
    public enum EnumHotel
    {
        /// <summary>账户在住（V_GuestFolios.Status 2）</summary>
        checkIning = 2,
        /// <summary>查房完毕（Hotel_Rounds.Status 4）</summary>
        HasChecked = 4,
        /// <summary>账户已结账（V_GuestFolios.Status 4）</summary>
        hasPaid = 4,
        /// <summary>账户退房挂账（V_GuestFolios.Status 8）</summary>
        onAccounted = 8,
        /// <summary>
        /// The system names start here, so Account is 101, Business 102 and so on down the list;
        /// inserting or reordering a member shifts every later number.
        /// </summary>
        AMIT = 100,
        Account,
        Business,
        BusinessCenter,
        Cashier,
        Common,
        CoreHotelManagement,
        EHotel,
        EnumEmpowerment,
        Express,
        Flat_Hotel,
        HOTEL,
        Hotel,
        HotelDAL,
        HotelID,
        HotelMG,
        HotelManagerCenter,
        HotelName,
        Hotel_HotelBusiness,
        Hotels,
        LOG0001,
        Obneza,
        OpHotel,
        PMS,
        RemarkChange,
        TakeOutForm,
        Yes,
        好会员,
        恒生餐饮管理系统,
        汉特云酒店系统,
        账户
    }

    /// <summary>
    /// 操作日志的模块（OperateLog.Log 的第二项）
    /// </summary>
    public enum EnumHotelMenuModule
    {
        /// <summary>
        /// No values are given, so AccountGuide is 0, ApplyAccount is 1 and each later member is
        /// one more; inserting a member renumbers all that follow it.
        /// </summary>
        AccountGuide,
        ApplyAccount,
        Audit,
        Cashier,
        Cashier4Checkout,
        CheckOutRL,
        DisPlayAccount,
        EMReservation,
        Finance,
        Form4Sales,
        FrmFront,
        FrmGroup_btnOK_Click,
        FrontDesk,
        FrontOffice,
        Group,
        GroupArrangRoom,
        GroupCheckIn,
        GroupGuests,
        GuestReception,
        HotelBusiness,
        HotelCashieringMenu,
        HotelReservation,
        HotelRoomMenu,
        HouseKeeping,
        HousePosting,
        KE01022013,
        KE01022023,
        MenuFrmReception,
        OtherModule,
        PMS4ReservationCenter,
        PostRoomCharge,
        Reception,
        Reservation,
        ReservationManagement,
        ReserveMenu,
        RoomStatus,
        User,
        WalkInArrangeRoom,
        Wrire_RoomCards,
        Yes,
        hk_BorrowGoods,
        前台,
        团体管理,
        团队信息,
        散客结账,
        账务管理,
        预订
    }
}
