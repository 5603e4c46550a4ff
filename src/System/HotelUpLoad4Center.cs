/*
 * Sends room-status data to the chain center through DataUploadingService. Room inventory rows are
 * read from v_roominventory and sent under "RoomInventory", and blocked rooms and blocked room
 * types are sent under their own names. The check-out path uploads inventory first, then stamps
 * the given blocked-room table with a reservation type and id before sending it. ToBlockedRooms
 * converts reserve rows into the center's table, writing dates and numbers as text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using HotelDataSynchronism;
using HotelDataSynchronism.Client;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 连锁中心的房态上传：房间实时状况与预留房（房类）变化交给中心
    /// </summary>
    public class HotelUpLoad4Center
    {
        /// <summary>
        /// 上传这些房间的实时状况（V_RoomInventory）
        /// </summary>
        public void UpLoad4ByVRoomInventory(IList<string> roomNos)
        {
            DataUploadingService.Upload("RoomInventory", GetRoomInventory(roomNos));
        }

        /// <summary>
        /// 结账后上传：房间实时状况，再上传预订单（reserveNo）或团体（groupId）的预留房及其状态
        /// </summary>
        /// <param name="roomNos">结账的房间</param>
        /// <param name="reserveNo">预订单号（团体时为空）</param>
        /// <param name="groupId">团体（预订时为空）</param>
        /// <param name="status">1 预订上传，2 团体上传</param>
        /// <param name="blockedRooms">要一并上传的预留房</param>
        public void UpLoad4ByVRoomInventory4CheckOut(IList<string> roomNos, string reserveNo, Guid? groupId, int status, BlockedRooms blockedRooms)
        {
            DataUploadingService.Upload("RoomInventory", GetRoomInventory(roomNos));
            // The group id is used only when status is 2 and a group is given; otherwise the
            // reservation number is used, so status 2 with no group id falls back to reserveNo.
            string reservationId = status == 2 && groupId.HasValue ? groupId.Value.ToString() : reserveNo;
            foreach (DataRow row in blockedRooms.Rows)
            {
                // Every row's ReservationType is overwritten with the status, but an existing
                // ReservationId is kept. A null, DBNull or empty id is filled in, because as
                // string yields null for non-string values.
                row["ReservationType"] = status.ToString();
                if (string.IsNullOrEmpty(row["ReservationId"] as string))
                {
                    row["ReservationId"] = reservationId;
                }
            }
            DataUploadingService.Upload("BlockedRooms", blockedRooms);
        }

        /// <summary>
        /// 上传团体的预留房类
        /// </summary>
        public void UpLoad4GroupBlockRoomTypes(ReserveDataSet.BlockedRoomTypesDataTable blockedRoomTypes)
        {
            DataUploadingService.Upload("BlockedRoomTypes", blockedRoomTypes);
        }

        /// <summary>
        /// 上传预留房：排房时为预订（预留），释放时为释放
        /// </summary>
        public void UpLoad4RoomStatus4BlockRoom(IList<ReserveDataSet.BlockedRoomsRow> rows, bool isRelease)
        {
            // Releasing uploads the ReleaseRoom status; assigning rooms uploads PreReservation.
            int status = (int)(isRelease ? EnumBlockedRoomsStatus.ReleaseRoom : EnumBlockedRoomsStatus.PreReservation);
            DataUploadingService.Upload("BlockedRooms", ToBlockedRooms(rows, status));
        }

        /// <summary>
        /// 上传预留房的状态 64（团体入住）
        /// </summary>
        public void UpLoad4BlockRoomStatus64(IList<ReserveDataSet.BlockedRoomsRow> rows)
        {
            DataUploadingService.Upload("BlockedRooms", ToBlockedRooms(rows, 64));
        }

        /// <summary>
        /// 这些房间的实时状况
        /// </summary>
        private static DataTable GetRoomInventory(IList<string> roomNos)
        {
            // The room numbers go in as one array parameter matched with any(), so an empty list
            // yields an empty table, and that empty table is still uploaded.
            return DbHelper.Fill(new DataTable("RoomInventory"),
                "select * from v_roominventory where roomno = any(@p0) order by roomno", new object[] { new List<string>(roomNos).ToArray() });
        }

        /// <summary>
        /// 把预留房行转为中心的预留房表（日期为 yyyy-MM-dd HH:mm:ss 文本）
        /// </summary>
        private static BlockedRooms ToBlockedRooms(IList<ReserveDataSet.BlockedRoomsRow> rows, int status)
        {
            BlockedRooms table = new BlockedRooms();
            foreach (ReserveDataSet.BlockedRoomsRow row in rows)
            {
                DataRow newRow = table.NewRow();
                newRow["Id"] = row.Id.ToString();
                newRow["RoomId"] = row.RoomNo;
                newRow["ArrivalDate"] = row.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
                newRow["DepartureDate"] = row.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
                // OccurDate is the time of conversion, not a value taken from the row.
                newRow["OccurDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                newRow["Status"] = status.ToString();
                // A row without a reservation form counts as a group (type 2) and carries the
                // group id, or an empty id if it has no group either. Otherwise it is type 1 and
                // carries the form id.
                newRow["ReservationType"] = row.IsReservationFormIdNull() ? "2" : "1";
                newRow["ReservationId"] = row.IsReservationFormIdNull()
                    ? (row.IsRegistrationGroupIdNull() ? string.Empty : row.RegistrationGroupId.ToString())
                    : row.ReservationFormId.ToString();
                table.Rows.Add(newRow);
            }
            return table;
        }
    }
}
