/*
 * Extends TabControl with a stored plan colour and a SelectedIndex that ignores indexes past the
 * last page.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 页签控件（统一界面风格的 TabControl）
    /// </summary>
    public class STabEx : TabControl
    {
        private Color m_PlanColor = Color.Empty;

        /// <summary>
        /// 配色方案颜色（页签条的底色）
        /// </summary>
        public Color PlanColor
        {
            get { return m_PlanColor; }
            set { m_PlanColor = value; }
        }

        /// <summary>
        /// 选中页的序号；选一个还没有的页时不选，与 Windows 的页签控件相同（Mono 的会记下该序号，
        /// 窗体显示、进入控件时按它取页，报 ArgumentOutOfRangeException）
        /// </summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                // With three pages, setting 3 or more changes nothing, and setting 2 selects the
                // last page; values below TabCount, including negative ones, go to the base.
                if (value < TabCount)
                {
                    base.SelectedIndex = value;
                }
            }
        }
    }
}
