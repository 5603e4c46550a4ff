/*
 * Supplies shared UI values as static read-only properties: a fixed light blue for focused or
 * selected rows, and a centred, wrapping cell style for check-in room cells.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 界面公用设置
    /// </summary>
    public static class PublicCommon
    {
        /// <summary>
        /// 获得焦点（选中行）时的背景色
        /// </summary>
        public static Color getfocusbackcolor
        {
            get { return Color.FromArgb(223, 241, 254); }
        }

        /// <summary>
        /// 表格中入住房号单元格的文字排列：居中、可折行
        /// </summary>
        public static DataGridViewCellStyle getCheckInRoomWordLayoutCell
        {
            get
            {
                // Each read builds a new style object, so a caller that changes the returned style
                // affects no other grid.
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                style.WrapMode = DataGridViewTriState.True;
                return style;
            }
        }
    }
}
