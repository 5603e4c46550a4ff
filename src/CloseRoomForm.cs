using System;

namespace Obneza.Hotel
{
    /// <summary>
    /// 日期改变事件参数(CloseRoomForm.Designer.cs 中 DateChangeHander 委托所用)
    /// </summary>
    public class DateChangeArgs : EventArgs
    {
    }
}
