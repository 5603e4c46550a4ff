using System.Configuration;

namespace Obneza.Common
{
    /// <summary>
    /// 餐饮模块的运行环境（与客房共用的安装配置）
    /// </summary>
    public static class MealEnvironment
    {
        /// <summary>
        /// 餐饮模块登记的好会员云平台地址（程序配置文件 appSettings 的 WeixinCloudUrl），未配置时为空串；
        /// 客房未设云平台地址时以它为默认
        /// </summary>
        public static string WeixinCloudUrl
        {
            get { return ConfigurationManager.AppSettings["WeixinCloudUrl"] ?? ""; }
        }
    }
}
