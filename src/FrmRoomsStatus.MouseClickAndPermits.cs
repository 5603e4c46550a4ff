/*
 * Decides which context menus, menu items and buttons the room-status form offers, based on the
 * selected rooms' current statuses and the operator's permissions.
 * SetMenuItemVisibleByOperatorPower turns a permission map into enabled and visible flags and
 * fills dicRoomStatusPerimt, which MouseClick later reads by key, so it must run before any right
 * click on an occupied or blocked room. MouseClick reloads each selected room from m_Room, picks a
 * menu by status, lets SetMenuItemVisible show the whole menu or only its multi-select items, and
 * then adjusts single items, so those adjustments must follow that call. It also stores the
 * clicked row and its status in m_vRoomInventoryRow and enumRoomStatus for other handlers, while
 * KeyUps and the left-click path pass the selected room to SetMessage2Tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using V_RoomInventoryRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        #region 事件

        /// <summary>
        /// 右键菜单/左键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseClick(object sender, MouseEventArgs e)
        {
            // The sender is cast to ListView, and this local variable shadows the form's
            // lvRoomStatus field inside the method. Exactly one selected item takes the detailed
            // path below, more than one takes the comparison path at the end, and a click with
            // nothing selected changes nothing.
            ListView lvRoomStatus = (ListView)sender;
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                // The row stored in the item's Tag is kept in m_vRoomInventoryRow, so other
                // handlers of the form work on the room that was clicked last.
                m_vRoomInventoryRow =
                    (V_RoomInventoryRow) lvRoomStatus.SelectedItems[0].Tag;
                // The room is reloaded by id, and the status of this fresh row, not the Tag's,
                // drives the menu; a null result shows a message asking to reopen the room-status
                // view and ends the click without touching any menu.
                V_RoomInventoryRow vRoom = m_Room.GetRoomInventoryByRoomId(m_vRoomInventoryRow.RoomId);
                if (vRoom == null)
                {
                    HshotelMessage.CheckInformationMessage("获取房间信息失败，请重新打开房态图");
                    return;
                }
                else
                {
                    // enumRoomStatus is also read by SetMenuItemVisibleByOperatorPower, which
                    // hides the room-card item when the last clicked room is BLO and the
                    // permission is missing.
                    enumRoomStatus = (EnumRoomStatus)(vRoom.Status);
                }

                // When the second-screen form exists, it is told the room came from a click and is
                // handed the fresh row before DoubleScreenChange runs; this happens for both mouse
                // buttons.
                if (frmRoomTypeScreen != null)
                {
                    frmRoomTypeScreen.IsClickDisplay = true;
                    frmRoomTypeScreen.VRow = vRoom;
                    DoubleScreenChange(vRoom);
                }

                if (e.Button == MouseButtons.Right)
                {
                    // Each case assigns the menu first and calls SetMenuItemVisible second,
                    // because that call walks lv.ContextMenuStrip; the single-item tweaks come
                    // after it, since it would otherwise set them visible again. A status without
                    // a case leaves whatever menu was assigned before.
                    switch ((EnumRoomStatus)(int)vRoom.Status)
                    {
                        case EnumRoomStatus.VC:
                            {
                                lvRoomStatus.ContextMenuStrip = MenuVC;
                                SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                                // For a single VC room the turn-to-repair item is shown; the
                                // multi-select VC path below hides it.
                                mnuTurnRoom2RepairRoom.Visible = true;
                            }
                            break;
                        case EnumRoomStatus.OC:
                        case EnumRoomStatus.OD:
                            {
                                lvRoomStatus.ContextMenuStrip = MenuOCOD;
                                SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                                // OC hides turnOC and shows mnuTurnVD, while OD does the reverse
                                // and also hides the hour-room item; the shared-room group check
                                // in this branch applies to OC only.
                                if (enumRoomStatus == EnumRoomStatus.OC)
                                {
                                    turnOC.Visible = false;
                                    mnuTurnVD.Visible = true;
                                    // For a room that is not shared, only the clicked row's group
                                    // id decides whether the group folio item appears; for a
                                    // shared room every row of m_vRoomDT with the same room number
                                    // is checked, and one group id among them is enough.
                                    if (!m_vRoomInventoryRow.IsSpellRoom)
                                    {
                                        if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                                        {
                                            this.GroupFoliosToolStripMenuItem.Visible = false;
                                        }
                                        else
                                        {
                                            this.GroupFoliosToolStripMenuItem.Visible = true;
                                        }
                                    }
                                    else
                                    {
                                        bool isGroup = false;
                                        foreach (V_RoomInventoryRow row in m_vRoomDT)
                                        {
                                            if (!row.IsRegistrationGroupIdNull() && row.RoomNo == m_vRoomInventoryRow.RoomNo)
                                            {
                                                isGroup = true;
                                                break;
                                            }
                                        }
                                        if (isGroup)
                                        {
                                            this.GroupFoliosToolStripMenuItem.Visible = true;
                                        }
                                        else
                                        {
                                            this.GroupFoliosToolStripMenuItem.Visible = false;
                                        }
                                    }
                                }
                                else
                                {
                                    turnOC.Visible = true;
                                    mnuTurnVD.Visible = false;
                                    this.HourRoom2RoomMenuItem.Visible = false;
                                }
                                // dicRoomStatusPerimt must already hold BorrowGoods, or the
                                // indexer throws KeyNotFoundException; without the permission both
                                // goods items are hidden.
                                if (dicRoomStatusPerimt["BorrowGoods"])
                                {
                                    // Outstanding goods are found through the registration: the
                                    // guest is looked up by RegistrationGuestId, and the first
                                    // returned guest's RegistrationFormId is used to query goods
                                    // still to be returned.
                                    m_VRegistrationGuestsDTTemp = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                                    if (!m_vRoomInventoryRow.IsSpellRoom)//非拼房
                                    {
                                        if (m_VRegistrationGuestsDTTemp.Rows.Count > 0)
                                        {
                                            m_DtBillGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_VRegistrationGuestsDTTemp[0].RegistrationFormId);
                                            // Return is enabled only when at least one outstanding
                                            // row exists; with no guest or no goods it is
                                            // disabled, and borrow keeps whatever state it already
                                            // had.
                                            if (m_DtBillGoods.Rows.Count <= 0)
                                            {
                                                this.tsmiReturnGoods.Enabled = false;
                                            }
                                            else
                                            {
                                                // When goods are outstanding for a room that is not
                                                // shared, borrow is shown and enabled together with
                                                // return.
                                                this.tsmiborrowGoods.Visible = true;
                                                this.tsmiborrowGoods.Enabled = true;
                                                this.tsmiReturnGoods.Enabled = true;
                                            }
                                        }
                                        else
                                        {
                                            this.tsmiReturnGoods.Enabled = false;
                                        }
                                    }
                                    else//{拼房
                                    {
                                        // For a shared room, each OC or OD row with the same room
                                        // number is checked guest by guest, and the scan stops at
                                        // the first one with outstanding goods. Example: two
                                        // guests share a room, the first has none and the second
                                        // has one item out, so isReturn becomes true on the second
                                        // row.
                                        bool isReturn = false;
                                        foreach (V_RoomInventoryRow vRoomInventoryRow in m_vRoomDT)
                                        {
                                            if (vRoomInventoryRow.Status == (int)EnumRoomStatus.OC || vRoomInventoryRow.Status == (int)EnumRoomStatus.OD)
                                            {
                                                if (vRoomInventoryRow.RoomNo == m_vRoomInventoryRow.RoomNo)
                                                {
                                                    m_VRegistrationGuestsDTTemp = m_RegistrationForm.GetRegistrationGuestById(vRoomInventoryRow.RegistrationGuestId);
                                                    if (m_VRegistrationGuestsDTTemp.Rows.Count > 0)
                                                    {
                                                        m_DtBillGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_VRegistrationGuestsDTTemp[0].RegistrationFormId);
                                                        if (m_DtBillGoods.Rows.Count > 0)
                                                        {
                                                            isReturn = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Borrow is always offered for a shared room; only the
                                        // Enabled state of return depends on the scan.
                                        if (isReturn)
                                        {
                                            this.tsmiborrowGoods.Visible = true;
                                            this.tsmiborrowGoods.Enabled = true;
                                            this.tsmiReturnGoods.Visible = true;
                                            this.tsmiReturnGoods.Enabled = true;
                                        }
                                        else
                                        {
                                            this.tsmiborrowGoods.Visible = true;
                                            this.tsmiborrowGoods.Enabled = true;
                                            this.tsmiReturnGoods.Visible = true;
                                            this.tsmiReturnGoods.Enabled = false;
                                        }                                        
                                    }
                                }
                                else
                                {
                                    this.tsmiborrowGoods.Visible = false;
                                    this.tsmiReturnGoods.Visible = false;
                                }
                                // Hour-room handling applies to OC only: a null hour-room flag or
                                // a normal stay hides the item, and for an hour room the two
                                // permissions decide. The buttons are only disabled here; enabling
                                // them is left to the permission method.
                                if (enumRoomStatus == EnumRoomStatus.OC)
                                {
                                    //钟点房
                                    if (vRoom.IsIsHourRoomNull())
                                    {
                                        this.HourRoom2RoomMenuItem.Visible = false;
                                    }
                                    else if (vRoom.IsHourRoom)
                                    {
                                        if (!dicRoomStatusPerimt["ChangeHourRoom2Residence"])
                                        {
                                            this.HourRoom2RoomMenuItem.Visible = false;
                                            btnHourRoom2Resident.Enabled = false;
                                        }
                                        else
                                        {
                                            this.HourRoom2RoomMenuItem.Visible = true;
                                        }
                                        // A missing ChangeResidence2HourRoom key disables
                                        // btnResident2HourRoom while an OC hour room is selected.
                                        if (!dicRoomStatusPerimt["ChangeResidence2HourRoom"])
                                        {
                                            btnResident2HourRoom.Enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        this.HourRoom2RoomMenuItem.Visible = false;
                                    }
                                }
                                else
                                {
                                    //绑定团体责任人
                                    if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                                    {
                                        // For OD, only the clicked row's own group id is
                                        // consulted, with no shared-room scan.
                                        this.GroupFoliosToolStripMenuItem.Visible = false;
                                    }
                                    else
                                    {
                                        this.GroupFoliosToolStripMenuItem.Visible = true;
                                    } 
                                }
                                break;
                            }
                        case EnumRoomStatus.BLO:
                            lvRoomStatus.ContextMenuStrip = MenuBLO;
                            SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                            // The room-card item for a blocked room needs ReserveRoomOpenRoomCard,
                            // whose map entry is taken from the global permit set rather than from
                            // the map passed to the permission method.
                            if (!dicRoomStatusPerimt["ReserveRoomOpenRoomCard"])
                            {
                                this.房卡ToolStripMenuItem1.Visible = false;
                            }
                            // The two SMS-related items follow the HsHotelEnvironment.IsUseSMS
                            // setting rather than a permission.
                            this.toolStripMenuItem4.Visible = HsHotelEnvironment.IsUseSMS;
                            this.tsmiSendMessage.Visible = HsHotelEnvironment.IsUseSMS;
                            break;
                        case EnumRoomStatus.VD:
                            {
                                //维修房
                                mnuGoRoom2RepairRoom.Visible = true;

                                // The repair item is set visible before SetMenuItemVisible runs,
                                // then hidden again below when the item's image index is 8;
                                // tsmTrunAllVD is hidden for a single room.
                                lvRoomStatus.ContextMenuStrip = MenuVD;
                                SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                                tsmTrunAllVD.Visible = false;
                                if (lvRoomStatus.SelectedItems[0].ImageIndex == 8)
                                {
                                    mnuGoRoom2RepairRoom.Visible = false;
                                }

                                // The row is read again from the form's lvRoomStatus field rather
                                // than the sender, and its room number is used to look up
                                // reservations.
                                m_vRoomInventoryRow = (V_RoomInventoryRow)this.lvRoomStatus.SelectedItems[0].Tag;
                                // When the room has any reservation, the two cancel items and
                                // their separators are shown; otherwise all four are hidden
                                // together.
                                if (m_Reserve.GetReserveRoom4Information(m_vRoomInventoryRow.RoomNo).Count > 0)
                                {
                                    MenuCancleReserveBill.Visible = true;
                                    MenuCancleReserveRoom.Visible = true;
                                    toolStripSeparator1.Visible = true;
                                    toolStripSeparator2.Visible = true;
                                }
                                else
                                {
                                    MenuCancleReserveBill.Visible = false;
                                    MenuCancleReserveRoom.Visible = false;
                                    toolStripSeparator1.Visible = false;
                                    toolStripSeparator2.Visible = false;
                                }
                                break;
                            }
                        case EnumRoomStatus.OO:
                            {
                                lvRoomStatus.ContextMenuStrip = MenuOO;
                                // OO rooms get their menu with no per-item changes.
                                SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                                break;
                            }
                    }
                }
                else if (e.Button == MouseButtons.Left)
                {
                    //单击事件
                    SetMessage2Tab(m_vRoomInventoryRow);

                    // A left click passes the Tag row, not the reloaded one, to SetMessage2Tab,
                    // then fills lbCustomerName from the item's tooltip for OC, OD and BLO rooms
                    // and clears it for every other status.
                    if (vRoom.Status == (int)EnumRoomStatus.OC || vRoom.Status == (int)EnumRoomStatus.OD || vRoom.Status == (int)EnumRoomStatus.BLO)
                    {

                        lbCustomerName.Text = lvRoomStatus.SelectedItems[0].ToolTipText;

                        if (vRoom.Status == (int)EnumRoomStatus.OC || vRoom.Status == (int)EnumRoomStatus.OD)
                        {
                            if (lbCustomerName.Text != "")
                            {
                                try
                                {
                                    // The label keeps the tooltip from the first '姓' onward.
                                    // Example: tooltip "A姓B" has length 3, IndexOf gives 1 and
                                    // Substring(1, 2) yields "姓B". If the character is missing,
                                    // IndexOf returns -1, Substring throws
                                    // ArgumentOutOfRangeException, the empty catch swallows it and
                                    // the full tooltip stays.
                                    lbCustomerName.Text = lbCustomerName.Text.Substring(lbCustomerName.Text.IndexOf('姓'), lbCustomerName.Text.Length - lbCustomerName.Text.IndexOf('姓'));
                                }
                                catch { }
                            }
                        }
                        else if (lbCustomerName.Text != "")
                        {
                            try
                            {
                                // The same trimming is applied with '预' for BLO rooms, and a
                                // missing character again leaves the whole tooltip.
                                lbCustomerName.Text = lbCustomerName.Text.Substring(lbCustomerName.Text.IndexOf('预'), lbCustomerName.Text.Length - lbCustomerName.Text.IndexOf('预'));
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        lbCustomerName.Text = ""; 
                         
                    }

                 }
               
            }


            // Multi-select: the menu is cleared first, so a selection with no matching case below
            // ends with no context menu.
            if (lvRoomStatus.SelectedItems.Count>1)
            {
                bool selectedIS = true;
                lvRoomStatus.ContextMenuStrip = null;//清空原有的
                V_RoomInventoryRow RoomRow = null;//定义房间信息
                // A status of 0 means no room has been read yet: the first reloaded room sets it,
                // and each later room that differs clears selectedIS. The loop does not stop at a
                // mismatch, so every selected room is reloaded and any failed lookup still ends
                // the handler with the message.
                EnumRoomStatus status=0;//定义房间状态
                for (int i = 0; i < lvRoomStatus.SelectedItems.Count; i++)
                {
                    RoomRow = (V_RoomInventoryRow) lvRoomStatus.SelectedItems[i].Tag;
                    // Each selected room is reloaded to compare current statuses. A null reload
                    // means the room could not be read, so the handler stops here.
                    RoomRow = m_Room.GetRoomInventoryByRoomId(RoomRow.RoomId);
                    if (RoomRow == null)
                    {
                        HshotelMessage.CheckInformationMessage("获取房间信息失败，请重新打开房态图");
                        return;
                    }
                    if (status==0)
                    {
                        status = (EnumRoomStatus) (int) ((RoomRow.Status));
                    }
                    else
                    {
                        if ((int) status!=RoomRow.Status)
                        {
                           selectedIS = false;
                        }                        
                    }
                }
                // When all selected rooms share one status, the same menus as for a single room
                // are used, but SetMenuItemVisible leaves only items tagged "M"; OO has no case
                // here, so an all-OO selection gets no menu.
                if (selectedIS) 
                {                  
                    switch ((EnumRoomStatus)(int)status)
                    {
                        case EnumRoomStatus.VD:
                            lvRoomStatus.ContextMenuStrip = MenuVD;
                            SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                            // Both VD items are hidden for a uniform VD selection, unlike the
                            // single VD case, where the repair item can stay.
                            tsmTrunAllVD.Visible = false;
                            mnuGoRoom2RepairRoom.Visible = false;
                            break;                     
                        case EnumRoomStatus.VC:
                            lvRoomStatus.ContextMenuStrip = MenuVC;
                            SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                            mnuTurnRoom2RepairRoom.Visible = false;
                            break;       
                        case EnumRoomStatus.BLO:
                            lvRoomStatus.ContextMenuStrip = MenuBLO;
                            SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                            break;
                        case EnumRoomStatus.OC:
                            lvRoomStatus.ContextMenuStrip = MenuOCOD;
                            SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                            // OC and OD, which share a branch for a single room, are split here so
                            // turnOC and mnuTurnVD follow the shared status, without the goods and
                            // hour-room checks.
                            turnOC.Visible = false;
                            mnuTurnVD.Visible = true;
                            break;
                        case EnumRoomStatus.OD:
                            lvRoomStatus.ContextMenuStrip = MenuOCOD;
                            SetMenuItemVisible(lvRoomStatus, lvRoomStatus.SelectedItems.Count);
                            turnOC.Visible = true;
                            mnuTurnVD.Visible = false;
                            break;
                    } 

                }
                else
                {
                    // Mixed statuses use mulItemMenu, which offers only the bulk turn-to-VC and
                    // turn-to-VD items that every selected room allows. This loop reads the
                    // statuses stored in the items' Tags, not freshly reloaded rows.
                    lvRoomStatus.ContextMenuStrip = mulItemMenu;
                    bool isTurnVC = true;
                    bool isTurnVD = true;
                    for (int i = 0; i < lvRoomStatus.SelectedItems.Count; i++)
                    {
                        RoomRow = (V_RoomInventoryRow) lvRoomStatus.SelectedItems[i].Tag;                      
                        // Turn-to-VC survives only if every room is OD or VD, and turn-to-VD
                        // survives only if every room is BLO, OC or VC. Example: OD plus VD keeps
                        // VC and drops VD, VC plus OC drops VC and keeps VD, and OD plus OC drops
                        // both.
                        if (RoomRow.Status == (int) EnumRoomStatus.BLO
                            ||RoomRow.Status==(int)EnumRoomStatus.OC
                            ||RoomRow.Status==(int)EnumRoomStatus.OO
                            ||RoomRow.Status==(int)EnumRoomStatus.VC)
                        {
                            isTurnVC = false;
                        }
                        if (RoomRow.Status == (int) EnumRoomStatus.OD
                            || RoomRow.Status == (int) EnumRoomStatus.OO
                            || RoomRow.Status == (int) EnumRoomStatus.VD)
                        {
                            isTurnVD = false;
                        }
                        // Once both flags are false nothing can set them back, so the loop stops
                        // early.
                        if (!isTurnVC)
                        {
                            if (!isTurnVD)
                            {
                                break;
                            }
                        }

                    }
                    // The two flags set visibility only; whether the items are enabled comes from
                    // the permission method, which disables the VD item without ChangeRoom2ODVD.
                    MeunTurnVC4MulItem.Visible = isTurnVC;
                    MeunTurnVD4MulItem.Visible = isTurnVD;                 

                }
               
            }
        }
        /// <summary>
        /// 设置右键菜单（单项选择/多项选择）
        /// </summary>
        /// <param name="lv"></param>
        /// <param name="itemCount"></param>
        private void SetMenuItemVisible(ListView lv, int itemCount)
        {
            // An itemCount of 1 shows every item of the list view's current menu, more than 1
            // shows only items whose Tag is "M", and 0 changes nothing. The menu must already be
            // assigned, and on the multi path every item needs a non-null Tag because
            // Tag.ToString() is called on it.
            if (itemCount == 1)
            {
                foreach (ToolStripItem tsi in lv.ContextMenuStrip.Items)
                {
                    tsi.Visible = true;
                }
            }
            if (itemCount > 1)
            {
                foreach (ToolStripItem tsi in lv.ContextMenuStrip.Items)
                {
                    if (tsi.Tag.ToString() == "M")
                    {
                        tsi.Visible = true;
                    }
                    else
                    {
                        tsi.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 根据权限设置右键菜单可见性
        /// </summary>
        /// <param name="Permit"></param>
        public void SetMenuItemVisibleByOperatorPower(IDictionary<string, string> Permit)
        {

            // A new map is built on every call because Dictionary.Add throws ArgumentException on
            // a key that is already present; the keys stored here are the ones MouseClick reads by
            // indexer. Only the presence of a key in Permit counts, never its value.
            dicRoomStatusPerimt = new Dictionary<string, bool>();
            //预订
            if (!Permit.Keys.Contains(EnumEmpowerment.PreJudgementRole.ToString()))
            {
                // Without the reservation role, all reservation panels, buttons and menu items are
                // disabled, including SMS sending.
                panelReserve.Enabled = false;
                flowLayoutPanel3.Enabled = false;
                reserveNoToolStripMenuItem.Enabled = false;
                EscReserveRoomToolStripMenuItem.Enabled = false;
                tsmiReserve.Enabled = false;
                tsmiReserve4MenuOCOD.Enabled = false;
                menuReserve4MulItem.Enabled = false;
                this.tsmiSendMessage.Enabled = false;
                tsmi4Reserve.Enabled = false;
                MenuCancleReserveBill.Enabled = false;
                MenuCancleReserveRoom.Enabled = false;
                btnReserve.Enabled = false;
                btnNewGroup.Enabled = false;
                btnDelReserve.Enabled = false;
                btnWalkInByReserve.Enabled = false;
                btnSpellRoom.Enabled = false;
            }
            else
            {
                panelReserve.Enabled = true;
                flowLayoutPanel3.Enabled = true;
                reserveNoToolStripMenuItem.Enabled = true;
                EscReserveRoomToolStripMenuItem.Enabled = true;
                tsmiReserve.Enabled = true;
                tsmiReserve4MenuOCOD.Enabled = true;
                menuReserve4MulItem.Enabled = true;
                this.tsmiSendMessage.Enabled = true;
                tsmi4Reserve.Enabled = true;
                MenuCancleReserveBill.Enabled = true;
                MenuCancleReserveRoom.Enabled = true;
                btnReserve.Enabled = true;
                btnNewGroup.Enabled = true;
                btnDelReserve.Enabled = true;
                btnWalkInByReserve.Enabled = true;
                btnSpellRoom.Enabled = true;
                // Even with the role granted, the room-card item is hidden when the last clicked
                // room is BLO and the passed map lacks ReserveRoomOpenRoomCard.
                if (enumRoomStatus == EnumRoomStatus.BLO && !Permit.Keys.Contains("ReserveRoomOpenRoomCard"))
                {                    
                    this.房卡ToolStripMenuItem1.Visible = false;
                }
            }
             // This entry is taken from HsHotelEnvironment.Permit rather than from the Permit
             // parameter; MouseClick reads it for BLO rooms.
             dicRoomStatusPerimt.Add("ReserveRoomOpenRoomCard", Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("ReserveRoomOpenRoomCard"));
            //入住
            dicRoomStatusPerimt.Add(EnumEmpowerment.RegisterInformationManageRole.ToString(), Permit.Keys.Contains(EnumEmpowerment.RegisterInformationManageRole.ToString()));
            // The check-in and guest-modify entries are stored in the map, but only the
            // register-management role decides the controls just below.
            dicRoomStatusPerimt.Add(EnumEmpowerment.入住登记.ToString(), Permit.Keys.Contains(EnumEmpowerment.入住登记.ToString()));
            dicRoomStatusPerimt.Add(EnumEmpowerment.ModifyGuest.ToString(), Permit.Keys.Contains(EnumEmpowerment.ModifyGuest.ToString()));

            if (!dicRoomStatusPerimt[EnumEmpowerment.RegisterInformationManageRole.ToString()])
            {
                // This block runs after the reservation block, so btnWalkInByReserve and
                // btnSpellRoom end up following the register-management role. Example: reservation
                // granted and register management missing leaves both disabled.
                btnWalkin.Enabled = false;
                menuCheckIn.Enabled = false;
                reserveCheckInTSMenu.Enabled = false;
                btnContinue.Enabled = false;
                btnWalkInByReserve.Enabled = false;
                this.toolStripButton3.Visible = false;
                this.btnWalkInByReserve.Enabled = false;
                this.reserveCheckInTSMenu.Enabled = false;
                tsmiCcreateNewGuest.Enabled = false;
                tsmiRelet.Enabled = false;
                mnuAddRoom.Enabled = false;
                btnSpellRoom.Enabled = false;

                menuPrintCheckIn.Enabled = false;
                menuModifyCheckIn.Enabled = false;
                menuModifyGuest.Enabled = false;
                menuReClubcardCheckIn.Enabled = false;
            }
            else
            {
                btnWalkin.Enabled = true;
                menuCheckIn.Enabled = true;
                reserveCheckInTSMenu.Enabled = true;
                btnContinue.Enabled = true;
                btnWalkInByReserve.Enabled = true;
                this.toolStripButton3.Visible = true;
                this.btnWalkInByReserve.Enabled = true;
                this.reserveCheckInTSMenu.Enabled = true;
                tsmiCcreateNewGuest.Enabled = true;
                tsmiRelet.Enabled = true;
                mnuAddRoom.Enabled = true;
                btnSpellRoom.Enabled = true;
                menuPrintCheckIn.Enabled = true;
                menuModifyCheckIn.Enabled = true;
                menuModifyGuest.Enabled = true;
                menuReClubcardCheckIn.Enabled = true;
            }

            //结帐权限控制
            if (!Permit.Keys.Contains(EnumEmpowerment.CheckoutRole.ToString()))
            {
                // Checkout controls follow CheckoutRole alone.
                mnuCheckout.Enabled = false;
                btnCheckOut.Enabled = false;
                this.toolStripButton6.Visible = false;
            }
            else
            {
                mnuCheckout.Enabled = true;
                btnCheckOut.Enabled = true;
                this.toolStripButton6.Visible = true;
            }
            //收款权限控制
            if (!Permit.Keys.Contains(EnumEmpowerment.CashierRole.ToString()))
            {
                // Deposit and charge controls follow CashierRole; tsmiReserveDeposit can still be
                // disabled later by the chain-type check.
                mnuDeposit.Enabled = false;
                mnuCharge.Enabled = false;
                btnDeposit.Enabled = false;
                btnCharge.Enabled = false;
                tsmiReserveDeposit.Enabled = false;
            }
            else
            {
                mnuDeposit.Enabled = true;
                mnuCharge.Enabled = true;
                btnDeposit.Enabled = true;
                btnCharge.Enabled = true;
                tsmiReserveDeposit.Enabled = true;
            }
           
            //换房权限控制
            dicRoomStatusPerimt.Add(EnumEmpowerment.RoomExchangeRole.ToString(), Permit.Keys.Contains(EnumEmpowerment.RoomExchangeRole.ToString()));
            dicRoomStatusPerimt.Add(EnumEmpowerment.入住后换房.ToString(), Permit.Keys.Contains(EnumEmpowerment.入住后换房.ToString()));
            // The drag handlers are attached only when RoomExchangeRole is granted; without the
            // role, this method does not attach them.
            if (!dicRoomStatusPerimt[EnumEmpowerment.RoomExchangeRole.ToString()])
            {
                btnChangeRoom.Enabled = false;
                mnuChangeRoom.Enabled = false;
                toolStripButton8.Visible = false;
            }
            else
            {
                lvRoomStatus.DragEnter += new DragEventHandler(listView_DragEnter);
                lvRoomStatus.DragOver += new DragEventHandler(listView_DragOver);

                btnChangeRoom.Enabled = true;
                mnuChangeRoom.Enabled = true;
                toolStripButton8.Visible = true;
            }
            //拼房权限控制
            dicRoomStatusPerimt.Add(EnumEmpowerment.CombinationRoomRole.ToString(), Permit.Keys.Contains(EnumEmpowerment.CombinationRoomRole.ToString()));
            dicRoomStatusPerimt.Add(EnumEmpowerment.房间联房.ToString(), Permit.Keys.Contains(EnumEmpowerment.房间联房.ToString()));


            // Without the combination role, toolStripButton7 is hidden; with it, only the button
            // and menu item are set, and toolStripButton7 keeps its current visibility.
            if (!dicRoomStatusPerimt[EnumEmpowerment.CombinationRoomRole.ToString()])
            {
                btnCombinRoom.Enabled = false;
                toolStripButton7.Visible = false;
                tsmiCombRoomNo.Visible = false;
            }
            else
            {
                btnCombinRoom.Enabled = true;
                tsmiCombRoomNo.Visible = true;
            }
            //把某间房状态改变为维修房权限
            dicRoomStatusPerimt.Add("RepairRoom", Permit.Keys.Contains("RepairRoom"));
            // RepairRoom and ConvertCleanRoom both set userPanelSetColor9 and turnOC, and the
            // later ConvertCleanRoom block wins. Example: RepairRoom granted and ConvertCleanRoom
            // missing leaves both disabled, and the reverse leaves both enabled.
            if (!dicRoomStatusPerimt["RepairRoom"])
            {
                this.userPanelSetColor9.Enabled = false;
                btnRepairBill.Enabled = false;
                turnOC.Enabled = false;
                this.RepairRoomMenuItem.Enabled = false;
                this.mnuGoRoom2RepairRoom.Enabled = false;
                this.mnuTurnRoom2RepairRoom.Enabled = false;
                this.ModifyRepairRoomMenuItem.Enabled = false;
            }
            else
            {
                this.userPanelSetColor9.Enabled = true;
                btnRepairBill.Enabled = true;
                turnOC.Enabled = true;
                this.RepairRoomMenuItem.Enabled = true;
                this.mnuGoRoom2RepairRoom.Enabled = true;
                this.mnuTurnRoom2RepairRoom.Enabled = true;
                this.ModifyRepairRoomMenuItem.Enabled = true;
            }
            dicRoomStatusPerimt.Add("ConvertCleanRoom", Permit.Keys.Contains("ConvertCleanRoom"));
            if (!dicRoomStatusPerimt["ConvertCleanRoom"])
            {
                this.userPanelSetColor9.Enabled = false;
                this.btnTurnClearRoom.Enabled = false;
                this.mnuGoRoom2ClearRoom.Enabled = false;
                turnOC.Enabled = false;
            }
            else
            {
                this.userPanelSetColor9.Enabled = true;
                this.btnTurnClearRoom.Enabled = true;
                this.mnuGoRoom2ClearRoom.Enabled = true;
                turnOC.Enabled = true; 
            }

            if (!Permit.Keys.Contains("ChangeRoom2ODVD"))
            {
                // ChangeRoom2ODVD gates every turn-to-VD item (single, blocked-room, bulk and
                // multi-select alike); it is checked directly in Permit without a map entry.
                this.mnuTurn2VD.Enabled = false;
                MenuBLOMenuTurnVD.Enabled = false;
                this.mnuTurnVD.Enabled = false;
                tsmTrunAllVD.Enabled = false;
                MeunTurnVD4MulItem.Enabled = false;
            }
            else
            {
                this.mnuTurn2VD.Enabled = true;
                this.MenuBLOMenuTurnVD.Enabled = true;
                this.mnuTurnVD.Enabled = true;
                this.tsmTrunAllVD.Enabled = true;
                this.MeunTurnVD4MulItem.Enabled = true;
            }

            if (!Permit.Keys.Contains(EnumEmpowerment.DiscountRoomRole.ToString()))
            {
                // Discount-room controls are both disabled and hidden without DiscountRoomRole.
                btnRoomDiscountBill.Enabled = false;
                toolStripButton9.Visible = false;
                this.tsmiDiscountBill.Enabled = false;
                this.tsmiDiscountBill.Visible = false;
            }
            else
            {
                btnRoomDiscountBill.Enabled = true;
                toolStripButton9.Visible = true;
                this.tsmiDiscountBill.Enabled = true;
                this.tsmiDiscountBill.Visible = true;
            }
            if (!Permit.Keys.Contains(EnumEmpowerment.DelCurrentStayRole.ToString()))
            {
                // DelCurrentStayRole controls btnNoGuest and the visibility of mnuMini.
                btnNoGuest.Enabled = false;
                mnuMini.Visible = false;
            }
            else
            {
                btnNoGuest.Enabled = true;
                mnuMini.Visible = true;
            }
            // BorrowGoods sets the starting visibility of the goods items; MouseClick reads the
            // map entry again and refines them for each room.
            dicRoomStatusPerimt.Add("BorrowGoods", Permit.Keys.Contains("BorrowGoods"));
            if (!dicRoomStatusPerimt["BorrowGoods"])
            {
                this.tsmiborrowGoods.Visible = false;
                this.tsmiReturnGoods.Visible = false;
                this.toolStripMenuItem3.Visible = false;
                this.btnBorrow.Enabled = false;
                this.btnReturnGoods.Enabled = false;
            }
            else
            {
                this.tsmiborrowGoods.Visible = true;
                this.tsmiReturnGoods.Visible = true;
                this.toolStripMenuItem3.Visible = true;
                this.btnBorrow.Enabled = true;
                this.btnReturnGoods.Enabled = true;
            }

            if (!Permit.Keys.Contains("HotelBusinessSetting"))
            {
                // HotelBusinessSetting and HotelTakeOut gate only toolbar and button access, with
                // no map entry.
                this.tsbSet.Visible = false;
                btnTableStatus.Enabled = false;
            }
            else
            {
                this.tsbSet.Visible = true;
                btnTableStatus.Enabled = true;
            }
            if (!Permit.Keys.Contains("HotelTakeOut"))
            {
                this.tsbTakeOut.Visible = false;
            }
            else
            {
                this.tsbTakeOut.Visible = true;
            }
            //寄存行李单
            if (!Permit.Keys.Contains("CheckBaggage"))
            {
                // Baggage and wake-up features are gated by plain key checks.
                tsmiCheckBaggageBill.Visible = false;
                btnCheckBaggage.Enabled = false;
            }
            else
            {
                tsmiCheckBaggageBill.Visible = true;
                btnCheckBaggage.Enabled = true;
            }
            if (!Permit.Keys.Contains("WakeUp"))
            {
                tsmiWakeUp.Visible = false;
                btnWakeUp.Enabled = false;
            }
            else
            {
                tsmiWakeUp.Visible = true;
                btnWakeUp.Enabled = true;
            }
            //把某钟点房改为住房权限
            dicRoomStatusPerimt.Add("ChangeHourRoom2Residence", Permit.Keys.Contains("ChangeHourRoom2Residence"));
            // This sets the base state of the hour-room item; MouseClick overrides its visibility
            // for each clicked room and shows it only for OC hour rooms with this permission.
            if (!dicRoomStatusPerimt["ChangeHourRoom2Residence"])
            {
                this.HourRoom2RoomMenuItem.Visible = false;
                btnHourRoom2Resident.Enabled = false;
            }
            else
            {
                this.HourRoom2RoomMenuItem.Visible = true;
                btnHourRoom2Resident.Enabled = true;
            }
            //把某已入住房改为钟点房权限
            dicRoomStatusPerimt.Add("ChangeResidence2HourRoom", Permit.Keys.Contains("ChangeResidence2HourRoom"));
            // ChangeResidence2HourRoom enables btnResident2HourRoom here, and MouseClick can
            // disable it again for an OC hour room when the key is missing.
            if (!dicRoomStatusPerimt["ChangeResidence2HourRoom"])
            {
                btnResident2HourRoom.Enabled = false;
            }
            else
            {
                btnResident2HourRoom.Enabled = true;
            }

            /********************通 兑 OR 完 全 通**************/
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                // When the chain type string equals "Complete", the reservation-number and cancel
                // items are hidden and the reservation deposit item is disabled, overriding the
                // cashier block above whatever the permissions are.
                this.reserveNoToolStripMenuItem.Visible = false;
                MenuCancleReserveBill.Visible = false;
                MenuCancleReserveRoom.Visible = false;
                tsmiReserveDeposit.Enabled = false;
            }
            //圆整房 权限
            if (!Permit.Keys.Contains("RoundRoom"))
            {
                // RoundRoom decides only the visibility of the round-room item.
                tsmiRoundRoom.Visible = false;
            }
            else
            {
                tsmiRoundRoom.Visible = true;
            }
        }
        /// <summary>
        /// 下翻键事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyUps(object sender, KeyEventArgs e)
        {
            // When an arrow key is released with exactly one item selected, the newly selected
            // room is stored in m_vRoomInventoryRow, reloaded by id and shown through
            // SetMessage2Tab; other keys and multi-selection are ignored. Unlike MouseClick, this
            // passes on the reloaded row rather than the Tag row and leaves menus alone.
            ListView lvRoomStatus = (ListView)sender;
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                if (e.KeyValue == (int)Keys.Left || e.KeyValue == (int)Keys.Up || e.KeyValue == (int)Keys.Right || e.KeyValue == (int)Keys.Down)
                {
                    m_vRoomInventoryRow =
                        (V_RoomInventoryRow)lvRoomStatus.SelectedItems[0].Tag;
                    V_RoomInventoryRow vRoom = m_Room.GetRoomInventoryByRoomId(m_vRoomInventoryRow.RoomId);
                    SetMessage2Tab(vRoom);
                }
            }
        }


        private void menuItemBigImg_Click(object sender, EventArgs e)
        {
            // Switches the room list to large icons; menuItemList_Click below switches it to the
            // details view.
            lvRoomStatus.View = View.LargeIcon;
        }

        private void menuItemList_Click(object sender, EventArgs e)
        {
            lvRoomStatus.View = View.Details;
        }
        #endregion
    }
}
