namespace Obneza.Generic
{
    /// <summary>
    /// 房态面板（RoomStatusPanel）的流式排列面板
    /// </summary>
    public class UCFlowLayoutPanelEx : UCFlowLayoutPanelEx<Obneza.Hotel.RoomStatusPanel>
    {
    }
}
