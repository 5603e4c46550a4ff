/*
 * Sizes grid rows by how many comma-separated room numbers the room-number column holds, and sets
 * that column's style; both methods locate the grid column through FindColumn.
 */
using System.Data;
using System.Windows.Forms;

namespace Obneza.Hotel
{
    /// <summary>
    /// 预留房间表格的显示设置：房号列的行高与文字排列
    /// </summary>
    public class ReserveRoomInfo
    {
        /// <summary>
        /// 按房号列中最多的房号个数（以逗号分隔）设置各行行高，使多个房号都能显示
        /// </summary>
        public void SetRowHeight(DataGridView dgv, DataColumn roomNoColumn)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                DataGridViewColumn column = FindColumn(dgv, roomNoColumn);
                // A row is left unchanged when no grid column is bound to the data column or its
                // cell value is null.
                if (column == null || row.Cells[column.Index].Value == null) continue;
                int lines = row.Cells[column.Index].Value.ToString().Split(',').Length;
                // Each room number gets one font height plus 2 pixels, never less than the
                // template height: with a 12-pixel font, "101,102,103" gives 3 × 14 = 42.
                row.Height = System.Math.Max(dgv.RowTemplate.Height, lines * (dgv.Font.Height + 2));
            }
        }

        /// <summary>
        /// 房号列使用给定的单元格样式（居中、可折行）
        /// </summary>
        public void SetRoomWordDirectionWordWrapLayout(DataGridViewCellStyle style, DataGridView dgv, DataColumn roomNoColumn)
        {
            DataGridViewColumn column = FindColumn(dgv, roomNoColumn);
            if (column != null) column.DefaultCellStyle = style;
        }

        /// <summary>
        /// Matches DataPropertyName against the column name ignoring case, and returns null when no
        /// grid column is bound to it.
        /// </summary>
        private static DataGridViewColumn FindColumn(DataGridView dgv, DataColumn dataColumn)
        {
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                if (string.Equals(c.DataPropertyName, dataColumn.ColumnName, System.StringComparison.OrdinalIgnoreCase)) return c;
            }
            return null;
        }
    }
}
