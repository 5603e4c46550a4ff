/*
 * Handles mouse and drag-and-drop input on the room status list of FrmRoomsStatus. A double-click
 * switches on the room's freshly loaded status to start walk-in check-in, show a folio, check in a
 * reservation, clean a room or open repair, each gated by an entry in dicRoomStatusPerimt. A
 * right-click on empty space swaps in the display-style menu. Dragging an occupied, day-use or
 * reserved room starts a move drag. The drop handler then uses the source and target statuses to
 * change an occupied room, join rooms or move a reservation, asking the user and checking
 * permissions before it opens the matching dialog or calls m_Room.ChangeRoom4BLO.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.Empowerment;
using Obneza.Hotel.Reservation;
using V_RoomInventoryRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;
using RoomTypesRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow;
namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        /// <summary>
        /// Acts only when exactly one item is selected, and that item's Tag must be a
        /// V_RoomInventoryRow. Statuses without a case do nothing.
        /// </summary>
        private void MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView lv = (ListView)sender;
            if (lv.SelectedItems.Count == 1)
            {
                // The Tag row is kept in the shared field m_vRoomInventoryRow, which the folio
                // branches below read and recheck.
                m_vRoomInventoryRow = (V_RoomInventoryRow)lv.SelectedItems[0].Tag;
                EnumRoomStatus roomStatus;
                // The status used by the switch is reloaded from m_Room by room id rather than
                // taken from the Tag, so a list that has not been refreshed still leads to the
                // action for the stored status.
                V_RoomInventoryRow vRoomInventoryRow = m_Room.GetRoomInventoryByRoomId(m_vRoomInventoryRow.RoomId);
                roomStatus = (EnumRoomStatus)vRoomInventoryRow.Status;
                switch (roomStatus)
                {
                    case EnumRoomStatus.Vacant:
                      
                        // Walk-in check-in is opened with the freshly loaded row, not the Tag row.
                        if (dicRoomStatusPerimt[EnumEmpowerment.入住登记.ToString()])
                        {                         
                            OpenCheckInWalkIn(vRoomInventoryRow);
                        }
                        break;
                    case EnumRoomStatus.Occuied:
                        // The occupied and day-use cases run the same steps. They check the form's
                        // lvRoomStatus selection rather than the sender, call
                        // getVRoomInventoryRow, and show a folio only if m_vRoomInventoryRow is
                        // still occupied or day use.
                        if (lvRoomStatus.SelectedItems.Count == 1)
                        {
                            getVRoomInventoryRow();
                            if (m_vRoomInventoryRow.Status == (decimal)EnumRoomStatus.Occuied
                                || m_vRoomInventoryRow.Status == (decimal)EnumRoomStatus.DayUse)
                            {
                                // A room that is not a spell room has its master folio shown in
                                // FrmDisplayFolio, and a spell room goes to OpenFoliosBySpellRoom
                                // instead.
                                if (!m_vRoomInventoryRow.IsSpellRoom)
                                {
                                    // Takes the first row returned for the room's master folio id.
                                    AccountDataSet.V_GuestFoliosRow fr = mGuestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId)[0];
                                    FrmDisplayFolio frmDisplayFolio = new FrmDisplayFolio();
                                    // For a room in a registration group, the shared
                                    // m_btnUnEnabledList is cleared, given only SusPendAccount and
                                    // handed to the dialog. For other rooms no list is assigned.
                                    if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                                    {
                                        m_btnUnEnabledList.Clear();
                                        m_btnUnEnabledList.Add("SusPendAccount");
                                        frmDisplayFolio.BtnUnEnabledList = m_btnUnEnabledList;
                                    }
                                    frmDisplayFolio.VGuestFoliosRow = fr;
                                    frmDisplayFolio.VRoomInventoryRow = m_vRoomInventoryRow;
                                    // ShowDialog blocks until the folio window is closed.
                                    frmDisplayFolio.ShowDialog();
                                }
                                else
                                {
                                    OpenFoliosBySpellRoom(m_vRoomInventoryRow);
                                }
                            }
                        }
                        break;
                    case EnumRoomStatus.ResVacancy:
                        if (dicRoomStatusPerimt[EnumEmpowerment.入住登记.ToString()])
                        { 
                            // Reuses the context-menu command by simulating its click, so that
                            // menu item's own handler does the work.
                            reserveCheckInTSMenu.PerformClick();
                        }
                        break;
                    case EnumRoomStatus.Dirty: 
                        // Dirty rooms are gated by the literal key ConvertCleanRoom rather than an
                        // EnumEmpowerment name.
                        if (dicRoomStatusPerimt["ConvertCleanRoom"])
                        { 
                            mnuGoRoom2ClearRoom.PerformClick();
                        }
                        break; 
                    case EnumRoomStatus.DayUse:
                        if (lvRoomStatus.SelectedItems.Count == 1)
                        {
                            getVRoomInventoryRow();
                            if (m_vRoomInventoryRow.Status == (decimal)EnumRoomStatus.Occuied
                                || m_vRoomInventoryRow.Status == (decimal)EnumRoomStatus.DayUse)
                            {
                                if (!m_vRoomInventoryRow.IsSpellRoom)
                                {
                                    AccountDataSet.V_GuestFoliosRow fr = mGuestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId)[0];
                                    FrmDisplayFolio frmDisplayFolio = new FrmDisplayFolio();
                                    if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                                    {
                                        m_btnUnEnabledList.Clear();
                                        m_btnUnEnabledList.Add("SusPendAccount");
                                        frmDisplayFolio.BtnUnEnabledList = m_btnUnEnabledList;
                                    }
                                    frmDisplayFolio.VGuestFoliosRow = fr;
                                    frmDisplayFolio.VRoomInventoryRow = m_vRoomInventoryRow;
                                    frmDisplayFolio.ShowDialog();
                                }
                                else
                                {
                                    OpenFoliosBySpellRoom(m_vRoomInventoryRow);
                                }
                            }
                        }
                        break;
                    case EnumRoomStatus.ControlRoom:
                        // Rooms with ControlRoom status need the RepairRoom permission key before
                        // the repair menu command is triggered.
                        if (dicRoomStatusPerimt["RepairRoom"])
                        { 
                            //维修房的操作
                            RepairRoomMenuItem.PerformClick();
                        }
                        break;
                }

            }
        }

        /// <summary>
        /// Only a right-click with nothing selected swaps the list's context menu to
        /// DisplayStyleMenu. The menu item for the view already in use is disabled and the other is
        /// enabled, and with any other view neither item changes. Other clicks leave the current
        /// ContextMenuStrip in place.
        /// </summary>
        private void MouseDown(object sender, MouseEventArgs e)
        {
            ListView lv = (ListView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && lv.SelectedItems.Count==0)
            {
                lv.ContextMenuStrip = DisplayStyleMenu;
                if (lv.View == View.LargeIcon)
                {
                    menuItemBigImg.Enabled = false;
                    menuItemList.Enabled = true;
                }
                if (lv.View == View.Details)
                {
                    menuItemList.Enabled = false;
                    menuItemBigImg.Enabled = true;
                }
            }
          
        }

        /// <summary>
        /// Only a left-button drag of an occupied, day-use or reserved-vacant room starts a drag.
        /// The drag carries the ListViewItem itself, which the drop handler reads back by type.
        /// Multi-select is switched off for the duration so that the drag concerns a single room.
        /// </summary>
        private void ListViewItemDrag(object sender, ItemDragEventArgs e)
        {
            lvRoomStatus.MultiSelect = false;
            ListViewItem itm = (ListViewItem)e.Item;
            V_RoomInventoryRow vritm = (V_RoomInventoryRow)itm.Tag;
            if (e.Button == MouseButtons.Left)
            {
                if (vritm.Status == (decimal)EnumRoomStatus.Occuied || vritm.Status == (decimal)EnumRoomStatus.DayUse
                    || vritm.Status == (decimal)EnumRoomStatus.ResVacancy)
                {
                    ListViewItem lvItem = itm;
                    // This call has a DragDropEffects second argument, so it resolves to the
                    // inherited Control.DoDragDrop and not to this form's drop handler. It returns
                    // only when the drag ends, so MultiSelect is restored after the drop has been
                    // handled.
                    DoDragDrop(lvItem, System.Windows.Forms.DragDropEffects.Move);
                }
            }
            lvRoomStatus.MultiSelect = true;
        }

        /// <summary>
        /// Drop handler. It ignores drops on empty space, on the dragged item itself, or with an
        /// effect other than Move. It then tests the source status in this order: occupied or day
        /// use onto vacant changes room; occupied or day use onto occupied or day use joins rooms;
        /// reserved onto vacant or dirty moves the reservation; dirty onto vacant or dirty moves
        /// the reservation blocked on the dirty room. Any other combination does nothing.
        /// </summary>
        private void DoDragDrop(object sender, DragEventArgs e)
        {
            ListViewItem itmSource = (ListViewItem)(e.Data.GetData(typeof(System.Windows.Forms.ListViewItem)));
            // Drop coordinates arrive in screen terms and are converted to the list's client area
            // before the hit test.
            System.Drawing.Point itmPnt = lvRoomStatus.PointToClient(new System.Drawing.Point(e.X, e.Y));
            ListView lv = (ListView)sender;
            ListViewItem itmTarget = lv.GetItemAt(itmPnt.X, itmPnt.Y);
            if (itmTarget == null)
                return;
            V_RoomInventoryRow vritmTarget = (V_RoomInventoryRow)(itmTarget.Tag);
            V_RoomInventoryRow vritmSource = (V_RoomInventoryRow)(itmSource.Tag);
            if (!itmSource.Equals(itmTarget) && e.Effect == DragDropEffects.Move)
            {

                if ((vritmSource.Status == (decimal)EnumRoomStatus.Occuied || vritmSource.Status == (decimal)EnumRoomStatus.DayUse) && vritmTarget.Status == (decimal)EnumRoomStatus.Vacant)
                {
                    // Without the change-room permission the drop is ignored with no message. The
                    // return after this block ends the handler either way.
                    if (dicRoomStatusPerimt[EnumEmpowerment.入住后换房.ToString()])
                    {
                        // Refuses the change when the source is an hourly room and the target's
                        // room type has StopOpenHour set. For example, an hourly guest dropped on
                        // a vacant room of such a type gets a message and nothing moves.
                        foreach (RoomTypesRow rtr in m_RoomTypesDT)
                        {
                            if (rtr.Id == vritmTarget.RoomTypeId && rtr.StopOpenHour && vritmSource.IsHourRoom)
                            {
                                HshotelMessage.CheckInformationMessage("房类：" + rtr.RoomTypeName + "不能开钟点房，不能换房");
                                return;
                            }
                        }
                        // When this setting equals the string "1", CloseRoomCardResult must
                        // succeed for the source room first, and a false result cancels the
                        // change.
                        if (mSetting.IsResertCardBeforeCheckOut == "1")
                        {
                            //拉房强制读取房卡初始化时处理
                            if (!CloseRoomCardResult(1, vritmSource))
                            {
                                return;
                            }
                        }
                        // FrmChangeRoom receives only the two room ids, and the list is not
                        // refreshed here.
                        new FrmChangeRoom() { OldRoomId = ((V_RoomInventoryRow)itmSource.Tag).RoomId, NewRoomId = ((V_RoomInventoryRow)itmTarget.Tag).RoomId }.ShowDialog();
                    }
                    return;
                }
                else if ((vritmSource.Status == (decimal)EnumRoomStatus.Occuied || vritmSource.Status == (decimal)EnumRoomStatus.DayUse)
                    && (vritmTarget.Status == (decimal)EnumRoomStatus.Occuied || vritmTarget.Status == (decimal)EnumRoomStatus.DayUse))
                {
                    // To be joined, the source must be listed among the individual registration
                    // guests, which is tracked by isTemp, and must not belong to a group.
                    // Otherwise a message is shown and nothing is joined.
                    if (dicRoomStatusPerimt[EnumEmpowerment.房间联房.ToString()])
                    {
                        //确实联房，如果源目标(联目标)是散客房，则拖房类型是散客及单賬房，拖团体成员房也不行，另外用户操作时可能是团体跟散客或团体间操作
                        bool isTemp = false;
                        //是散客房间单帐房
                        if (!vritmSource.IsSpellRoom)
                        {
                            //检查是不是团体或散客
                            if (!vritmSource.IsRegistrationGroupIdNull())
                            {
                                // A non-spell source that has a registration group id is refused
                                // at once.
                                HshotelMessage.DeleteFaltMessage("房间" + vritmSource.RoomNo + "被团体占用，不能实现联房功能！");
                                return;
                            }
                            //拖的是散客，需要确定散客不能联入正团联房段，此时放的目标不能为团体，及联房段不能再次联目标房的团体号
                            ////获取联入房与联目标房条件：拖的是散客或联房段  
                            CheckInDataSet.V_RegistrationGuestsDataTable covRGDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
                            covRGDT = m_RegistrationForm.GetIndividualRegistrationGuests();
                            // isTemp becomes true only if some individual registration guest row
                            // has the source room number.
                            if (covRGDT.Rows.Count > 0)
                            {
                                foreach (CheckInDataSet.V_RegistrationGuestsRow vrgr in covRGDT)
                                {
                                    if (vrgr.RoomNo == vritmSource.RoomNo)
                                    {
                                        isTemp = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            bool sisSpellRoomsByRoomId = false;
                            // For a spell-room source, the flag is set if any row in m_vRoomDT
                            // with the source room number has no group id. The loop does not stop
                            // at the first match, but the result is the same.
                            foreach (V_RoomInventoryRow vrir in m_vRoomDT)
                            {
                                if (vrir.RoomNo == vritmSource.RoomNo && vrir.IsRegistrationGroupIdNull())
                                {
                                    sisSpellRoomsByRoomId = true;
                                }
                            }
                            if (!sisSpellRoomsByRoomId)
                            {
                                HshotelMessage.DeleteFaltMessage("房间" + vritmSource.RoomNo + "被团体占用，不能实现联房功能！");
                                return;
                            }
                            //拖的是散客，需要确定散客不能联入正团联房段
                            CheckInDataSet.V_RegistrationGuestsDataTable covRGDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
                            covRGDT = m_RegistrationForm.GetIndividualRegistrationGuests();
                            if (covRGDT.Rows.Count > 0)
                            {
                                foreach (CheckInDataSet.V_RegistrationGuestsRow vrgr in covRGDT)
                                {
                                    if (vrgr.RoomNo == vritmSource.RoomNo)
                                    {
                                        isTemp = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (!isTemp)
                        {
                            HshotelMessage.DeleteFaltMessage("房间" + vritmSource.RoomNo + "已联房，不能联入其它房间！");
                            return;
                        }
                        // A drop onto another item that shows the same room number ends with no
                        // action.
                        if (vritmTarget.RoomNo == vritmSource.RoomNo)
                        {
                            return;
                        }



                        //该处理用于，选择的房要联或添加进的房为单独散客帐
                        if (!vritmTarget.IsSpellRoom)
                        {
                            // With no group id on the target, the source is combined into the
                            // target's master folio through FrmCombineRooms. With a group id, the
                            // source becomes a member of that group through
                            // FrmConvertGuestsAndMembers, and hourly rooms may not join a group.
                            if (vritmTarget.IsRegistrationGroupIdNull())
                            { 
                                    AccountDataSet.V_GuestFoliosRow fr = mGuestFolio.GetFolio(vritmTarget.MasterFolioId)[0];
                                    new FrmCombineRooms()
                                    {
                                        m_VGuestFoliosRow = fr,
                                        TargetRoom = vritmTarget.RoomNo,
                                        RoomNo = vritmSource.RoomNo
                                    }.ShowDialog();
                            }
                            else
                            { 
                                    if (vritmSource.IsHourRoom)
                                    {
                                        HshotelMessage.DeleteFaltMessage("钟点房不能作为团体成员联入到团体！");
                                        return;
                                    } 
                                    new FrmConvertGuestsAndMembers()
                                    {
                                        RoomNo = vritmSource.RoomNo,
                                        GroupId = vritmTarget.RegistrationGroupId
                                    }.ShowDialog(); 
                            }
                        }
                        else
                        {
                            //复杂根据房间加团体退出判断,选择的房为散客帐
                            bool sisSpellRoomsByRoomId = false;
                            // For a spell-room target the same kind of scan decides: any row for
                            // the target room number without a group id means combine, and none
                            // means convert into the target's group.
                            foreach (V_RoomInventoryRow vrir in m_vRoomDT)
                            {
                                if (vrir.RoomNo == vritmTarget.RoomNo && vrir.IsRegistrationGroupIdNull())
                                {
                                    sisSpellRoomsByRoomId = true;
                                }
                            }

                            if (sisSpellRoomsByRoomId)
                            {
                                AccountDataSet.V_GuestFoliosRow fr = mGuestFolio.GetFolio(vritmTarget.MasterFolioId)[0];
                                new FrmCombineRooms()
                                {
                                    m_VGuestFoliosRow = fr,
                                    TargetRoom = vritmTarget.RoomNo,
                                    RoomNo = vritmSource.RoomNo
                                }.ShowDialog();
                            }
                            else
                            { 
                                    if (vritmSource.IsHourRoom)
                                    {
                                        HshotelMessage.DeleteFaltMessage("钟点房不能作为团体成员联入到团体！");
                                        return;
                                    } 
                                    new FrmConvertGuestsAndMembers()
                                    {
                                        RoomNo = vritmSource.RoomNo,
                                        GroupId = vritmTarget.RegistrationGroupId
                                    }.ShowDialog(); 
                            }
                        } 
                    }
                    return;
                }
                else if (vritmSource.Status == (decimal)EnumRoomStatus.ResVacancy)
                {
                    // A reservation moves only onto a vacant or dirty room. The confirmation comes
                    // before the room-type check, so a user may confirm and still be refused
                    // because the types differ.
                    if (vritmTarget.Status == (decimal)EnumRoomStatus.Vacant || vritmTarget.Status == (decimal)EnumRoomStatus.Dirty)
                    {
                        if (!HshotelMessage.DeleteQueryMessage("确实要预订换房吗?"))
                        {
                            return;
                        }
                        if (vritmTarget.RoomTypeId != vritmSource.RoomTypeId)
                        {
                            HshotelMessage.CheckInformationMessage("房类不同，预订不能换房");
                            return;
                        }
                        // Loads every booking already blocked on the target room so that date
                        // overlaps can be checked.
                        ReserveDataSet.BlockedRoomsDataTable mdtBlockedRooms = m_Reserve.GetBlockRooms(vritmTarget.RoomNo);
                        if (mdtBlockedRooms.Rows.Count > 0)
                        {
                            foreach (ReserveDataSet.BlockedRoomsRow br in mdtBlockedRooms)
                            {
                                // A conflict is any booking on the target whose stay overlaps
                                // the source's arrival to departure, both dates included.
                                // Only the first conflict is shown. If the user confirms it, the
                                // move continues.
                                if (br.ArrivalDate <= vritmSource.DepartureDate && br.DepartureDate >= vritmSource.ArrivalDate)
                                {
                                    if (!HshotelMessage.DeleteQueryMessage("房间" + br.RoomNo + "在" + br.ArrivalDate.ToString("yyyy-MM-dd") + "至" + br.DepartureDate.ToString("yyyy-MM-dd") + "有预订，预订冲突，是否换房"))
                                    {
                                        return;
                                    }
                                    break;
                                }
                            }
                        }
                        // The card check and ChangeRoom4BLO share one try block, so an exception
                        // from either shows its message and skips Refurbish.
                        try
                        {
                            if (mSetting.IsResertCardBeforeCheckOut == "1")
                            {
                                //拉房强制读取房卡初始化时处理
                                if (!CloseRoomCardResult(1, vritmSource))
                                {
                                    return;
                                }
                            }
                            // This branch passes null as the third argument, whereas the
                            // dirty-room branch passes the first blocked-room row of the source.
                            m_Room.ChangeRoom4BLO(vritmSource, vritmTarget, null);
                        }
                        catch (Exception ex)
                        {
                            HshotelMessage.CheckInformationMessage(ex.Message);
                            return;
                        }
                        // Refurbish runs only after the move has succeeded.
                        Refurbish();
                    }

                }
                else if (vritmSource.Status == (decimal)EnumRoomStatus.Dirty)
                {
                    if (vritmTarget.Status == (decimal)EnumRoomStatus.Vacant || vritmTarget.Status == (decimal)EnumRoomStatus.Dirty)
                    {
                        // A dirty source is treated as a reservation move only if this lookup by
                        // room number returns rows, and with none the drop does nothing. The
                        // result is kept in the field mdtVBlockedrooms, and its first row supplies
                        // both the dates and the row handed to ChangeRoom4BLO.
                        mdtVBlockedrooms = m_Reserve.GetV_BlockedRoomsByRoomNoAndArrivateDate4ListViewRoomStatus(vritmSource.RoomNo);
                        if (mdtVBlockedrooms.Rows.Count > 0)
                        {
                            if (!HshotelMessage.DeleteQueryMessage("确实要预订换房吗?"))
                            {
                                return;
                            }
                            if (vritmTarget.RoomTypeId != vritmSource.RoomTypeId)
                            {
                                HshotelMessage.CheckInformationMessage("房类不同，预订不能换房");
                                return;
                            }
                            ReserveDataSet.BlockedRoomsDataTable mdtBlockedRooms = m_Reserve.GetBlockRooms(vritmTarget.RoomNo);
                            if (mdtBlockedRooms.Rows.Count > 0)
                            {
                                foreach (ReserveDataSet.BlockedRoomsRow br in mdtBlockedRooms)
                                {
                                    // Uses the same inclusive overlap test as the reserved branch,
                                    // but against the first blocked row's dates. A booking from
                                    // day 3 to day 5 and a blocked stay from day 5 to day 8 give 3
                                    // <= 8 and 5 >= 5, so the booking counts as a conflict.
                                    if (br.ArrivalDate <= mdtVBlockedrooms[0].DepartureDate && br.DepartureDate >= mdtVBlockedrooms[0].ArrivalDate)
                                    {
                                        if (!HshotelMessage.DeleteQueryMessage("房间" + br.RoomNo + "在" + br.ArrivalDate.ToString("yyyy-MM-dd") + "至" + br.DepartureDate.ToString("yyyy-MM-dd") + "有预订，预订冲突，是否换房"))
                                        {
                                            return;
                                        }
                                        break;
                                    }
                                }
                            }
                            try
                            {
                                if (mSetting.IsResertCardBeforeCheckOut == "1")
                                {
                                    //拉房强制读取房卡初始化时处理
                                    if (!CloseRoomCardResult(1, vritmSource))
                                    {
                                        return;
                                    }
                                }
                                // Unlike the reserved-room branch, this call passes the source's
                                // blocked-room row so the move concerns that booking.
                                m_Room.ChangeRoom4BLO(vritmSource, vritmTarget, mdtVBlockedrooms[0]);
                            }
                            catch (Exception ex)
                            {
                                HshotelMessage.CheckInformationMessage(ex.Message);
                                return;
                            }
                            Refurbish();
                        }
                    }
                }
            }
        }
    } 
}
