/*
 * Gathers the rooms touched by a folio and sends them to the central upload service. UploadCenter
 * builds a list of distinct room numbers from the guest rows. It then adds the semicolon-separated
 * rooms stored in blookRoomList under the current reservation form's Id, and uploads that list as
 * room inventory. When iListRoomNo4up holds blocked-room rows, each row's Status is set to 4 and
 * the rows are uploaded as well. Both uploads share one HotelUpLoad4Center instance, and any
 * exception they raise is caught and discarded.
 */
namespace Obneza.Hotel.Cashier
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Obneza.Common;
    using Obneza.Generic;
    using Obneza.HsHotelDAL.HotelDAL;
    using System.Collections.Generic;

    public partial class FrmDisplayFolio : Form
    {
        /// <summary>
        /// 统一修改为上传接口方式
        /// </summary>
        private void UploadCenter(CheckInDataSet.V_RegistrationGuestsDataTable mGuestDT)
        {
            // Distinct room numbers in first-seen order; two guest rows in the same room add that
            // room only once.
            List<string> roomNos = new List<string>();
            Obneza.Hotel.HotelUpLoad4Center upload = new Obneza.Hotel.HotelUpLoad4Center();
            bool flag = false;
            string tempRoomNo = "";

            foreach (CheckInDataSet.V_RegistrationGuestsRow row in mGuestDT)
            {
                flag = false;
                if (roomNos.Count == 0) { roomNos.Add(row.RoomNo); }
                else
                {
                    // Linear scan for a duplicate; tempRoomNo is set on the first pass, since the
                    // list is non-empty here, so when a room is added it always equals row.RoomNo.
                    foreach (string rs in roomNos)
                    {
                        tempRoomNo = row.RoomNo;
                        if (rs == row.RoomNo)
                        {
                            flag = true; break;
                        }
                    }
                    if (flag == false) { roomNos.Add(tempRoomNo); }
                }


            }

            foreach (KeyValuePair<Guid, string> s in blookRoomList)
            {
                if (s.Key == drowReserveationForms.Id)
                {
                    string[] rooms =s.Value.Split(';');
                    if (rooms.Length > 0)
                    {
                        for (int i = 0; i < rooms.Length; i++)
                        {
                            if (!roomNos.Contains(rooms[i]))
                            {
                                roomNos.Add(rooms[i]);
                            }
                        }
                    }
                }
            }
            try
            {
                upload.UpLoad4ByVRoomInventory(roomNos);

                if (iListRoomNo4up.Count > 0)
                {
                    foreach (ReserveDataSet.BlockedRoomsRow row in iListRoomNo4up)
                    {
                        row.Status = 4;
                    }
                    upload.UpLoad4RoomStatus4BlockRoom(iListRoomNo4up, false);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
