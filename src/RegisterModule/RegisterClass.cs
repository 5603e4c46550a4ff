/*
 * Checks a signed registration file and limits how many computers may use the program at the same
 * time. IsRegComplete reads six lines beside the executable, requires the fifth to equal this
 * machine's code, and verifies the last line as an RSA signature over the first five. Only after
 * that does it copy product, device count and version into HotelEffectRegMessage.
 * CanLogin4deviceNums reads that device count, so it relies on a successful IsRegComplete. It
 * counts other computers with a recent heartbeat in registercomputers and, if this one still fits,
 * records a heartbeat through ReHeartBeat.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Obneza.HsHotelDAL;

namespace RegisterModule
{
    /// <summary>
    /// 软件注册：注册文件的校验、同时使用计算机台数的控制
    /// </summary>
    public static class RegisterClass
    {
        /// <summary>
        /// 注册文件（程序目录下）：每行一项 酒店名称、产品、台数、版本类型、机器码，最后一行为厂家对前几行的签名（Base64）
        /// </summary>
        public const string RegisterFileName = "HsHotel.reg";

        /// <summary>
        /// 心跳间隔（分钟）：超过两个间隔没有心跳的计算机不再计入在用台数
        /// </summary>
        private const int HeartBeatMinutes = 5;

        /// <summary>
        /// 厂家公钥（XML）：厂家的密钥不随本程序提供，因此这里为空，任何注册文件都验证不通过
        /// </summary>
        private const string MakerPublicKey = null;

        /// <summary>
        /// 本机的机器码
        /// </summary>
        public static string MachineCode
        {
            // Both sides of the comparison in IsRegComplete are upper-cased invariantly, so a file
            // entry in lower case still matches.
            get { return Environment.MachineName.ToUpperInvariant(); }
        }

        /// <summary>
        /// 注册是否完成：注册文件存在、属于本机，并且签名能以厂家公钥验证通过；
        /// 通过时把注册信息填入 HotelEffectRegMessage
        /// </summary>
        public static bool IsRegComplete()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RegisterFileName);
            if (!File.Exists(file)) return false;
            string[] lines = File.ReadAllLines(file, Encoding.UTF8);
            // The file needs exactly five data lines plus the signature line, and index 4 is the
            // machine code. An extra or missing line makes the count differ, so the check fails.
            if (lines.Length != 6 || lines[4].Trim().ToUpperInvariant() != MachineCode) return false;
            string publicKey = MakerPublicKey;
            if (string.IsNullOrEmpty(publicKey)) return false;
            byte[] content = Encoding.UTF8.GetBytes(string.Join("\n", lines, 0, 5));
            byte[] signature;
            try
            {
                // Malformed Base64 in the signature line makes the method return false instead of
                // throwing.
                signature = Convert.FromBase64String(lines[5].Trim());
            }
            catch (FormatException)
            {
                return false;
            }
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKey);
                // VerifyData hashes the content with SHA1 and checks the signature against the
                // public key. A mismatch stops the method before any registration value is stored.
                if (!rsa.VerifyData(content, new SHA1CryptoServiceProvider(), signature)) return false;
            }
            HotelEffectRegMessage.productType = lines[1].Trim();
            // A non-numeric device count on a correctly signed file throws FormatException out of
            // this method.
            HotelEffectRegMessage.deviceNums = Convert.ToInt32(lines[2].Trim());
            HotelEffectRegMessage.versionType = lines[3].Trim();
            return true;
        }

        /// <summary>
        /// 记录本机的心跳（在用计算机表 RegisterComputers）
        /// </summary>
        public static void ReHeartBeat()
        {
            // The update runs first, and the insert runs only when no row exists for this
            // computer. The timestamp comes from the database server, so the client clocks do not
            // matter.
            if (DbHelper.Execute("update registercomputers set lastbeat = localtimestamp where computername = @p0", MachineCode) == 0)
            {
                DbHelper.Execute("insert into registercomputers (computername, lastbeat) values (@p0, localtimestamp)", MachineCode);
            }
        }

        /// <summary>
        /// 本机能否登录：算上本机，近期有心跳的计算机不超过注册台数时可以，并记下本机的心跳
        /// </summary>
        public static bool CanLogin4deviceNums()
        {
            // The window is twice HeartBeatMinutes, which is 10 minutes, and this computer is
            // excluded so it is counted exactly once through the +1.
            int others = Convert.ToInt32(DbHelper.Scalar(
                "select count(*) from registercomputers where computername <> @p0 and lastbeat > localtimestamp - make_interval(mins => @p1)",
                MachineCode, HeartBeatMinutes * 2));
            // With deviceNums 3, two active others give 2+1=3, which is allowed. Three active
            // others give 4>3, which is refused.
            if (others + 1 > HotelEffectRegMessage.deviceNums) return false;
            // A heartbeat is written only when the login is allowed.
            ReHeartBeat();
            return true;
        }

        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        /// <summary>
        /// 客房程序运行期间本机不进入睡眠（保持心跳）；没有该系统调用的平台上不做处理
        /// </summary>
        public static void ComputerCantSleep()
        {
            // ES_CONTINUOUS keeps the request in force until the next call, and ES_SYSTEM_REQUIRED
            // keeps the system from sleeping.
            const uint ES_CONTINUOUS = 0x80000000, ES_SYSTEM_REQUIRED = 0x00000001;
            // Where kernel32 or this entry point is absent, the resulting exceptions are swallowed
            // and nothing happens.
            try
            {
                SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
