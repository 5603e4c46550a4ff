/*
 * Reads licence data from the dongle through HsDogDevice: ReadDog finds the device, reads one
 * numbered data area as ASCII and strips trailing NUL bytes and spaces, throwing if the device is
 * absent or the read fails. CheckModuleRun, VerifyDogRegInfo and LockType build on it, and
 * LockType falls back to HotelEffectRegMessage.versionType when no dongle is found.
 */
using System;
using RegisterModule;

namespace Obneza.Common
{
    /// <summary>
    /// 加密狗注册：模块许可、注册剩余天数、版本类型
    /// </summary>
    public static class HsHotelRegister
    {
        /// <summary>
        /// 加密狗数据区：0 版本类型，1 许可的模块号（逗号分隔），2 到期日（yyyy-MM-dd）
        /// </summary>
        private const int AreaVersionType = 0, AreaModules = 1, AreaExpireDate = 2;

        private static string ReadDog(int area)
        {
            if (HsDogDevice.Find() < 1) throw new Exception("没有找到加密狗，请插入加密狗后再打开客房管理！");
            byte[] data = HsDogDevice.Read(0, area);
            if (data == null) throw new Exception("读取加密狗失败！");
            return System.Text.Encoding.ASCII.GetString(data).TrimEnd('\0').Trim();
        }

        /// <summary>
        /// 加密狗是否许可运行某模块（客房模块为 30）；没有加密狗时抛出异常
        /// </summary>
        public static bool CheckModuleRun(int moduleNo)
        {
            foreach (string m in ReadDog(AreaModules).Split(','))
            {
                // Entries are trimmed before comparing with the decimal module number, so a list
                // like 10, 30 matches module 30.
                if (m.Trim() == moduleNo.ToString()) return true;
            }
            return false;
        }

        /// <summary>
        /// 加密狗注册的剩余天数（按服务器日期）
        /// </summary>
        public static int VerifyDogRegInfo()
        {
            DateTime expire = DateTime.ParseExact(ReadDog(AreaExpireDate), "yyyy-MM-dd", null);
            // Negative once the stored date has passed; the date must be exactly yyyy-MM-dd or
            // ParseExact throws.
            return (expire - HsHotelEnvironment.GetServerDatetime().Date).Days;
        }

        /// <summary>
        /// 关闭加密狗
        /// </summary>
        public static void CloseLock()
        {
            HsDogDevice.Close(0);
        }

        /// <summary>
        /// 注册的版本类型：有加密狗时取加密狗中的，否则取软件注册的；都没有时为本地版（按本地试用）
        /// </summary>
        public static EnumHsHotelVersionType LockType
        {
            get
            {
                string type = HsDogDevice.Find() > 0 ? ReadDog(AreaVersionType) : HotelEffectRegMessage.versionType;
                if (string.IsNullOrEmpty(type)) return EnumHsHotelVersionType.LOCAL;
                // Enum.Parse matches member names case-sensitively and throws for an unknown name.
                return (EnumHsHotelVersionType)Enum.Parse(typeof(EnumHsHotelVersionType), type);
            }
        }
    }
}
