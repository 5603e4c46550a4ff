/*
 * Refreshes the room-status list view in place from a newly loaded room inventory, then regroups
 * its items and fills the room detail labels. LocalRefurbish turns both timers off, reloads
 * m_vRoomDT and adds any missing relation groups. For each list item it finds the inventory row
 * with the same room number and resets the item's image, caption, tooltip and the named subitems
 * that grouping reads. It then restarts the hour-room timer, updates counts, calls
 * LocalSetDisplayRoom to place each item in the group named by its subitem for m_Condition, and
 * re-enables the refresh timer last. GetRoomStatusImage turns a status into an image index that
 * callers parse as an integer, and SetMessage2Tab relies on ClearMessage4Tab resetting each label
 * to its caption before appending values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Reservation;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房态图 
    /// </summary>
    public partial class FrmRoomsStatus : Form
    {
        /// <summary>
        /// 本地刷新
        /// </summary>
        public void LocalRefurbish()
        {
            // The input method is set on the form first, then the refresh timer is disabled and
            // the hour-room timer stopped; both stay off for the whole pass and are turned back on
            // only after items, counts and grouping are rebuilt.
            clsIme.SetIme(this);
            timerefurbish.Enabled = false;
            timerHourRoom.Stop();
            // m_vRoomDT is replaced by a fresh inventory read, and every row lookup below runs
            // against this snapshot.
            m_vRoomDT = m_Room.GetRoomInventory();

            // In relation mode, each inventory row's relation key from SetGroup4RoomByRelation
            // becomes a group name. A group is added only if no existing group has that Name, so
            // repeated keys and groups left from earlier refreshes create no duplicates. Groups
            // are never removed here.
            if (rbRelation.Checked == true)
            {
                bool bo = false;
                foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow dr in m_vRoomDT)
                {
                    string strSubItemTag = SetGroup4RoomByRelation(dr);
                    // Reset for each row; it becomes true once a group with the same Name is
                    // found.
                    bo = false;
                    foreach (ListViewGroup lg in lvRoomStatus.Groups)
                    {
                        if (lg.Name == strSubItemTag)
                        {
                            bo = true;
                            break;
                        }
                    }
                    if (!bo)
                    {
                        // Name and Tag both hold the key: Name is what the duplicate check above
                        // compares, and header text in LocalSetDisplayRoom is built from a group's
                        // Tag.
                        ListViewGroup ligroup = new ListViewGroup(strSubItemTag);
                        ligroup.Name = strSubItemTag;
                        ligroup.Tag = strSubItemTag;
                        lvRoomStatus.Groups.Add(ligroup);

                    }
                }
            }
            // Existing items are updated in place; none are added or removed here, so a room
            // missing from the new inventory keeps its old display.
            if (lvRoomStatus.Items.Count > 0)
            {
                foreach (ListViewItem lvitem in lvRoomStatus.Items)
                {
                    // Each item's Tag must hold the inventory row it was last built from; its
                    // Status is compared with the fresh row to decide how much of the item to
                    // rebuild.
                    Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow dr = (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow)lvitem.Tag;
                    Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow drCurrentRow = null;
                    // Linear search by RoomNo; the first matching row wins. If none matches,
                    // drCurrentRow stays null and the item is skipped entirely.
                    foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow dr4 in m_vRoomDT)
                    {
                        if (dr4.RoomNo == dr.RoomNo)
                        {
                            drCurrentRow = dr4;
                            break;
                        }
                    }
                    if (drCurrentRow != null)
                    {
                        // Default image index for the fresh status, e.g. 在住 (2) gives "2" and so
                        // 2. GetRoomStatusImage returns an empty string for any status outside its
                        // six cases, which Convert.ToInt32 cannot parse, so every inventory Status
                        // must be one of them. The 在住 and 预住 branches may replace this value.
                        int index = Convert.ToInt32(GetRoomStatusImage(drCurrentRow.Status));
                        // strRoomRate feeds only the tooltips built for vacant and blocked rooms.
                        string strRoomRate = "0";
                        // The caption rate falls back to the rack rate when there is no negotiated
                        // room rate. If RackRate is also DBNull, the rate shows "0.00", the same
                        // way SetMessage2Tab handles that case.
                        if (drCurrentRow.IsRoomRateNull())
                        {
                            strRoomRate = drCurrentRow.IsRackRateNull() ? "0.00" : drCurrentRow.RackRate.ToString("0.00");
                        }
                        else
                        {
                            strRoomRate = drCurrentRow.RoomRate.ToString("0.00");
                        }

                        EnumRoomStatus roomStatus = ((EnumRoomStatus)(drCurrentRow.Status));
                        // On a status change the item's Tag is replaced with the fresh row and
                        // image and caption are rebuilt for the new status. When the status is
                        // unchanged, the else branch refreshes only what can change without one,
                        // and Tag keeps the older row.
                        if (!drCurrentRow.Status.Equals(dr.Status))
                        {
                            lvitem.Tag = drCurrentRow;
                            switch (roomStatus)
                            {
                                // 已分配 uses the plain status image. The caption is the room number
                                // plus guest name on a second line; the confidential flag masks
                                // the name as ****, and NoDisplayGuestName set to "1" drops the
                                // second line entirely.
                                case EnumRoomStatus.已分配:
                                    lvitem.ImageIndex = Convert.ToInt32(GetRoomStatusImage(drCurrentRow.Status));
                                    if (drCurrentRow.IsConfidential == false)
                                    {
                                        if (mSetting.NoDisplayGuestName == "1")
                                        {
                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                        }
                                        else
                                        {

                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + drCurrentRow.GuestName;
                                        }

                                    }
                                    else
                                    {

                                        if (mSetting.NoDisplayGuestName == "1")
                                        {
                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                        }
                                        else
                                        {

                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + "****";
                                        }

                                    }

                                    // The three named subitems are what LocalSetDisplayRoom groups
                                    // by, so they are refreshed in every branch.
                                    // RoomTypeRoomStatus joins the room type number and the status
                                    // text, e.g. type "01" followed directly by that text.
                                    lvitem.SubItems["RoomStatus"].Text = SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    lvitem.SubItems["Relation"].Text = SetGroup4RoomByRelation(drCurrentRow).ToString();
                                    lvitem.SubItems["RoomTypeRoomStatus"].Text = drCurrentRow.RoomTypeNo + SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    break;
                                // The 在住 caption follows the same name and masking rules as 已分配,
                                // but the image depends on the stay type.
                                case EnumRoomStatus.在住:
                                    if (drCurrentRow.IsConfidential == false)
                                    {
                                        if (mSetting.NoDisplayGuestName == "1")
                                        {
                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                        }
                                        else
                                        {

                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + drCurrentRow.GuestName;
                                        }
                                    }
                                    else
                                    {

                                        if (mSetting.NoDisplayGuestName == "1")
                                        {
                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                        }
                                        else
                                        {

                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + "****";
                                        }

                                    }

                                    // For a non-hour stay whose departure date equals the server's
                                    // current date, the image becomes 9 instead of the status
                                    // image. Only date parts are compared, so a departure at any
                                    // time on that day counts.
                                    if (drCurrentRow.IsHourRoom == false)
                                    {
                                        if (drCurrentRow.DepartureDate.Date == Common.HsHotelEnvironment.GetServerDatetime().Date)
                                        {
                                            index = 9;
                                        }
                                        lvitem.ImageIndex = index;
                                    }
                                    else
                                    {
                                        lvitem.ImageIndex = 6;//钟点房
                                    }
                                    lvitem.SubItems["RoomStatus"].Text = SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    lvitem.SubItems["Relation"].Text = SetGroup4RoomByRelation(drCurrentRow).ToString();
                                    lvitem.SubItems["RoomTypeRoomStatus"].Text = drCurrentRow.RoomTypeNo + SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    break;
                                // 预住 mirrors 在住 but uses image 10 for a departure on the server's
                                // current date; here the image is set before the caption.
                                case EnumRoomStatus.预住:
                                    if (drCurrentRow.IsHourRoom == false)
                                    {
                                        if (drCurrentRow.DepartureDate.Date == Common.HsHotelEnvironment.GetServerDatetime().Date)
                                        {
                                            index = 10;
                                        }

                                        lvitem.ImageIndex = index;
                                    }
                                    else
                                    {
                                        lvitem.ImageIndex = 6;//钟点房
                                    }
                                    if (drCurrentRow.IsConfidential == false)
                                    {
                                        if (mSetting.NoDisplayGuestName == "1")
                                        {
                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                        }
                                        else
                                        {

                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + drCurrentRow.GuestName;
                                        }

                                    }
                                    else
                                    {

                                        if (mSetting.NoDisplayGuestName == "1")
                                        {
                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                        }
                                        else
                                        {

                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + "****";
                                        }

                                    }
                                    lvitem.SubItems["RoomStatus"].Text = SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    lvitem.SubItems["Relation"].Text = SetGroup4RoomByRelation(drCurrentRow).ToString();
                                    lvitem.SubItems["RoomTypeRoomStatus"].Text = drCurrentRow.RoomTypeNo + SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    break;
                                // 维修 refreshes only the image and grouping subitems; caption and
                                // tooltip keep their previous text.
                                case EnumRoomStatus.维修:
                                    lvitem.ImageIndex = Convert.ToInt32(GetRoomStatusImage(drCurrentRow.Status));
                                    lvitem.SubItems["RoomStatus"].Text = SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    lvitem.SubItems["Relation"].Text = SetGroup4RoomByRelation(drCurrentRow).ToString();
                                    lvitem.SubItems["RoomTypeRoomStatus"].Text = drCurrentRow.RoomTypeNo + SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    break;
                                // A vacant room's caption shows its type name instead of a guest,
                                // and its tooltip lists number, type, floor and the rate chosen
                                // above. The guest-name settings do not apply here.
                                case EnumRoomStatus.可出租的:
                                    lvitem.ImageIndex = Convert.ToInt32(GetRoomStatusImage(drCurrentRow.Status));
                                    lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate;
                                    lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + drCurrentRow.RoomTypeName;
                                    lvitem.SubItems["RoomStatus"].Text = SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    lvitem.SubItems["Relation"].Text = SetGroup4RoomByRelation(drCurrentRow).ToString();
                                    lvitem.SubItems["RoomTypeRoomStatus"].Text = drCurrentRow.RoomTypeNo + SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    break;
                                // For 预留 the blocked-room view is queried by room number. The
                                // result goes into the shared fields mdtVBlockedrooms and
                                // mdrowVBlockedRooms, overwriting whatever an earlier item left
                                // there.
                                case EnumRoomStatus.预留:
                                    mdtVBlockedrooms = m_Reserve.GetV_BlockedRoomsByRoomNoAndArrivateDate4ListViewRoomStatus(drCurrentRow.RoomNo);
                                    // With no blocked-room row, the room is shown like a vacant
                                    // one: the 预留 status image (3), a basic tooltip and the type
                                    // name as caption.
                                    if (mdtVBlockedrooms.Rows.Count <= 0)
                                    {
                                        lvitem.ImageIndex = Convert.ToInt32(GetRoomStatusImage(drCurrentRow.Status));
                                        lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate;

                                        lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + drCurrentRow.RoomTypeName;
                                    }
                                    else
                                    {
                                        // Only the first blocked-room row is used, even if the
                                        // query returns several.
                                        mdrowVBlockedRooms = mdtVBlockedrooms[0];

                                        HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable vFolioWorkDt = new HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
                                        // The block's folio supplies the balance appended at the
                                        // end of the tooltip.
                                        vFolioWorkDt = mGuestFolio.GetFolio(mdrowVBlockedRooms.FolioId);
                                        if (vFolioWorkDt.Rows.Count > 0)
                                        {
                                            // A null RegistrationGroupId labels the balance 预订余额;
                                            // otherwise it is labelled 团体余额. Both read the first
                                            // folio row.
                                            if (mdrowVBlockedRooms.IsRegistrationGroupIdNull())
                                            {
                                                lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate + "\r\n"
                                                                        + "姓名:" + mdrowVBlockedRooms.GuestName + "\r\n" + "入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n"
                                                                        + "预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n" + "房间客人:" + mdrowVBlockedRooms.GuestName + "\r\n" + "预订余额:" + vFolioWorkDt[0].Balance.ToString();

                                            }
                                            else
                                            {

                                                lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate + "\r\n"
                                                                + "姓名:" + mdrowVBlockedRooms.GuestName + "\r\n" + "入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n"
                                                                + "预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n" + "房间客人:" + mdrowVBlockedRooms.GuestName + "\r\n" + "团体余额:" + vFolioWorkDt[0].Balance.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // With no folio row the tooltip ends at the guest line
                                            // and shows no balance.
                                            lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate + "\r\n"
                                                       + "姓名:" + mdrowVBlockedRooms.GuestName + "\r\n" + "入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n"
                                                       + "预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n" + "房间客人:" + mdrowVBlockedRooms.GuestName;

                                        }

                                        // The caption uses the blocked-room row's guest name and
                                        // confidential flag, not those of the inventory row, under
                                        // the same NoDisplayGuestName rule.
                                        if (mdrowVBlockedRooms.IsConfidential == false)
                                        {
                                            if (mSetting.NoDisplayGuestName == "1")
                                            {
                                                lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                            }
                                            else
                                            {

                                                lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + mdrowVBlockedRooms.GuestName;
                                            }

                                        }
                                        else
                                        {

                                            if (mSetting.NoDisplayGuestName == "1")
                                            {
                                                lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                            }
                                            else
                                            {

                                                lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + "****";
                                            }

                                        }
                                        // Image 8 replaces any earlier image whenever a
                                        // blocked-room row exists.
                                        lvitem.ImageIndex = 8;
                                    }

                                    lvitem.SubItems["RoomStatus"].Text = SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    lvitem.SubItems["Relation"].Text = SetGroup4RoomByRelation(drCurrentRow).ToString();
                                    lvitem.SubItems["RoomTypeRoomStatus"].Text = drCurrentRow.RoomTypeNo + SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Status unchanged: a 预留 room's blocked-room data and folio balance
                            // are still read again on every refresh. The branches match the
                            // status-change case, except that image 8 is set before the tooltip.
                            if (dr.Status == ((int)EnumRoomStatus.预留))
                            {
                                mdtVBlockedrooms = m_Reserve.GetV_BlockedRoomsByRoomNoAndArrivateDate4ListViewRoomStatus(drCurrentRow.RoomNo);
                                if (mdtVBlockedrooms.Rows.Count <= 0)
                                {
                                    lvitem.ImageIndex = Convert.ToInt32(GetRoomStatusImage(drCurrentRow.Status));
                                    lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate;

                                    lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + drCurrentRow.RoomTypeName;
                                }
                                else
                                {
                                    mdrowVBlockedRooms = mdtVBlockedrooms[0];

                                    // Same folio lookup as above; its first row, when present,
                                    // gives the balance line.
                                    Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable vFolioWorkDt = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
                                    vFolioWorkDt = mGuestFolio.GetFolio(mdrowVBlockedRooms.FolioId);
                                    lvitem.ImageIndex = 8;
                                    if (vFolioWorkDt.Rows.Count > 0)
                                    {

                                        if (mdrowVBlockedRooms.IsRegistrationGroupIdNull())
                                        {
                                            lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate + "\r\n"
                                                                    + "姓名:" + mdrowVBlockedRooms.GuestName + "\r\n" + "入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n"
                                                                    + "预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n" + "房间客人:" + mdrowVBlockedRooms.GuestName + "\r\n" + "预订余额:" + vFolioWorkDt[0].Balance.ToString();

                                        }
                                        else
                                        {
                                            lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate + "\r\n"
                                                                   + "姓名:" + mdrowVBlockedRooms.GuestName + "\r\n" + "入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n"
                                                                   + "预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n" + "房间客人:" + mdrowVBlockedRooms.GuestName + "\r\n" + "团体余额:" + vFolioWorkDt[0].Balance.ToString();

                                        }
                                    }
                                    else
                                    {
                                        lvitem.ToolTipText = "房号:" + drCurrentRow.RoomNo + "\r\n" + "房类:" + drCurrentRow.RoomTypeName + "\r\n" + "楼层:" + drCurrentRow.OnFloor.ToString() + "\r\n" + "房价:" + strRoomRate + "\r\n"
                                                                              + "姓名:" + mdrowVBlockedRooms.GuestName + "\r\n" + "入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n"
                                                                              + "预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n" + "房间客人:" + mdrowVBlockedRooms.GuestName;

                                    }
                                    // Caption again comes from the blocked-room row's name and
                                    // confidential flag.
                                    if (mdrowVBlockedRooms.IsConfidential == false)
                                    {
                                        if (mSetting.NoDisplayGuestName == "1")
                                        {
                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                        }
                                        else
                                        {

                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + mdrowVBlockedRooms.GuestName;
                                        }

                                    }
                                    else
                                    {

                                        if (mSetting.NoDisplayGuestName == "1")
                                        {
                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo;
                                        }
                                        else
                                        {

                                            lvitem.SubItems[0].Text = drCurrentRow.RoomNo + "\r\n" + "****";
                                        }

                                    }

                                }
                            }
                            // 在住 and 预住 images are recomputed even without a status change, so a
                            // stay whose departure date becomes the server's current date switches
                            // to image 9 or 10 on the next refresh, while an hour room keeps image
                            // 6.
                            if (dr.Status == ((int)EnumRoomStatus.在住))
                            {
                                if (drCurrentRow.IsHourRoom == false)
                                {
                                    if (drCurrentRow.DepartureDate.Date == Common.HsHotelEnvironment.GetServerDatetime().Date)
                                    {
                                        index = 9;
                                    }

                                    lvitem.ImageIndex = index;
                                }
                                else
                                {
                                    lvitem.ImageIndex = 6;//钟点房
                                }
                            }
                            // Same rule as for 在住, with image 10 for a departure on the server's
                            // current date.
                            if (dr.Status == ((int)EnumRoomStatus.预住))
                            {
                                if (drCurrentRow.IsHourRoom == false)
                                {
                                    if (drCurrentRow.DepartureDate.Date == Common.HsHotelEnvironment.GetServerDatetime().Date)
                                    {
                                        index = 10;
                                    }

                                    lvitem.ImageIndex = index;
                                }
                                else
                                {
                                    lvitem.ImageIndex = 6;//钟点房
                                }
                            }
                            // Grouping subitems are rewritten for every matched item whatever its
                            // status, so the regrouping in LocalSetDisplayRoom reads current text.
                            lvitem.SubItems["RoomStatus"].Text = SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                            lvitem.SubItems["Relation"].Text = SetGroup4RoomByRelation(drCurrentRow).ToString();
                            lvitem.SubItems["RoomTypeRoomStatus"].Text = drCurrentRow.RoomTypeNo + SetSubItemValue4RoomStatus(drCurrentRow, lvitem);
                        }
                    }
                }
            }
            // Restart order: hour-room timer, counts, regrouping, then the refresh timer.
            // lvRoomStatus is made visible last, after LocalSetDisplayRoom may have hidden and
            // shown it.
            timerHourRoom.Start();
            SetRoomStatusCountDisplay();
            LocalSetDisplayRoom();
            timerefurbish.Enabled = true;
            lvRoomStatus.Visible = true;
        }

        /// <summary>
        /// 本地设置显示房态
        /// </summary>
        private void LocalSetDisplayRoom()
        {

            // This first pass uses m_Condition as the previous call left it, before it is
            // recomputed from the radio buttons below; floor and room-type layouts skip it.
            if ((m_Condition != "OnFloor") && (m_Condition != "RoomType"))
            {
                foreach (ListViewItem lvitem in lvRoomStatus.Items)
                {
                    // With no selected row every item is regrouped; with one, only the item whose
                    // Tag has the same RoomNo is regrouped and the loop stops there.
                    if (m_vRoomInventoryRow == null)
                    {
                        lvitem.Group = GetGroup(lvitem.SubItems[m_Condition].Text.ToString(), lvRoomStatus.Groups);
                    }
                    else
                    {
                        if (m_vRoomInventoryRow.RoomNo == ((Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow)lvitem.Tag).RoomNo)
                        {
                            lvitem.Group = GetGroup(lvitem.SubItems[m_Condition].Text.ToString(), lvRoomStatus.Groups);
                            break;
                        }

                    }
                }
                // Each group in m_ListViewCurrentUse gets a header of its Tag, then its item
                // count, then 间, e.g. a group tagged X holding 3 items reads "X3间".
                if (m_ListViewCurrentUse.Count > 0)
                {
                    foreach (ListViewGroup lg in m_ListViewCurrentUse)
                    {
                        lg.Header = lg.Tag.ToString() + lg.Items.Count.ToString() + "间";
                    }
                }


            }

            // The combo box texts are stored in fields; this method does not use them further.
            strRoomType = cbRoomType.Text;
            strRoomStatus = cbRoomStatus.Text;
            // m_Condition must be the Name of a subitem on every item, since it indexes SubItems
            // below; relation mode takes that name from rbRelation.Tag. If no radio button is
            // checked, the previous value stays.
            if (rbOnFloor.Checked == true)
            {
                m_Condition = "OnFloor";
            }
            else if (rbRoomStatus.Checked == true)
            {
                m_Condition = "RoomStatus";
            }
            else if (rbRoomType.Checked == true)
            {
                m_Condition = "RoomType";
            }
            else if (rbRelation.Checked == true)
            {
                m_Condition = rbRelation.Tag.ToString();
            }
            else if (rbRoomTypeRoomStatus.Checked == true)
            {
                m_Condition = "RoomTypeRoomStatus";
            }


            if (((m_Condition != "OnFloor") && (m_Condition != "RoomType")))
            {

                // For conditions other than floor and room type, the list is hidden while items
                // move between groups and shown again afterwards.
                lvRoomStatus.Visible = false;

            }


            // Every item is placed in the group that GetGroup returns for its subitem text under
            // the current condition, e.g. in RoomStatus mode by the text of its RoomStatus
            // subitem.
            foreach (ListViewItem lvitem in lvRoomStatus.Items)
            {
                lvitem.Group = GetGroup(lvitem.SubItems[m_Condition].Text.ToString(), lvRoomStatus.Groups);
            }

            if (((m_Condition != "OnFloor") && (m_Condition != "RoomType")))
            {
                lvRoomStatus.Visible = true;
            }


        }

        //设置房间状态在房态图上的显示
        private string GetRoomStatusImage(int Roomstatus)
        {
          
            // Maps a room status to an image-list index returned as a string. The enum values in
            // the trailing comments are not the indexes, e.g. 预留 (4) maps to "3" and 已分配 (8) to
            // "0". Any other value returns an empty string.
            string comboxItemIndex = "";
            switch (Roomstatus)
            {
                case (int)EnumRoomStatus.可出租的: //=1,
                    comboxItemIndex = "1";
                    break;
                case (int)EnumRoomStatus.在住:  //=2,
                    comboxItemIndex = "2";
                    break;
                case (int)EnumRoomStatus.预留:  //=4,
                    comboxItemIndex = "3";

                    break;
                case (int)EnumRoomStatus.已分配:  //=8,
                    comboxItemIndex = "0";

                    break;
                case (int)EnumRoomStatus.预住:  //=16,
                    comboxItemIndex = "4";

                    break;
                case (int)EnumRoomStatus.维修:  //=32
                    comboxItemIndex = "5";
                    break;
            }


            return comboxItemIndex;
        }

        private int GetRoomTypeStatusImage(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomsRow row)
        {
            // Maps room type codes "01", "02" and "03" to 0, 1 and 2. Matching is exact, so any
            // other code, including a differently padded one such as "1", returns -1.
            int comboxItemIndex = -1;
            switch (row.RoomTypeNo)
            {
                case "01":
                    comboxItemIndex = 0;
                    break;
                case "02":
                    comboxItemIndex = 1;
                    break;
                case "03":
                    comboxItemIndex = 2;
                    break;
            }
            return comboxItemIndex;
        }


        /// <summary>
        /// 锁定停靠
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            // The button text holds the lock state: clicking while it reads 显示 sets
            // m_PanelLockFlag and switches the text to 隐藏; clicking again clears the flag and
            // restores 显示.
            if (btnLock.Text == "显示")
            {
                m_PanelLockFlag = true;
                btnLock.Text = "隐藏";
            }
            else
            {
                m_PanelLockFlag = false;
                btnLock.Text = "显示";
            }
        }

        /// <summary>
        /// 进入停靠
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // The right panel collapses to 1 pixel and the divider label widens to 8 only while
            // m_PanelLockFlag is false; a locked panel keeps its width.
            if (m_PanelLockFlag == false)
            {
                RightPanel.Width = 1;
                PanelLineLabel.Width = 8;
            }
        }

        /// <summary>
        /// 离开停靠
        /// </summary>
        private void sLabelEx17_MouseEnter(object sender, EventArgs e)
        {
            // Entering this label always expands the right panel to 139 pixels and narrows the
            // divider to 1, whatever the lock flag.
            RightPanel.Width = 139;
            PanelLineLabel.Width = 1;
        }

        /// <summary>
        /// 进入停靠
        /// </summary>
        private void MouseEnter(object sender, EventArgs e)
        {
            // Same collapse rule as pictureBox1_MouseEnter: nothing changes while the panel is
            // locked.
            if (m_PanelLockFlag == false)
            {
                RightPanel.Width = 1;
                PanelLineLabel.Width = 8;
            }
        }

        /// <summary>
        /// 设置标签显示内容
        /// </summary>
        /// <param name="vRow"></param>
        private void SetMessage2Tab(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow vRow)
        {
            // Labels are reset to their captions first because every value below is appended with
            // +=; without the reset a second call would add a second value after the first.
            ClearMessage4Tab();
            this.lbRoomNo.Text += vRow.RoomNo;
            this.lbRoomType.Text += vRow.RoomTypeName;
            this.lbOnFloor.Text += vRow.OnFloor.ToString();
            this.lbbedcount.Text += vRow.BedsCount.ToString();
            this.lbBedtype.Text += vRow.BedStyle;
            // The rate type name is shown only for 已分配, 预住 and 在住 rooms and only when not null;
            // otherwise the label keeps its bare caption.
            if (vRow.Status == ((int)EnumRoomStatus.已分配) || vRow.Status == ((int)EnumRoomStatus.预住) || vRow.Status == ((int)EnumRoomStatus.在住))
            {
                if (!vRow.IsRoomRateTypeNameNull())
                {
                    this.lbRoomRateType.Text += vRow.RoomRateTypeName;
                }
            }

            // The rate is shown with two decimals: RoomRate first, then RackRate, then "0.00",
            // e.g. a null RoomRate and a RackRate of 288 gives 288.00.
            if (!vRow.IsRoomRateNull())
            {
                this.lbRoomRate.Text += vRow.RoomRate.ToString("0.00");
            }
            else if (!vRow.IsRackRateNull())
            {
                this.lbRoomRate.Text += vRow.RackRate.ToString("0.00");
            }
            else
            {
                this.lbRoomRate.Text += "0.00";
            }

            Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomFeaturesDataTable vFeaturesDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomFeaturesDataTable();

            // Feature names are joined with no separator; with no feature rows the remark label
            // keeps only its caption.
            vFeaturesDT = m_Room.GetRoomFeatures(vRow.RoomId);
            string strfeatures = "";
            if (vFeaturesDT.Rows.Count > 0)
            {
                foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomFeaturesRow d in vFeaturesDT)
                {
                    strfeatures = strfeatures + d.RoomFeature;

                }
                this.lbRemark.Text += strfeatures;
            }
            this.lbOutTel.Text += vRow.OutsidePhone;
            this.lbInterTel.Text += vRow.interPhone;
            // Description is appended only when not null.
            if (!vRow.IsDescriptionNull())
            {
                this.lbDep.Text += vRow.Description; 
            }
        }

        /// <summary>
        /// 清除标签内容
        /// </summary>
        private void ClearMessage4Tab()
        {
            // Each label is reset to the caption text that SetMessage2Tab appends to;
            // lbCustomerName is cleared outright and SetMessage2Tab does not refill it.
            lbRoomNo.Text = "房号:";
            lbRoomType.Text = "房类:";
            lbOnFloor.Text = "楼层:";
            lbBedtype.Text = "床型:";
            lbbedcount.Text = "床位:";
            lbInterTel.Text = "内线:";
            lbOutTel.Text = "外线:";
            lbRemark.Text = "特征:";
            lbDep.Text = "备注:";
            lbRoomRate.Text = "房价:";
            lbRoomRateType.Text = "房价类:";
            lbCustomerName.Text = "";
        }
    }
}
