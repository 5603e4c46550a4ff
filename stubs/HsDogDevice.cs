// Stand-in for the USB licence dongle (加密狗) and its driver, which HsHotelRegister reads.
// The dongle is a device that can't be had here: this stand-in answers as a machine with no dongle plugged in.
namespace RegisterModule
{
    /// <summary>
    /// 加密狗驱动（替身：本机没有插加密狗）
    /// </summary>
    internal static class HsDogDevice
    {
        /// <summary>
        /// 查找插在本机上的加密狗，返回找到的个数
        /// </summary>
        public static int Find()
        {
            return 0;
        }

        /// <summary>
        /// 读加密狗中某一数据区（没有加密狗时为 null）
        /// </summary>
        public static byte[] Read(int index, int area)
        {
            return null;
        }

        /// <summary>
        /// 关闭加密狗
        /// </summary>
        public static void Close(int index)
        {
        }
    }
}
