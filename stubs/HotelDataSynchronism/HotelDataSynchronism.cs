// Stand-in for HotelDataSynchronism, the chain centre's data-sync library: the table of blocked
// (reserved) rooms that the hotel hands to the centre's upload, and the blocked-room status codes
// the centre knows. The upload itself is the project's own client (Obneza.Hotel.HotelUpLoad4Center);
// no centre is reached from here.
using System.Data;

namespace HotelDataSynchronism
{
    /// <summary>
    /// 上传给中心的预留房表（各列为文本：日期为 yyyy-MM-dd HH:mm:ss）
    /// </summary>
    public class BlockedRooms : DataTable
    {
        public BlockedRooms()
            : base("BlockedRooms")
        {
            foreach (string name in new[] { "Id", "RoomId", "ArrivalDate", "DepartureDate", "OccurDate", "Status", "ReservationType", "ReservationId" })
            {
                Columns.Add(name, typeof(string));
            }
        }
    }
}

namespace HotelDataSynchronism.Client
{
    /// <summary>
    /// 预留房状态（与 BlockedRooms.Status 的值相同：1 预订，2 入住，4 释放）
    /// </summary>
    public enum EnumBlockedRoomsStatus
    {
        /// <summary>
        /// 预订（预留）
        /// </summary>
        PreReservation = 1,
        /// <summary>
        /// 已入住
        /// </summary>
        CheckinRoom = 2,
        /// <summary>
        /// 已释放
        /// </summary>
        ReleaseRoom = 4
    }
}
