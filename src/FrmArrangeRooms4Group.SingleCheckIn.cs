/*
 * Runs the single-room check-in button on the room-arrangement form. It takes the one ticked
 * blocked room whose status is 1 and matches it by room number to pending registrations. It prices
 * each match through the blocked-room rate, checks the physical room status, opens the walk-in
 * check-in dialog and then saves the check-in. The group path reads members from m_Group and saves
 * with CheckinMember; the reservation path reads from m_registrationForm, saves with Checkin, then
 * offers a deposit, a check-in notice and a key card. Exits after a lookup re-read blocked rooms
 * and rebind dgvBlockedRooms. After a successful save, a background thread can upload room
 * inventory and status to the center.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.Hotel.Reservation;

namespace Obneza.Hotel {  // 分配房间
    public partial class FrmArrangeRooms4Group : Form {

        /// <summary>
        /// Check in for a single room.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckIn4Signle_Click(object sender, EventArgs e) {
            if (dgvBlockedRooms.Rows.Count < 0) { return; }                // Check if grid does not return any result
            // These three strings collect room numbers, each followed by a space, for the status
            // messages: rNos for occupied or arranged rooms, iNos for rooms in repair, dNos for
            // unrentable rooms.
            var rNos = "";
            var iNos = "";
            var dNos = "";
            // Both lists are form fields shared with the upload thread at the end, so they are
            // emptied here before this click fills them.
            iListRoomNo4up.Clear();
            listBlockRoom.Clear();
            // count counts every ticked row, while listBlockRoom only receives ticked rows whose
            // Status is 1, so the two can differ.
            int count = 0;                                                             // Set counter to track how many checkboxes were checked
            #region Get First Check BlockRoom
            // EditedFormattedValue reads the checkbox as shown on screen, so a tick the user has
            // just made but the grid has not committed still counts.
            foreach (DataGridViewRow row in dgvBlockedRooms.Rows) {
                var flag = (bool)row.Cells["isCheck"].EditedFormattedValue;     // Check checkbox in row
                if (flag == true) {                                                                // Was checkbox in row checked
                    // The grid must be bound to a BlockedRooms table, because each row's
                    // DataBoundItem is cast to a DataRowView whose Row is a BlockedRoomsRow.
                    var roomsRow = (row.DataBoundItem as DataRowView).Row as Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow;           // Select the data row
                    if (roomsRow.Status == 1) {
                        listBlockRoom.Add(roomsRow);                                 // Add data row in list
                    }
                    count++;                                                                     // Count++
                }
            }
            #endregion

            // An empty list means no ticked row had Status 1, even if other rows were ticked.
            if (listBlockRoom.Count == 0) {                                      // If list contains no data rows then RETURN
                HshotelMessage.CheckInformationMessage("请选择预订房间！");
                return;
            }
            // Together with the check above, this lets the click through only when exactly one row
            // is ticked and that row has Status 1. For example, ticking one row with status 1 and
            // one with another status gives list count 1 but count 2, so the click is rejected
            // here.
            if (count != 1) {                                                //支持预订房间入住团体时只能选择预订房间入住
                HshotelMessage.CheckInformationMessage("请选择一个预订房间登记入住！");
                return;
            }
            // The list is cleared before matching so that it ends up holding only the
            // registrations matched on this click.
            ilistVRegistrationGuestsRow.Clear();
            // isGroupArrangeRooms selects the data source: group members through m_Group, or
            // registrations of a single reservation through m_registrationForm.
            if (isGroupArrangeRooms) {
                // The members are reloaded from m_Group on each click rather than taken from the
                // grid's cached data.
                m_DTvRegistrationGuest = m_Group.GetMember();                         // DataTable get all rgistration were booked under the Group
                if (m_DTvRegistrationGuest.Rows.Count > 0) {
                    // With one blocked room in listBlockRoom, this nested loop visits every member
                    // registration and keeps those with the same RoomNo. If several registrations
                    // share that room and all have Status 1, all of them are added.
                    foreach (var blockRoom in listBlockRoom) {                                                  // Loop through the list
                        foreach (var vRegistrationGuest in m_DTvRegistrationGuest) {                                   // Loop through the registrations
                            if (blockRoom.RoomNo == vRegistrationGuest.RoomNo) {                                               // Check registered room had a block room
                                // A matched registration with Status 1 goes on to pricing. A
                                // matched registration with any other status ends the whole click
                                // at the else branch, even if other matches were fine.
                                if (vRegistrationGuest.Status == 1) {                                                     // Was registration booked?
                                    // The reservation center type from the reservation form is
                                    // copied onto the registration only when the form has one.
                                    if (!m_VReservationFormsRow.IsReserveCenterTypeIdNull()) {
                                        vRegistrationGuest.ReserveCenterTypeId = m_VReservationFormsRow.ReserveCenterTypeId;
                                    }

                                    var dtRoomsSource = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
                                    var pp = new Room();
                                    // The room is looked up by number to learn its room type;
                                    // index 0 takes the first returned row, so the room number
                                    // must exist in the rooms table.
                                    dtRoomsSource = pp.GetRooms(blockRoom.RoomNo);
                                    Guid roomTypeId = dtRoomsSource[0].RoomTypeId;           // Get the room type id of the room
                                    ReserveDataSet.BlockedRoomTypesRow blockedRoomTypesRow = null;
                                    // Linear search of BlockedRoomTypesDT for the row with the
                                    // same room type. If the type was not blocked,
                                    // blockedRoomTypesRow stays null and null is passed into the
                                    // rate lookup.
                                    foreach (ReserveDataSet.BlockedRoomTypesRow currentBlockedRoomTypesRow in BlockedRoomTypesDT) {
                                        if (currentBlockedRoomTypesRow.RoomTypeId == roomTypeId) {
                                            blockedRoomTypesRow = currentBlockedRoomTypesRow;
                                            break;
                                        }
                                    }

                                    // The rate date comes from the server clock, reduced to its
                                    // date part, so a workstation with a wrong local clock still
                                    // prices on the server's day.
                                    vRegistrationGuest.RoomRate = m_Reserve.getBlockedRoomRate4Date(vRegistrationGuest.RoomRateTypeId, HsHotelEnvironment.GetServerDatetime().Date, blockedRoomTypesRow, blockRoom);     // Set the block room rate for registration
                                    // In the group path each matched registration is flagged as
                                    // host before it is handed to the check-in dialog.
                                    vRegistrationGuest.IsHost = true;
                                    ilistVRegistrationGuestsRow.Add(vRegistrationGuest);                                       // Add registration to the list

                                    // Check if the block room status is in not available, in repair, unrentable mode
                                    m_roomsRow = m_Room.GetRooms(vRegistrationGuest.RoomNo)[0];
                                    // The physical room status sorts the room into one of the
                                    // three message strings; any other status, such as vacant or
                                    // booked, adds nothing and lets check-in go on.
                                    if (m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRooms.StatusRoomIsOccupied || m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRooms.StatusRoomIsArranged) {
                                        rNos = rNos + m_roomsRow.No + " ";
                                    } else if (m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRooms.StatusRoomIsInRepair) {
                                        iNos = iNos + m_roomsRow.No + " ";
                                    } else if (m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRooms.StatusRoomIsUnrentable) {
                                        dNos = dNos + m_roomsRow.No + " ";
                                    }

                                } else {                                                                        // Was room booked?
                                    #region else 条件
                                    // Status 2 and status 4 each get their own message; any other
                                    // status besides 1 aborts with no message. All of these cases
                                    // then refresh the grid and return.
                                    if (vRegistrationGuest.Status == 2) {
                                        HshotelMessage.CheckInformationMessage("房间" + vRegistrationGuest.RoomNo + "已经入住,不能再批量入住");
                                    } else if (vRegistrationGuest.Status == 4) {
                                        HshotelMessage.CheckInformationMessage("房间" + vRegistrationGuest.RoomNo + "已经结账退房,不能再批量入住");
                                    }

                                    // This refresh sequence repeats at every group exit: reload
                                    // members, reload blocked rooms for the group registration,
                                    // rebind the grid, store the table back on m_Group, and redraw
                                    // the status images.
                                    m_DTvRegistrationGuest = m_Group.GetMember();
                                    m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                                    dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                    m_Group.BlockedRooms = m_BlockedRoomsDT;
                                    RoomStatusImageColumn(dgvBlockedRooms);
                                    return;                                                             // RETURN
                                    #endregion
                                }
                            }
                        }
                    }

                    #region Note When Block Room No is Booked Under Another Reservation No

                    // The list is empty when no registration for the ticked room had Status 1;
                    // control then goes to the else branch that asks the user to choose a room.
                    if (ilistVRegistrationGuestsRow.Count > 0) {                               // Does list contain any data rows?
                        rNos.Trim(new char[] { ' ' });
                        iNos.Trim(new char[] { ' ' });
                        // Only one problem is reported per click, in this order: occupied or
                        // arranged first, then repair, then unrentable.
                        if (rNos != "") {                                                    // Do the rooms have any guests?
                            HshotelMessage.CheckInformationMessage("房间( " + rNos + " )有客人，请为预订人换房");
                            m_DTvRegistrationGuest = m_Group.GetMember();
                            m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            m_Group.BlockedRooms = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        } else if (iNos != "") {                                                // Are the rooms in mainenance?
                            HshotelMessage.CheckInformationMessage("房间(" + iNos + ")正在维修，请为预订人换房");
                            m_DTvRegistrationGuest = m_Group.GetMember();
                            m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            m_Group.BlockedRooms = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        } else if (dNos != "") {                                                // Are the rooms unrentable?
                            HshotelMessage.CheckInformationMessage("房间(" + dNos + ")不是空闲或预定状态，请为预订人换房");
                            m_DTvRegistrationGuest = m_Group.GetMember();
                            m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            m_Group.BlockedRooms = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        }
                        #endregion
                        #region 选择入住时判断预定生成的验证码是否正确
                        // The walk-in dialog runs in reservation check-in mode on the matched
                        // registrations. It returns its own list, which replaces the local one
                        // when it closes with OK.
                        FrmCheckin4Walkin checkInForm4Walkin = new FrmCheckin4Walkin();
                        checkInForm4Walkin.Reservation4CheckIn = true;
                        checkInForm4Walkin.IlistVRegistrationGuestsRow = ilistVRegistrationGuestsRow;
                        checkInForm4Walkin.OpenFlag = EnumOpenFormFlag.CheckIn;
                        // The reservation comment is passed to the dialog only when the
                        // reservation form has one.
                        if (!m_VReservationFormsRow.IsCommentNull()) {
                            checkInForm4Walkin.ReserveComment = m_VReservationFormsRow.Comment;
                        }
                        checkInForm4Walkin.ShowDialog();
                        if (checkInForm4Walkin.DialogResult == DialogResult.OK) {
                            // From here on the rows the dialog returns are used, so pricing or
                            // guest edits made in the dialog are kept.
                            ilistVRegistrationGuestsRow = checkInForm4Walkin.IlistVRegistrationGuestsRow;
                            // Blocked rooms are read again after the dialog closes, so a room
                            // released while the dialog was open is detected before saving. This
                            // lookup uses the reservation form's Id.
                            mDtBlockedRoomTemp = m_Group.GetBlockedRooms(m_VReservationFormsRow.Id);
                            bool aaaa = false;
                            if (mDtBlockedRoomTemp.Rows.Count > 0) {
                                foreach (ReserveDataSet.BlockedRoomsRow row in mDtBlockedRoomTemp) {
                                    // Only the first guest's room is checked. It must still be
                                    // present with IsBooking status, otherwise aaaa stays false.
                                    if (row.RoomNo == ilistVRegistrationGuestsRow[0].RoomNo && row.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumBlockedRooms.IsBooking) {
                                        aaaa = true;
                                        break;
                                    }
                                }
                                // Either a missing IsBooking row or an empty blocked-room table
                                // stops the check-in with the same released-room message.
                                if (!aaaa) {
                                    HshotelMessage.DeleteFaltMessage("房间已经释放，不能登记入住！");
                                    m_DTvRegistrationGuest = m_Group.GetMember();
                                    m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                                    dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                    m_Group.BlockedRooms = m_BlockedRoomsDT;
                                    RoomStatusImageColumn(dgvBlockedRooms);
                                    return;
                                }
                            } else {
                                HshotelMessage.DeleteFaltMessage("房间已经释放，不能登记入住！");
                                m_DTvRegistrationGuest = m_Group.GetMember();
                                m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                m_Group.BlockedRooms = m_BlockedRoomsDT;
                                RoomStatusImageColumn(dgvBlockedRooms);
                                return;
                            }

                            try {
                                // The center type is applied again because the rows now come from
                                // the dialog.
                                if (!m_VReservationFormsRow.IsReserveCenterTypeIdNull()) {
                                    foreach (CheckInDataSet.V_RegistrationGuestsRow row in ilistVRegistrationGuestsRow) {
                                        row.ReserveCenterTypeId = m_VReservationFormsRow.ReserveCenterTypeId;
                                    }
                                }
                                // CheckinMember saves the registrations for the group; any
                                // exception from here to the card dialog is caught below.
                                m_Group.CheckinMember(ilistVRegistrationGuestsRow);                // Send the registration to be saved
                                // listRoom joins room numbers with a trailing comma; for one room
                                // numbered 801 it becomes "801,".
                                string listRoom = "";
                                if (ilistVRegistrationGuestsRow.Count > 0) {
                                    for (int i = 0; i < ilistVRegistrationGuestsRow.Count; i++) {
                                        listRoom += ilistVRegistrationGuestsRow[i].RoomNo + ",";
                                    }
                                }
                                HshotelMessage.CheckInformationMessage("登记入住成功！");
                                // The log line takes the rate and rate-type name from the first
                                // guest only; ToString("0.00") writes a rate of 268.5 as "268.50".
                                opLog.Log(EnumHotel.HotelName.ToString(), EnumHotelMenuModule.GroupArrangRoom.ToString(), "团体成员登记入住成功。团体名称：" + m_Group.Registration.GroupName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString() + "。入住房间号：" + listRoom + "。房价：" + ilistVRegistrationGuestsRow[0].RoomRate.ToString("0.00") + "。房价类：" + ilistVRegistrationGuestsRow[0].RoomRateTypeName);
                                m_DTvRegistrationGuest = m_Group.GetMember();
                                m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                m_Group.BlockedRooms = m_BlockedRoomsDT;
                                RoomStatusImageColumn(dgvBlockedRooms);
                                // The setting is compared as the string "1"; when it matches, the
                                // key-card dialog opens for the first guest's room.
                                if (mSetting.IsCheckInMakeCard == "1") {
                                    FrmRoomLockCard card = new FrmRoomLockCard();
                                    card.RoomNo = ilistVRegistrationGuestsRow[0].RoomNo;
                                    card.RoomLockPort = mSetting.RoomLockPort;
                                    card.RoomLockType = mSetting.RoomLockType;
                                    card.ShowDialog();
                                }
                            } catch (Exception err) {
                                // The failure log records the exception message and stack trace.
                                // The handler then refreshes and returns, so the background upload
                                // below does not run.
                                opLog.Log(EnumHotel.HotelName.ToString(), EnumHotelMenuModule.GroupArrangRoom.ToString(), "团体成员登记入住失败。团体名称：" + m_Group.Registration.GroupName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString() + "。错误信息：" + err.Message + "。错误跟踪：" + err.StackTrace);
                                HshotelMessage.DeleteFaltMessage("登记入住失败！" + err.Message);
                                m_DTvRegistrationGuest = m_Group.GetMember();
                                m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                m_Group.BlockedRooms = m_BlockedRoomsDT;
                                RoomStatusImageColumn(dgvBlockedRooms);
                                return;
                            }
                        } else {
                            // If the check-in dialog is closed without OK, nothing is saved; the
                            // grid is refreshed and the click ends.
                            m_DTvRegistrationGuest = m_Group.GetMember();
                            m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            m_Group.BlockedRooms = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        }
                        #endregion
                    } else {
                        // Reached when the ticked room matched no registration with Status 1.
                        m_DTvRegistrationGuest = m_Group.GetMember();
                        m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                        dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                        m_Group.BlockedRooms = m_BlockedRoomsDT;
                        RoomStatusImageColumn(dgvBlockedRooms);
                        HshotelMessage.CheckInformationMessage("请选择要入住的预订房间！");
                        return;
                    }
                } else {
                    // An empty member table ends the click without refreshing the grid.
                    HshotelMessage.DeleteFaltMessage("获得团体成员信息失败，不能办理入住！");
                    return;          // RETURN
                }
            }
            // Not Grouping
            else {                                                                               // Reservation
                // linkTelephone stays empty unless the reservation has a non-empty telephone. It
                // feeds both the guest remarks and the dialog's reservation comment.
                string linkTelephone = "";
                if (!m_VReservationFormsRow.IsTelephoneNull() && m_VReservationFormsRow.Telephone.Length > 0) {
                    linkTelephone = "预订单电话:" + m_VReservationFormsRow.Telephone;
                }

                // m_BWalkInFlag is true when the reservation number already has registration
                // forms. It decides below whether this check-in creates the primary form.
                mdtRegistrationForms = m_registrationForm.GetRegistrationFormsByReserveNo(m_VReservationFormsRow.No);           //先判断客户是否已经登记
                if (mdtRegistrationForms.Rows.Count > 0) {
                    m_BWalkInFlag = true;
                } else {
                    m_BWalkInFlag = false;
                }

                // Registrations belonging to the reservation are loaded by reservation Id, while
                // the form lookup above used the reservation number.
                m_DTvRegistrationGuest = m_registrationForm.GetVRegistrationGuest4ReservationByReservationId(m_VReservationFormsRow.Id);
                if (m_DTvRegistrationGuest.Rows.Count > 0) {
                    // Loop through block room list and check if any registered rooms have no block rooms
                    foreach (var blockRoom in listBlockRoom) {
                        foreach (var vRegistrationGuest in m_DTvRegistrationGuest) {
                            if (blockRoom.RoomNo == vRegistrationGuest.RoomNo) {
                                if (vRegistrationGuest.Status == 1) {
                                    // When no registration form exists yet, the first Status-1
                                    // registration in the loop becomes the primary form and takes
                                    // the reservation's FolioId. Setting the flag stops any later
                                    // match from also becoming primary.
                                    if (!m_BWalkInFlag) {
                                        vRegistrationGuest.IsPrimaryForm = true;
                                        vRegistrationGuest.FolioId = m_VReservationFormsRow.FolioId;
                                        m_BWalkInFlag = true;
                                    }
                                    // In the reservation path the status is set to occupied in
                                    // memory before the dialog opens; the group path leaves the
                                    // status unchanged.
                                    vRegistrationGuest.Status = (int)Obneza.HsHotelDAL.HotelDAL.EnumRegistration.IsOccupied;
                                    if (!m_VReservationFormsRow.IsReserveCenterTypeIdNull()) {
                                        vRegistrationGuest.ReserveCenterTypeId = m_VReservationFormsRow.ReserveCenterTypeId;
                                    }
                                    var dtRoomsSource = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
                                    var pp = new Room();
                                    dtRoomsSource = pp.GetRooms(blockRoom.RoomNo);
                                    // Same room-type lookup as in the group path; index 0 requires
                                    // the room number to exist.
                                    Guid roomTypeId = dtRoomsSource[0].RoomTypeId;           // 获得房间的房型ID
                                    ReserveDataSet.BlockedRoomTypesRow blockedRoomTypesRow = null;
                                    foreach (ReserveDataSet.BlockedRoomTypesRow currentBlockedRoomTypesRow in BlockedRoomTypesDT) {
                                        if (currentBlockedRoomTypesRow.RoomTypeId == roomTypeId) {
                                            blockedRoomTypesRow = currentBlockedRoomTypesRow;
                                            break;
                                        }
                                    }
                                    // Same blocked-rate lookup as in the group path. The rate is
                                    // for the server's current date, and blockedRoomTypesRow may
                                    // be null.
                                    vRegistrationGuest.RoomRate = m_Reserve.getBlockedRoomRate4Date(vRegistrationGuest.RoomRateTypeId, HsHotelEnvironment.GetServerDatetime().Date, blockedRoomTypesRow, blockRoom);     // Set the block room rate for registration
                                    ilistVRegistrationGuestsRow.Add(vRegistrationGuest);                                       // Add registration to the list
                                    // Check if the block room status is in not available, in repair, unrentable mode
                                    m_roomsRow = m_Room.GetRooms(vRegistrationGuest.RoomNo)[0];
                                    // Same room-status sorting as in the group path; statuses
                                    // outside the three groups add nothing.
                                    if (m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRooms.StatusRoomIsOccupied || m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRooms.StatusRoomIsArranged) {
                                        rNos = rNos + m_roomsRow.No + " ";
                                    } else if (m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRooms.StatusRoomIsInRepair) {
                                        iNos = iNos + m_roomsRow.No + " ";
                                    } else if (m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRooms.StatusRoomIsUnrentable) {
                                        dNos = dNos + m_roomsRow.No + " ";
                                    }
                                } else {
                                    // A matched registration that is not Status 1 aborts the
                                    // click. Only the occupied and checked-out statuses get a
                                    // message.
                                    if (vRegistrationGuest.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRegistration.IsOccupied) {

                                        HshotelMessage.CheckInformationMessage("房间" + vRegistrationGuest.RoomNo + "已经入住,不能再批量入住");
                                    } else if (vRegistrationGuest.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRegistration.IsCheckedOut) {
                                        HshotelMessage.CheckInformationMessage("房间" + vRegistrationGuest.RoomNo + "已经结账退房,不能再批量入住");
                                    }

                                    // The reservation path refresh reloads blocked rooms by
                                    // reservation number and rebinds the grid; it does not touch
                                    // m_Group.
                                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);    // Get the block rooms data table from database
                                    dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                    RoomStatusImageColumn(dgvBlockedRooms);
                                    return;                                                                                 // RETURN
                                }
                            }
                        }
                    }
                    //原订单信息中的联系电话，预订特殊说明里 已进入备注
                    if (ilistVRegistrationGuestsRow.Count > 0) {
                        rNos.Trim(new char[] { ' ' });
                        iNos.Trim(new char[] { ' ' });
                        // As in the group path, only the first non-empty problem string is
                        // reported.
                        if (rNos != "") {
                            HshotelMessage.CheckInformationMessage("房间( " + rNos + " )有客人，请为预订人换房"); m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        } else if (iNos != "") {
                            HshotelMessage.CheckInformationMessage("房间(" + iNos + ")正在维修，请为预订人换房");
                            m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        } else if (dNos != "") {
                            HshotelMessage.CheckInformationMessage("房间(" + dNos + ")不是空闲或预订状态，请为预订人换房");
                            m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        }
                        // Remarks are filled only for guests with no remarks or whitespace-only
                        // remarks. For example, a telephone and a comment produce "预订单电话:" plus
                        // the number, then ";", then the comment. A comment alone gives just the
                        // comment.
                        foreach (var row in ilistVRegistrationGuestsRow) {
                            if (row.IsRemarksNull() || row.Remarks.Trim() == "") {
                                if (linkTelephone.Length > 0) {
                                    row.Remarks = linkTelephone + ";";
                                }
                                if (!m_VReservationFormsRow.IsCommentNull()) {
                                    row.Remarks = (row.IsRemarksNull() ? "" : row.Remarks) + m_VReservationFormsRow.Comment;
                                }
                            }
                        }

                        #region 选择入住时判断预定生成的验证码是否正确
                        FrmCheckin4Walkin checkInForm4Walkin = new FrmCheckin4Walkin();

                        // The reservation form row with the same FolioId is looked up and handed
                        // to the dialog. Select builds its filter by inserting the FolioId between
                        // single quotes.
                        dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_VReservationFormsRow.No);
                        if (dtReservationFormsFor.Count > 0) {
                            DataRow[] drTemp = dtReservationFormsFor.Select("FolioId ='" + m_VReservationFormsRow.FolioId + "'");
                            if (drTemp.Length > 0) {
                                checkInForm4Walkin.ReservationFormsRow = (ReserveDataSet.ReservationFormsRow)drTemp[0];
                            }
                        }
                        checkInForm4Walkin.Reservation4CheckIn = true;
                        checkInForm4Walkin.IlistVRegistrationGuestsRow = ilistVRegistrationGuestsRow;
                        checkInForm4Walkin.OpenFlag = EnumOpenFormFlag.CheckIn;
                        // ReserveComment is set only when the reservation has a comment; the
                        // telephone is put before it when present.
                        if (!m_VReservationFormsRow.IsCommentNull()) {
                            if (linkTelephone.Length > 0) {
                                checkInForm4Walkin.ReserveComment = linkTelephone + ";" + m_VReservationFormsRow.Comment;
                            } else {
                                checkInForm4Walkin.ReserveComment = m_VReservationFormsRow.Comment;
                            }

                        }
                        checkInForm4Walkin.ShowDialog();
                        if (checkInForm4Walkin.DialogResult == DialogResult.OK) {
                            // The dialog's returned rows replace the local list, as in the group
                            // path.
                            ilistVRegistrationGuestsRow = checkInForm4Walkin.IlistVRegistrationGuestsRow;
                            try {
                                // m_VReservationFormsRow is replaced with a freshly read row
                                // matching the FolioId, so the cancel check and later steps see
                                // the current database state.
                                dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_VReservationFormsRow.No);
                                if (dtReservationFormsFor.Count > 0) {
                                    DataRow[] drTemp = dtReservationFormsFor.Select("FolioId ='" + m_VReservationFormsRow.FolioId + "'");
                                    if (drTemp.Length > 0) {
                                        m_VReservationFormsRow = (ReserveDataSet.ReservationFormsRow)drTemp[0];
                                    }
                                }
                                // A reservation cancelled while the dialog was open stops the
                                // check-in. This exit shows its message without refreshing the
                                // grid.
                                if (m_VReservationFormsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumReservationForms.Canceled) {
                                    HshotelMessage.DeleteFaltMessage("订单已取消，不能入住！");
                                    return;
                                }
                                // Same released-room check as in the group path: the first guest's
                                // room must still be IsBooking in the reservation's blocked rooms.
                                mDtBlockedRoomTemp = m_Reserve.GetBlockRooms(m_VReservationFormsRow.Id);
                                bool aaaa = false;
                                if (mDtBlockedRoomTemp.Rows.Count > 0) {
                                    foreach (ReserveDataSet.BlockedRoomsRow row in mDtBlockedRoomTemp) {
                                        if (row.RoomNo == ilistVRegistrationGuestsRow[0].RoomNo && row.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumBlockedRooms.IsBooking) {
                                            aaaa = true;
                                            break;
                                        }
                                    }
                                    if (!aaaa) {
                                        HshotelMessage.DeleteFaltMessage("房间已经释放，不能登记入住！");
                                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);
                                        dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                        RoomStatusImageColumn(dgvBlockedRooms);
                                        return;
                                    }
                                } else {
                                    HshotelMessage.DeleteFaltMessage("房间已经释放，不能登记入住！");
                                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);
                                    dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                    RoomStatusImageColumn(dgvBlockedRooms);
                                    return;
                                }
                                // The center type is copied again onto the rows returned by the
                                // dialog.
                                if (!m_VReservationFormsRow.IsReserveCenterTypeIdNull()) {
                                    foreach (CheckInDataSet.V_RegistrationGuestsRow row in ilistVRegistrationGuestsRow) {
                                        row.ReserveCenterTypeId = m_VReservationFormsRow.ReserveCenterTypeId;
                                    }
                                }

                                // PrimaryFolioId, RegisterForms and IsReserveCheckIn are set on
                                // m_registrationForm before Checkin is called to save.
                                m_registrationForm.PrimaryFolioId = m_VReservationFormsRow.FolioId;
                                m_registrationForm.RegisterForms = ilistVRegistrationGuestsRow;
                                m_registrationForm.IsReserveCheckIn = true;
                                m_registrationForm.Checkin();

                                // listRoom again ends with a comma after each room number.
                                string listRoom = "";
                                if (ilistVRegistrationGuestsRow.Count > 0) {
                                    for (int i = 0; i < ilistVRegistrationGuestsRow.Count; i++) {
                                        listRoom += ilistVRegistrationGuestsRow[i].RoomNo + ",";
                                    }
                                }
                                HshotelMessage.CheckInformationMessage("登记入住成功！");
                                opLog.Log(EnumHotel.HotelName.ToString(), EnumHotelMenuModule.WalkInArrangeRoom.ToString(), "散客成员登记入住成功。散客名称：" + m_VReservationFormsRow.GuestName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString() + ".入住房间号：" + listRoom + " 。房价：" + ilistVRegistrationGuestsRow[0].RoomRate.ToString("0.00") + "。房价类：" + ilistVRegistrationGuestsRow[0].RoomRateTypeName);

                                // The deposit dialog opens only when receipt gathering is enabled
                                // and the user's permission keys include the reservation
                                // room-arrangement entry.
                                if (HotelEnvironmentSetting.EnableReceiptGather() && HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.HotelReservationArrangeRoom.ToString())) {
                                    // The first row marked IsPrimaryForm supplies the deposit's
                                    // account, room, folio and guest. If no row is primary,
                                    // VRegistrationGuestsRow keeps whatever it held before.
                                    foreach (var row in ilistVRegistrationGuestsRow) {
                                        if (row.IsPrimaryForm == true) {
                                            VRegistrationGuestsRow = row;
                                            break;
                                        }
                                    }
                                    FrmDeposit deposit = new FrmDeposit();
                                    deposit.Acano = VRegistrationGuestsRow.ACano;
                                    deposit.RoomNo = VRegistrationGuestsRow.RoomNo;
                                    // The deposit dialog receives the inverse of m_printDeposit as
                                    // its IsPrintDeposit value.
                                    deposit.IsPrintDeposit = !m_printDeposit;
                                    deposit.FolioId = VRegistrationGuestsRow.FolioId;
                                    deposit.GuestName = VRegistrationGuestsRow.GuestName;
                                    deposit.ShowDialog();
                                    // Cancelling the deposit clears the money, payment name and
                                    // upper-money fields. m_ChargePaymentId and m_CardNo keep
                                    // their earlier values.
                                    if (deposit.DialogResult == DialogResult.Cancel) {
                                        m_Money = "";
                                        m_ChargePaymentName = "";
                                        m_UpperMoney = "";
                                    } else {
                                        m_ChargePaymentId = deposit.ReturnChargePaymentId;
                                        m_Money = deposit.Money;
                                        m_ChargePaymentName = deposit.ChargePaymentName;
                                        m_UpperMoney = deposit.UpperMoney;
                                        m_CardNo = deposit.CardNo;
                                    }
                                } else {
                                    // Without a deposit step, m_printDeposit is set to false, so
                                    // the notice below is told not to display a deposit.
                                    m_printDeposit = false;
                                }

                                #region 打印入住通知
                                // The check-in notice is printed only if the user confirms. It
                                // carries whatever deposit values are set at this point.
                                if (MessageBox.Show("打印入住通知单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK) {
                                    FrmCheckin4PrintRL frmRL = new FrmCheckin4PrintRL();
                                    frmRL.IListV_RegistrationGuests = ilistVRegistrationGuestsRow;

                                    frmRL.Money = m_Money;
                                    frmRL.ChargePaymentName = m_ChargePaymentName;
                                    frmRL.UpperMoney = m_UpperMoney;
                                    frmRL.IsDisplayDeposit = m_printDeposit;
                                    frmRL.MasterFolioId = m_VReservationFormsRow.FolioId;
                                    frmRL.CardNo = m_CardNo;
                                    frmRL.ShowDialog();
                                }
                                #endregion

                                // After a successful save the grid is refreshed. There is no
                                // return here, so control falls through to the upload block at the
                                // end.
                                m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);    // Get the block rooms data table from database
                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                RoomStatusImageColumn(dgvBlockedRooms);
                                // Same key-card rule as the group path: the string "1" opens the
                                // card dialog for the first guest's room.
                                if (mSetting.IsCheckInMakeCard == "1") {
                                    FrmRoomLockCard card = new FrmRoomLockCard();
                                    card.RoomNo = ilistVRegistrationGuestsRow[0].RoomNo;
                                    card.RoomLockPort = mSetting.RoomLockPort;
                                    card.RoomLockType = mSetting.RoomLockType;
                                    card.ShowDialog();

                                }
                            } catch (Exception err) {
                                // The failure is logged with message and stack trace before the
                                // refresh and error message. The return skips the background
                                // upload.
                                opLog.Log(EnumHotel.HotelName.ToString(), EnumHotelMenuModule.WalkInArrangeRoom.ToString(), "散客成员登记入住失败。散客名称：" + m_VReservationFormsRow.GuestName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString() + "。错误信息：" + err.Message + "。错误跟踪：" + err.StackTrace);
                                m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);    // Get the block rooms data table from database
                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                RoomStatusImageColumn(dgvBlockedRooms);
                                HshotelMessage.DeleteFaltMessage("登记入住失败！" + err.Message);
                                return;
                            }
                        } else {
                            // Closing the dialog without OK saves nothing; only the grid is
                            // refreshed.
                            m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);    // Get the block rooms data table from database
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        }
                        #endregion
                    } else {
                        // Reached when the ticked room matched no reservation registration with
                        // Status 1.
                        HshotelMessage.CheckInformationMessage("请选择要入住的预订房间！");
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);    // Get the block rooms data table from database
                        dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                        RoomStatusImageColumn(dgvBlockedRooms);
                        return;
                    }
                } else {
                    // An empty registration table for the reservation ends the click after a
                    // refresh.
                    HshotelMessage.DeleteFaltMessage("获得散客预订信息失败，不能办理入住！");
                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);    // Get the block rooms data table from database
                    dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                    RoomStatusImageColumn(dgvBlockedRooms);
                    return;                                                                           // RETURN
                }
            }
            // The upload runs only for the two chain types compared here, and only after one of
            // the two branches above finished a check-in.
            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == EnumChainType.Complete.ToString() || Obneza.Common.HsHotelEnvironment.ChainType4Hotel==EnumChainType.SingleSum.ToString()) {
                // The WeChat module setting must be greater than 1 for anything to be uploaded.
                if (HotelEnvironmentSetting.GetWeChatMoluar() > 1) {
                    ThreadStart bDelegate = null;
                    if (bDelegate == null) {
                        // The delegate reads the listBlockRoom field when the thread runs, not
                        // when the delegate is created.
                        bDelegate = delegate() {
                            // Room numbers are copied into a local list before the row statuses
                            // change; that list is passed to the inventory upload.
                            List<string> rNos1 = new List<string>();
                            iListRoomNo4up.Clear();
                            foreach (ReserveDataSet.BlockedRoomsRow dr in listBlockRoom) {
                                rNos1.Add(dr.RoomNo);
                            }
                            try {
                                foreach (ReserveDataSet.BlockedRoomsRow dr in listBlockRoom) {
                                    // Only the in-memory blocked-room rows are marked registered,
                                    // so the status upload below sends the registered state.
                                    dr.Status = (int)Obneza.Hotel.BLLDataAccess.BLLStaticObject.EnumBlockedRooms.IsRegistered;
                                }
                                // The inventory upload is sent before the room-status upload. Any
                                // exception from either is caught and ignored, so upload failures
                                // never reach the user.
                                mHotelUpLoad4Center.UpLoad4ByVRoomInventory(rNos1);
                                mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(listBlockRoom, false);


                            } catch (Exception) {

                            }
                        };
                    }
                    // A background thread lets the click return at once, and the thread does not
                    // keep the application running after the form closes.
                    Thread t = new Thread(bDelegate);
                    t.IsBackground = true;
                    t.Start();
                }
            }

        }
    }
}
