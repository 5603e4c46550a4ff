/*
 * Handles mouse and keyboard input on the grid of RoomStatusPanel tiles in this room status form.
 * Dragging one selected room onto another does one of four things, chosen by the two rooms'
 * statuses and by permission flags in dicRoomStatusPerimt: it moves a guest, moves a reservation,
 * combines two occupied rooms, or moves a BLO or reserved VD room. A left press followed by a
 * release over another panel selects a rectangle of panels, and a double click or Enter opens one
 * room's window. Other keys open a keyboard form whose callback finds a room by number, switching
 * building tabs when needed. FlPanel.SelectedItems is the selection that all of these read or
 * replace, IsSpellRoom4Message reloads the m_vRoomDT table that the drag and search paths read,
 * and BeginX and BeginY must be set by a press before a release uses them.
 */
namespace Obneza.Hotel
{
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.HotelDAL;

public partial class FrmRoomsStatus4Panel : Form
{
    /// <summary>
    /// Handles the drop after a room image is dragged. The single selected room is the source, and
    /// the room under the pointer is the target. Every path that changes data either opens a modal
    /// dialog or calls the data layer. The move paths end with Refurbish so the panels show the new
    /// state; the combine dialogs are not followed by it.
    /// </summary>
    private void RoomStatusPanelRoomImage_MouseUp(object sender, MouseEventArgs e)
    {
        // e is relative to the picture box, while GetChildAtPoint below reads client coordinates
        // of the flow panel three levels up. The sum only finds the right panel when MouseX and
        // MouseY hold the offset between the two.
        Point point = new Point(e.X + this.MouseX, e.Y + this.MouseY);
        // The handler needs the ancestor three levels up to act as the flow panel; without it the
        // drop is ignored.
        if (((PictureBox) sender).Parent.Parent.Parent == null)
        {
            return;
        }
        RoomStatusPanel childAtPoint = (RoomStatusPanel) ((FlowLayoutPanel) ((PictureBox) sender).Parent.Parent.Parent).GetChildAtPoint(point);
        // Dropping on empty space between panels gives null and ends the handler.
        if (childAtPoint == null)
        {
            return;
        }
        CommonInfo4HotelDataSet.V_RoomInventoryRow vRoomInventoryRow = childAtPoint.VRoomInventoryRow;
        // A panel with no inventory row has no room to act on.
        if (vRoomInventoryRow == null)
        {
            return;
        }

        // The catch at the end turns any exception in here, including a missing permission key or
        // an empty folio result, into one "status changed" message followed by Refurbish.
        try
        {
            // Only a left-button drop with exactly one selected room acts. A drop with another
            // button, or with several rooms selected, falls through with no effect.
            if ((this.FlPanel.SelectedItems.Count == 1) && (e.Button == MouseButtons.Left))
            {
                // Dropping the room back on itself does nothing.
                if (this.FlPanel.SelectedItems[0].VRoomInventoryRow.RoomNo == vRoomInventoryRow.RoomNo)
                {
                    return;
                }
                // The source comes from the selection rather than from sender; the event only
                // supplies the target.
                CommonInfo4HotelDataSet.V_RoomInventoryRow moveVRoomInventoryRow = this.FlPanel.SelectedItems[0].VRoomInventoryRow;
                // Both source states OC and OD take the same move or combine path. A
                // change here must keep them paired, as they are in the target test further down.
                if ((moveVRoomInventoryRow.Status == (int)EnumRoomStatus.OC) || (moveVRoomInventoryRow.Status == (int)EnumRoomStatus.OD))
                {
                    // The target must be VC for a move. Any other target status goes to
                    // the combine branch.
                    if (vRoomInventoryRow.Status == (int)EnumRoomStatus.VC)
                    {
                        // Without the 保留单间换房 permission a drop on a VC room does nothing, and no
                        // message is shown.
                        if (this.dicRoomStatusPerimt[EnumEmpowerment.保留单间换房.ToString()])
                        {
                            // Looks up today's blocked-room rows for the source room. When any
                            // exist, the user is first offered to move that reservation; declining
                            // falls through to the ordinary guest room change below.
                            ReserveDataSet.BlockedRoomsDataTable blockedRoomsStatus1ByRoomNoToday = this.m_Reserve.GetBlockedRoomsStatus1ByRoomNoToday(moveVRoomInventoryRow.RoomNo);
                            if (blockedRoomsStatus1ByRoomNoToday.Rows.Count > 0)
                            {
                                // Answering yes always ends the handler at the return after this
                                // block, whether the reservation moved, the types differed or the
                                // update failed.
                                if (
                                    HshotelMessage.DeleteQueryMessage("是否把当前房间的预订换到同房类的其它空闲房间?"))
                                {
                                    // A reservation can only move to a target with the same
                                    // RoomTypeId.
                                    if (moveVRoomInventoryRow.RoomTypeId != vRoomInventoryRow.RoomTypeId)
                                    {
                                        HshotelMessage.CheckInformationMessage("预订换房，请保证房类相同");
                                    }
                                    else
                                    {
                                        // Only the first returned row is pointed at the target
                                        // room, even if several were found; the whole table is
                                        // then written back.
                                        blockedRoomsStatus1ByRoomNoToday[0].RoomNo = vRoomInventoryRow.RoomNo;
                                        try
                                        {
                                            this.m_Reserve.UpDataBlockedRooms(blockedRoomsStatus1ByRoomNoToday);
                                            // Refurbish runs only after a successful update; a
                                            // failure shows a message instead.
                                            Refurbish();
                                        }
                                        catch (Exception )
                                        {
                                            HshotelMessage.CheckInformationMessage("预订换房失败！");
                                        }
                                    }
                                    return;
                                }
                                // Reached when the user declines the reservation move. A target
                                // whose room type has StopOpenHour set refuses hour rooms, so an
                                // hour-room guest cannot be moved into it.
                                foreach (CommonInfo4HotelDataSet.RoomTypesRow roomTypeRow in this.m_RoomTypesDT)
                                {
                                    if ((roomTypeRow.Id == vRoomInventoryRow.RoomTypeId) && roomTypeRow.StopOpenHour && moveVRoomInventoryRow.IsHourRoom)
                                    {
                                        HshotelMessage.CheckInformationMessage("房类：" + roomTypeRow.RoomTypeName + "不能开钟点房，不能换房");
                                        return;
                                    }
                                }

                                // With the setting at "1", the source room's card is closed first.
                                // A false result from CloseRoomCardResult cancels the move before
                                // any dialog opens.
                                if (this.mSetting.IsResertCardBeforeCheckOut == "1")
                                {
                                    if (!CloseRoomCardResult(1, moveVRoomInventoryRow)) return;
                                }

                                // FrmChangeRoom receives both room ids and carries out the change.
                                // Refurbish follows whatever the dialog's outcome, since its
                                // result is not checked.
                                FrmChangeRoom frmChangeRoom = new FrmChangeRoom();
                                frmChangeRoom.OldRoomId = moveVRoomInventoryRow.RoomId;
                                frmChangeRoom.NewRoomId = vRoomInventoryRow.RoomId;
                                frmChangeRoom.ShowDialog();
                                Refurbish();
                            }
                            else
                            {
                                // Same checks and dialog as the declined-reservation path above,
                                // used when the source has no blocked-room row today; the two
                                // copies need to stay alike.
                                foreach (CommonInfo4HotelDataSet.RoomTypesRow roomTypeRow in this.m_RoomTypesDT)
                                {
                                    if ((roomTypeRow.Id == vRoomInventoryRow.RoomTypeId) && roomTypeRow.StopOpenHour &&
                                        moveVRoomInventoryRow.IsHourRoom)
                                    {
                                        HshotelMessage.CheckInformationMessage("房类：" + roomTypeRow.RoomTypeName + "不能开钟点房，不能换房");
                                        return;
                                    }
                                }
                                if (this.mSetting.IsResertCardBeforeCheckOut == "1")
                                {
                                    if (!CloseRoomCardResult(1, moveVRoomInventoryRow)) return;
                                }

                                FrmChangeRoom frmChangeRoom = new FrmChangeRoom();
                                frmChangeRoom.OldRoomId = moveVRoomInventoryRow.RoomId;
                                frmChangeRoom.NewRoomId = vRoomInventoryRow.RoomId;
                                frmChangeRoom.ShowDialog();
                                Refurbish();
                            }
                        }
                    }
                    else
                    {
                        // Set when a guest of the source room appears among the individual
                        // registration guests. If it stays false, the combine is blocked.
                        bool hasIndividualGuest = false;
                        // Combining is allowed only between two rooms that are OC or OD.
                        if ((vRoomInventoryRow.Status == (int)EnumRoomStatus.OC) || (vRoomInventoryRow.Status == (int)EnumRoomStatus.OD))
                        {
                            // Without the 两个房间联房 permission nothing happens and no message is
                            // shown.
                            if (this.dicRoomStatusPerimt[EnumEmpowerment.两个房间联房.ToString()])
                            {
                                CheckInDataSet.V_RegistrationGuestsDataTable registrationGuests;
                                // The source is tested in one of two ways. A room without
                                // IsSpellRoom set is refused when its own row carries a group id.
                                // A room with it set is refused only when every inventory row for
                                // its room number carries one.
                                if (!moveVRoomInventoryRow.IsSpellRoom)
                                {
                                    if (!moveVRoomInventoryRow.IsRegistrationGroupIdNull())
                                    {
                                        HshotelMessage.DeleteFaltMessage("房间" + moveVRoomInventoryRow.RoomNo + "被团体占用，不能实现联房功能！");
                                        return;
                                    }

                                    // The freshly built table is replaced at once by the query
                                    // result, and only the result is used.
                                    registrationGuests = new CheckInDataSet.V_RegistrationGuestsDataTable();
                                    registrationGuests = this.m_RegistrationForm.GetIndividualRegistrationGuests();
                                    if (registrationGuests.Rows.Count > 0)
                                    {
                                        // Looks for any individual guest registered to the source
                                        // room number; the first match is enough.
                                        foreach (CheckInDataSet.V_RegistrationGuestsRow guestRow in registrationGuests)
                                        {
                                            if (guestRow.RoomNo == moveVRoomInventoryRow.RoomNo)
                                            {
                                                hasIndividualGuest = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    bool hasNonGroupRow = false;
                                    // Scans the whole of m_vRoomDT. One row of the source room
                                    // without a group id is enough to pass, so the loop finds the
                                    // same answer whether or not it stops early.
                                    foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow occupantRow in this.m_vRoomDT)
                                    {
                                        if ((occupantRow.RoomNo == moveVRoomInventoryRow.RoomNo) && occupantRow.IsRegistrationGroupIdNull())
                                        {
                                            hasNonGroupRow = true;
                                        }
                                    }
                                    if (!hasNonGroupRow)
                                    {
                                        HshotelMessage.DeleteFaltMessage("房间" + moveVRoomInventoryRow.RoomNo + "被团体占用，不能实现联房功能！");
                                        return;
                                    }

                                    registrationGuests = new CheckInDataSet.V_RegistrationGuestsDataTable();
                                    registrationGuests = this.m_RegistrationForm.GetIndividualRegistrationGuests();
                                    if (registrationGuests.Rows.Count > 0)
                                    {
                                        foreach (CheckInDataSet.V_RegistrationGuestsRow guestRow in registrationGuests)
                                        {
                                            if (guestRow.RoomNo == moveVRoomInventoryRow.RoomNo)
                                            {
                                                hasIndividualGuest = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // A source with no individual guest of its own is reported as
                                // already combined and cannot be joined to another room.
                                if (!hasIndividualGuest)
                                {
                                    HshotelMessage.DeleteFaltMessage("房间" + moveVRoomInventoryRow.RoomNo + "已联房，不能联入其它房间！");
                                    return;
                                }
                                if (vRoomInventoryRow.RoomNo != moveVRoomInventoryRow.RoomNo)
                                {
                                    // The target decides which dialog opens. A target without a
                                    // group id is combined with the source through
                                    // FrmCombineRooms. A group target takes the source's guests
                                    // into its group through FrmConvertGuestsAndMembers.
                                    if (!vRoomInventoryRow.IsSpellRoom)
                                    {
                                        if (vRoomInventoryRow.IsRegistrationGroupIdNull())
                                        {
                                            // Index 0 needs GetFolio to return at least one folio
                                            // for the target's MasterFolioId. An empty result
                                            // throws and ends in the outer catch's message.
                                            AccountDataSet.V_GuestFoliosRow targetFolioRow = this.m_guestFolio.GetFolio(
                                                vRoomInventoryRow.MasterFolioId)[0];
                                            FrmCombineRooms frmCombineRooms = new FrmCombineRooms();
                                            frmCombineRooms.m_VGuestFoliosRow = targetFolioRow;
                                            frmCombineRooms.TargetRoom = vRoomInventoryRow.RoomNo;
                                            frmCombineRooms.RoomNo = moveVRoomInventoryRow.RoomNo;
                                            // Neither combine dialog is followed by Refurbish, so
                                            // the panels keep their old state until a later
                                            // refresh.
                                            frmCombineRooms.ShowDialog();
                                        }
                                        else
                                        {
                                            // An hour room cannot join a group, so it is refused
                                            // before the conversion dialog opens.
                                            if (moveVRoomInventoryRow.IsHourRoom)
                                            {
                                                HshotelMessage.DeleteFaltMessage("钟点房不能作为团体成员联入到团体！");
                                                return;
                                            }
                                            FrmConvertGuestsAndMembers frmConvertGuestsAndMembers = new FrmConvertGuestsAndMembers();
                                            frmConvertGuestsAndMembers.RoomNo = moveVRoomInventoryRow.RoomNo;
                                            frmConvertGuestsAndMembers.GroupId = vRoomInventoryRow.RegistrationGroupId;
                                            frmConvertGuestsAndMembers.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        // Same rule as the source scan above, now for the target
                                        // room. Any row of the target room with no group id makes
                                        // it a non-group target and leads to FrmCombineRooms.
                                        bool hasNonGroupRow = false;
                                        foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow occupantRow in this.m_vRoomDT)
                                        {
                                            if ((occupantRow.RoomNo == vRoomInventoryRow.RoomNo) &&
                                                occupantRow.IsRegistrationGroupIdNull())
                                            {
                                                hasNonGroupRow = true;
                                            }
                                        }
                                        if (hasNonGroupRow)
                                        {
                                            AccountDataSet.V_GuestFoliosRow targetFolioRow =
                                                this.m_guestFolio.GetFolio(vRoomInventoryRow.MasterFolioId)[0];
                                            FrmCombineRooms frmCombineRooms = new FrmCombineRooms();
                                            frmCombineRooms.m_VGuestFoliosRow = targetFolioRow;
                                            frmCombineRooms.TargetRoom = vRoomInventoryRow.RoomNo;
                                            frmCombineRooms.RoomNo = moveVRoomInventoryRow.RoomNo;
                                            frmCombineRooms.ShowDialog();
                                        }
                                        else
                                        {
                                            if (moveVRoomInventoryRow.IsHourRoom)
                                            {
                                                HshotelMessage.DeleteFaltMessage("钟点房不能作为团体成员联入到团体！");
                                                return;
                                            }
                                            FrmConvertGuestsAndMembers frmConvertGuestsAndMembers = new FrmConvertGuestsAndMembers();
                                            frmConvertGuestsAndMembers.RoomNo = moveVRoomInventoryRow.RoomNo;
                                            frmConvertGuestsAndMembers.GroupId = vRoomInventoryRow.RegistrationGroupId;

                                            frmConvertGuestsAndMembers.ShowDialog();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // BLO sources are moved through ChangeRoom4BLO, which needs a target with
                    // state VC or VD.
                    if (moveVRoomInventoryRow.Status == (int)EnumRoomStatus.BLO)
                    {
                        // A BLO source dropped on a target with any other status does nothing.
                        if ((vRoomInventoryRow.Status == (int)EnumRoomStatus.VC) || (vRoomInventoryRow.Status == (int)EnumRoomStatus.VD))
                        {
                            // The confirmation comes before the type check, so a type mismatch is
                            // only reported after the user says yes.
                            if (!HshotelMessage.DeleteQueryMessage("确实要预订换房吗?"))
                            {
                                return;
                            }
                            if (vRoomInventoryRow.RoomTypeId != moveVRoomInventoryRow.RoomTypeId)
                            {
                                HshotelMessage.CheckInformationMessage("房类不同，预订不能换房");
                                return;
                            }

                            // The blocked rooms are fetched for the target room, so the clash test
                            // below compares the target's existing bookings with the source's
                            // stay.
                            ReserveDataSet.BlockedRoomsDataTable blockRooms = this.m_Reserve.GetBlockRooms(vRoomInventoryRow.RoomNo);
                            if (blockRooms.Rows.Count > 0)
                            {
                                foreach (ReserveDataSet.BlockedRoomsRow blockedRoomRow in blockRooms)
                                {
                                    // A block clashes when its stay overlaps the source's
                                    // arrival to departure, both ends inclusive. For example,
                                    // with a stay from the 3rd to the 5th, a block from the 1st
                                    // to the 3rd or arriving on the 5th clashes and one arriving
                                    // on the 6th does not. Only the first clash is shown, and
                                    // confirming it goes ahead regardless of any others.
                                    if ((blockedRoomRow.ArrivalDate <= moveVRoomInventoryRow.DepartureDate) &&
                                        (blockedRoomRow.DepartureDate >= moveVRoomInventoryRow.ArrivalDate))
                                    {
                                        if (
                                            !HshotelMessage.DeleteQueryMessage(string.Concat(
                                                new object[]
                                                    {
                                                        "房间", blockedRoomRow.RoomNo, "在", blockedRoomRow.ArrivalDate.ToString("yyyy-MM-dd"),
                                                        "至", blockedRoomRow.DepartureDate.ToString("yyyy-MM-dd"), "有预订，预订冲突，是否换房"
                                                    })))
                                        {
                                            return;
                                        }
                                        break;
                                    }
                                }
                            }
                            // The card close and the data-layer call share one try. Any exception
                            // is shown by its message and ends the handler without Refurbish.
                            try
                            {
                                if (this.mSetting.IsResertCardBeforeCheckOut == "1")
                                {
                                    if (!CloseRoomCardResult(1, moveVRoomInventoryRow)) return;
                                }
                                // The BLO path passes null as the third argument, whereas the
                                // reserved VD path below passes mdrowVBlockedRooms.
                                this.m_Room.ChangeRoom4BLO(moveVRoomInventoryRow, vRoomInventoryRow, null);
                            }
                            catch (Exception exception)
                            {
                                HshotelMessage.CheckInformationMessage(exception.Message);
                                return;
                            }
                            // Reached only when ChangeRoom4BLO returned without an exception.
                            Refurbish();
                        }
                    }
                    // This is not an else of the BLO branch, but a VD source can never
                    // match it. The clash window here comes from mdrowVBlockedRooms rather than
                    // from the source row.
                    if ((moveVRoomInventoryRow.Status == (int)EnumRoomStatus.VD) && this.FindRserveRoomToday(moveVRoomInventoryRow.RoomNo))
                    {
                        // Same confirm-then-type order as the BLO path. No target status is
                        // checked here, only the room type.
                        if (!HshotelMessage.DeleteQueryMessage("确实要预订换房吗?")) return;
                        if (vRoomInventoryRow.RoomTypeId != moveVRoomInventoryRow.RoomTypeId)
                        {
                            HshotelMessage.CheckInformationMessage("房类不同，预订不能换房");
                            return;
                        }

                        ReserveDataSet.BlockedRoomsDataTable blockRooms = this.m_Reserve.GetBlockRooms(vRoomInventoryRow.RoomNo);
                        if (blockRooms.Rows.Count > 0)
                        {
                            foreach (ReserveDataSet.BlockedRoomsRow blockedRoomRow in blockRooms)
                            {
                                // Same inclusive overlap rule as the BLO path, measured against
                                // mdrowVBlockedRooms. Again only the first clash is asked about.
                                if ((blockedRoomRow.ArrivalDate <= this.mdrowVBlockedRooms.DepartureDate) &&
                                    (blockedRoomRow.DepartureDate >= this.mdrowVBlockedRooms.ArrivalDate))
                                {
                                    if (
                                        !HshotelMessage.DeleteQueryMessage(string.Concat(
                                            new object[]
                                                {
                                                    "房间", blockedRoomRow.RoomNo, "在", blockedRoomRow.ArrivalDate.ToString("yyyy-MM-dd"),
                                                    "至", blockedRoomRow.DepartureDate.ToString("yyyy-MM-dd"), "有预订，预订冲突，是否换房"
                                                })))
                                    {
                                        return;
                                    }
                                    break;
                                }
                            }
                        }
                        try
                        {
                            if (this.mSetting.IsResertCardBeforeCheckOut == "1")
                            {
                                if (!CloseRoomCardResult(1, moveVRoomInventoryRow)) return;
                            }
                            // FindRserveRoomToday runs again for the source room right before
                            // mdrowVBlockedRooms is passed on; its return value is not used here.
                            this.FindRserveRoomToday(moveVRoomInventoryRow.RoomNo);
                            // Unlike the BLO path, the reservation row is handed over along
                            // with the two rooms.
                            this.m_Room.ChangeRoom4BLO(moveVRoomInventoryRow, vRoomInventoryRow, this.mdrowVBlockedRooms);
                        }
                        catch (Exception exception)
                        {
                            HshotelMessage.CheckInformationMessage(exception.Message);
                            return;
                        }
                        Refurbish();
                    }
                }
            }
        }
        catch
        {
            // Asks the user to repeat the operation, and Refurbish reloads the panels.
            HshotelMessage.CheckInformationMessage("房间状态已发生变化，请重新操作");
            Refurbish();
        }
    }

    /// <summary>
    /// Records where a drag-select starts: the top-left of the pressed panel in its parent's
    /// coordinates. Only a left press records it; other buttons leave the earlier BeginX and BeginY
    /// in place.
    /// </summary>
    private void RoomStatusPanel_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            this.FlPanel.Flp.Focus();
            Point point = new Point(((RoomStatusPanel) sender).Left, ((RoomStatusPanel) sender).Top);
            this.BeginX = point.X;
            this.BeginY = point.Y;
        }
    }

    /// <summary>
    /// Completes a rectangle selection started in RoomStatusPanel_MouseDown and reads the BeginX
    /// and BeginY set there. It runs for any button, so a release of another button uses the last
    /// left press's start.
    /// </summary>
    private void RoomStatusPanel_MouseUp(object sender, MouseEventArgs e)
    {
        // e is relative to the pressed panel, so adding its recorded top-left gives the pointer
        // position in the parent, which is what GetChildAtPoint expects.
        Point point = new Point(e.X + this.BeginX, e.Y + this.BeginY);
        RoomStatusPanel childAtPoint = (RoomStatusPanel) ((RoomStatusPanel) sender).Parent.GetChildAtPoint(point);
        if (childAtPoint == null)
        {
            return;
        }
        // The far corner is the drop panel's position.
        this.EndX = childAtPoint.Left;
        this.EndY = childAtPoint.Top;
        // Adds every panel whose top-left lies inside the rectangle from the start panel to the
        // drop panel, edges included, and paints it red. For example, a start at (100, 50) and a
        // drop panel at (300, 150) select panels with Left 100 to 300 and Top 50 to 150. Dragging
        // up or left makes the end smaller than the start, so nothing matches. The selection is
        // not cleared first, so earlier selections stay.
        foreach (RoomStatusPanel panel in this.FlPanel.Flp.Controls)
        {
            if ((((panel.Top >= this.BeginY) && (panel.Top <= this.EndY)) && (panel.Left >= this.BeginX)) &&
                (panel.Left <= this.EndX))
            {
                this.FlPanel.SelectedItems.Add(panel);
                panel.BackColor = Color.Red;
            }
        }
    }

    /// <summary>
    /// Works only for a row with IsSpellRoom set. For each other occupant of the same room in the
    /// given status, it appends a block to lbMessage: names, contacts, rate, stay dates, balance,
    /// borrowed goods, source channel and remark. Occupants whose guest name equals the passed
    /// row's are skipped, so the passed guest is not listed again.
    /// </summary>
    private void IsSpellRoom4Message(CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRowTemp,
                                     EnumRoomStatus roomStatus)
    {
        string balance = "";
        // These tip fields are reset for every call, but mcompanyName4Tip is reset only inside the
        // branch below, so for other rooms it keeps its previous value.
        this.mtel4Tip = "";
        this.mComeFrom = "";
        if (!m_vRoomInventoryRowTemp.IsIsSpellRoomNull() && m_vRoomInventoryRowTemp.IsSpellRoom)
        {
            this.mcompanyName4Tip = "";
            // Replaces m_vRoomDT with a fresh load. The drag-drop and room-number search read this
            // same field, so afterwards they see the reloaded table.
            this.m_vRoomDT = this.m_Room.GetRoomInventory();
            bool matched = false;
            string priceValue = "";
            // The loop assumes the rows of one room are adjacent. After the first listed occupant,
            // the next row that fails the room and status test ends the method. A matching row
            // with the same guest name does not set matched, so it does not start that stop.
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow occupantRow in this.m_vRoomDT)
            {
                if ((occupantRow.RoomNo == m_vRoomInventoryRowTemp.RoomNo) && (occupantRow.Status == ((int) roomStatus)))
                {
                    // m_GuestNameString is a shared buffer, rebuilt here for the names and reused
                    // further down for the borrowed-goods list.
                    this.m_GuestNameString = "------------------------\r\n姓名:";
                    if (!occupantRow.IsGuestNameNull() && (occupantRow.GuestName != m_vRoomInventoryRowTemp.GuestName))
                    {
                        this.m_GuestNameInRoom = this.m_RegistrationForm.GetGuestNameInRoom(occupantRow.FolioId,
                                                                                             occupantRow.RoomNo);
                        this.mtel4Tip = "";
                        this.mcompanyName4Tip = "";
                        this.mComeFrom = "";
                        // A confidential occupant shows a masked name, but the host's contact
                        // fields below are still filled and shown.
                        if (occupantRow.IsConfidential)
                        {
                            this.m_GuestNameString = this.m_GuestNameString + "****\r\n       ";
                        }
                        else if (this.m_GuestNameInRoom.Rows.Count > 0)
                        {
                            foreach (CheckInDataSet.V_RegistrationGuestsRow guestRow in this.m_GuestNameInRoom)
                            {
                                this.m_GuestNameString = this.m_GuestNameString + guestRow.GuestName + "\r\n     ";
                            }
                            // Names are joined with a line break and indent, Trim removes the
                            // trailing break, and the sex shown is the first guest's. For guests A
                            // and B the block reads the divider, "姓名:A", B on the next indented
                            // line, then "性别:" with A's sex.
                            this.m_GuestNameString = this.m_GuestNameString.Trim() + "\r\n性别:" +
                                                     this.m_GuestNameInRoom[0].Sex;
                        }
                        this.m_GuestNameString = this.m_GuestNameString.Trim();
                        // Only host rows feed the contact fields; with several hosts, the last one
                        // wins.
                        foreach (CheckInDataSet.V_RegistrationGuestsRow guestRow in this.m_GuestNameInRoom)
                        {
                            if (guestRow.IsHost)
                            {
                                this.mSex4Tip = guestRow.Sex;
                                if (!guestRow.IsComeFromNull())
                                {
                                    this.mComeFrom = guestRow.ComeFrom;
                                }
                                if (!guestRow.IsTelephoneNull() && (guestRow.Telephone.Trim().Length > 0))
                                {
                                    this.mtel4Tip = guestRow.Telephone;
                                }
                                // A mobile number is added to the telephone on a second line only
                                // when both are set and differ; otherwise it replaces the
                                // telephone. For telephone 123 and mobile 456 the result is "123",
                                // a line break, then "456". For 456 and 456 it is just "456".
                                if (!guestRow.IsMobileNull() && (guestRow.Mobile.Trim().Length > 0))
                                {
                                    if ((this.mtel4Tip.Trim() != "") && (this.mtel4Tip.Trim() != guestRow.Mobile))
                                    {
                                        this.mtel4Tip = this.mtel4Tip + " \r\n     " + guestRow.Mobile;
                                    }
                                    else
                                    {
                                        this.mtel4Tip = guestRow.Mobile;
                                    }
                                }
                                if (!guestRow.IsCompanyNameNull())
                                {
                                    this.mcompanyName4Tip = guestRow.CompanyName;
                                }
                                if (!guestRow.IsComeFromNull())
                                {
                                    this.mComeFrom = guestRow.ComeFrom;
                                }
                            }
                        }
                        this.lbMessage.Text = this.lbMessage.Text + "\r\n" + this.m_GuestNameString;
                        if (this.mComeFrom != "")
                        {
                            this.lbMessage.Text = this.lbMessage.Text + "\r\n来自:" + this.mComeFrom;
                        }
                        if (this.mtel4Tip != "")
                        {
                            this.lbMessage.Text = this.lbMessage.Text + "\r\n电话:" + this.mtel4Tip;
                        }
                        if (this.mcompanyName4Tip != "")
                        {
                            this.lbMessage.Text = this.lbMessage.Text + "\r\n客户:" + this.mcompanyName4Tip;
                        }
                        // Room rate wins over rack rate, both formatted with two decimals, so 288
                        // shows as "288.00". priceValue is declared outside the loop, so when both
                        // rates are null it keeps the previous occupant's price, or the empty
                        // string for the first occupant.
                        if (!occupantRow.IsRoomRateNull())
                        {
                            decimal roomRate = occupantRow.RoomRate;
                            priceValue = roomRate.ToString("0.00");
                        }
                        else if (!occupantRow.IsRackRateNull())
                        {
                            decimal rackRate = occupantRow.RackRate;
                            priceValue = rackRate.ToString("0.00");
                        }
                        // Arrival and departure use their default string form, not the yyyy-MM-dd
                        // form used in the clash prompts.
                        this.lbMessage.Text = this.lbMessage.Text + "\r\n房价类:" + occupantRow.RoomRateTypeName + "\r\n房价:" +
                                              priceValue + "\r\n入住:" + occupantRow.ArrivalDate + "\r\n预离:" +
                                              occupantRow.DepartureDate;
                        balance = this.GetBalance4Room(occupantRow);
                        if (balance != "")
                        {
                            this.lbMessage.Text = this.lbMessage.Text + "\r\n" + balance;
                        }
                        // When no guests were found, mDtVBillsGoods is not reloaded, and whatever
                        // table it already holds is listed.
                        if (this.m_GuestNameInRoom.Rows.Count > 0)
                        {
                            this.mDtVBillsGoods = this.mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(this.m_GuestNameInRoom[0].RegistrationFormId);
                        }
                        if (this.mDtVBillsGoods.Rows.Count > 0)
                        {
                            this.m_GuestNameString = "借物信息:";
                            // Each borrowed item is shown with its canreturn value in brackets,
                            // one per indented line.
                            foreach (CommonInfo4HotelDataSet.V_BillsGoodsRow goodsRow in this.mDtVBillsGoods)
                            {
                                this.m_GuestNameString = this.m_GuestNameString + goodsRow.GoodsName + "(" +
                                                         goodsRow.canreturn + ")\r\n         ";
                            }
                            this.m_GuestNameString = this.m_GuestNameString.Trim();
                            this.lbMessage.Text = this.lbMessage.Text + "\r\n" + this.m_GuestNameString;
                        }

                        if (!occupantRow.IsReserveCenterTypeIdNull())
                        {
                            // The building's own channel row is checked first, then
                            // dtReserveCenterType is searched. An id found in neither adds no
                            // line.
                            if (occupantRow.ReserveCenterTypeId == this.drowReserveCenterTypeIsBuilding.Id)
                            {
                                this.lbMessage.Text = this.lbMessage.Text + "\r\n客源渠道:" +
                                                      this.drowReserveCenterTypeIsBuilding.CenterTypeName;
                            }
                            else
                            {
                                foreach (ReserveDataSet.Hotel_ReserveCenterTypeRow centerTypeRow in this.dtReserveCenterType)
                                {
                                    if (centerTypeRow.Id == occupantRow.ReserveCenterTypeId)
                                    {
                                        this.lbMessage.Text = this.lbMessage.Text + "\r\n客源渠道:" + centerTypeRow.CenterTypeName;
                                        break;
                                    }
                                }
                            }
                        }

                        if (!occupantRow.IsDescriptionNull())
                        {
                            this.lbMessage.Text = this.lbMessage.Text + "\r\n备注:" + occupantRow.Description;
                        }
                        else
                        {
                            // The remark label is always added, left empty when Description is
                            // null.
                            lbMessage.Text += "\r\n备注:";
                        }

                        matched = true;
                    }
                }
                else if (matched)
                {
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Makes the double-clicked room the only selection and opens its window. The event comes
    /// either from a picture box two levels inside the panel or from the panel itself, and both
    /// branches take the same steps.
    /// </summary>
    private void RoomStatusPanel_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        CommonInfo4HotelDataSet.V_RoomInventoryRow vRoomInventoryRow = null;
        if (typeof (PictureBox).IsInstanceOfType(sender))
        {
            vRoomInventoryRow = ((RoomStatusPanel) ((PictureBox) sender).Parent.Parent).VRoomInventoryRow;
            this.FlPanel.SelectedItems.Clear();
            foreach (RoomStatusPanel panel in this.FlPanel.Flp.Controls)
            {
                // The comparison is by row reference, so only the clicked panel keeps its color
                // and every other panel turns white.
                if (panel.VRoomInventoryRow != vRoomInventoryRow)
                {
                    panel.BackColor = Color.White;
                }
            }
            ((RoomStatusPanel) ((PictureBox) sender).Parent.Parent).BackColor = Color.FromArgb(0x10, 0xae, 0xf7);
            // The highlight color (16, 174, 247) matches the one passDataParentEvent uses. The
            // panel is selected even without a row, but the window opens only when it has one.
            this.FlPanel.SelectedItems.Add((RoomStatusPanel) ((PictureBox) sender).Parent.Parent);
            if (vRoomInventoryRow != null)
            {
                this.OpenWin4OneRoom(vRoomInventoryRow);
            }
        }
        else
        {
            vRoomInventoryRow = ((RoomStatusPanel) sender).VRoomInventoryRow;
            this.FlPanel.SelectedItems.Clear();
            foreach (RoomStatusPanel panel in this.FlPanel.Flp.Controls)
            {
                if (panel.VRoomInventoryRow != vRoomInventoryRow)
                {
                    panel.BackColor = Color.White;
                }
            }
            ((RoomStatusPanel) sender).BackColor = Color.FromArgb(0x10, 0xae, 0xf7);
            this.FlPanel.SelectedItems.Add((RoomStatusPanel) sender);
            if (vRoomInventoryRow != null)
            {
                OpenWin4OneRoom(vRoomInventoryRow);
            }
        }
    }

    /// <summary>
    /// Routes typed characters. Full-width ASCII is folded to half-width first, so the keyboard
    /// form is seeded with the plain character. Other keys open the room-number keyboard while the
    /// search box lacks focus, and Enter opens the window of a single selected room.
    /// </summary>
    private void FrmRoomsStatus4Panel_KeyPress(object sender, KeyPressEventArgs e)
    {
        clsIme.SetIme(this);
        // Characters U+FF01 to U+FF5E are full-width forms of ASCII 0x21 to 0x7E and sit 65248
        // (0xFEE0) above them, so full-width '１' (U+FF11) becomes '1' (U+0031). The bounds are
        // exclusive, so U+FF00 and U+FF5F stay unchanged.
        if ((e.KeyChar > '\xff00') && (e.KeyChar < '\xff5f'))
        {
            e.KeyChar = (char) (e.KeyChar - 65248);
        }

        // Enter and Escape never open the keyboard form, and keys typed while txtSearch has focus
        // do not open it either.
        if (!this.txtSearch.Focused && (e.KeyChar != '\r') && (e.KeyChar != '\x001b'))
        {
            this.openKeyBoardCard(e);
        }

        // Enter acts only when exactly one room is selected.
        if ((e.KeyChar == '\r') && (this.FlPanel.SelectedItems.Count == 1))
        {
            this.KeyPress4OpenWin(this.FlPanel, null);
        }
    }

    /// <summary>
    /// Opens the room-number keyboard form, seeded with the typed character, with
    /// passDataParentEvent as its callback. While a live instance exists, further key presses
    /// return at once, so only one such form is open at a time.
    /// </summary>
    private void openKeyBoardCard(KeyPressEventArgs e)
    {
        if ((this.frmKeyBoardOpen4Hotel == null) || this.frmKeyBoardOpen4Hotel.IsDisposed)
        {
            this.frmKeyBoardOpen4Hotel = new FrmKeyBoardOpen4Hotel(e.KeyChar.ToString(),
                                                                   new PassDataParentFromHandler(
                                                                       this.passDataParentEvent));
        }
        else
        {
            return;
        }
        // Show rather than ShowDialog leaves this form usable while the borderless keyboard form
        // sits centered on screen.
        this.frmKeyBoardOpen4Hotel.FormBorderStyle = FormBorderStyle.None;
        this.frmKeyBoardOpen4Hotel.ShowInTaskbar = false;
        this.frmKeyBoardOpen4Hotel.StartPosition = FormStartPosition.CenterScreen;
        this.frmKeyBoardOpen4Hotel.Show();
    }

    private event PassDataParentFromHandler PassDataParentEvent;

    /// <summary>
    /// Callback from the keyboard form with the entered room number. It disposes that form, clears
    /// the selection and looks for a panel with that RoomNo in FlPanel.Flp; the first match is
    /// highlighted, selected and opened.
    /// </summary>
    private void passDataParentEvent(string knockContext)
    {
        bool found = false;
        string tabName = "";
        // Disposing here lets the next key press build a new keyboard form, since openKeyBoardCard
        // checks IsDisposed.
        this.frmKeyBoardOpen4Hotel.Dispose();
        if (this.FlPanel.SelectedItems.Count > 0)
        {
            this.FlPanel.SelectedItems.Clear();
        }
        foreach (RoomStatusPanel panel in this.FlPanel.Flp.Controls)
        {
            if ((panel.VRoomInventoryRow != null) && (panel.VRoomInventoryRow.RoomNo == knockContext))
            {
                panel.BackColor = Color.FromArgb(0x10, 0xae, 0xf7);
                this.FlPanel.SelectedItems.Add(panel);
                this.KeyPress4OpenWin(this.FlPanel, null);
                found = true;
                break;
            }
        }
        // When the room is not among the panels shown and there is more than one tab, the room's
        // building is found in m_vRoomDT and its tab, named "tp" plus BuildingNo, is selected. The
        // method then calls itself to repeat the panel search; when the selected tab already has
        // that name, it makes no further call. For example, a room with BuildingNo 3 selects tab
        // "tp3".
        if ((!found) && (this.TabBuildIngRoom.TabCount > 1))
        {
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow inventoryRow in this.m_vRoomDT)
            {
                if (inventoryRow.RoomNo == knockContext)
                {
                    tabName = "tp" + inventoryRow.BuildingNo;
                    if (this.TabBuildIngRoom.SelectedTab.Name != tabName)
                    {
                        foreach (TabPage page in this.TabBuildIngRoom.TabPages)
                        {
                            if (page.Name == tabName)
                            {
                                this.TabBuildIngRoom.SelectedTab = page;
                                break;
                            }
                        }
                        this.passDataParentEvent(inventoryRow.RoomNo);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Opens the window of the single selected room of the given flow panel and stores its row in
    /// m_vRoomInventoryRow. When sender is not a UCFlowLayoutPanelEx, the freshly built one is used
    /// instead. Nothing opens unless exactly one room is selected; both Enter and the keyboard
    /// callback pass FlPanel here.
    /// </summary>
    private void KeyPress4OpenWin(object sender, MouseEventArgs e)
    {
        UCFlowLayoutPanelEx drps = new UCFlowLayoutPanelEx();
        if (typeof (UCFlowLayoutPanelEx).IsInstanceOfType(sender))
        {
            drps = (UCFlowLayoutPanelEx) sender;
        }
        if (drps.SelectedItems.Count == 1)
        {
            this.m_vRoomInventoryRow = drps.SelectedItems[0].VRoomInventoryRow;
            this.OpenWin4OneRoom(this.m_vRoomInventoryRow);
        }
    }
}
}
