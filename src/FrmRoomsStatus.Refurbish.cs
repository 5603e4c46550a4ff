/*
 * Rebuilds the room-status list view from a fresh room inventory and builds one display item per
 * inventory row. Refurbish reloads the inventory into m_vRoomDT, hands the selected building tab
 * name (or an empty string) to SetRoom, then calls the display and count helpers, relabels the
 * current-use groups and may drop items grouped under "****". SetDisPlayListViewItemName turns one
 * inventory row into a six-column ListViewItem whose first column, image index and tooltip depend
 * on the room status, the confidential flag, the hour-room flag and the NoDisplayGuestName
 * setting. Several fields (m_VRegistrationGuestDTTemp, mdtVBlockedrooms, mdrowVBlockedRooms,
 * strRoomType, strRoomStatus) are overwritten here and keep their last values after each call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text.RegularExpressions;

using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        /// <summary>
        /// Repaints the whole room board. The list view's painting and the hour-room timer are both
        /// held off between the first and last steps, so the timer cannot fire while the inventory
        /// and items are half rebuilt.
        /// </summary>
        public void Refurbish()
        {
            // Called with this form before any list work starts.
            Obneza.Generic.clsIme.SetIme(this);

            #region 屏幕刷新
            // BeginUpdate suspends redrawing until the matching EndUpdate at the end, so the many
            // item changes below appear as one repaint instead of flicker.
            this.lvRoomStatus.BeginUpdate();
            this.timerHourRoom.Stop();
            // The inventory is fetched before SetRoom and the display helpers run, so they see the
            // current data held in m_vRoomDT rather than the previous snapshot.
            m_vRoomDT = m_Room.GetRoomInventory();
            // When the building tab strip is hidden, SetRoom gets an empty string instead of a tab
            // name, so there is no selected tab to read.
            if (this.TabBuildIngRoom.Visible)
            {
                SetRoom(this.TabBuildIngRoom.SelectedTab.Name);
            }
            else
            {
                SetRoom("");
            }

            // SetDisplayRoom has an event-handler style signature and is called directly with null
            // sender and arguments.
            SetDisplayRoom(null, null);
            SetRoomStatusCountDisplay();

            //显示在住客人姓名及在住客人人数
            if (m_ListViewCurrentUse.Count > 0)
            {
                // Each current-use group's header is rebuilt from its Tag plus its present item
                // count, so the counts match the items just loaded.
                foreach (ListViewGroup group in m_ListViewCurrentUse)
                {
                    // For example, a group whose Tag is "A" and which holds 4 items gets the
                    // header "A4间"; the Tag text is concatenated with no separator.
                    group.Header = group.Tag.ToString() + group.Items.Count.ToString() + "间";

                }
            }
            // The combo-box filter is applied only in the "RoomTypeRoomStatus" condition; the
            // combo texts are copied into the strRoomType and strRoomStatus fields on every such
            // refresh.
            if (m_Condition == "RoomTypeRoomStatus")
            {
                strRoomType = cbRoomType.Text;
                strRoomStatus = cbRoomStatus.Text;
                // When either box is set to something other than "全部" (all), items in the group
                // named "****" are removed from the list.
                if (strRoomType != "全部" || strRoomStatus != "全部")
                {
                    // The loop runs from the last index down to 0 so that removing an item does
                    // not shift the indexes of items not yet visited.
                    for (int i = lvRoomStatus.Items.Count - 1; i >= 0; i--)
                    {
                        ListViewItem item = lvRoomStatus.Items[i];
                        if (item.Group != null && item.Group.Name == "****")
                        {
                            this.lvRoomStatus.Items.Remove(item);
                        }
                    }
                }
            }
            // The timer is restarted before EndUpdate, once all items and headers are final.
            this.timerHourRoom.Start();
            this.lvRoomStatus.EndUpdate();
            #endregion
        }

        /// <summary>
        /// Builds the list item for one inventory row. Columns are: room display text, room type
        /// name, status text, floor, arrival and departure; a null date shows as a run of dashes.
        /// For any status not handled by the switch, the empty ListViewItem created before it is
        /// returned unchanged.
        /// </summary>
        private System.Windows.Forms.ListViewItem SetDisPlayListViewItemName(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow row)
        {
            // The guest name comes from the host-guest lookup when the row has a folio; only rows
            // without a folio fall back to the row's own GuestName. If the folio lookup returns no
            // rows, the name stays empty even when the row has a GuestName.
            String guestName = "";
            if (!row.IsFolioIdNull())
            {
                // The lookup result is stored in a field and only its first row is read.
                m_VRegistrationGuestDTTemp = m_RegistrationForm.GetHostGuestName(row.FolioId, row.RoomNo);
                if (m_VRegistrationGuestDTTemp.Rows.Count > 0)
                {
                    guestName = m_VRegistrationGuestDTTemp[0].GuestName;
                }
            }
            else if (!row.IsGuestNameNull())
            {
                guestName = row.GuestName;
            }
            ListViewItem item = new ListViewItem();

            // Default image index taken from the status. The due-out and check-out branches may
            // replace it, and hour rooms there use index 6 instead.
            int roomStatusImage = Convert.ToInt32(GetRoomStatusImage(row.Status));

            // The rate shown in tooltips prefers RoomRate, then RackRate, and is "0.00" when both
            // are null; for example 288.5 is formatted as "288.50". Only the vacant and
            // need-to-check-out tooltips use it.
            string RoomRate = "0.00";
            if (!row.IsRoomRateNull())
            {
                decimal dProom = row.RoomRate;
                RoomRate = dProom.ToString("0.00");
            }
            else if (!row.IsRackRateNull())
            {
                decimal dProom = row.RackRate;
                RoomRate = dProom.ToString("0.00");
            }

            #region
            // The numeric Status column is cast directly to the enum, so the switch below picks
            // the layout.
            EnumRoomStatus roomStatus = (EnumRoomStatus)row.Status;
            switch (roomStatus)
            {
                // This branch shows row.GuestName, not the guestName resolved above, and
                // recomputes the status image instead of using roomStatusImage.
                case EnumRoomStatus.OCCUPIED://预订
                    if (!row.IsGuestNameNull())
                    {
                        // A setting value of "1" hides the name line entirely, even for
                        // non-confidential guests.
                        if (mSetting.NoDisplayGuestName == "1")
                        {
                            item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName,row. RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, Convert.ToInt32(GetRoomStatusImage(row.Status)));
                        }
                        else
                        {
                            // Confidential rows show the room number with "****" on the second
                            // line instead of the guest name.
                            if (!row.IsConfidential)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + row.GuestName, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, Convert.ToInt32(GetRoomStatusImage(row.Status)));
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n****", row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, Convert.ToInt32(GetRoomStatusImage(row.Status)));
                            }
                        }
                    }
                    else
                    {
                        // Rows without a guest name show only the room number in the first column.
                        item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, Convert.ToInt32(GetRoomStatusImage(row.Status)));
                    }
                    break;
                // Due-out rooms use the resolved guestName and can switch image on the day of
                // departure.
                case EnumRoomStatus.DUE_OUT:
                    DateTime departure = row.DepartureDate;
                    // The date part of the departure is compared with the server's current date,
                    // not the client clock; if a room departs today, the image index becomes 9,
                    // otherwise it stays at the status default.
                    if (departure.Date == HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        roomStatusImage = 9;
                    }
                    if (!row.IsConfidential)
                    {
                        if (mSetting.NoDisplayGuestName == "1")
                        {
                            // Hour rooms always get image index 6, overriding both the status
                            // default and the departure-day index 9.
                            if (!row.IsHourRoom)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, roomStatusImage);
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, 6);
                            }
                        }
                        else
                        {
                            if (!row.IsHourRoom)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + guestName, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, roomStatusImage);
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + guestName, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, 6);
                            }
                        }
                    }
                    else
                    {
                        // In the confidential branch, the NoDisplayGuestName setting still decides
                        // whether a masked "****" line appears at all.
                        if (mSetting.NoDisplayGuestName == "1")
                        {
                            if (!row.IsHourRoom)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, roomStatusImage);
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, 6);
                            }
                        }
                        else
                        {
                            if (!row.IsHourRoom)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n****", row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, roomStatusImage);
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n****", row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, 6);
                            }
                        }
                    }
                    break;
                // Same layout rules as the due-out branch, with index 10 used when the departure
                // falls on the server's current date, and index 6 for hour rooms.
                case EnumRoomStatus.CHECK_OUT:
                    DateTime departure1 = row.DepartureDate;
                    if (departure1.Date == HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        roomStatusImage = 10;
                    }
                    if (!row.IsConfidential)
                    {
                        if (mSetting.NoDisplayGuestName == "1")
                        {
                            if (!row.IsHourRoom)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, roomStatusImage);
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, 6);
                            }
                        }
                        else
                        {
                            if (!row.IsHourRoom)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + guestName, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, roomStatusImage);
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + guestName, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, 6);
                            }
                        }
                    }
                    else
                    {
                        if (mSetting.NoDisplayGuestName == "1")
                        {
                            if (!row.IsHourRoom)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, roomStatusImage);
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, 6);
                            }
                        }
                        else
                        {
                            if (!row.IsHourRoom)
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n****", row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, roomStatusImage);
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n****", row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), row.IsArrivalDateNull() ? "----------------" : row.ArrivalDate.ToString(), row.IsDepartureDateNull() ? "----------------" : row.DepartureDate.ToString() }, 6);
                            }
                        }
                    }
                    break;
                // Out-of-order rooms show the room type under the room number and dashes for both
                // dates, with no tooltip.
                case EnumRoomStatus.OUT_OF_ORDER:
                    item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + row.RoomTypeName, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), "----------------", "----------------" }, Convert.ToInt32(GetRoomStatusImage(row.Status)));
                    break;
                // Vacant rooms use the same layout as out-of-order rooms, plus a tooltip.
                case EnumRoomStatus.VACANT:
                    item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + row.RoomTypeName, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), "----------------", "----------------" }, Convert.ToInt32(GetRoomStatusImage(row.Status)));
                    // The tooltip lists room number, room type, floor and the rate chosen above,
                    // one per line.
                    item.ToolTipText = "房号:" + row.RoomNo + "\r\n房类:" + row.RoomTypeName + "\r\n楼层:" + row.OnFloor.ToString()+"\r\n房价:"+RoomRate;
                    break;
                // Rooms in this status are looked up by room number in the blocked-rooms view; the
                // result is stored in the mdtVBlockedrooms field, replacing whatever the previous
                // call left there.
                case EnumRoomStatus.NEED_TO_CHECK_OUT:
                    mdtVBlockedrooms = m_Reserve.GetV_BlockedRoomsByRoomNoAndArrivateDate4ListViewRoomStatus(row.RoomNo);//获取预订脏房相关信息

                    if (mdtVBlockedrooms.Rows.Count <= 0)//不是预订脏房
                    {
                        // With no blocked-room row, the item looks like a vacant room and gets the
                        // same tooltip.
                        item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + row.RoomTypeName, row.RoomTypeName, row.RoomStatus, row.OnFloor.ToString(), "----------------", "----------------" }, Convert.ToInt32(GetRoomStatusImage(row.Status)));
                        item.ToolTipText = "房号:" + row.RoomNo + "\r\n房类:" + row.RoomTypeName + "\r\n楼层:" + row.OnFloor.ToString() + "\r\n房价:" + RoomRate;
                    }
                    else//预订脏房
                    {
                        // Only the first blocked-room row is used, even if several are returned.
                        mdrowVBlockedRooms = mdtVBlockedrooms[0];
                        Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable mdtVGuestfolios = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
                        // The folio is loaded by the blocked row's FolioId; only the first folio's
                        // Balance is read, and only when at least one folio row exists.
                        mdtVGuestfolios = mGuestFolio.GetFolio(mdrowVBlockedRooms.FolioId);
                        if (!mdrowVBlockedRooms.IsConfidential)//不为密码房
                        {
                            if (mSetting.NoDisplayGuestName == "1")
                            {
                                // In this branch the status column shows a fixed text instead of
                                // row.RoomStatus, the image index is 8, and the dates come from
                                // the blocked-room row, not the inventory row.
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, "预订脏房", row.OnFloor.ToString(), mdrowVBlockedRooms.ArrivalDate.ToString(), mdrowVBlockedRooms.DepartureDate.ToString() }, 8);//显示入住客人所需数据
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n" + mdrowVBlockedRooms.GuestName, row.RoomTypeName, "预订脏房", row.OnFloor.ToString(), mdrowVBlockedRooms.ArrivalDate.ToString(), mdrowVBlockedRooms.DepartureDate.ToString() }, 8);//显示入住客人所需数据
                            }
                            // The tooltip extends the vacant-style one with name, arrival,
                            // departure and guest, and appends a balance only when a folio row was
                            // found.
                            if (mdtVGuestfolios.Rows.Count > 0)//预订脏房有账余
                            {
                                // The balance label depends on whether the blocked row has a
                                // registration group id: no group id gives the "预订余额" label, a
                                // group id gives "团体余额"; the value printed is the same first-folio
                                // Balance in both cases.
                                if (mdrowVBlockedRooms.IsRegistrationGroupIdNull())
                                {
                                    item.ToolTipText = "房号:" + row.RoomNo + "\r\n房类:" + row.RoomTypeName + "\r\n楼层:" + row.OnFloor.ToString() + "\r\n房价:" + RoomRate + "\r\n姓名:" + mdrowVBlockedRooms.GuestName + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + mdrowVBlockedRooms.GuestName + "\r\n预订余额:" + mdtVGuestfolios[0].Balance;
                                }
                                else
                                {
                                    item.ToolTipText = "房号:" + row.RoomNo + "\r\n房类:" + row.RoomTypeName + "\r\n楼层:" + row.OnFloor.ToString() + "\r\n房价:" + RoomRate + "\r\n姓名:" + mdrowVBlockedRooms.GuestName + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + mdrowVBlockedRooms.GuestName + "\r\n团体余额:" + mdtVGuestfolios[0].Balance;
                                }

                            }
                            else
                            {
                                item.ToolTipText = "房号:" + row.RoomNo + "\r\n房类:" + row.RoomTypeName + "\r\n楼层:" + row.OnFloor.ToString()  + "\r\n房价:" + RoomRate + "\r\n姓名:" + mdrowVBlockedRooms.GuestName + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + mdrowVBlockedRooms.GuestName ;
                            }
                        }
                        else//密码房，屏蔽所有相关信息
                        {
                            // Confidential blocked rooms keep the same columns, image index and
                            // balance, but every name in both the first column and the tooltip is
                            // replaced by "****".
                            if (mSetting.NoDisplayGuestName == "1")
                            {
                                item = new ListViewItem(new String[] { row.RoomNo, row.RoomTypeName, "预订脏房", row.OnFloor.ToString(), mdrowVBlockedRooms.ArrivalDate.ToString(), mdrowVBlockedRooms.DepartureDate.ToString() }, 8);//显示入住客人所需数据
                            }
                            else
                            {
                                item = new ListViewItem(new String[] { row.RoomNo + "\r\n****", row.RoomTypeName, "预订脏房", row.OnFloor.ToString(), mdrowVBlockedRooms.ArrivalDate.ToString(), mdrowVBlockedRooms.DepartureDate.ToString() }, 8);///显示入住客人所需数据
                            }
                            // The balance is still shown for confidential rooms; only the names
                            // are masked.
                            if (mdtVGuestfolios.Rows.Count > 0)//预订脏房有账余
                            {
                                if (mdrowVBlockedRooms.IsRegistrationGroupIdNull())
                                {
                                    item.ToolTipText = "房号:" + row.RoomNo + "\r\n房类:" + row.RoomTypeName + "\r\n楼层:" + row.OnFloor.ToString() + "\r\n房价:" + RoomRate + "\r\n姓名:" + "****" + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + "****" + "\r\n预订余额:" + mdtVGuestfolios[0].Balance;
                                }
                                else
                                {
                                    item.ToolTipText = "房号:" + row.RoomNo + "\r\n房类:" + row.RoomTypeName + "\r\n楼层:" + row.OnFloor.ToString() + "\r\n房价:" + RoomRate + "\r\n姓名:" + "****" + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + "****" + "\r\n团体余额:" + mdtVGuestfolios[0].Balance;
                                }

                            }
                            else
                            {
                                item.ToolTipText = "房号:" + row.RoomNo + "\r\n房类:" + row.RoomTypeName + "\r\n楼层:" + row.OnFloor.ToString() + "\r\n房价:" + RoomRate + "\r\n姓名:" + "****" + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + "****";
                            }
                        }
                    }
                    break;
            }
            #endregion
            // The caller receives a new item on each call; whether it is added to the list view is
            // left to the caller.
            return item;
        }
    }
}
