/*
 * Wraps an ID-card reader behind an open, scan, read-fields, close sequence: opencom sets the open
 * flag, scanIdentify reports that flag, and the Get...x methods hand back the stored card fields.
 * Because opencom leaves the flag false, every scan fails and each getter returns its initial
 * empty string.
 */
using System.Windows.Forms;

namespace Obneza.Common
{
    /// <summary>
    /// 二代身份证阅读器客户端：打开阅读器端口、扫描读卡并取出证件各项。
    /// 本机没有阅读器设备（也没有它的驱动库），所以 opencom 打不开端口并返回假，scanIdentify 读不到卡；
    /// 调用方据此不启用自动读卡。各取值方法返回最近一次读到的内容（没有读到时为空串）。
    /// </summary>
    public class IDCardReaders
    {
        private Form mOwner;
        private bool mIsOpen;
        private string mName = "";
        private string mSex = "";
        private string mFolk = "";
        private string mBirth = "";
        private string mAddr = "";
        private string mIDNum = "";
        private string mPicPath = "";

        /// <param name="owner">使用阅读器的窗体（可为空）</param>
        public IDCardReaders(Form owner)
        {
            mOwner = owner;
        }

        /// <summary>
        /// 打开阅读器端口；本机没有阅读器，返回假
        /// </summary>
        public bool opencom()
        {
            // The open flag is the only state scanIdentify consults, so forcing it false here is
            // what makes every later scan report no card.
            mIsOpen = false;
            return mIsOpen;
        }

        /// <summary>
        /// 关闭阅读器端口
        /// </summary>
        public void closecom()
        {
            // Clearing the flag again keeps scanIdentify false after a close, whatever happened
            // before.
            mIsOpen = false;
        }

        /// <summary>
        /// 扫描读卡：端口未打开（没有阅读器）时读不到卡，返回假
        /// </summary>
        public bool scanIdentify()
        {
            return mIsOpen;
        }

        /// <summary>姓名</summary>
        public string GetNamex() { return mName; }
        /// <summary>性别</summary>
        public string GetSexx() { return mSex; }
        /// <summary>民族</summary>
        public string GetFolkx() { return mFolk; }
        /// <summary>出生日期（yyyyMMdd）</summary>
        public string GetBirthx() { return mBirth; }
        /// <summary>住址</summary>
        public string GetAddrx() { return mAddr; }
        /// <summary>身份证号</summary>
        public string GetIDNumx() { return mIDNum; }
        /// <summary>照片文件路径</summary>
        public string GetPicPathx() { return mPicPath; }
    }
}
