using System.Configuration;

namespace Obneza.Hotel.Properties
{
    /// <summary>
    /// 本机的客房业务设置（用户范围；默认值在程序配置文件的 userSettings 节）
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// 房态图图标方案：System1、System2、user
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("System1")]
        public string RoomStatus
        {
            get { return (string)this["RoomStatus"]; }
            set { this["RoomStatus"] = value; }
        }

        /// <summary>
        /// 房态图方案：A 列表式，其它为面板式
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("A")]
        public string RoomStatusPlan
        {
            get { return (string)this["RoomStatusPlan"]; }
            set { this["RoomStatusPlan"] = value; }
        }

        /// <summary>
        /// 无操作锁屏的秒数，0 为不锁屏
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("600")]
        public int FloorOperateInterval
        {
            get { return (int)this["FloorOperateInterval"]; }
            set { this["FloorOperateInterval"] = value; }
        }

        /// <summary>
        /// 房态图自动刷新的秒数
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public int RoomStatusRefurbish
        {
            get { return (int)this["RoomStatusRefurbish"]; }
            set { this["RoomStatusRefurbish"] = value; }
        }

        /// <summary>
        /// 房态图图标大小
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("48")]
        public int RoomStatusImageSize
        {
            get { return (int)this["RoomStatusImageSize"]; }
            set { this["RoomStatusImageSize"] = value; }
        }

        /// <summary>
        /// 门锁类型，空为不用门锁
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RoomLockType
        {
            get { return (string)this["RoomLockType"]; }
            set { this["RoomLockType"] = value; }
        }

        /// <summary>
        /// 门锁发卡器端口
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public string RoomLockPort
        {
            get { return (string)this["RoomLockPort"]; }
            set { this["RoomLockPort"] = value; }
        }

        /// <summary>
        /// 结账前是否先退房卡
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string IsResertCardBeforeCheckOut
        {
            get { return (string)this["IsResertCardBeforeCheckOut"]; }
            set { this["IsResertCardBeforeCheckOut"] = value; }
        }

        /// <summary>
        /// 房态图是否不显示客人姓名
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string NoDisplayGuestName
        {
            get { return (string)this["NoDisplayGuestName"]; }
            set { this["NoDisplayGuestName"] = value; }
        }

        /// <summary>
        /// 入住时是否制房卡
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string IsCheckInMakeCard
        {
            get { return (string)this["IsCheckInMakeCard"]; }
            set { this["IsCheckInMakeCard"] = value; }
        }

        /// <summary>
        /// 预订取消是否发短信
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string IfCancelSend
        {
            get { return (string)this["IfCancelSend"]; }
            set { this["IfCancelSend"] = value; }
        }

        /// <summary>
        /// 单据打印纸型：A4、58、76、120
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("A4")]
        public string PrintType
        {
            get { return (string)this["PrintType"]; }
            set { this["PrintType"] = value; }
        }

        /// <summary>
        /// 是否使用手写签名板
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string UseHandPen
        {
            get { return (string)this["UseHandPen"]; }
            set { this["UseHandPen"] = value; }
        }

        /// <summary>
        /// 商品外卖的默认部门
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DefaultTakeOutDeparts
        {
            get { return (string)this["DefaultTakeOutDeparts"]; }
            set { this["DefaultTakeOutDeparts"] = value; }
        }

        /// <summary>
        /// 结账单打印方式：Item、Room、Detail
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Item")]
        public string CheckOutPrintAuto
        {
            get { return (string)this["CheckOutPrintAuto"]; }
            set { this["CheckOutPrintAuto"] = value; }
        }

        /// <summary>
        /// 入住时是否必填人数
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string PeopleCount4CheckIn
        {
            get { return (string)this["PeopleCount4CheckIn"]; }
            set { this["PeopleCount4CheckIn"] = value; }
        }

        /// <summary>
        /// 身份证阅读器的使用设置
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IDReadCardUseStatus
        {
            get { return (string)this["IDReadCardUseStatus"]; }
            set { this["IDReadCardUseStatus"] = value; }
        }

        /// <summary>
        /// 身份证阅读器类型
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IDReadCardType
        {
            get { return (string)this["IDReadCardType"]; }
            set { this["IDReadCardType"] = value; }
        }

        /// <summary>
        /// 房态图的分组方式（单选按钮名称）
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Group4Rooms
        {
            get { return (string)this["Group4Rooms"]; }
            set { this["Group4Rooms"] = value; }
        }

        /// <summary>
        /// 房态图楼层排序
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte SortAsc4Floor
        {
            get { return (byte)this["SortAsc4Floor"]; }
            set { this["SortAsc4Floor"] = value; }
        }

        /// <summary>
        /// 房态图当前楼栋
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string BuildingNo
        {
            get { return (string)this["BuildingNo"]; }
            set { this["BuildingNo"] = value; }
        }

        /// <summary>
        /// 佣金保存后是否打印佣金单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string ReturnCommission
        {
            get { return (string)this["ReturnCommission"]; }
            set { this["ReturnCommission"] = value; }
        }

        /// <summary>
        /// 续住后是否打印续住单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string ReletRoom
        {
            get { return (string)this["ReletRoom"]; }
            set { this["ReletRoom"] = value; }
        }

        /// <summary>
        /// 房务入账后是否打印商品明细单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string MiniPosting
        {
            get { return (string)this["MiniPosting"]; }
            set { this["MiniPosting"] = value; }
        }

        /// <summary>
        /// 是否弹出预订提醒
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string IsReserveUp
        {
            get { return (string)this["IsReserveUp"]; }
            set { this["IsReserveUp"] = value; }
        }

        /// <summary>
        /// 是否弹出叫醒提示
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string IsOpenWakeUpWin
        {
            get { return (string)this["IsOpenWakeUpWin"]; }
            set { this["IsOpenWakeUpWin"] = value; }
        }

        /// <summary>
        /// 来电显示设备类型
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int EnumCidDeviceType
        {
            get { return (int)this["EnumCidDeviceType"]; }
            set { this["EnumCidDeviceType"] = value; }
        }

        /// <summary>
        /// 消费入账后是否打印消费单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string ConsumeRoom
        {
            get { return (string)this["ConsumeRoom"]; }
            set { this["ConsumeRoom"] = value; }
        }

        /// <summary>
        /// 寄存后是否打印寄存单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string CheckBaggage
        {
            get { return (string)this["CheckBaggage"]; }
            set { this["CheckBaggage"] = value; }
        }

        /// <summary>
        /// 借物后是否打印借物单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string BorrowGoods
        {
            get { return (string)this["BorrowGoods"]; }
            set { this["BorrowGoods"] = value; }
        }

        /// <summary>
        /// 房价调整后是否打印房价折扣单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string AdjustRoomRate
        {
            get { return (string)this["AdjustRoomRate"]; }
            set { this["AdjustRoomRate"] = value; }
        }

        /// <summary>
        /// 冲账后是否打印冲账单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string StrikeABalance
        {
            get { return (string)this["StrikeABalance"]; }
            set { this["StrikeABalance"] = value; }
        }

        /// <summary>
        /// 维修单保存后是否打印
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string RepairForm
        {
            get { return (string)this["RepairForm"]; }
            set { this["RepairForm"] = value; }
        }

        /// <summary>
        /// 换房后是否打印换房单
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string ChangeRoom
        {
            get { return (string)this["ChangeRoom"]; }
            set { this["ChangeRoom"] = value; }
        }

        /// <summary>
        /// 是否弹出查房提醒
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string IsStageRoundUp
        {
            get { return (string)this["IsStageRoundUp"]; }
            set { this["IsStageRoundUp"] = value; }
        }

        /// <summary>
        /// 是否弹出房务提醒
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string IsRoomServiceUp
        {
            get { return (string)this["IsRoomServiceUp"]; }
            set { this["IsRoomServiceUp"] = value; }
        }

        /// <summary>
        /// 结账单是否按主客方式打印
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsHostGuestReportMode
        {
            get { return (bool)this["IsHostGuestReportMode"]; }
            set { this["IsHostGuestReportMode"] = value; }
        }

        /// <summary>
        /// 是否连续打印
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsContinuePrint
        {
            get { return (bool)this["IsContinuePrint"]; }
            set { this["IsContinuePrint"] = value; }
        }

        /// <summary>
        /// 录像系统地址
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string VCRURL
        {
            get { return (string)this["VCRURL"]; }
            set { this["VCRURL"] = value; }
        }

        /// <summary>
        /// 默认英文输入法
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DefaultEnLanguage
        {
            get { return (string)this["DefaultEnLanguage"]; }
            set { this["DefaultEnLanguage"] = value; }
        }
    }
}
