using System.Windows.Forms;
namespace Obneza.Hotel
{
  /// <summary>
  /// 对ListView类实现重载并自动启用双缓冲,防止闪烁
  /// 主要解决在Windows XP操作系统下的闪烁问题
   /// </summary>
     class ListViewNF:ListView
    {
        /// <summary>
        /// Turns on double buffering with all painting done in WM_PAINT, so rows are drawn
        /// off-screen and the list does not flicker as it refreshes.
        /// </summary>
        public ListViewNF()
        {
            //Activate double buffering
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer, true);
            // Applies the new styles to a control that has already been created.
            UpdateStyles();
        }
        //捕捉消息
        protected override void OnNotifyMessage(Message m)
        {
            //Filter out the WM_ERASEBKGND message
            if (m.Msg != 0x14)
            {
                // Notify messages with code 0x14 (WM_ERASEBKGND) are not passed to the base
                // handler; all others are.
                base.OnNotifyMessage(m);
            }
        }
    }
}
