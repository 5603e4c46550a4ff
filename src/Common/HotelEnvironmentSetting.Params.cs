/*
 * Reads and writes hotel parameters, which are kept as text rows keyed by parameter code. Every
 * public accessor goes through GetHotelEnvironmentSettingByParamCode, which queries the table
 * again on each call. Nothing is cached, so a saved change shows at the next read. Small helpers
 * turn the text into a switch, an integer or a time of day on the server's current date, each with
 * a fallback for an unset or unreadable value. The four writable properties save through
 * SetParamValue, which updates an existing row or else inserts one.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    public partial class HotelEnvironmentSetting
    {
        /// <summary>
        /// 面板式房态图当前使用的房态图标
        /// </summary>
        public static ImageList RoomStatus4PanelCurrentuse { get; set; }

        /// <summary>
        /// 按参数编码取参数值；参数表中没有时为空串
        /// </summary>
        public static string GetHotelEnvironmentSettingByParamCode(string paramCode)
        {
            // GetParamValue returns null for a missing row, and that null becomes an empty string
            // here, so callers can Trim, parse or compare without checking for null.
            return GetParamValue(paramCode) ?? "";
        }

        /// <summary>
        /// 开关参数：值为 1 或 true（不分大小写）时为真
        /// </summary>
        private static bool GetParamBool(string paramCode)
        {
            // The value is trimmed first, so " 1 " counts as on. Text such as "yes", "2" or an
            // empty value counts as off. "TRUE" counts as on because the comparison ignores case.
            string value = GetHotelEnvironmentSettingByParamCode(paramCode).Trim();
            return value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 整数参数：未设或非整数时为 0
        /// </summary>
        private static int GetParamInt(string paramCode)
        {
            int value;
            // TryParse leaves value at 0 when it fails, so an unset parameter, "abc" or "1.5" all
            // give 0. Surrounding spaces are accepted, so " 15 " gives 15.
            int.TryParse(GetHotelEnvironmentSettingByParamCode(paramCode), out value);
            return value;
        }

        /// <summary>
        /// 时刻参数（HH:mm）：服务器当天的该时刻；未设时用 defaultTime
        /// </summary>
        private static DateTime GetParamTime(string paramCode, string defaultTime)
        {
            string value = GetHotelEnvironmentSettingByParamCode(paramCode);
            // Each call makes two queries, one for the value and one for the server clock. The
            // clock's date is kept and the parsed span is added, so "14:30" gives 14:30 on the
            // server's current date. TimeSpan.Parse reads a bare number as days, so "6" would give
            // midnight six days later. Text it cannot read throws.
            return HsHotelEnvironment.GetServerDatetime().Date + TimeSpan.Parse(value == "" ? defaultTime : value);
        }

        /// <summary>
        /// 保存参数值：已有该参数则改值，否则新增
        /// </summary>
        internal static void SetParamValue(string paramCode, string paramDataType, string value)
        {
            // A result of 0 from the update is taken to mean that no row has this code yet, and
            // that leads to the insert.
            if (DbHelper.Execute("update environmentsettings set paramvalue = @p1 where paramcode = @p0", paramCode, value) == 0)
            {
                // A new row uses the code as both its name and its description, because @p0
                // appears three times in the values list.
                DbHelper.Execute("insert into environmentsettings (paramcode, paramname, paramdatatype, paramvalue, description) values (@p0, @p0, @p1, @p2, @p0)", paramCode, paramDataType, value);
            }
        }

        /// <summary>
        /// 微信模块号（大于 1 时向中心上传房态）（参数 WeChatMoluar）
        /// </summary>
        public static int GetWeChatMoluar()
        {
            // Returns 0 when the parameter is unset or not an integer, like every GetParamInt
            // accessor.
            return GetParamInt("WeChatMoluar");
        }

        /// <summary>
        /// 是否启用收款汇总（参数 EnableReceiptGather）
        /// </summary>
        public static bool EnableReceiptGather()
        {
            return GetParamBool("EnableReceiptGather");
        }

        /// <summary>
        /// 是否启用网络预订（参数 IsOnlineReserve）
        /// </summary>
        public static bool IsOnlineReserve()
        {
            return GetParamBool("IsOnlineReserve");
        }

        /// <summary>
        /// 半日租的时点（当天的该时刻），默认 12:00（参数 HalfDayTime）
        /// </summary>
        public static DateTime GetHalfDayTime()
        {
            // With HalfDayTime unset, the result is 12:00 on the server's current date.
            return GetParamTime("HalfDayTime", "12:00");
        }

        /// <summary>
        /// 早餐是否凭卡（参数 IsBreakFastByCard）
        /// </summary>
        public static bool IsBreakFastByCard()
        {
            return GetParamBool("IsBreakFastByCard");
        }

        /// <summary>
        /// 特殊客户标识（参数 SpecialCustomer）
        /// </summary>
        public static string SpecialCustomer()
        {
            return GetHotelEnvironmentSettingByParamCode("SpecialCustomer");
        }

        /// <summary>
        /// 会员卡客人是否为贵宾（参数 IsClubCard4VIP）
        /// </summary>
        public static bool IsClubCard4VIP()
        {
            return GetParamBool("IsClubCard4VIP");
        }

        /// <summary>
        /// 入住后不计房费的延迟分钟数（参数 CheckInRelay4Rate）
        /// </summary>
        public static int GetCheckInRelay4Rate()
        {
            return GetParamInt("CheckInRelay4Rate");
        }

        /// <summary>
        /// 是否控制房价（参数 IsControlRoomRate）
        /// </summary>
        public static bool IsControlRoomRate()
        {
            return GetParamBool("IsControlRoomRate");
        }

        /// <summary>
        /// 凌晨房的开始时刻（当天）（参数 DayBreakBegin）
        /// </summary>
        public static DateTime GetDayBreakBegin()
        {
            // When unset, the day-break window begins at midnight of the server's current date.
            return GetParamTime("DayBreakBegin", "00:00");
        }

        /// <summary>
        /// 凌晨房的结束时刻（当天）（参数 DayBreakEnd）
        /// </summary>
        public static DateTime GetDayBreakEnd()
        {
            // When unset, the window ends at 06:00 of the same server date, so with DayBreakBegin
            // the default span is the first six hours of the day.
            return GetParamTime("DayBreakEnd", "06:00");
        }

        /// <summary>
        /// 团体是否按团体房价（参数 IsGroupRoomRate）
        /// </summary>
        public static bool isGroupRoomRate()
        {
            return GetParamBool("IsGroupRoomRate");
        }

        /// <summary>
        /// 微信刷卡的小票打印份数（参数 WxCardPosPrintAmount）
        /// </summary>
        public static string WxCardPosPrintAmount()
        {
            // Returned as raw text, not parsed into a number.
            return GetHotelEnvironmentSettingByParamCode("WxCardPosPrintAmount");
        }

        /// <summary>
        /// 当天入住当天离店是否收全日房费（参数 IsDayRate4Today）
        /// </summary>
        public static bool IsDayRate4Today()
        {
            return GetParamBool("IsDayRate4Today");
        }

        /// <summary>
        /// 是否计凌晨房费（参数 IsDayBreak）
        /// </summary>
        public static bool IsDayBreak()
        {
            return GetParamBool("IsDayBreak");
        }

        /// <summary>
        /// 微信小票打印机（参数 WXPrinter）
        /// </summary>
        public static string GetWXPrinter()
        {
            return GetHotelEnvironmentSettingByParamCode("WXPrinter");
        }

        /// <summary>
        /// 是否按单位限制可选的房价类（参数 RoomRateTypeDisplay）
        /// </summary>
        public static bool GetRoomRateTypeDisplay()
        {
            return GetParamBool("RoomRateTypeDisplay");
        }

        /// <summary>
        /// 是否限制开钟点房的时刻（参数 IsControlOpenHourByTime）
        /// </summary>
        public static bool IsControlOpenHourByTime()
        {
            return GetParamBool("IsControlOpenHourByTime");
        }

        /// <summary>
        /// 该时刻后不能开钟点房（当天）（参数 ControlOpenHourTime）
        /// </summary>
        public static DateTime GetControlOpenHourTime()
        {
            // When unset, the result is 23:59, one minute before midnight of the server's current
            // date.
            return GetParamTime("ControlOpenHourTime", "23:59");
        }

        /// <summary>
        /// 是否使用微信会员卡（参数 WxCard）
        /// </summary>
        public static bool WxCard()
        {
            return GetParamBool("WxCard");
        }

        /// <summary>
        /// 是否积分（参数 IsScore）
        /// </summary>
        public static bool IsScore()
        {
            return GetParamBool("IsScore");
        }

        /// <summary>
        /// 可预订的天数（参数 ReserveDays）
        /// </summary>
        public static int GetReserveDays()
        {
            return GetParamInt("ReserveDays");
        }

        /// <summary>
        /// 是否启用凌晨房（参数 IsUseDayBreak）
        /// </summary>
        public static bool IsUseDayBreak()
        {
            return GetParamBool("IsUseDayBreak");
        }

        /// <summary>
        /// 早餐是否按人数（参数 IsEatPeopleCount）
        /// </summary>
        public static bool IsEatPeopleCount()
        {
            return GetParamBool("IsEatPeopleCount");
        }

        /// <summary>
        /// 结账单是否显示补打次数（参数 IsDisplayJZPrintTime）
        /// </summary>
        public static bool IsDisplayJZPrintTime()
        {
            return GetParamBool("IsDisplayJZPrintTime");
        }

        /// <summary>
        /// 续住时是否催缴押金（参数 IsDepositReminder）
        /// </summary>
        public static bool IsDepositReminder()
        {
            return GetParamBool("IsDepositReminder");
        }

        /// <summary>
        /// 微信小票纸宽：58、76（参数 WXPrintSize）
        /// </summary>
        public static string GetWXPrintSize()
        {
            return GetHotelEnvironmentSettingByParamCode("WXPrintSize");
        }

        /// <summary>
        /// 会员卡延时是否用于全部房间（参数 ClubCardDelayApplyAllRooms）
        /// </summary>
        public static bool GetClubCardDelayApplyAllRooms()
        {
            return GetParamBool("ClubCardDelayApplyAllRooms");
        }

        /// <summary>
        /// 单店会员与云会员并用（参数 SingleMemberAndCloudMeber）
        /// </summary>
        public static bool SingleMemberAndCloudMeber
        {
            // This is a property, not a cached flag, so each read runs a query.
            get { return GetParamBool("SingleMemberAndCloudMeber"); }
        }

        /// <summary>
        /// 结账后是否直接打印结账单（参数 IsCheckOutPrint）
        /// </summary>
        public static bool IsCheckOutPrint
        {
            get { return GetParamBool("IsCheckOutPrint"); }
        }

        /// <summary>
        /// 好会员云平台的执行地址（参数 WeixinExecuteURL）
        /// </summary>
        public static string WeixinExecuteURL
        {
            // Returns an empty string when the parameter is unset, as every string accessor in
            // this class does.
            get { return GetHotelEnvironmentSettingByParamCode("WeixinExecuteURL"); }
        }

        /// <summary>
        /// 好会员云平台取凭证的地址（接在云地址后）（参数 WeixinCredentials）
        /// </summary>
        public static string WeixinCredentials
        {
            get { return GetHotelEnvironmentSettingByParamCode("WeixinCredentials"); }
        }

        /// <summary>
        /// 好会员支付后是否打印小票（参数 IsPrintWhyPay）
        /// </summary>
        public static bool IsPrintWhyPay
        {
            get { return GetParamBool("IsPrintWhyPay"); }
            // Saved as "1" or "0" with the data type System.Boolean; GetParamBool reads "1" back
            // as true.
            set { SetParamValue("IsPrintWhyPay", "System.Boolean", value ? "1" : "0"); }
        }

        /// <summary>
        /// 好会员刷卡小票是否打两联（参数 IsWhyCardPosDouble）
        /// </summary>
        public static bool IsWhyCardPosDouble
        {
            get { return GetParamBool("IsWhyCardPosDouble"); }
            set { SetParamValue("IsWhyCardPosDouble", "System.Boolean", value ? "1" : "0"); }
        }

        /// <summary>
        /// 好会员云平台地址（参数 WeixinCloudUrl）
        /// </summary>
        public static string WeixinCloudUrl
        {
            get { return GetHotelEnvironmentSettingByParamCode("WeixinCloudUrl"); }
            // The text is saved as given. An empty value reads back the same as an unset one.
            set { SetParamValue("WeixinCloudUrl", "System.String", value); }
        }

        /// <summary>
        /// 好会员云平台的酒店序列号（参数 WeixinSN）
        /// </summary>
        public static string WeixinSN
        {
            get { return GetHotelEnvironmentSettingByParamCode("WeixinSN"); }
            set { SetParamValue("WeixinSN", "System.String", value); }
        }
    }
}
