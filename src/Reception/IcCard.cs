/*
 * Holds the card number, balance and points of a membership card as strings, starting at an empty
 * number and zero amounts; ReadCard resets the same three values before reporting failure, so
 * callers reading the properties after a failed read never see a previous card's data.
 */
namespace Obneza.Common
{
    /// <summary>
    /// IC 会员卡读写器客户端：读出卡上的卡号、余额、积分。
    /// 本机没有读写器设备，ReadCard 打不开读写器并返回假，卡号、余额、积分保持为空/零；
    /// 调用方据此判定卡号不一致而改用现金。
    /// </summary>
    public class IcCard
    {
        private string mReaderType = "";
        private string mPort;
        private int mBaudRate;

        /// <summary>
        /// The parameterless form delegates with an empty reader type, no port and zero baud rate.
        /// </summary>
        public IcCard() : this("", null, 0)
        {
        }

        /// <param name="readerType">读写器类型（如 USB-RF）</param>
        /// <param name="port">端口（USB 读写器为空）</param>
        /// <param name="baudRate">波特率（USB 读写器为 0）</param>
        public IcCard(string readerType, string port, int baudRate)
        {
            mReaderType = readerType ?? "";
            mPort = port;
            mBaudRate = baudRate;
            CardNoNet = "";
            BalanceNet = "0";
            BalanceIntegralNet = "0";
        }

        /// <summary>卡号</summary>
        public string CardNoNet { get; private set; }
        /// <summary>卡上余额</summary>
        public string BalanceNet { get; private set; }
        /// <summary>卡上积分</summary>
        public string BalanceIntegralNet { get; private set; }

        /// <summary>
        /// 读卡；没有读写器时返回假
        /// </summary>
        public bool ReadCard()
        {
            CardNoNet = "";
            BalanceNet = "0";
            BalanceIntegralNet = "0";
            return false;
        }
    }
}
