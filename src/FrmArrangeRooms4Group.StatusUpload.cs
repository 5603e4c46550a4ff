/*
 * Both methods copy the blocked-room rows into a list, then pass the blocked room types and that
 * list to mHotelUpLoad4Center, discarding any exception that either upload throws. Their bodies
 * are identical.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
namespace Obneza.Hotel
{
    public partial class FrmArrangeRooms4Group : Form
    {
        /// <summary>
        /// 连锁状态上传数据中心
        /// </summary>
        private void HotelStatusUploadChain()
        {
            // The status upload takes a List of rows rather than the table, so each row of
            // m_BlockedRoomsDT is copied in first.
            List<ReserveDataSet.BlockedRoomsRow> lBlockedRooms = new List<ReserveDataSet.BlockedRoomsRow>();
            foreach (ReserveDataSet.BlockedRoomsRow lrow in m_BlockedRoomsDT)
            {
                lBlockedRooms.Add(lrow);
            }
            try
            {
                // Room types go up before room status; if this call throws, the status upload is
                // skipped.
                mHotelUpLoad4Center.UpLoad4GroupBlockRoomTypes(m_BlockedRoomTypesDT);
                mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(lBlockedRooms, false);
            }
            catch (Exception)
            {
            }
        }
        //状态更新上传总部
        private void HotelStatusUpload()
        {
            List<ReserveDataSet.BlockedRoomsRow> lBlockedRooms = new List<ReserveDataSet.BlockedRoomsRow>();
            foreach (ReserveDataSet.BlockedRoomsRow lrow in m_BlockedRoomsDT)
            {
                lBlockedRooms.Add(lrow);
            }
            // Exceptions from either upload are swallowed, so the caller carries on without any
            // notice of failure.
            try
            {
                mHotelUpLoad4Center.UpLoad4GroupBlockRoomTypes(m_BlockedRoomTypesDT);
                mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(lBlockedRooms, false);
            }
            catch (Exception)
            {
            }
        }
    } 
}
