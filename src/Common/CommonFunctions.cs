/*
 * Allows one running instance per machine by binding a fixed loopback port and holding the
 * listener for the life of the process.
 */
using System.Net;
using System.Net.Sockets;

namespace Obneza.Common
{
    /// <summary>
    /// 公用函数
    /// </summary>
    public static class CommonFunctions
    {
        /// <summary>
        /// 本机独占的端口：客房管理运行期间一直占用，用来判断是否已经打开
        /// （Mono 下命名互斥量和文件共享锁不跨进程生效，端口占用跨进程生效）
        /// </summary>
        public const int InstancePort = 47017;

        private static TcpListener mInstanceListener;

        /// <summary>
        /// 检查本机是否已有客房管理在运行：没有则占用端口并返回 true，已有则返回 false
        /// </summary>
        public static bool TestIfRunning()
        {
            // Once this process holds the port, later calls report success without binding again.
            if (mInstanceListener != null) return true;
            TcpListener listener = new TcpListener(IPAddress.Loopback, InstancePort);
            listener.ExclusiveAddressUse = true;
            try
            {
                listener.Start();
            }
            catch (SocketException)
            {
                // Binding fails when another process holds the port.
                return false;
            }
            mInstanceListener = listener;
            return true;
        }
    }
}
