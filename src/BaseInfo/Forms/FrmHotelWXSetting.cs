/*
 * Shows the WeChat-related hotel parameters in the shared settings form. The static
 * code/Chinese-name pairs are returned through ParamCodes, and the constructor only sets the
 * window title.
 */
namespace Obneza.Hotel
{
    /// <summary>
    /// 微信设置：微信云地址、序列号、执行地址、凭证、打印机等酒店参数
    /// </summary>
    public class FrmHotelWXSetting : Obneza.BaseInfo.FrmEnvironmentSettings
    {
        /// <summary>
        /// Nine code/name pairs. The array is static and returned without copying, so every
        /// instance of this form sees the same entries.
        /// </summary>
        private static readonly string[][] mParamCodes =
        {
            new[] { "WeixinCloudUrl", "微信云地址" },
            new[] { "WeixinSN", "微信序列号" },
            new[] { "WeixinExecuteURL", "微信执行地址" },
            new[] { "WeixinCredentials", "微信凭证" },
            new[] { "WeChatMoluar", "微信模块号" },
            new[] { "WXPrinter", "微信打印机" },
            new[] { "WXPrintSize", "微信打印纸宽" },
            new[] { "WxCard", "启用微信会员卡" },
            new[] { "WxCardPosPrintAmount", "微信卡 POS 打印金额" }
        };

        public FrmHotelWXSetting()
        {
            Text = "微信设置";
        }

        protected override string[][] ParamCodes
        {
            get { return mParamCodes; }
        }
    }
}
