namespace Obneza.Common
{
    /// <summary>
    /// 云端接口请求的应答：status 为 200 表示成功，Msg 为说明或数据
    /// </summary>
    public class RequestResult
    {
        /// <summary>应答状态（200 成功）</summary>
        public int status { get; set; }
        /// <summary>应答说明或数据</summary>
        public object Msg { get; set; }
    }
}
