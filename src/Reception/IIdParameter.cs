namespace Obneza.Common
{
    /// <summary>
    /// 可由调用方传入一个 Id 参数的窗体（如按 Id 定位某条留言、某个商品）
    /// </summary>
    public interface IIdParameter
    {
        /// <summary>
        /// Id 参数
        /// </summary>
        string IdParameter { get; set; }
    }
}
