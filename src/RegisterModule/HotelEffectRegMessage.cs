namespace RegisterModule
{
    /// <summary>
    /// 生效的注册信息（软件注册校验通过后由 RegisterClass 填入）
    /// </summary>
    public static class HotelEffectRegMessage
    {
        /// <summary>
        /// 注册的产品：GUESTROOM 客房单机、HOTEL 标准版
        /// </summary>
        public static string productType = "";

        /// <summary>
        /// 注册的可同时使用的计算机台数
        /// </summary>
        public static int deviceNums = 0;

        /// <summary>
        /// 注册的版本类型名称（EnumHsHotelVersionType 的名称）
        /// </summary>
        public static string versionType = "";
    }
}
