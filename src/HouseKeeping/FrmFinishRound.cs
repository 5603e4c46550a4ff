/*
 * Lists rounds with status 4 (check finished) through the shared base form. Pressing the button
 * writes each listed room back with the first argument true and status still 4, then closes.
 */
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 查房完成提示：列出客房已查完的房间，前台确认后不再提示
    /// </summary>
    public class FrmFinishRound : FrmRoundsBase
    {
        public FrmFinishRound()
        {
            this.Text = "查房完成提示";
            this.btnAction.Text = "知道了";
        }

        protected override RoundRoomsDataSet.Hotel_RoundsDataTable LoadRounds()
        {
            return mHotelRound.GetRoomsByStatusIsLoop(4, false);
        }

        /// <summary>
        /// 列出的房间都已确认（仍为查房完成，不再提示）
        /// </summary>
        protected override bool DoAction()
        {
            foreach (RoundRoomsDataSet.Hotel_RoundsRow row in mRoundsDT)
            {
                // Status stays 4; only the first argument changes from the false used when
                // loading, so the room drops out of the next load.
                mHotelRound.UpdateStatusByRoomNo(true, 4, row.RoomNo);
            }
            // Always true, so the base click handler closes the form after one press.
            return true;
        }
    }
}
