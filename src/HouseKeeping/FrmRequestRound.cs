/*
 * Lists rooms whose round status is 1 (check requested). The button marks the selected room as
 * status 4 with the server time, reloads the list, and closes only when no requested rooms remain.
 */
using System;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 查房提示：列出前台申请查房的房间，客房查完后选中房间点“查房完成”
    /// </summary>
    public class FrmRequestRound : FrmRoundsBase
    {
        public FrmRequestRound()
        {
            this.Text = "申请查房提示";
            this.btnAction.Text = "查房完成";
        }

        protected override RoundRoomsDataSet.Hotel_RoundsDataTable LoadRounds()
        {
            return mHotelRound.GetRoomsByStatusIsLoop(1, false);
        }

        /// <summary>
        /// 选中房间查房完成（状态 4，待前台确认）
        /// </summary>
        protected override bool DoAction()
        {
            RoundRoomsDataSet.Hotel_RoundsRow row = SelectedRound;
            // With no selection, the message is shown and false keeps the form open.
            if (row == null)
            {
                HshotelMessage.CheckInformationMessage("请选择查房完成的房间！");
                return false;
            }
            mHotelRound.UpdateByRoomNo(false, 4, HsHotelEnvironment.GetServerDatetime(), row.RoomNo);
            RefreshRounds();
            // For example, with three requested rooms, finishing one reloads two and returns
            // false; the form closes only after the last one.
            return mRoundsDT.Count == 0;
        }
    }
}
