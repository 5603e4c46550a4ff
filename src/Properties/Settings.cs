/*
 * Gives the hotel client typed, read-only access to its business settings for this machine. Each
 * property reads the ApplicationSettingsBase indexer with a key equal to its own name. The
 * framework converts the configured text to the property's declared type, so the cast in each
 * getter matches the stored type. DefaultSettingValue supplies the text used when the
 * configuration has no entry for that name. Many yes/no switches are typed string with default "0"
 * rather than bool, while a few use int, byte or bool.
 */
using System.Configuration;

namespace Obneza.Hotel.Properties
{
    /// <summary>
    /// 本机的客房业务设置：值取自程序配置文件的 applicationSettings 节；程序运行中经索引器改的值只在本次运行有效
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// 房态图图标方案：System1、System2、user
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("System1")]
        public string RoomStatus
        {
            // The key string must equal the property name exactly. The indexer looks the setting
            // up by that name and throws SettingsPropertyNotFoundException when no property has
            // it, so renaming the property without renaming the key breaks every read.
            get { return (string)this["RoomStatus"]; }
        }

        /// <summary>
        /// 房态图方案：A 列表式，其它为面板式
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("A")]
        public string RoomStatusPlan
        {
            // No trimming or case folding happens here, so the configured text reaches callers
            // unchanged and a value such as " A" or "a" is a different string from "A".
            get { return (string)this["RoomStatusPlan"]; }
        }

        /// <summary>
        /// 无操作锁屏的秒数，0 为不锁屏
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("600")]
        public int FloorOperateInterval
        {
            // Typed int, so the configuration text is converted when settings load: the default
            // text "600" becomes the number 600 seconds, which is ten minutes.
            get { return (int)this["FloorOperateInterval"]; }
        }

        /// <summary>
        /// 房态图自动刷新的秒数
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("60")]
        public int RoomStatusRefurbish
        {
            // Also an int in seconds, so the default 60 gives one refresh a minute. The value is
            // not range-checked here, so 0 or a negative number reaches callers as is.
            get { return (int)this["RoomStatusRefurbish"]; }
        }

        /// <summary>
        /// 房态图图标大小
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("48")]
        public int RoomStatusImageSize
        {
            // The value is unboxed straight to int. This succeeds only because the declared
            // property type is int, which makes the stored value a boxed int and not a string.
            get { return (int)this["RoomStatusImageSize"]; }
        }

        /// <summary>
        /// 门锁类型，空为不用门锁
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string RoomLockType
        {
            get { return (string)this["RoomLockType"]; }
        }

        /// <summary>
        /// 门锁发卡器端口
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("1")]
        public string RoomLockPort
        {
            // The port is kept as text (default "1"), not as a number, so it is passed on without
            // conversion and no port range is checked here.
            get { return (string)this["RoomLockPort"]; }
        }

        /// <summary>
        /// 结账前是否先退房卡
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string IsResertCardBeforeCheckOut
        {
            // Like the other switches of this kind, the default is the one-character string "0". A
            // test against the number 0 or a bool would not match it, and any other text is left
            // to callers to interpret.
            get { return (string)this["IsResertCardBeforeCheckOut"]; }
        }

        /// <summary>
        /// 房态图是否不显示客人姓名
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string NoDisplayGuestName
        {
            get { return (string)this["NoDisplayGuestName"]; }
        }

        /// <summary>
        /// 入住时是否制房卡
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string IsCheckInMakeCard
        {
            get { return (string)this["IsCheckInMakeCard"]; }
        }

        /// <summary>
        /// 预订取消是否发短信
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string IfCancelSend
        {
            get { return (string)this["IfCancelSend"]; }
        }

        /// <summary>
        /// 单据打印纸型：A4、58、76、120
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("A4")]
        public string PrintType
        {
            // Returns the paper key as text; nothing here limits the value to A4, 58, 76 or 120.
            get { return (string)this["PrintType"]; }
        }

        /// <summary>
        /// 是否使用手写签名板
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string UseHandPen
        {
            get { return (string)this["UseHandPen"]; }
        }

        /// <summary>
        /// 商品外卖的默认部门
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string DefaultTakeOutDeparts
        {
            get { return (string)this["DefaultTakeOutDeparts"]; }
        }

        /// <summary>
        /// 结账单打印方式：Item、Room、Detail
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Item")]
        public string CheckOutPrintAuto
        {
            // The default "Item" applies only when the configuration has no CheckOutPrintAuto
            // entry. Any other configured text is returned unchecked.
            get { return (string)this["CheckOutPrintAuto"]; }
        }

        /// <summary>
        /// 入住时是否必填人数
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string PeopleCount4CheckIn
        {
            get { return (string)this["PeopleCount4CheckIn"]; }
        }

        /// <summary>
        /// 身份证阅读器的使用设置
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string IDReadCardUseStatus
        {
            get { return (string)this["IDReadCardUseStatus"]; }
        }

        /// <summary>
        /// 身份证阅读器类型
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string IDReadCardType
        {
            get { return (string)this["IDReadCardType"]; }
        }

        /// <summary>
        /// 房态图的分组方式（单选按钮名称）
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string Group4Rooms
        {
            // The getter does not check that the stored name matches any existing control.
            get { return (string)this["Group4Rooms"]; }
        }

        /// <summary>
        /// 房态图楼层排序
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public byte SortAsc4Floor
        {
            // Declared as byte, so the configured value must be a whole number from 0 to 255. The
            // unboxing cast works only because it names byte, the exact declared type.
            get { return (byte)this["SortAsc4Floor"]; }
        }

        /// <summary>
        /// 房态图当前楼栋
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string BuildingNo
        {
            get { return (string)this["BuildingNo"]; }
        }

        /// <summary>
        /// 佣金保存后是否打印佣金单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string ReturnCommission
        {
            get { return (string)this["ReturnCommission"]; }
        }

        /// <summary>
        /// 续住后是否打印续住单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string ReletRoom
        {
            get { return (string)this["ReletRoom"]; }
        }

        /// <summary>
        /// 房务入账后是否打印商品明细单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string MiniPosting
        {
            get { return (string)this["MiniPosting"]; }
        }

        /// <summary>
        /// 是否弹出预订提醒
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string IsReserveUp
        {
            get { return (string)this["IsReserveUp"]; }
        }

        /// <summary>
        /// 是否弹出叫醒提示
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string IsOpenWakeUpWin
        {
            get { return (string)this["IsOpenWakeUpWin"]; }
        }

        /// <summary>
        /// 来电显示设备类型
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public int EnumCidDeviceType
        {
            // Stored as int rather than as EnumCidDeviceType, so passing it to Cid needs an
            // explicit cast. The default 0 becomes whichever enum member has the value 0.
            get { return (int)this["EnumCidDeviceType"]; }
        }

        /// <summary>
        /// 消费入账后是否打印消费单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string ConsumeRoom
        {
            get { return (string)this["ConsumeRoom"]; }
        }

        /// <summary>
        /// 寄存后是否打印寄存单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string CheckBaggage
        {
            get { return (string)this["CheckBaggage"]; }
        }

        /// <summary>
        /// 借物后是否打印借物单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string BorrowGoods
        {
            get { return (string)this["BorrowGoods"]; }
        }

        /// <summary>
        /// 房价调整后是否打印房价折扣单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string AdjustRoomRate
        {
            get { return (string)this["AdjustRoomRate"]; }
        }

        /// <summary>
        /// 冲账后是否打印冲账单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string StrikeABalance
        {
            get { return (string)this["StrikeABalance"]; }
        }

        /// <summary>
        /// 维修单保存后是否打印
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string RepairForm
        {
            get { return (string)this["RepairForm"]; }
        }

        /// <summary>
        /// 换房后是否打印换房单
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string ChangeRoom
        {
            get { return (string)this["ChangeRoom"]; }
        }

        /// <summary>
        /// 是否弹出查房提醒
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string IsStageRoundUp
        {
            get { return (string)this["IsStageRoundUp"]; }
        }

        /// <summary>
        /// 是否弹出房务提醒
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public string IsRoomServiceUp
        {
            get { return (string)this["IsRoomServiceUp"]; }
        }

        /// <summary>
        /// 结账单是否按主客方式打印
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsHostGuestReportMode
        {
            // One of the few real bool settings: the default text "False" converts to false, and
            // the configuration must hold text that bool parsing accepts, such as True or False.
            get { return (bool)this["IsHostGuestReportMode"]; }
        }

        /// <summary>
        /// 是否连续打印
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsContinuePrint
        {
            // Also a bool, so unlike the string switches it can be tested directly without
            // comparing it to "0".
            get { return (bool)this["IsContinuePrint"]; }
        }

        /// <summary>
        /// 录像系统地址
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string VCRURL
        {
            // The address is returned as plain text, with no check that it is a well-formed URL.
            get { return (string)this["VCRURL"]; }
        }

        /// <summary>
        /// 默认英文输入法
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string DefaultEnLanguage
        {
            // Like the others, this setting is application-scoped, so calling Save on this object
            // does not write it back to the configuration file.
            get { return (string)this["DefaultEnLanguage"]; }
        }
    }
}
