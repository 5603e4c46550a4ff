namespace Obneza.Common
{
    /// <summary>
    /// 付款方式（PaymentMethods.Id）
    /// </summary>
    public enum EnumPaymentMethods
    {
        /// <summary>签单</summary>
        OnTicket = 13,
    }

    /// <summary>
    /// 注销房卡的业务标志（传给 CloseRoomCardResult 的 mFlag）
    /// </summary>
    public static class Enum_RoomCardType
    {
        /// <summary>换房时注销原房间的房卡</summary>
        public const int RoomChange = 3;
        /// <summary>团体换房时注销原房间的房卡</summary>
        public const int GroupRoomChange = 15;
    }

    /// <summary>
    /// 退房前注销预制房卡的标志（传给 CloseRoomCardResult 的 mFlag）
    /// </summary>
    public static class EnumHotelCardType
    {
        /// <summary>预制单间房卡（走客）</summary>
        public const int PRESET_SINGLE_CARD = 2;
        /// <summary>预制关联房卡</summary>
        public const int PRESET_MULTI_CARD = 4;
        /// <summary>预制团体房卡</summary>
        public const int PRESET_GROUP_CARD = 16;
        /// <summary>房间预订卡</summary>
        public const int 房间预订卡 = 2;
        /// <summary>餐前房间预订卡（关联房）</summary>
        public const int 餐前房间预订卡 = 4;
        /// <summary>团体预订卡</summary>
        public const int 团体预订卡 = 16;
    }

    /// <summary>
    /// 房卡类别（注销房卡的标志）
    /// </summary>
    public enum HsCardTypeStatus
    {
        /// <summary>预授权卡</summary>
        预授权卡 = 1,
        /// <summary>主卡</summary>
        主卡 = 2,
        /// <summary>团队主卡</summary>
        团队主卡 = 16,
    }

    /// <summary>
    /// 房卡注销业务（传给 CloseRoomCardResult 的 mFlag）
    /// </summary>
    public enum EnumRoomCardsOperateStatus
    {
        /// <summary>非凭房卡退房</summary>
        非凭房卡退房 = 1,
        /// <summary>凭房卡退房</summary>
        凭房卡退房 = 2,
        /// <summary>团房调房</summary>
        团房调房 = 3,
        /// <summary>房间免费</summary>
        房间免费 = 4,
        /// <summary>取消预订</summary>
        取消预订 = 5,
        /// <summary>取消房间</summary>
        取消房间 = 6,
        /// <summary>凭房卡团体退房</summary>
        凭房卡团体退房 = 15,
    }

    /// <summary>
    /// 房卡注销的业务事件
    /// </summary>
    public enum EnumEventType
    {
        /// <summary>换房</summary>
        ChangeRoom = 3,
        /// <summary>买单</summary>
        PayForTheRoomBill = 2,
        /// <summary>转账</summary>
        TransferBills = 4,
        /// <summary>预结单</summary>
        OrderRoomBill = 5,
        /// <summary>清房</summary>
        ClearRoom = 6,
    }

    /// <summary>
    /// 结账时注销房卡的标志
    /// </summary>
    public enum EnumCLose
    {
        /// <summary>散客退房</summary>
        散客退房 = 2,
        /// <summary>成员账户退房</summary>
        成员账户退房 = 16,
    }

    /// <summary>
    /// 房卡操作方式
    /// </summary>
    public enum EnumCardOperatorMode
    {
        /// <summary>调房</summary>
        调房 = 3,
    }

    /// <summary>
    /// 换房方式（注销房卡的标志）
    /// </summary>
    public enum EnumChangeRoomType
    {
        /// <summary>换房</summary>
        ChangeRoom = 3,
    }

    /// <summary>
    /// 预留房间状态（注销房卡的标志）
    /// </summary>
    public enum EnumReserveRoomStatus
    {
        /// <summary>预订未到</summary>
        NoShowed = 5,
    }

    /// <summary>
    /// 业务类型（注销房卡的标志）
    /// </summary>
    public enum YwType
    {
        /// <summary>团体预约取消</summary>
        团体预约取消 = 5,
    }

    /// <summary>
    /// 退房时加收房费的方式
    /// </summary>
    public enum EnumAdditionalRate
    {
        /// <summary>不加收</summary>
        None = 0,
        /// <summary>不加收</summary>
        NONE = 0,
        /// <summary>不加收</summary>
        DoNothing = 0,
        /// <summary>加收半天房费</summary>
        HalfDay = 1,
        /// <summary>加收全天房费</summary>
        FullDay = 2,
    }

    /// <summary>
    /// 来电显示设备类型
    /// </summary>
    public enum EnumCidDeviceType
    {
        /// <summary>不使用来电显示</summary>
        None = 0,
        /// <summary>串口来电显示盒</summary>
        SerialPort = 1,
        /// <summary>USB 来电显示盒</summary>
        Usb = 2,
    }

    /// <summary>
    /// 上传中心的数据主题
    /// </summary>
    public enum EnumTopical
    {
        /// <summary>HOTELCHARGES日期表</summary>
        HOTELCHARGES日期表,
        /// <summary>HOTELCHARGES4MONTH月表</summary>
        HOTELCHARGES4MONTH月表,
        /// <summary>HOTELCHARGES4YEAR年表</summary>
        HOTELCHARGES4YEAR年表,
        /// <summary>HOTELCHECKOUTCHARGES日期表</summary>
        HOTELCHECKOUTCHARGES日期表,
        /// <summary>HOTELROOMCHARGE日期表</summary>
        HOTELROOMCHARGE日期表,
        /// <summary>HOTELROOMCHARGE4MONTH月表</summary>
        HOTELROOMCHARGE4MONTH月表,
        /// <summary>HOTELROOMCHARGE4YEAR年表</summary>
        HOTELROOMCHARGE4YEAR年表,
        /// <summary>HOTELROOMOCCUPANCY日期表</summary>
        HOTELROOMOCCUPANCY日期表,
        /// <summary>HOTELBUSINESSSTATISTICAL4DAY日期表</summary>
        HOTELBUSINESSSTATISTICAL4DAY日期表,
        /// <summary>HOTELBUSINESSSTATISTICAL4MONTH月表</summary>
        HOTELBUSINESSSTATISTICAL4MONTH月表,
        /// <summary>HOTELBUSINESSSTATISTICAL4YEAR年表</summary>
        HOTELBUSINESSSTATISTICAL4YEAR年表,
        /// <summary>HOTELBUSINESSREPORT日期表</summary>
        HOTELBUSINESSREPORT日期表,
    }

    /// <summary>
    /// 汇总报表模块
    /// </summary>
    public enum EnumSumReportModule
    {
        /// <summary>汇总报表模块全选</summary>
        汇总报表模块全选 = 0,
    }

    /// <summary>
    /// 消费项目（Charges.Id）
    /// </summary>
    public enum EnumCharge
    {
        /// <summary>迷你吧（餐饮）</summary>
        F_B = 8,
        /// <summary>迷你吧（餐饮）</summary>
        Food = 8,
        /// <summary>其他</summary>
        QiTa = 7,
    }

    /// <summary>
    /// 消费项目（Charges.Id）
    /// </summary>
    public enum EnumCharges
    {
        /// <summary>钟点房费</summary>
        钟点房房间费 = 3,
    }

    /// <summary>
    /// 预订单状态（ReservationForms.Status：1 预订，2 入住，4 完成，8 取消，16 过期）
    /// </summary>
    public enum EnumReservation
    {
        /// <summary>已结账（自动排房以它拒绝已结账的订单，同Enum_ReserveStatus.Complete）</summary>
        Enabled = 4,
        /// <summary>有效预订</summary>
        Actived = 1,
        /// <summary>已预订</summary>
        IsReserved = 1,
        /// <summary>入住</summary>
        CheckIn = 2,
        /// <summary>过期</summary>
        Expired = 16,
        /// <summary>取消</summary>
        Canceled = 8,
        /// <summary>团体入住</summary>
        TeamCheckIn = 64,
    }

    /// <summary>
    /// 预订单状态
    /// </summary>
    public enum Enum_ReserveStatus
    {
        /// <summary>已入住</summary>
        CheckedIn = 2,
        /// <summary>已结账</summary>
        CheckedOut = 4,
        /// <summary>完成</summary>
        Complete = 4,
        /// <summary>已取消</summary>
        Cancelled = 8,
    }

    /// <summary>
    /// 预订单状态
    /// </summary>
    public enum EnumResForm
    {
        /// <summary>预订</summary>
        Reserved = 1,
        /// <summary>确认</summary>
        Confirm = 2,
    }

    /// <summary>
    /// 预订状态
    /// </summary>
    public enum EnumReservationStatus
    {
        /// <summary>预订</summary>
        Reservation = 1,
        /// <summary>入住</summary>
        CheckIn = 2,
    }

    /// <summary>
    /// 房间状态（预留）
    /// </summary>
    public enum EnumPSPX
    {
        /// <summary>预留</summary>
        Reserved = 8,
    }

    /// <summary>
    /// 登记单/团体状态
    /// </summary>
    public enum EnumRegistrationFormStatus
    {
        /// <summary>预订</summary>
        Reserved = 1,
        /// <summary>在住</summary>
        CheckIn = 2,
        /// <summary>结账</summary>
        CheckOut = 4,
        /// <summary>挂账</summary>
        StaysOut = 8,
    }

    /// <summary>
    /// 登记状态
    /// </summary>
    public enum EnumRegistrationStatus
    {
        /// <summary>在住</summary>
        Checked_in = 2,
        /// <summary>结账</summary>
        Checked_out = 4,
    }

    /// <summary>
    /// 登记宾客状态
    /// </summary>
    public enum EnumRegistrationGuestStatus
    {
        /// <summary>结账清账</summary>
        清账 = 4,
    }

    /// <summary>
    /// 账户状态
    /// </summary>
    public enum EnumAccountStatus
    {
        /// <summary>在住</summary>
        CheckIn = 2,
    }

    /// <summary>
    /// 宾客账户状态
    /// </summary>
    public enum EnumGuestFolios
    {
        /// <summary>已结账</summary>
        Checkouted = 4,
    }

    /// <summary>
    /// 宾客在住状态
    /// </summary>
    public enum EnumGuestStayInStatus
    {
        /// <summary>预离（在住）</summary>
        ExpectDeparture = 2,
    }

    /// <summary>
    /// 账户状态（GuestFolios.Status）
    /// </summary>
    public static class EnumFolioStatus
    {
        /// <summary>预订</summary>
        public const int Reserve = 1;
        /// <summary>挂账</summary>
        public const int Suspend = 8;
    }

    /// <summary>
    /// 账户状态
    /// </summary>
    public enum Hotel_RentalStatus
    {
        /// <summary>宾客已结账</summary>
        GuestCheckOut = 4,
    }

    /// <summary>
    /// 账户状态
    /// </summary>
    public enum Enum_FolioStatus
    {
        /// <summary>在住可变更</summary>
        OnChange = 2,
    }

    /// <summary>
    /// 房间状态
    /// </summary>
    public enum EnumHotelRoomStatus
    {
        /// <summary>在住</summary>
        Checkin = 2,
        /// <summary>住脏房</summary>
        DirtyCheckin = 16,
    }

    /// <summary>
    /// 房态查询
    /// </summary>
    public enum EnumStateAndPyQuery
    {
        /// <summary>住净房</summary>
        ROOMSTATUS_OCC_C = 2,
        /// <summary>预订脏房（走客房，列表房态图取消预订时以它补入预订信息）</summary>
        ROOMSTATUS_OCC_D = 4,
        /// <summary>在住（净或脏）</summary>
        ROOMSTATUS_OCC_DC = 18,
    }

    /// <summary>
    /// 房间状态
    /// </summary>
    public enum EnumRoomSwitch
    {
        /// <summary>空净房</summary>
        空净 = 1,
        /// <summary>在住</summary>
        在住 = 2,
        /// <summary>维修在住</summary>
        维修在住 = 32,
    }

    /// <summary>
    /// 房间状态
    /// </summary>
    public enum RoomState
    {
        /// <summary>空闲</summary>
        COOO = 1,
        /// <summary>入住</summary>
        OCC = 2,
        /// <summary>走客房</summary>
        VD = 4,
        /// <summary>预订</summary>
        ED = 8,
        /// <summary>住脏房</summary>
        OCCIP = 16,
        /// <summary>维修</summary>
        OOS = 32,
    }

    /// <summary>
    /// 房间状态
    /// </summary>
    public enum RoomInventoryStatus
    {
        /// <summary>空净房</summary>
        Vacant = 1,
        /// <summary>住净房</summary>
        Occupied = 2,
        /// <summary>走客房</summary>
        Blocked = 4,
        /// <summary>预留</summary>
        PreLeave = 8,
        /// <summary>住脏房</summary>
        PreOccupy = 16,
        /// <summary>维修</summary>
        OutOfOrder = 32,
    }

    /// <summary>
    /// 房间状态
    /// </summary>
    public enum RoomInventoryRoomstate
    {
        /// <summary>在住</summary>
        Occupy = 2,
        /// <summary>住脏房</summary>
        Changing = 16,
    }

    /// <summary>
    /// 房间预留状态
    /// </summary>
    public enum EnumRoomBlockedStatus
    {
        /// <summary>预留</summary>
        Reserved = 8,
    }

    /// <summary>
    /// 预留房间状态
    /// </summary>
    public enum EnumBlockRoomStatus
    {
        /// <summary>已登记预订（房态图直接预订的房间，同EnumBlockedRooms.IsBooking）</summary>
        Registration = 1,
    }

    /// <summary>
    /// 房态图方案
    /// </summary>
    public enum EnumRoomStatusPlan
    {
        /// <summary>列表房态图</summary>
        A = 0,
        /// <summary>面板房态图</summary>
        B = 1,
    }

    /// <summary>
    /// 查房状态
    /// </summary>
    public enum EnumRoundStatus
    {
        /// <summary>已请求查房</summary>
        RoundStatus_RequestTo = 1,
        /// <summary>查房完成</summary>
        RoundStatus_FinishRound = 2,
    }

    /// <summary>
    /// 查房状态
    /// </summary>
    public enum EnumRoundsStatus
    {
        /// <summary>等待查房</summary>
        WaitToGuest = 1,
        /// <summary>查房完成</summary>
        Completed = 2,
    }

    /// <summary>
    /// 查房状态
    /// </summary>
    public enum RoundStatus
    {
        /// <summary>查房完成</summary>
        finish = 2,
    }

    /// <summary>
    /// 短信状态
    /// </summary>
    public enum EnumSMSStatus
    {
        /// <summary>未处理</summary>
        UntreatedMessage = 0,
    }

    /// <summary>
    /// 短信发送状态
    /// </summary>
    public enum EnumSendMessageStatus
    {
        /// <summary>等待发送</summary>
        等待 = 0,
    }

    /// <summary>
    /// 支付类型
    /// </summary>
    public enum PaymentTypeEnum
    {
        /// <summary>信用卡</summary>
        CreditCard = 2,
    }

    /// <summary>
    /// 钟点房计价方式（RoomTypes.HourRoomPriceType）
    /// </summary>
    public enum EnumHourRoomPriceType
    {
        /// <summary>固定价格</summary>
        Fixed = 0,
        /// <summary>按小时计价</summary>
        ByHour = 1,
    }

    /// <summary>
    /// 连锁类型
    /// </summary>
    public enum EnumHotelChainsType
    {
        /// <summary>完全连锁</summary>
        Complete = 0,
        /// <summary>单店汇总</summary>
        SingleSum = 1,
    }

    /// <summary>
    /// 连锁类型
    /// </summary>
    public enum EnumHotelChin
    {
        /// <summary>完全连锁</summary>
        Complete = 0,
        /// <summary>单店汇总</summary>
        SingleSum = 1,
    }

    /// <summary>
    /// 连锁类型
    /// </summary>
    public enum EnumChainType4Hotel
    {
        /// <summary>完全连锁</summary>
        Complete = 0,
        /// <summary>单店汇总</summary>
        SingleSum = 1,
    }

    /// <summary>
    /// 微信模块
    /// </summary>
    public enum EnumWechatMolar
    {
        /// <summary>基础模块</summary>
        Basic = 1,
    }

    /// <summary>
    /// 微信模块
    /// </summary>
    public enum EnumWeChatMolear
    {
        /// <summary>关闭</summary>
        关闭 = 0,
    }

    /// <summary>
    /// 微信模块
    /// </summary>
    public static class enumWeChatMoluar
    {
        /// <summary>未开通微信模块</summary>
        public const int NoMoluarInstance = 0;
    }

    /// <summary>
    /// 会员卡业务类型
    /// </summary>
    public enum EnumCMBusinessType
    {
        /// <summary>网络会员</summary>
        IMS = 1,
    }

    /// <summary>
    /// 会员卡业务模块
    /// </summary>
    public enum EnumCMModuleCode
    {
        /// <summary>前台</summary>
        Front = 1,
    }

    /// <summary>
    /// 会员卡状态
    /// </summary>
    public enum EnumClubCardStatus
    {
        /// <summary>在网（使用中）</summary>
        在网 = 2,
    }

    /// <summary>
    /// 会员卡状态
    /// </summary>
    public enum EnumClubCardsStatus
    {
        /// <summary>有效（使用中）</summary>
        Active = 2,
    }

    /// <summary>
    /// 入住/退房房态
    /// </summary>
    public enum EnumCheckInOut
    {
        /// <summary>会员账户脏房</summary>
        会员账户脏房 = 16,
    }

    /// <summary>
    /// 注销房卡窗体的显示方式
    /// </summary>
    public enum EnumFrmLogOffRoomCardsShowMode
    {
        /// <summary>房卡管理</summary>
        Manage01 = 0,
    }

    /// <summary>
    /// 预订方式
    /// </summary>
    public enum EnumReserveWay
    {
        /// <summary>新建房间预订</summary>
        CreateRoomReservation = 0,
    }

    /// <summary>
    /// 佣金单操作
    /// </summary>
    public enum EnumReturnCommission
    {
        /// <summary>新建</summary>
        NewBuild = 0,
    }

    /// <summary>
    /// 预订折扣类型（ReservationForms.ReserveDiscountType）
    /// </summary>
    public enum ReserveDiscountType
    {
        /// <summary>房价类折扣</summary>
        RoomRateTypeDiscount = 0,
        /// <summary>会员卡折扣</summary>
        ClubCardDiscount = 1,
    }

    /// <summary>
    /// 权限（按名称查 HsHotelEnvironment.Permit）
    /// </summary>
    public enum Permits
    {
        /// <summary>结账后挂账的账户可再操作</summary>
        OnAccount4HotelCheckOut = 0,
    }

    /// <summary>
    /// 消费项目（Charges.Id）
    /// </summary>
    public enum ChargeItem
    {
        /// <summary>房费</summary>
        RoomCharge = 1,
    }

    /// <summary>
    /// 连锁类型
    /// </summary>
    public enum ChainType4Hotel
    {
        /// <summary>完全连锁</summary>
        Complete = 0,
        /// <summary>单店汇总</summary>
        SingleSum = 1,
    }

    /// <summary>
    /// 数据同步
    /// </summary>
    public static class EnumDataSynchronism
    {
        /// <summary>
        /// 预留房间同步状态
        /// </summary>
        public enum BlockedRooms4Status
        {
            /// <summary>已结账</summary>
            CheckedOut = 4,
        }
    }
}
