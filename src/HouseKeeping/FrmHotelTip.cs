/*
 * Shows one wake-up bill in a topmost tool window that slides up from the bottom-right corner of
 * the primary screen's working area. Callers set dRowVWakeUpBill and, if they want, WidthMax and
 * HeightMax, then call ScrollShow. ScrollShow fills the text, places the window at zero height on
 * the working area's bottom edge and starts the timer. Each tick grows the height and raises the
 * top by the same amount until the target height is reached.
 */
using System;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 叫醒提示：在屏幕右下角从下往上滑出，显示到点的叫醒单（房号、客人、电话、叫醒时间）
    /// </summary>
    public partial class FrmHotelTip : Form
    {
        /// <summary>
        /// 要提示的叫醒单
        /// </summary>
        public WakeUpDataSet.V_WakeUpBillRow dRowVWakeUpBill { get; set; }

        /// <summary>
        /// 窗体滑出后的高度
        /// </summary>
        public int HeightMax { get; set; }

        /// <summary>
        /// 窗体宽度
        /// </summary>
        public int WidthMax { get; set; }

        public FrmHotelTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示提示内容，窗体从屏幕右下角滑出
        /// </summary>
        public void ScrollShow()
        {
            if (dRowVWakeUpBill != null)
            {
                // Each null field shows as an empty value after its caption, and the comment line
                // is added only when present; with no row set, the label keeps its designer text.
                lblMessage.Text = "房号：" + (dRowVWakeUpBill.IsRoomNoNull() ? "" : dRowVWakeUpBill.RoomNo) + Environment.NewLine
                    + "客人：" + (dRowVWakeUpBill.IsGuestNameNull() ? "" : dRowVWakeUpBill.GuestName) + Environment.NewLine
                    + "电话：" + (dRowVWakeUpBill.IsTelNull() ? "" : dRowVWakeUpBill.Tel) + Environment.NewLine
                    + "叫醒时间：" + (dRowVWakeUpBill.IsWakeUpDateTimeNull() ? "" : dRowVWakeUpBill.WakeUpDateTime.ToString("yyyy-MM-dd HH:mm")) + Environment.NewLine
                    + (dRowVWakeUpBill.IsCommentNull() ? "" : dRowVWakeUpBill.Comment);
            }
            System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Width = WidthMax > 0 ? WidthMax : this.Width;
            this.Height = 0;
            // The right edge lines up with the working area's right edge, and the top sits on its
            // bottom, so the window starts with nothing showing.
            this.Location = new System.Drawing.Point(area.Right - this.Width, area.Bottom);
            this.Show();
            timerScroll.Enabled = true;
        }

        private void timerScroll_Tick(object sender, EventArgs e)
        {
            // 264 is the fallback target when HeightMax is zero or negative.
            int max = HeightMax > 0 ? HeightMax : 264;
            if (this.Height < max)
            {
                // The step is capped at the remaining gap, so the final height lands exactly on
                // max; for example, max 264 and height 260 give a step of 4.
                int step = Math.Min(10, max - this.Height);
                this.Height += step;
                // Raising Top by the same step keeps the bottom edge fixed at area.Bottom while
                // the window grows upward.
                this.Top -= step;
            }
            else
            {
                timerScroll.Enabled = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The timer is stopped first so no tick resizes the window while it closes.
            timerScroll.Enabled = false;
            this.Close();
        }
    }
}
