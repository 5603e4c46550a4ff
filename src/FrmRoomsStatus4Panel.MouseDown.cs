/*
 * Handles mouse presses on the room status board. A press on a room image inside a RoomStatusPanel
 * drives selection, star markers, the info tab and the context menu, while a press on the panel
 * body only clears the menu. A left press either replaces the selection (no Ctrl) or toggles the
 * clicked panel in FlPanel.SelectedItems (Ctrl held), and the blue BackColor is the visible mark
 * of selection. A right press changes the selection only when needed, then picks a
 * ContextMenuStrip and item visibility from room status lookups and the flags in
 * dicRoomStatusPerimt. Both buttons end by pushing the clicked row to frmRoomTypeScreen, and any
 * exception shows a message and calls Refurbish.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using V_RoomInventoryRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;
using Obneza.HsHotelDAL.HotelDAL;
using System.Drawing;


namespace Obneza.Hotel {
    public partial class FrmRoomsStatus4Panel : Form {

        /// <summary>
        /// 当Panel中的房间图片被鼠标按下是处理选择与否相关事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RoomStatusPanelRoomImage_MouseDown(object sender, MouseEventArgs e) {
            // Holds the row of the clicked room for both buttons. It stays null when neither the
            // left nor the right button was pressed, or when the sender is not a PictureBox, and
            // that null skips the second-screen update at the end. The room image sits two levels
            // inside its RoomStatusPanel, which is why every lookup below walks Parent.Parent from
            // the PictureBox.
            V_RoomInventoryRow bcVRoomInventoryRow = null;
            try {
                if (e.Button == MouseButtons.Left) {
                    tempComRoomNo = "";
                    FlPanel.Flp.Focus();//获取焦点，激活滚轮事件
                    Point point = new Point(((RoomStatusPanel)((PictureBox)sender).Parent.Parent).Left, ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).Top);
                    // MouseX and MouseY get the panel's Left and Top within its container, not the
                    // cursor position from e. They are form fields, so they keep the position of
                    // the last left-pressed panel after this handler returns.
                    MouseX = point.X;
                    MouseY = point.Y;
                    if (sender is System.Windows.Forms.PictureBox) {
                        bcVRoomInventoryRow = ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).VRoomInventoryRow;//获取点击的房间的房间对象

                        // Without Ctrl, a left press is a fresh single selection: the selection
                        // list is emptied, every other panel is repainted and re-starred, and the
                        // info tab is filled for this room. With Ctrl held, the other panels are
                        // left alone, and only the toggle below changes the selection.
                        if (!mIsKeyDownCtrl) {
                            FlPanel.SelectedItems.Clear();//panel对象的选中对象集合
                            foreach (RoomStatusPanel rsPanel in FlPanel.Flp.Controls) {//遍历FlowLayoutPanel中的所有的panel
                                // Only panels whose IsPanellabelVisible is false are repainted or
                                // re-starred. Panels with the label showing keep their colour and
                                // star state.
                                if (!rsPanel.IsPanellabelVisible) {
                                    // Every other handled panel is whitened. The clicked panel
                                    // keeps its current colour here, because the toggle further
                                    // down reads that colour to decide whether the press selects
                                    // or deselects it.
                                    if (rsPanel.VRoomInventoryRow!=bcVRoomInventoryRow) {
                                        rsPanel.BackColor = Color.White;
                                    }
                                    // This tests the clicked panel's colour, not rsPanel's. If the
                                    // clicked panel is already blue, this press will deselect it,
                                    // so the star is cleared on every handled panel, the clicked
                                    // one included.
                                    if (((RoomStatusPanel)((PictureBox)sender).Parent.Parent).BackColor == Color.FromArgb(16, 174, 247)) {//蓝线房间进入
                                        //处理其余的Panel是否选中
                                        {
                                            rsPanel.pbStarVisible = false;//是否显示选中图片
                                        }
                                    } else if (bcVRoomInventoryRow.Status == (int)EnumRoomStatus.OD || bcVRoomInventoryRow.Status == (int)EnumRoomStatus.OC || bcVRoomInventoryRow.Status == (int)EnumRoomStatus.BL) {
                                        // Without a group id, panels are linked by MasterFolioId.
                                        // With a group id, they are linked by RegistrationGroupId.
                                        // The clicked panel is part of the loop as well, so it
                                        // stars itself whenever it matches its own key.
                                        if (bcVRoomInventoryRow.IsRegistrationGroupIdNull()) {//是否有组号
                                            if (rsPanel.VRoomInventoryRow.Status == (int)EnumRoomStatus.OD || rsPanel.VRoomInventoryRow.Status == (int)EnumRoomStatus.OC || rsPanel.VRoomInventoryRow.Status == (int)EnumRoomStatus.BL)
                                            {//如果这一个panel也是在住房或预订房
                                                // Starring by shared folio also needs pbComVisible
                                                // on the clicked panel. For example, if two OC rooms
                                                // share MasterFolioId but the clicked panel's
                                                // pbComVisible is false, both end up with
                                                // pbStarVisible false.
                                                if (rsPanel.VRoomInventoryRow.MasterFolioId == bcVRoomInventoryRow.MasterFolioId && ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).pbComVisible)
                                                {//“先”和“先”这两个panel是同一个主账。
                                                    rsPanel.pbStarVisible = true; //显示井选中的图片
                                                }
                                                else

                                                {
                                                    //主账和选中房不同。则变灰。
                                                    rsPanel.pbStarVisible = false;
                                                }
                                            } else {//选的不是散房，变灰
                                                rsPanel.pbStarVisible = false;
                                            }
                                        } else {//选中房有组号，只影响有组号的panel
                                            // In the grouped case, a panel is starred only if it
                                            // is OD, OC or BL and carries the same
                                            // RegistrationGroupId. Panels without a group id, or
                                            // with a different one, are unstarred.
                                            if (rsPanel.VRoomInventoryRow.Status == (int)EnumRoomStatus.OD || rsPanel.VRoomInventoryRow.Status == (int)EnumRoomStatus.OC || rsPanel.VRoomInventoryRow.Status == (int)EnumRoomStatus.BL) {
                                                if (rsPanel.VRoomInventoryRow.IsRegistrationGroupIdNull()) {//没有组号，变灰
                                                    rsPanel.pbStarVisible = false;
                                                } else if (rsPanel.VRoomInventoryRow.RegistrationGroupId == bcVRoomInventoryRow.RegistrationGroupId) {//组号相同，标记flag
                                                    rsPanel.pbStarVisible = true;
                                                } else {
                                                    rsPanel.pbStarVisible = false;
                                                }
                                            } else {//不是散房，变灰
                                                rsPanel.pbStarVisible = false;
                                            }
                                        }
                                    } else {//选中的房不是散房，变灰
                                        rsPanel.pbStarVisible = false;
                                    }
                                }
                            }
                            
                            // SetMessage2Tab fills the info tab for the clicked room. The customer
                            // label is then derived from lbMessage's text, so this call must come
                            // before the copy below.
                            this.SetMessage2Tab(bcVRoomInventoryRow);
                            if (bcVRoomInventoryRow.Status == (int)EnumRoomStatus.OC || bcVRoomInventoryRow.Status == (int)EnumRoomStatus.OD || bcVRoomInventoryRow.Status == (int)EnumRoomStatus.BL) {
                                // The customer label starts as a copy of lbMessage's text and is
                                // then cut to begin at a marker character.
                                this.lbCustomerName.Text = this.lbMessage.Text;
                                if (bcVRoomInventoryRow.Status == (int)EnumRoomStatus.OC || bcVRoomInventoryRow.Status == (int)EnumRoomStatus.OD) {
                                    try {
                                        // For OC and OD rooms, the label keeps the text from the
                                        // first '姓' to the end. For example, with 10 characters
                                        // and '姓' at index 4, Substring(4, 6) keeps the last 6. If
                                        // '姓' is absent, IndexOf returns -1 and Substring throws,
                                        // and the empty catch then leaves the full lbMessage copy
                                        // in the label.
                                        if (lbCustomerName.Text != "")
                                            lbCustomerName.Text = lbCustomerName.Text.Substring(lbCustomerName.Text.IndexOf('姓'), lbCustomerName.Text.Length - lbCustomerName.Text.IndexOf('姓'));
                                    } catch {
                                    }
                                } else {
                                    try {
                                        // BL rooms use the same cut, starting at the first '预'
                                        // instead of '姓'. A missing marker again leaves the
                                        // untrimmed copy through the empty catch.
                                        if (lbCustomerName.Text != "")
                                            lbCustomerName.Text = lbCustomerName.Text.Substring(lbCustomerName.Text.IndexOf('预'), lbCustomerName.Text.Length - lbCustomerName.Text.IndexOf('预'));
                                    } catch {
                                    }
                                }
                            } else {
                                // For rooms outside OC, OD and BL, the customer label is emptied,
                                // so no name from an earlier click stays on screen.
                                this.lbCustomerName.Text = "";
                            }
                        } else {
                            // A Ctrl press may build a selection of several rooms, so the
                            // single-room info tab is cleared rather than filled.
                            this.ClearMessage4Tab();
                        }
                        // This toggles selection. A blue panel turns white, leaves SelectedItems,
                        // and the list's context menu is removed. A white panel turns blue and
                        // joins SelectedItems. Without Ctrl, SelectedItems was just cleared, so
                        // the remove is a no-op and the result is either zero or one selected
                        // panel.
                        if (((RoomStatusPanel)((PictureBox)sender).Parent.Parent).BackColor == Color.FromArgb(16, 174, 247)) {//蓝线
                            ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).BackColor = Color.White;//Panel变白
                            FlPanel.SelectedItems.Remove((RoomStatusPanel)((PictureBox)sender).Parent.Parent);//闪动的panel里少了一个点击过的房间panel
                            FlPanel.Flp.ContextMenuStrip = null;
                        } else {
                            ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).BackColor = Color.FromArgb(16, 174, 247);//白的换成蓝线
                            FlPanel.SelectedItems.Add((RoomStatusPanel)((PictureBox)sender).Parent.Parent);//闪动的panel里多了一个点击过的房间panel
                        }

                    }
                }
                // A right press only adjusts the selection where needed, then builds the context
                // menu for whatever is selected. The menu itself is shown by the ContextMenuStrip
                // assigned here.
                if (e.Button == MouseButtons.Right) {
                    //判断是否需要修改FlPanel.SelectedItems

                    if (sender is System.Windows.Forms.PictureBox) {
                        bcVRoomInventoryRow = ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).VRoomInventoryRow;//RoomStatusPanel实例化的对象应用称为VRoomInventoryRow。可以获取panel中房间的属性
                        // With Ctrl held, a right press never changes the selection, and the menu
                        // is built for the current SelectedItems.
                        if (!mIsKeyDownCtrl) {//未按下Ctrl键
                            // With nothing selected, the right-pressed panel becomes the only
                            // selection and turns blue.
                            if (FlPanel.SelectedItems.Count == 0) {
                                FlPanel.SelectedItems.Add((RoomStatusPanel)((PictureBox)sender).Parent.Parent);//给闪动的panel里加上右击的panel
                                ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).BackColor = Color.FromArgb(16, 174, 247);//蓝线
                            }
                            // If exactly one other room (compared by RoomNo) is selected, the
                            // selection moves to the right-pressed panel, and every other panel is
                            // whitened first. When two or more panels are selected, they stay
                            // selected, and the menu applies to the whole group.
                            if (FlPanel.SelectedItems.Count == 1 && FlPanel.SelectedItems[0].VRoomInventoryRow.RoomNo != bcVRoomInventoryRow.RoomNo) {//如果闪动的panel只有1个。且此panel不等于点击的panel
                                FlPanel.SelectedItems.Clear();//清空闪动的panel
                                foreach (RoomStatusPanel p in FlPanel.Flp.Controls) {
                                    if (p.VRoomInventoryRow!=bcVRoomInventoryRow) {
                                        p.BackColor = Color.White;
                                    }
                                }
                                FlPanel.SelectedItems.Add((RoomStatusPanel)((PictureBox)sender).Parent.Parent);//给闪动的panel里加上右击的panel
                                ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).BackColor = Color.FromArgb(16, 174, 247);//蓝线
                            }

                        }
                    } else {
                        // Returning here skips the menu setup and the second-screen update. It is
                        // the only exit from the right-press path that does not reach the end of
                        // the handler.
                        return;
                    }
                    //判断是否需要修改FlPanel.SelectedItems
                    if (FlPanel.SelectedItems.Count == 1) {
                        // m_vRoomInventoryRow is a form field, so the selected room stays
                        // available to the menu item handlers after this returns.
                        m_vRoomInventoryRow = FlPanel.SelectedItems[0].VRoomInventoryRow;
                        // The status that decides the menu comes from the row looked up by RoomId
                        // through m_Room, not from the status cached on the panel. If that lookup
                        // or the cast fails, the outer catch reports the message and refreshes the
                        // board.
                        V_RoomInventoryRow tempVRoomInventoryRow = m_Room.GetRoomInventoryByRoomId(m_vRoomInventoryRow.RoomId);//获取房间状态属性对象
                        enumRoomStatus = (EnumRoomStatus)(tempVRoomInventoryRow.Status);

                        // Each case assigns a menu, lets SetMenuItemVisible adjust it for a
                        // selection count of 1, and then sets the items specific to that status.
                        // An unlisted status hits default and leaves whatever ContextMenuStrip the
                        // list already had.
                        switch (enumRoomStatus) {
                            case EnumRoomStatus.VC:
                                FlPanel.Flp.ContextMenuStrip = MenuVC;
                                SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                // The repair-room item is shown only for a single VC room. The
                                // multi-select VC case hides it.
                                mnuTurnRoom2RepairRoom.Visible = true;
                                break;
                            case EnumRoomStatus.OC:
                                FlPanel.Flp.ContextMenuStrip = MenuOCOD;
                                SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                // MenuOCOD is shared by OC and OD. OC hides turn-to-OC and shows
                                // turn-to-VD, and the OD case does the reverse.
                                turnOC.Visible = false;
                                mnuTurnVD.Visible = true;
                                if (m_vRoomInventoryRow.IsRegistrationGroupIdNull()) {//组号为空
                                    // The group folio item is shown only when the selected room
                                    // has a RegistrationGroupId.
                                    GroupFoliosToolStripMenuItem.Visible = false;
                                } else {//组号有值
                                    GroupFoliosToolStripMenuItem.Visible = true;
                                }
                                // The borrow/return goods items depend on the "BorrowGoods" flag
                                // in dicRoomStatusPerimt. Without it, both items are hidden (the
                                // else branch). m_VRegistrationGuestsDTTemp and m_DtBillGoods are
                                // fields, so they keep the last lookup made here.
                                if (this.dicRoomStatusPerimt["BorrowGoods"] == true) {
                                    m_VRegistrationGuestsDTTemp = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                                    // For a room that is not IsSpellRoom, the check uses the
                                    // room's own RegistrationGuestId. The first guest row's
                                    // RegistrationFormId selects the goods that still need
                                    // returning.
                                    if (!m_vRoomInventoryRow.IsSpellRoom) {
                                        if (m_VRegistrationGuestsDTTemp.Rows.Count > 0) {
                                            m_DtBillGoods = m_Goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_VRegistrationGuestsDTTemp[0].RegistrationFormId);
                                            // Return is disabled when nothing needs returning.
                                            // Only the branch with outstanding goods also forces
                                            // borrow to visible and enabled, so in the other
                                            // branches borrow keeps whatever state the menu
                                            // already had.
                                            if (m_DtBillGoods.Rows.Count <= 0) {
                                                //无账单，不能退物
                                                tsmiReturnGoods.Enabled = false;
                                            } else {
                                                tsmiborrowGoods.Visible = true;
                                                tsmiborrowGoods.Enabled = true;
                                                tsmiReturnGoods.Enabled = true;
                                            }
                                        } else {
                                            //无法判断该房间是否可以进行物品操作
                                            tsmiReturnGoods.Enabled = false;
                                        }
                                    } else {
                                        //查找是否有相同房间出租的房间 如果有向上走 如果没有查找是否有相同房间预约的房间
                                        Boolean ISS = false;
                                        // For a room where IsSpellRoom is true, every OC or OD row
                                        // in m_vRoomDT with the same RoomNo is tried in turn. The
                                        // scan stops at the first row whose guest's registration
                                        // form still has goods to return, and then ISS is true.
                                        foreach (V_RoomInventoryRow row in m_vRoomDT) {
                                            if (row.Status == (int)EnumRoomStatus.OD || row.Status == (int)EnumRoomStatus.OC) {
                                                if (row.RoomNo == m_vRoomInventoryRow.RoomNo) {
                                                    //根据客人查账单
                                                    m_VRegistrationGuestsDTTemp = m_RegistrationForm.GetRegistrationGuestById(row.RegistrationGuestId);
                                                    if (m_VRegistrationGuestsDTTemp.Rows.Count > 0) {
                                                        m_DtBillGoods = m_Goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_VRegistrationGuestsDTTemp[0].RegistrationFormId);
                                                        if (m_DtBillGoods.Rows.Count > 0) {
                                                            ISS = true;
                                                            break;//找到可以操作的房间才跑出遍历
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                        // In a room where IsSpellRoom is true, borrow is always
                                        // visible and enabled, and return is visible in both
                                        // branches. Only its Enabled state follows ISS.
                                        if (ISS) {
                                            tsmiborrowGoods.Visible = true;
                                            tsmiborrowGoods.Enabled = true;
                                            tsmiReturnGoods.Visible = true;
                                            tsmiReturnGoods.Enabled = true;
                                        } else {
                                            tsmiborrowGoods.Visible = true;
                                            tsmiborrowGoods.Enabled = true;
                                            tsmiReturnGoods.Visible = true;
                                            tsmiReturnGoods.Enabled = false;
                                        }
                                    } 
                                } 
                                else
                                {
                                    tsmiborrowGoods.Visible = false;
                                    tsmiReturnGoods.Visible = false;
                                }
                                // The hour-room conversion item is hidden when IsHourRoom is null
                                // or false. It is shown only for an hour room whose
                                // "ChangeHourRoom2Residence" flag is true.
                                if (tempVRoomInventoryRow.IsIsHourRoomNull()) {//小时房的号
                                    HourRoom2RoomMenuItem.Visible = false;
                                } else {
                                    if (tempVRoomInventoryRow.IsHourRoom)
                                    {
                                        if (dicRoomStatusPerimt["ChangeHourRoom2Residence"] == false)
                                        {
                                            HourRoom2RoomMenuItem.Visible = false;
                                            // btnHourRoom2Resident and btnResident2HourRoom are
                                            // only ever disabled by this handler, when the
                                            // matching flag is false. Nothing here sets them back
                                            // to enabled.
                                            btnHourRoom2Resident.Enabled = false;
                                        }
                                        else
                                        {
                                            HourRoom2RoomMenuItem.Visible = true;
                                        }

                                        if (dicRoomStatusPerimt["ChangeResidence2HourRoom"] == false)
                                        {
                                            btnResident2HourRoom.Enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        HourRoom2RoomMenuItem.Visible = false;
                                    }
                                }
                                break;
                            case EnumRoomStatus.BL:
                                FlPanel.Flp.ContextMenuStrip = MenuBLO;
                                SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                // The room card item is hidden when the "ReserveRoomOpenRoomCard"
                                // flag is false. Nothing in this handler shows it again when the
                                // flag is true.
                                if (this.dicRoomStatusPerimt["ReserveRoomOpenRoomCard"] == false) {
                                    房卡ToolStripMenuItem1.Visible = false;
                                }
                                // Both SMS-related items follow HsHotelEnvironment.IsUseSMS on
                                // every right press.
                                toolStripMenuItem4.Visible = HsHotelEnvironment.IsUseSMS;
                                tsmiSendMessage.Visible = HsHotelEnvironment.IsUseSMS;
                                break;
                            case EnumRoomStatus.OD:
                                FlPanel.Flp.ContextMenuStrip = MenuOCOD;
                                SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                turnOC.Visible = true;
                                mnuTurnVD.Visible = false;
                                // OD rooms never offer the hour-room conversion.
                                HourRoom2RoomMenuItem.Visible = false;
                                // This repeats the OC goods check item for item. A change to the
                                // borrow/return rules has to be made in both cases to keep OC and
                                // OD consistent.
                                if (this.dicRoomStatusPerimt["BorrowGoods"] == true) {
                                    m_VRegistrationGuestsDTTemp = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                                    if (!m_vRoomInventoryRow.IsSpellRoom) {
                                        if (m_VRegistrationGuestsDTTemp.Rows.Count > 0) {
                                            m_DtBillGoods = m_Goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_VRegistrationGuestsDTTemp[0].RegistrationFormId);
                                            if (m_DtBillGoods.Rows.Count <= 0) {
                                                //无账单，不能退物
                                                tsmiReturnGoods.Enabled = false;
                                            } else {
                                                tsmiborrowGoods.Visible = true;
                                                tsmiborrowGoods.Enabled = true;
                                                tsmiReturnGoods.Enabled = true;
                                            }
                                        } else {
                                            //无法判断该房间是否可以进行物品操作
                                            tsmiReturnGoods.Enabled = false;
                                        }
                                    } else {
                                        //查找是否有相同房间出租的房间 如果有向上走 如果没有查找是否有相同房间预约的房间
                                        Boolean ISS = false;
                                        foreach (V_RoomInventoryRow row in m_vRoomDT) {
                                            if (row.Status == (int)EnumRoomStatus.OD || row.Status == (int)EnumRoomStatus.OC) {
                                                if (row.RoomNo == m_vRoomInventoryRow.RoomNo) {
                                                    //根据客人查账单
                                                    m_VRegistrationGuestsDTTemp = m_RegistrationForm.GetRegistrationGuestById(row.RegistrationGuestId);
                                                    if (m_VRegistrationGuestsDTTemp.Rows.Count > 0) {
                                                        m_DtBillGoods = m_Goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_VRegistrationGuestsDTTemp[0].RegistrationFormId);
                                                        if (m_DtBillGoods.Rows.Count > 0) {
                                                            ISS = true;
                                                            break;//找到可以操作的房间才跑出遍历
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                        if (ISS) {
                                            tsmiborrowGoods.Visible = true;
                                            tsmiborrowGoods.Enabled = true;
                                            tsmiReturnGoods.Visible = true;
                                            tsmiReturnGoods.Enabled = true;
                                        } else {
                                            tsmiborrowGoods.Visible = true;
                                            tsmiborrowGoods.Enabled = true;
                                            tsmiReturnGoods.Visible = true;
                                            tsmiReturnGoods.Enabled = false;
                                        }
                                    }
                                } else {
                                    tsmiborrowGoods.Visible = false;
                                    tsmiReturnGoods.Visible = false;
                                }
                                // This applies the same group-folio rule as OC.
                                if (m_vRoomInventoryRow.IsRegistrationGroupIdNull()) {//组号为空
                                    GroupFoliosToolStripMenuItem.Visible = false;
                                } else {//组号有值
                                    GroupFoliosToolStripMenuItem.Visible = true;
                                }
                                break;
                            case EnumRoomStatus.OO:
                                FlPanel.Flp.ContextMenuStrip = MenuOO;
                                SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                break;
                                
                            // For a single VD3 room, the repair item is shown and tsmTrunAllVD is
                            // hidden. The cancel-reservation items and their separators depend on
                            // whether m_Reserve returns any reservation for this RoomNo.
                            case EnumRoomStatus.VD3:
                                FlPanel.Flp.ContextMenuStrip = MenuVD;
                                SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                mnuGoRoom2RepairRoom.Visible = true;
                                tsmTrunAllVD.Visible = false;
                                m_vRoomInventoryRow = FlPanel.SelectedItems[0].VRoomInventoryRow;//获取选中的房间
                                // Both cancel-reservation items and both separators are switched
                                // together, so the menu never shows a separator beside hidden
                                // items.
                                if (m_Reserve.GetReserveRoom4Information(m_vRoomInventoryRow.RoomNo).Count > 0) {//预约表的房间信息集合数大于0
                                    MenuCancleReserRoom.Visible = true;
                                    MenuCancleReserveBill.Visible = true;
                                    toolStripSeparator1.Visible = true;
                                    toolStripSeparator2.Visible = true;
                                } else//预约表的房间信息集合为空
                                  {
                                    MenuCancleReserRoom.Visible = false;
                                    MenuCancleReserveBill.Visible = false;
                                    toolStripSeparator1.Visible = false;
                                    toolStripSeparator2.Visible = false;
                                }
                                break;
                            default:
                                break;
                        }
                    } else if (FlPanel.SelectedItems.Count > 0) {
                        // With several rooms selected, each room's status comes from a lookup by
                        // RoomId. itemRoomStatus equal to 0 means no status has been recorded yet,
                        // so the first room's status is stored and every later room is compared
                        // against it. The loop does not stop at the first mismatch, so every
                        // selected room is looked up.
                        Boolean IsSameStatus = true;
                        V_RoomInventoryRow itemRoomInventoryRow = null;
                        EnumRoomStatus itemRoomStatus = 0;
                        for (int i = 0; i < FlPanel.SelectedItems.Count; i++) {
                            itemRoomInventoryRow = FlPanel.SelectedItems[i].VRoomInventoryRow;
                            itemRoomInventoryRow = m_Room.GetRoomInventoryByRoomId(itemRoomInventoryRow.RoomId);
                            if (itemRoomStatus == 0) {
                                itemRoomStatus = (EnumRoomStatus)(itemRoomInventoryRow.Status);

                            } else if (((int)itemRoomStatus) != itemRoomInventoryRow.Status) {
                                //存在多个房态不一样情况...
                                IsSameStatus = false;
                            }
                        }
                        // When all selected rooms share a status, the single-room menu for that
                        // status is reused, with SetMenuItemVisible given the larger count. Items
                        // that only make sense for one room, such as repair, are hidden.
                        if (IsSameStatus) {
                            //房态相同 output
                            switch (itemRoomStatus) {
                                case EnumRoomStatus.VC:
                                    FlPanel.Flp.ContextMenuStrip = MenuVC;
                                    SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                    mnuTurnRoom2RepairRoom.Visible = false;
                                    break;
                                case EnumRoomStatus.BL:
                                    FlPanel.Flp.ContextMenuStrip = MenuBLO;
                                    SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                    break;
                                case EnumRoomStatus.OC:
                                    FlPanel.Flp.ContextMenuStrip = MenuOCOD;
                                    SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                    turnOC.Visible = false;
                                    mnuTurnVD.Visible = true;
                                    break;
                                case EnumRoomStatus.OD:
                                    FlPanel.Flp.ContextMenuStrip = MenuOCOD;
                                    SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                    turnOC.Visible = true;
                                    mnuTurnVD.Visible = false;

                                    break;
                                case EnumRoomStatus.VD3:
                                    FlPanel.Flp.ContextMenuStrip = MenuVD;
                                    SetMenuItemVisible(FlPanel, FlPanel.SelectedItems.Count);
                                    tsmTrunAllVD.Visible = false;
                                    mnuGoRoom2RepairRoom.Visible = false;
                                    break;
                                default:
                                    break;
                            }
                        } else {
                            //房态不同 output
                            FlPanel.Flp.ContextMenuStrip = mulItemMenu;
                            Boolean meunTurnVCStatus = true;
                            Boolean meunTurnVDStatus = true;
                            for (int i = 0; i < FlPanel.SelectedItems.Count; i++) {

                                itemRoomInventoryRow = FlPanel.SelectedItems[i].VRoomInventoryRow;
                                // A BL, OD, OO or VC room blocks turn-VC, and an OC, OO or VD3
                                // room blocks turn-VD. For example, an OC room plus a VD3 room
                                // leaves turn-VC visible and hides turn-VD.
                                if (itemRoomInventoryRow.Status == (int)EnumRoomStatus.BL || itemRoomInventoryRow.Status == (int)EnumRoomStatus.OD || itemRoomInventoryRow.Status == (int)EnumRoomStatus.OO || itemRoomInventoryRow.Status == (int)EnumRoomStatus.VC) {
                                    meunTurnVCStatus = false;//转VC菜单状态为不可见。因为BL,OD,OO,VC不可能转VC
                                }
                                if (itemRoomInventoryRow.Status == (int)EnumRoomStatus.OC || itemRoomInventoryRow.Status == (int)EnumRoomStatus.OO || itemRoomInventoryRow.Status == (int)EnumRoomStatus.VD3) {
                                    meunTurnVDStatus = false;//转VD菜单状态为不可见。因为OC,OO,VD3不可能转VD
                                }
                                if (meunTurnVCStatus == true) {
                                    if (meunTurnVDStatus == true) {
                                        break;
                                    }
                                }
                            }
                            MeunTurnVC4MulItem.Visible = meunTurnVCStatus;//转VC换成转VC4MulItem，表示为多个房间进行转VC，兼容以前的
                            MeunTurnVD4MulItem.Visible = meunTurnVDStatus;
                        }
                    }
                }
                // After a left or right press on a room image, the clicked row is pushed to
                // frmRoomTypeScreen, marked as a click display, and DoubleScreenChange is invoked
                // with it. This is skipped when that form is null.
                if (bcVRoomInventoryRow != null) {
                    if (frmRoomTypeScreen != null) {
                        frmRoomTypeScreen.IsClickDisplay = true;
                        frmRoomTypeScreen.VRow = bcVRoomInventoryRow;
                        DoubleScreenChange.Invoke(bcVRoomInventoryRow);
                    }
                }
            } catch {
                // Any exception in the handler, including a failed lookup or an unexpected status,
                // ends up here. The user is told the room status has changed and should retry, and
                // Refurbish reloads the board.
                HshotelMessage.CheckInformationMessage("房间状态已发生变化，请重新操作");
                Refurbish();

            }
          
        }

        /// <summary>
        /// 处理panle上鼠标的按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RoomStatusPanel_MouseDown4Panel(object sender, MouseEventArgs e) {
            // A press that lands on the panel body rather than its room image removes the list's
            // context menu, so no stale room menu opens from that spot.
            this.FlPanel.Flp.ContextMenuStrip = null;
           
        }

       
    }
}
