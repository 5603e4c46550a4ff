/*
 * A ListView subclass that turns on double buffering, drops background-erase notifications, lets
 * callers enumerate a snapshot of its items, and holds back a context-menu message that arrives
 * while the right button is down. The Items wrapper passes Count, the indexer, Add, Remove and
 * Clear straight to the real collection, while enumeration walks a copied array. The two mouse
 * flags work with WndProc: OnMouseDown records a right press, WndProc marks a menu as pending, and
 * OnMouseUp shows ContextMenuStrip at the release point.
 */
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
        public ListViewNF()
        {
            //Activate double buffering
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer, true);
            // Applies the style bits just set to the existing control.
            UpdateStyles();
        }
        //捕捉消息
        protected override void OnNotifyMessage(Message m)
        {
            //Filter out the WM_ERASEBKGND message
            if (m.Msg != 0x14)
            {
                base.OnNotifyMessage(m);
            }
        }

        /// <summary>
        /// 各项。房态图边遍历边移除（Refurbish 去掉筛选之外的房间）：Windows 遍历的是各项的副本，
        /// Mono 遍历原列表，移除一项便跳过其后一项；这里按副本遍历，其余交给 ListView 的各项
        /// </summary>
        public new ItemCollection Items
        {
            // Each read wraps base.Items in a new small object; no items are copied until
            // enumeration starts.
            get { return new ItemCollection(base.Items); }
        }

        /// <summary>
        /// ListView 的各项（房态图所用的成员），遍历时取其副本
        /// </summary>
        public class ItemCollection : System.Collections.IEnumerable
        {
            private readonly ListViewItemCollection m_Items;

            public ItemCollection(ListViewItemCollection items)
            {
                m_Items = items;
            }

            public int Count
            {
                get { return m_Items.Count; }
            }

            public ListViewItem this[int index]
            {
                get { return m_Items[index]; }
            }

            public ListViewItem Add(ListViewItem item)
            {
                return m_Items.Add(item);
            }

            public void Remove(ListViewItem item)
            {
                m_Items.Remove(item);
            }

            public void Clear()
            {
                m_Items.Clear();
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // The copy is taken once, when enumeration starts, so items removed or added
                // during a foreach do not change which items it visits.
                ListViewItem[] items = new ListViewItem[m_Items.Count];
                m_Items.CopyTo(items, 0);
                return items.GetEnumerator();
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
            // While the right button is held, this message is swallowed and only remembered for
            // OnMouseUp.
            if (m.Msg == 0x7B && m_RightButtonDown)
            {
                m_ContextMenuPending = true;
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Any other button clears the flag, so only a right press can hold back a menu.
            m_RightButtonDown = e.Button == MouseButtons.Right;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_RightButtonDown = false;
            base.OnMouseUp(e);
            // The menu is shown after base.OnMouseUp has run the normal handlers. The pending flag
            // is then cleared even when no ContextMenuStrip is set, so a held menu never carries
            // over to a later click.
            if (m_ContextMenuPending && ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, e.Location);
            }
            m_ContextMenuPending = false;
        }
    }
}
