namespace Obneza.Common
{
    /// <summary>
    /// 注册的版本类型
    /// </summary>
    public enum EnumHsHotelVersionType
    {
        /// <summary>
        /// 本地版（未注册时按本地试用）
        /// </summary>
        LOCAL,
        /// <summary>
        /// 连锁中心版
        /// </summary>
        CHAIN_CENTER,
        /// <summary>
        /// 单机版
        /// </summary>
        Single,
        /// <summary>
        /// 单机版（无部门）
        /// </summary>
        SingleWithNoDep,
        /// <summary>
        /// 模块版
        /// </summary>
        Modular,
        /// <summary>
        /// 希望酒店版
        /// </summary>
        HopeHotel,
        简约版,
        增值版,
        酒店试用版,
        服务试用版
    }
}
