using System;
using Obneza.Common;

namespace Obneza.Hotel
{
    /// <summary>
    /// 来电显示盒客户端：按设置的设备类型（串口 / USB）接在主窗体上，FindTel 取新来电的号码。
    /// 本机没有来电显示盒（也没有它的驱动库），设备打不开：IsOpen 为假，FindTel 总是没有来电（空串）。
    /// </summary>
    public class Cid
    {
        private EnumCidDeviceType mDeviceType;
        private IntPtr mHandle;

        /// <param name="deviceType">来电显示盒类型</param>
        /// <param name="handle">接收来电消息的窗体句柄</param>
        public Cid(EnumCidDeviceType deviceType, IntPtr handle)
        {
            mDeviceType = deviceType;
            mHandle = handle;
            IsOpen = false;
        }

        /// <summary>
        /// 设备是否已打开
        /// </summary>
        public bool IsOpen { get; private set; }

        /// <summary>
        /// 取新来电的号码；没有来电（或设备未打开）时返回空串
        /// </summary>
        public string FindTel()
        {
            // 设备没有打开，收不到来电
            return "";
        }
    }
}
