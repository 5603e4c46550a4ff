/*
 * Exposes read-only environment values from three sources. Hotel parameters are queried again on
 * every property read. The program's appSettings are read through AppSetting with a default. The
 * rest come from the local machine, the network and the assembly. A few properties are plain
 * static values that startup code sets. Colour parameters become Color values, and the switch
 * parameters here count as on only when their text is exactly "1".
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Npgsql;
using Obneza.Hotel;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    public static partial class HsHotelEnvironment
    {
        /// <summary>
        /// 预订房间的状态（上传中心用）
        /// </summary>
        public enum RoomPreState
        {
            /// <summary>
            /// Numbered by order, so 预订 is 0 and 入住 is 1.
            /// </summary>
            预订,
            入住
        }

        /// <summary>
        /// 是否订阅了短信服务（主窗口启动时设定）
        /// </summary>
        public static bool IsUseSMS { get; set; }

        /// <summary>
        /// 短信猫的串口
        /// </summary>
        public static string USBSMSCOM { get; set; }

        /// <summary>
        /// 短信发送方式
        /// </summary>
        public static string SMSType { get; set; }

        /// <summary>
        /// 移动支付网关（V2）地址（酒店参数 ZFServerAddressV2）
        /// </summary>
        public static string ZFServerAddressV2
        {
            // Like every parameter-backed string here, this returns an empty string when the
            // parameter is unset.
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ZFServerAddressV2"); }
        }

        /// <summary>
        /// 移动支付接口版本：V1、V2（酒店参数 ZFVersion）
        /// </summary>
        public static string ZFVersion
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ZFVersion"); }
        }

        /// <summary>
        /// 移动支付的门店编号（酒店参数 CloudBranchId）
        /// </summary>
        public static string CloudBranchId
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("CloudBranchId"); }
        }

        /// <summary>
        /// 微信支付服务地址（酒店参数 WXZFServerAddress）
        /// </summary>
        public static string WXZFServerAddress
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("WXZFServerAddress"); }
        }

        /// <summary>
        /// 微信支付商户号（酒店参数 WXZFCustomers）
        /// </summary>
        public static string WXZFCustomers
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("WXZFCustomers"); }
        }

        /// <summary>
        /// 支付宝服务地址（酒店参数 ZHFBServerAddress）
        /// </summary>
        public static string ZHFBServerAddress
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ZHFBServerAddress"); }
        }

        /// <summary>
        /// 支付宝商户号（酒店参数 ZHFBCustomers）
        /// </summary>
        public static string ZHFBCustomers
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ZHFBCustomers"); }
        }

        /// <summary>
        /// IC 卡读写器类型（如 USB-RF）（酒店参数 IcCardReader）
        /// </summary>
        public static string IcCardReader
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("IcCardReader"); }
        }

        /// <summary>
        /// 是否把数据写入 IC 卡：1 是（酒店参数 DataWriteInICCard）
        /// </summary>
        public static string DataWriteInICCard
        {
            // Returned as raw text, not turned into a bool the way IsSubbranch is.
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("DataWriteInICCard"); }
        }

        /// <summary>
        /// 是否校验 IC 卡数据：1 是（酒店参数 CheckData4IcCard）
        /// </summary>
        public static string CheckData4IcCard
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("CheckData4IcCard"); }
        }

        /// <summary>
        /// 配色方案名称（酒店参数 ColorPlan），未设时为“默认”
        /// </summary>
        public static string ColorPlan
        {
            get
            {
                string plan = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ColorPlan");
                return plan == "" ? "默认" : plan;
            }
        }

        /// <summary>
        /// 配色方案的颜色（酒店参数 Color1…Color4，如 #EAF2FD），未设时为空色
        /// </summary>
        private static Color PlanColor(string paramCode)
        {
            string color = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode(paramCode);
            // ColorTranslator.FromHtml reads hex such as #EAF2FD or a known colour name, and other
            // text throws. An unset value gives Color.Empty instead of a real colour.
            return color == "" ? Color.Empty : ColorTranslator.FromHtml(color);
        }

        /// <summary>
        /// 配色：选中行、面板的颜色
        /// </summary>
        public static Color Color1
        {
            get { return PlanColor("Color1"); }
        }

        /// <summary>
        /// 配色：箭头标签的颜色
        /// </summary>
        public static Color Color2
        {
            get { return PlanColor("Color2"); }
        }

        /// <summary>
        /// 配色：按钮的光晕色
        /// </summary>
        public static Color Color3
        {
            get { return PlanColor("Color3"); }
        }

        /// <summary>
        /// 配色：窗体的背景色
        /// </summary>
        public static Color Color4
        {
            get { return PlanColor("Color4"); }
        }

        /// <summary>
        /// 是否为连锁分店（酒店参数 IsSubbranch）
        /// </summary>
        public static bool IsSubbranch
        {
            // Only the exact text "1" counts. Unlike GetParamBool, there is no trimming and no
            // "true", so " 1" and "true" both read as false.
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("IsSubbranch") == "1"; }
        }

        /// <summary>
        /// 分店设置是否由总部管理（酒店参数 IsBranchSettingsManage）
        /// </summary>
        public static bool IsBranchSettingsManage
        {
            get { return HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("IsBranchSettingsManage") == "1"; }
        }

        /// <summary>
        /// 本地报表目录（程序目录下，配置项 LocalReportPath）
        /// </summary>
        public static string LocalReportPath
        {
            // The default is a relative folder name with a trailing backslash.
            get { return AppSetting("LocalReportPath", "LocalReports\\"); }
        }

        /// <summary>
        /// 报表服务器地址（配置项 ReportServerURL）
        /// </summary>
        public static string ReportServerURL
        {
            get { return AppSetting("ReportServerURL", ""); }
        }

        /// <summary>
        /// 程序版本
        /// </summary>
        public static string HotelsoftVersion
        {
            // This is the version of the assembly that holds this class, which may differ from the
            // executable's version if they are separate assemblies.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// 数据库服务器
        /// </summary>
        public static string DatabaseServer
        {
            // The connection string is parsed on every read, and only its Host value is kept.
            get { return new NpgsqlConnectionStringBuilder(XmlConfigurationFileRW.HsHotelDALConnectionString.ConnectionString).Host; }
        }

        /// <summary>
        /// 本机名
        /// </summary>
        public static string ClientComputerName
        {
            get { return Environment.MachineName; }
        }

        /// <summary>
        /// 本机的 IPv4 地址（没有时为空串）
        /// </summary>
        public static string ClientIp
        {
            get
            {
                // Resolves the host name on every read and returns the first IPv4 address in the
                // order DNS gives; IPv6 addresses are skipped.
                foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork) return ip.ToString();
                }
                return "";
            }
        }

        /// <summary>
        /// 当前营业日期
        /// </summary>
        public static DateTime BusinessDate
        {
            // Returns the stored static value without a query, so it changes only when
            // HotelBusinessDate is set again; GetHotelBusinessDate is the method that reads the
            // log.
            get { return HotelEnvironmentSetting.HotelBusinessDate; }
        }
    }
}
