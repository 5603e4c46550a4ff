/*
 * A user control wrapping a docked, auto-scrolling FlowLayoutPanel that holds items, with a
 * SelectedItems collection of RoomStatusPanel items. Every insert, replace, removal or clear in
 * the collection calls SelectionChanged, which runs the 500 ms blink timer while the collection is
 * non-empty and stops it otherwise. Each tick flips m_BlinkOn and repaints the panel. Flp_Paint
 * then draws a border around each selected item, but only in the on phase.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 流式排列面板：Flp 中依次排列各项（如房间面板），SelectedItems 为选中的项，
    /// 选中的项以闪动的边框标出。项为房态面板（RoomStatusPanel）。
    /// </summary>
    public class UCFlowLayoutPanelEx : UserControl
    {
        /// <summary>
        /// 选中项的集合：增删时刷新边框，有选中项时闪动
        /// </summary>
        public class SelectedItemCollection : Collection<Obneza.Hotel.RoomStatusPanel>
        {
            private UCFlowLayoutPanelEx m_Owner;

            public SelectedItemCollection(UCFlowLayoutPanelEx owner)
            {
                m_Owner = owner;
            }

            protected override void InsertItem(int index, Obneza.Hotel.RoomStatusPanel item)
            {
                base.InsertItem(index, item);
                // The owner is notified after the base change, so Count already includes the new
                // item.
                m_Owner.SelectionChanged();
            }

            protected override void SetItem(int index, Obneza.Hotel.RoomStatusPanel item)
            {
                base.SetItem(index, item);
                m_Owner.SelectionChanged();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                m_Owner.SelectionChanged();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                m_Owner.SelectionChanged();
            }
        }

        private FlowLayoutPanel m_Flp;
        private SelectedItemCollection m_SelectedItems;
        private Timer m_BlinkTimer;

        /// <summary>
        /// 闪动中边框当前是否显示
        /// </summary>
        private bool m_BlinkOn = true;

        public UCFlowLayoutPanelEx()
        {
            m_Flp = new FlowLayoutPanel();
            m_Flp.Dock = DockStyle.Fill;
            m_Flp.AutoScroll = true;
            // Borders are drawn on the panel's own surface, around its child items rather than
            // inside them.
            m_Flp.Paint += Flp_Paint;
            Controls.Add(m_Flp);

            m_SelectedItems = new SelectedItemCollection(this);
            m_BlinkTimer = new Timer();
            // 500 ms per toggle: the border shows for half a second, then hides for half a second.
            m_BlinkTimer.Interval = 500;
            m_BlinkTimer.Tick += delegate
            {
                m_BlinkOn = !m_BlinkOn;
                m_Flp.Invalidate();
            };
        }

        /// <summary>
        /// 放置各项的流式面板
        /// </summary>
        public FlowLayoutPanel Flp
        {
            get { return m_Flp; }
        }

        /// <summary>
        /// 选中的项
        /// </summary>
        public SelectedItemCollection SelectedItems
        {
            get { return m_SelectedItems; }
        }

        /// <summary>
        /// 选中项变动：有选中项时开始闪动，没有时停止
        /// </summary>
        private void SelectionChanged()
        {
            // Reset to shown so a changed selection appears at once instead of waiting out an off
            // phase.
            m_BlinkOn = true;
            m_BlinkTimer.Enabled = m_SelectedItems.Count > 0;
            m_Flp.Invalidate();
        }

        /// <summary>
        /// 在选中项四周画边框（闪动时隔次画）
        /// </summary>
        private void Flp_Paint(object sender, PaintEventArgs e)
        {
            // In the off phase nothing is drawn, so the repaint from the tick erases the borders.
            if (!m_BlinkOn)
            {
                return;
            }
            using (Pen pen = new Pen(SystemColors.Highlight, 3))
            {
                foreach (Obneza.Hotel.RoomStatusPanel item in m_SelectedItems)
                {
                    // Bounds are relative to the item's parent, so only items on this panel match
                    // the paint coordinates; hidden items get no border.
                    if (item.Parent == m_Flp && item.Visible)
                    {
                        Rectangle r = item.Bounds;
                        // Grown by 2 pixels, so the 3-pixel pen centred on the edge lies just
                        // outside the item.
                        r.Inflate(2, 2);
                        e.Graphics.DrawRectangle(pen, r);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is not in Controls, so it is disposed here.
                m_BlinkTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
