/*
 * Provides named Bitmap properties for the application. Every getter calls Blank, so each read
 * builds a new empty 32×32 bitmap; nothing is loaded from a file or embedded stream, and nothing
 * is cached. Because each read allocates a separate GDI+ Bitmap, the caller owns the object it
 * receives and should keep or dispose it. Reading the same property repeatedly inside a paint
 * handler creates a new object on every pass.
 */
using System.Drawing;

namespace Obneza.Hotel.Properties
{
    /// <summary>
    /// 程序的图片资源（图片为空白占位图）
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// 空白占位图
        /// </summary>
        private static Bitmap Blank()
        {
            // Bitmap(int, int) uses 32-bit ARGB with every pixel zeroed, so the image is fully
            // transparent. Drawing on one returned bitmap never affects another.
            return new Bitmap(32, 32);
        }

        internal static Bitmap BLOODSystem1
        {
            // A new object on every read: BLOODSystem1 compared with BLOODSystem1 by reference is
            // false, so callers cannot use identity to test which image a control is showing.
            get { return Blank(); }
        }

        internal static Bitmap BLOODSystem22
        {
            get { return Blank(); }
        }

        internal static Bitmap BLOODSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap BLOSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap BLOSystem22
        {
            get { return Blank(); }
        }

        internal static Bitmap BLOSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap HourOutSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap HourOutSystem22
        {
            get { return Blank(); }
        }

        internal static Bitmap HourOutSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap HourSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap HourSystem2
        {
            get { return Blank(); }
        }

        internal static Bitmap HourSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap OCGoSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap OCGoSystem2
        {
            get { return Blank(); }
        }

        internal static Bitmap OCGoSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap OCSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap OCSystem22
        {
            get { return Blank(); }
        }

        internal static Bitmap OCSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap ODGOSystem22
        {
            get { return Blank(); }
        }

        internal static Bitmap ODGOSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap ODGoSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap ODSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap ODSystem222
        {
            get { return Blank(); }
        }

        internal static Bitmap ODSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap OOSystem2
        {
            get { return Blank(); }
        }

        internal static Bitmap OOSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap VCSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap VCSystem2
        {
            get { return Blank(); }
        }

        internal static Bitmap VCSystem23
        {
            get { return Blank(); }
        }

        internal static Bitmap VDSystem1
        {
            get { return Blank(); }
        }

        internal static Bitmap VDSystem2
        {
            get { return Blank(); }
        }

        internal static Bitmap VDSystem23
        {
            get { return Blank(); }
        }

        /// <summary>
        /// C# identifiers cannot start with a digit, so this name begins with an underscore.
        /// </summary>
        internal static Bitmap _00System1
        {
            get { return Blank(); }
        }

        internal static Bitmap h70_left
        {
            get { return Blank(); }
        }

        /// <summary>
        /// Non-ASCII letters are valid in C# identifiers, so names like this one compile and are
        /// used as they stand.
        /// </summary>
        internal static Bitmap ico_刷新1
        {
            get { return Blank(); }
        }

        internal static Bitmap ico_设置
        {
            get { return Blank(); }
        }

        internal static Bitmap leftbj
        {
            get { return Blank(); }
        }

        internal static Bitmap lefthover
        {
            get { return Blank(); }
        }

        internal static Bitmap tm
        {
            get { return Blank(); }
        }

        internal static Bitmap 住客房
        {
            get { return Blank(); }
        }

        internal static Bitmap 商品外卖
        {
            get { return Blank(); }
        }

        internal static Bitmap 折扣单
        {
            get { return Blank(); }
        }

        internal static Bitmap 折扣单_1_
        {
            // Like every other property here, this returns a fresh transparent 32×32 bitmap that
            // the caller must dispose.
            get { return Blank(); }
        }

        internal static Bitmap 押金_1_
        {
            get { return Blank(); }
        }

        internal static Bitmap 换房_1_
        {
            get { return Blank(); }
        }

        internal static Bitmap 搜
        {
            get { return Blank(); }
        }

        internal static Bitmap 散客_1_
        {
            get { return Blank(); }
        }

        internal static Bitmap 消费11
        {
            get { return Blank(); }
        }

        internal static Bitmap 空房
        {
            get { return Blank(); }
        }

        internal static Bitmap 维修房
        {
            get { return Blank(); }
        }

        internal static Bitmap 联房
        {
            get { return Blank(); }
        }

        internal static Bitmap 脏1_1
        {
            get { return Blank(); }
        }

        internal static Bitmap 财务_1_
        {
            get { return Blank(); }
        }

        internal static Bitmap 走客房
        {
            get { return Blank(); }
        }

        internal static Bitmap 软件广告
        {
            get { return Blank(); }
        }

        internal static Bitmap 软件广告1
        {
            get { return Blank(); }
        }

        internal static Bitmap 退出
        {
            get { return Blank(); }
        }

        internal static Bitmap 钟点房
        {
            get { return Blank(); }
        }

        internal static Bitmap 锁屏幕
        {
            get { return Blank(); }
        }

        internal static Bitmap 预订房
        {
            // Each of these properties behaves the same way, so swapping one name for another in
            // calling code changes no pixel that appears on screen.
            get { return Blank(); }
        }
    }
}
