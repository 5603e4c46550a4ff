// Stand-in for Windows Media Player's COM library (WMPLib) and its ActiveX control wrapper (AxWMPLib).
// The first commit imports both namespaces (FrmRoomsStatus.SpellRoomsAndDelReserve.cs, Cashier/FrmDisplayFolio.MiniPostingAndPartCheckout.cs) and
// calls no member of them, so each namespace holds only its player type, with no members.
namespace WMPLib
{
    /// <summary>
    /// 媒体播放器（替身，无成员）
    /// </summary>
    public class WindowsMediaPlayer
    {
    }
}

namespace AxWMPLib
{
    /// <summary>
    /// 媒体播放器控件（替身，无成员）
    /// </summary>
    public class AxWindowsMediaPlayer : System.Windows.Forms.Control
    {
    }
}
