using System.Drawing;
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

        private bool m_RightButtonDown;
        private bool m_ContextMenuPending;

        /// <summary>
        /// 右键抬起时 Mono 先弹出右键菜单、后引发 MouseClick，Windows 则先引发 MouseClick（房态图在其中按所点房间换上菜单）：
        /// 右键按着时来的菜单消息留到 MouseUp 再弹出
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x7B && m_RightButtonDown)
            {
                m_ContextMenuPending = true;
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_RightButtonDown = e.Button == MouseButtons.Right;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_RightButtonDown = false;
            base.OnMouseUp(e);
            if (m_ContextMenuPending && ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, e.Location);
            }
            m_ContextMenuPending = false;
        }
    }
}
