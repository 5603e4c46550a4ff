namespace Obneza.HsHotelDAL.HotelDAL
{
    /// <summary>
    /// 房间状态（Rooms.Status，按位取值：1 空净房，2 在住，4 走客房，8 预留，16 住脏房，32 维修）。
    /// 各窗体用不同的名称称呼同一状态，名称按其含义对应到这些取值。
    /// </summary>
    [System.Flags]
    public enum EnumRoomStatus
    {
        /// <summary>空闲（空净房）</summary>
        VC = 1,
        /// <summary>住净房（在住）</summary>
        OC = 2,
        /// <summary>走客房</summary>
        VD = 4,
        /// <summary>预订（预留）</summary>
        BLO = 8,
        /// <summary>住脏房</summary>
        OD = 16,
        /// <summary>维修房</summary>
        OO = 32,

        /// <summary>未定义</summary>
        未定义 = 0,
        /// <summary>楼层（未选定状态）</summary>
        OnFloor = 0,
        /// <summary>全部状态</summary>
        All = VC | OC | VD | BLO | OD | OO,

        /// <summary>空净房</summary>
        Vacant = VC,
        /// <summary>空净房</summary>
        vacant = VC,
        /// <summary>空净房</summary>
        VACANT = VC,
        /// <summary>空房</summary>
        空房 = VC,
        /// <summary>干净房</summary>
        Clean = VC,
        /// <summary>可出租的</summary>
        可出租的 = VC,
        /// <summary>等待入住（空净房）</summary>
        WaitingCheckin = VC,
        /// <summary>走客房打扫后为空净房</summary>
        CheckoutClear = VC,
        /// <summary>非占用的干净房</summary>
        NOBandCleanDND = VC,

        /// <summary>在住</summary>
        在住 = OC,
        /// <summary>在住</summary>
        Occupied = OC,
        /// <summary>在住</summary>
        occupied = OC,
        /// <summary>在住</summary>
        Occuied = OC,
        /// <summary>预留（房态列表以它显示预订房：房号下为视图给出的预订客人名）</summary>
        OCCUPIED = BLO,
        /// <summary>在住</summary>
        Occupancy = OC,
        /// <summary>在住</summary>
        Occ = OC,
        /// <summary>入住</summary>
        CheckIn = OC,
        /// <summary>入住</summary>
        Checkin = OC,
        /// <summary>入住</summary>
        InCheckin = OC,
        /// <summary>钟点房（在住）</summary>
        HourRoom = OC,
        /// <summary>散客入住</summary>
        EnterSingle = OC,
        /// <summary>在住（有负载）</summary>
        PayLoad = OC,
        /// <summary>住客房打扫后为在住</summary>
        UseClear = OC,
        /// <summary>走客房（联房时与空净房、维修房一起排除）</summary>
        OCCandNOThandCleanDND = VD,

        /// <summary>走客房</summary>
        离开 = VD,
        /// <summary>脏房</summary>
        Dirty = VD,
        /// <summary>脏房</summary>
        DIRTY = VD,
        /// <summary>空脏房</summary>
        VacantDirty = VD,
        /// <summary>走客脏房</summary>
        CheckoutDirty = VD,
        /// <summary>走客房</summary>
        VD3 = VD,
        /// <summary>结账离店</summary>
        CheckOut = VD,
        /// <summary>住脏房（房态列表以它显示住脏房，今天离店的为预离住脏房）</summary>
        CHECK_OUT = OD,
        /// <summary>散客退房</summary>
        QuitSingle = VD,
        /// <summary>待清洁</summary>
        CleanBreak = VD,

        /// <summary>预留</summary>
        BL = BLO,
        /// <summary>预留</summary>
        Reserved = BLO,
        /// <summary>预留</summary>
        Reserve = BLO,
        /// <summary>预订空房</summary>
        ResVacancy = BLO,
        /// <summary>将到</summary>
        FutureArrivals = BLO,
        /// <summary>预订房</summary>
        BookingRoom = BLO,
        /// <summary>等待抵店</summary>
        WaitingArrival = BLO,
        /// <summary>暂定预订（列表房态图以它取消预订脏房的预订房间：走客房）</summary>
        TentativeBooking = VD,
        /// <summary>预订成员（团体窗体以它比较成员的宾客状态：预订为1，同EnumGuestSatus.HasReserve）</summary>
        BlockedSingle = 1,
        /// <summary>有客人（团体成员入住时与EnterSingle一起作有客人：住脏房）</summary>
        Expectant = OD,
        /// <summary>挂账预订</summary>
        挂账预订 = BLO,
        /// <summary>暂定入住（预留）</summary>
        TentativeCheckin = BLO,
        /// <summary>走客房（房态列表以它显示预订脏房：走客房有今天及以后的预订）</summary>
        NEED_TO_CHECK_OUT = VD,

        /// <summary>住脏房</summary>
        OccupiedDirty = OD,
        /// <summary>住脏房</summary>
        OCCUPIEDDIRTY = OD,
        /// <summary>住脏房</summary>
        UseDirty = OD,
        /// <summary>请勿打扰（在住）</summary>
        DND = OD,
        /// <summary>挂账在住</summary>
        挂账在住 = OD,
        /// <summary>在住（房态列表以它显示住净房，今天离店的为预离住净房）</summary>
        DUE_OUT = OC,

        /// <summary>维修</summary>
        维修 = OO,
        /// <summary>维修</summary>
        Repair = OO,
        /// <summary>维修</summary>
        Repairing = OO,
        /// <summary>维修</summary>
        Maint = OO,
        /// <summary>维修</summary>
        OutOfOrder = OO,
        /// <summary>维修</summary>
        OUT_OF_ORDER = OO,
        /// <summary>大修</summary>
        Overauled = OO,
        /// <summary>住脏房（在住：房态列表的在住房菜单与 PayLoad 一起放行）</summary>
        MaintenancePayLoad = OD,
        /// <summary>控制房</summary>
        ControlRoom = OO,

        /// <summary>预留（房态图 A 方案的图标顺序：1 可出租的，2 在住，4 预留，8 已分配，16 预住，32 维修）</summary>
        预留 = 4,
        /// <summary>已分配</summary>
        已分配 = 8,
        /// <summary>预住</summary>
        预住 = 16,

        /// <summary>日用房（钟点房，库中不单独存放）</summary>
        DayUse = 64,
        /// <summary>预订在住（库中不单独存放）</summary>
        BookingCheckedIn = 128,
    }

    /// <summary>
    /// 宾客状态（RegistrationGuests.Status / 账户状态：1 预订，2 在住，4 结账离店）
    /// </summary>
    public enum EnumGuestSatus
    {
        /// <summary>无</summary>
        None = 0,
        /// <summary>预订（房态图 B 取消预订时以它比较房间状态：预订脏房，即走客房）</summary>
        Reserve = 4,
        /// <summary>预订</summary>
        Reserved = 1,
        /// <summary>预订</summary>
        HasReserve = 1,
        /// <summary>预约（房态图以它比较房间状态：预留）</summary>
        预约 = 8,
        /// <summary>预计</summary>
        预计 = 1,
        /// <summary>预订</summary>
        Reservations = 1,
        /// <summary>在住</summary>
        CheckIn = 2,
        /// <summary>在住</summary>
        CheckedIn = 2,
        /// <summary>在住</summary>
        在住 = 2,
        /// <summary>散客入住</summary>
        GUESTSTATUS_WALKIN = 2,
        /// <summary>已登记入住</summary>
        Registration = 2,
        /// <summary>钟点房在住</summary>
        HourRoom = 2,
        /// <summary>结账离店</summary>
        CheckOut = 4,
        /// <summary>结账</summary>
        结账 = 4,
        /// <summary>离店</summary>
        Departure = 4,
        /// <summary>离店</summary>
        Leave = 4,
        /// <summary>离店</summary>
        LeaveRoom = 4,
        /// <summary>挂账</summary>
        Account = 8,
        /// <summary>转账</summary>
        Transfer = 16,
        /// <summary>逃账在住（房态图以它与“在住”比较房间状态：住脏房）</summary>
        逃账在住 = 16,
    }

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

    /// <summary>
    /// 付款方式（PaymentMethods.Id）
    /// </summary>
    public enum EnumPaymentMethods
    {
        /// <summary>会员储值</summary>
        MembershipCard = 5,
    }

    /// <summary>
    /// 登记单中的宾客状态
    /// </summary>
    public enum EnumRegistration
    {
        /// <summary>在住</summary>
        IsOccupied = 2,
        /// <summary>已结账</summary>
        IsCheckedOut = 4,
    }

    /// <summary>
    /// 预订单状态（ReservationForms.Status）
    /// </summary>
    public enum EnumReservationForms
    {
        /// <summary>已取消</summary>
        Canceled = 8,
    }

    /// <summary>
    /// 房间状态（团体分房时判断）及查房状态
    /// </summary>
    public enum EnumRooms
    {
        /// <summary>未查房</summary>
        HasNotCheck = 0,
        /// <summary>房间在住</summary>
        StatusRoomIsOccupied = 2,
        /// <summary>房间有客人（住脏房）</summary>
        StatusRoomIsArranged = 16,
        /// <summary>房间维修</summary>
        StatusRoomIsInRepair = 32,
        /// <summary>房间不可出租（走客房，未打扫）</summary>
        StatusRoomIsUnrentable = 4,
    }

    /// <summary>
    /// 连锁类型
    /// </summary>
    public enum Enum_ChainType4Hotel
    {
        /// <summary>完全连锁</summary>
        Complete = 0,
        /// <summary>单店汇总</summary>
        SingleSum = 1,
    }
}
