// Stand-in for the "好会员" member platform (the cloud server of on-line member cards: member lookup,
// member payments, bill upload and back-out, credit locks, the hotel's merchant information). The
// server can't be had: PlatformClient never calls the address it is given; it answers as a platform
// that knows no such member and refuses every request of this hotel (status 404 for member and bill
// requests, 403 for the merchant information).
using System.Collections.Generic;

namespace MemberOnLinePlatform
{
    /// <summary>
    /// 平台应答：Status 200 为成功，Msg 为说明
    /// </summary>
    public class PlatformAnswer
    {
        public int Status { get; set; }
        public string Msg { get; set; }
        public IDictionary<string, string> Data { get; set; }
    }

    /// <summary>
    /// 向会员平台发请求（替身：不连接平台）
    /// </summary>
    public static class PlatformClient
    {
        /// <summary>
        /// 发一个请求：url 为平台地址，action 为操作名（member、pay、upload、backout、creditlock、branch ...）
        /// </summary>
        public static PlatformAnswer Send(string url, string action, IDictionary<string, string> data)
        {
            if (action == "branch")
            {
                return new PlatformAnswer { Status = 403, Msg = "门店未授权", Data = new Dictionary<string, string>() };
            }
            return new PlatformAnswer { Status = 404, Msg = "会员不存在", Data = new Dictionary<string, string>() };
        }
    }
}
