/*
 * Reads hotel_rounds directly for statuses 1 and 4, with requested rounds first and each group
 * ordered by occurtime. The button only reloads the list.
 */
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 查房清单：所有申请查房与查房完成（尚未退房）的房间
    /// </summary>
    public class FrmRoundRoomsList : FrmRoundsBase
    {
        public FrmRoundRoomsList()
        {
            this.Text = "查房清单";
            this.btnAction.Text = "刷新";
        }

        protected override RoundRoomsDataSet.Hotel_RoundsDataTable LoadRounds()
        {
            return DbHelper.Fill(new RoundRoomsDataSet.Hotel_RoundsDataTable(),
                "select * from hotel_rounds where status in (1, 4) order by status, occurtime");
        }

        protected override bool DoAction()
        {
            RefreshRounds();
            // False keeps the list open after each refresh.
            return false;
        }
    }
}
