namespace Obneza.CRM
{
    /// <summary>
    /// 短信（酒店业务设置窗体持有一个实例，未调用其成员）
    /// </summary>
    public class SendMessage
    {
    }
}
