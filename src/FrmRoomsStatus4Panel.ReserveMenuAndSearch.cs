/*
 * Handles the reservation actions on the room-status panel's context menu, along with the form's
 * tab, search box, clock, resize, about and closing events. The reservation handlers read the room
 * selected in FlPanel into the shared field m_vRoomInventoryRow. They then branch on whether that
 * row carries a reservation number (an individual booking) or a registration group id (a group
 * booking). They share and overwrite form-level fields such as m_BlockedRoomsDT,
 * m_BlockedRoomsRow, m_blockedRoomTypesDT and the SMS-building fields, so each handler reloads
 * what it needs from m_Reserve before using them. Check-in and deposits end by opening a modal
 * dialog. Cancelling a room and sending SMS write directly through m_Reserve, roomCard and
 * mSendSms.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reservation;
using System.Data.SqlClient;

using V_RoomInventoryRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;
using V_ReservationFormsRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
using V_ReservationFormsDataTable = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable;
using V_RegistrationGroupsDataTable = Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable;
using V_RegistrationGroupsRow = Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow;
using BlockedRoomsRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow;
using V_BlockedRoomsRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsRow;
using Hotel_RoomCardsDataTable = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable;
using Hotel_RoomCardsRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsRow;
using RoomTypesRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow;
#endregion

namespace Obneza.Hotel
{
    #region FrmRoomsStatus
    public partial class FrmRoomsStatus4Panel : Form
    {
        /// <summary>
        /// 预约办理入住
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reserveCheckInTSMenu_Click(object sender, EventArgs e)
        {
            // Collects the room number of every selected panel; only these numbers are handed to
            // the check-in dialog, not every blocked room of the reservation.
            IList<string> roomNoList = new List<string>();
            // Called before m_vRoomInventoryRow is read, because every check below compares the
            // selected rooms against that field.
            getVRoomInventoryRow();
            V_RoomInventoryRow roomRow = null;

            // Acts only when at least one room is selected and the reference row is in Reserved
            // status; in any other case the handler returns without a message.
            if (FlPanel.SelectedItems.Count > 0 && m_vRoomInventoryRow.Status == (int)EnumPSPX.Reserved)
            {

                #region 预约办理入住
                // Individual branch: needs a non-null, non-empty ReserveNo and no group id. A row
                // that carries both a ReserveNo and a group id is handled by the group branch
                // below.
                if (!m_vRoomInventoryRow.IsReserveNoNull() && m_vRoomInventoryRow.ReserveNo != "" && m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                {
                    // An empty result means there is nothing to check in, so an error is shown and
                    // the handler stops before any dialog opens.
                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                    if (m_BlockedRoomsDT.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("读取散客预订房间失败！");
                        return;
                    }
                    // Every selected room must carry the same ReserveNo as the reference row. For
                    // example, selecting 101 and 102 of reservation R1 passes, but adding 201 from
                    // R2 (or a room with no ReserveNo) aborts the whole action.
                    for (int i = 0; i < FlPanel.SelectedItems.Count; i++)
                    {
                        roomRow = FlPanel.SelectedItems[i].VRoomInventoryRow;
                        if (roomRow.IsReserveNoNull() || roomRow.ReserveNo != m_vRoomInventoryRow.ReserveNo)
                        {
                            HshotelMessage.DeleteFaltMessage("选择相同预订单的房间办理入住！");
                            return;
                        }
                        roomNoList.Add(roomRow.RoomNo);
                    }
                    V_ReservationFormsRow m_ReservationFormsRow = null;
                    // Blocked rooms are loaded again, and the ReservationFormId of the first row
                    // selects the reservation form that is passed for the whole selection.
                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                    if (m_BlockedRoomsDT.Rows.Count > 0)
                    {
                        m_ReservationFormsRow = m_Reserve.GetV_ReservationFormById(m_BlockedRoomsDT[0].ReservationFormId);
                    }
                    else
                    {
                        HshotelMessage.DeleteFaltMessage("获取房间预订信息失败！");
                        return;
                    }
                    // The dialog gets the form row, the full blocked-room table and only the
                    // selected room numbers; ShowDialog blocks until the user closes it.
                    new FrmReservationBatchWalkIn { VReservationFormsRow = m_ReservationFormsRow, BlockedRoomsDT = m_BlockedRoomsDT, RoomNoList = roomNoList }.ShowDialog();
                }
                #endregion

                #region 团体预约办理入住
                else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                {

                    // Group branch: the group's blocked rooms must exist; otherwise an error is
                    // shown and nothing opens.
                    m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                    if (m_BlockedRoomsDT.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("读取团体预订房间失败！");
                        return;
                    }
                    // Same rule as the individual branch, applied to RegistrationGroupId: one room
                    // from another group, or with no group, cancels the check-in for all selected
                    // rooms.
                    for (int i = 0; i < FlPanel.SelectedItems.Count; i++)
                    {
                        roomRow = FlPanel.SelectedItems[i].VRoomInventoryRow;
                        if (roomRow.IsRegistrationGroupIdNull() || roomRow.RegistrationGroupId != m_vRoomInventoryRow.RegistrationGroupId)
                        {
                            HshotelMessage.DeleteFaltMessage("选择相同团体的房间办理入住！");
                            return;
                        }
                        roomNoList.Add(roomRow.RoomNo);
                    }
                    // The group dialog receives the selected room numbers, the mGroup object and
                    // the group id of the reference row.
                    new FrmGroupList { RoomNoList = roomNoList, Group = mGroup, GroupId = m_vRoomInventoryRow.RegistrationGroupId }.ShowDialog();
                }
                #endregion
            }

        }
        /// <summary>
        ///交押金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void tsmiReserveDeposit_Click(object sender, EventArgs e)
        {
   // Deposits are taken for exactly one room; any other selection count only shows the prompt in
   // the else branch.
   if ( FlPanel.SelectedItems.Count == 1)
            {
                V_ReservationFormsDataTable m_ReservationFormsDt = new V_ReservationFormsDataTable();
                V_ReservationFormsRow m_ReservationFormsRow = null;

                // reg starts as a new, detached row and is replaced by the first loaded group row
                // in the group branch before it is read.
                V_RegistrationGroupsDataTable regDT = new V_RegistrationGroupsDataTable();
                V_RegistrationGroupsRow reg = regDT.NewV_RegistrationGroupsRow(); 

                getVRoomInventoryRow();
                // A room that is not in Reserved status is ignored without a message.
                if (m_vRoomInventoryRow.Status == (int)EnumPSPX.Reserved)
                {
                    #region 散客交押金
                    // Individual branch whenever ReserveNo is non-empty. Unlike check-in, there is
                    // no group-id test here, so a row with both values takes this branch.
                    if (!m_vRoomInventoryRow.IsReserveNoNull() && m_vRoomInventoryRow.ReserveNo != "")
                    {

                        // Used as an existence check; the loaded table is not read again in this
                        // method.
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                        if (m_BlockedRoomsDT.Rows.Count <= 0)
                        {
                            HshotelMessage.CheckInformationMessage("读取散客预订房间失败");
                            return;
                        }
                        // Only the first form with this reservation number is used.
                        m_ReservationFormsDt = m_Reserve.GetVReservationFormsByNo(m_vRoomInventoryRow.ReserveNo);
                        if (m_ReservationFormsDt.Rows.Count > 0)
                        {
                            m_ReservationFormsRow = m_ReservationFormsDt[0];
                            // Deposits are allowed only while the form is Reserved or Confirm; any
                            // other status stops here.
                            if (m_ReservationFormsRow.Status != (int)EnumResForm.Reserved && m_ReservationFormsRow.Status != (int)EnumResForm.Confirm)
                            {
                                HshotelMessage.CheckInformationMessage("预订单状态有误，不能交押金！");
                                return;
                            }
                            // A Reserved form takes the deposit against the reservation itself,
                            // flagged by IsReservation and passed as DrowReservationForms.
                            if (m_ReservationFormsRow.Status == (int)EnumResForm.Reserved)
                            {
                                new FrmDeposit { IsReservation = true, DrowReservationForms = m_ReservationFormsRow }.ShowDialog();
                            }
                            // A Confirm form takes the deposit on its folio. The two status checks
                            // are exclusive, so at most one dialog opens.
                            if (m_ReservationFormsRow.Status == (int)EnumResForm.Confirm)
                            {
                                // The folio is found through the form's FolioId; no folio row
                                // means no deposit dialog.
                                m_vGuestFoliosDT = mGuestFolio.GetFolio(m_ReservationFormsRow.FolioId);
                                if (m_vGuestFoliosDT.Rows.Count <= 0)
                                {
                                    HshotelMessage.CheckInformationMessage("获得账务信息失败！");
                                    return;
                                }
                                m_vGuestFoliosRow = m_vGuestFoliosDT[0];

                                // The dialog is created first but is shown only if both the room
                                // number and the guest name are present on the folio; if either is
                                // null, it is discarded unshown.
                                FrmDeposit frm = new FrmDeposit();
                                if (!m_vGuestFoliosRow.IsRoomNoNull())
                                {
                                    frm.RoomNo = m_vGuestFoliosRow.RoomNo;
                                }
                                else
                                {
                                    HshotelMessage.CheckInformationMessage("获得房号信息失败！");
                                    return;
                                }
                                if (!m_vGuestFoliosRow.IsGuestNameNull())
                                {
                                    frm.GuestName = m_vGuestFoliosRow.GuestName;
                                }
                                else
                                {
                                    HshotelMessage.CheckInformationMessage("获得客人姓名信息失败！");
                                    return;
                                }
                                frm.ShowDialog();
                            }

                        }
                        else
                        {
                            // Reached when no reservation form matches ReserveNo.
                            HshotelMessage.CheckInformationMessage("预订单状态有误，不能交押金！");
                            return;
                        }
                    #endregion
                    }
                    else
                    {
                    #region 团体交押金

                        //读取当前团体预订记录
                        if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            // Existence check for the group's blocked rooms, run only when a group
                            // id is present; the table is not read further here.
                            m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                            if (m_BlockedRoomsDT.Rows.Count <= 0)
                            {
                                HshotelMessage.CheckInformationMessage("读取团体预订房间失败");
                                return;
                            }
                        }
                        // The group's first registration row must be Reserved or Confirm, compared
                        // against the same EnumResForm values used for individual forms.
                        regDT = m_group.GetCurrentGroup(m_vRoomInventoryRow.RegistrationGroupId);
                        if (regDT.Rows.Count > 0)
                        {
                            reg = regDT[0];
                            if (reg.Status != (int)EnumResForm.Reserved && reg.Status != (int)EnumResForm.Confirm)
                            {
                                HshotelMessage.CheckInformationMessage("预订单状态有误，不能交押金！");
                                return;
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("读取团体信息失败");
                            return;
                        }
                        {
                            // The deposit dialog opens only when a folio is found for the group's
                            // FolioId and its FolioType is "GroupFolio"; otherwise the handler
                            // ends with no message.
                            FrmDeposit frmDeposit = new FrmDeposit();
                            m_vGuestFoliosDT = mGuestFolio.GetGroupFoliosByFolioid(reg.FolioId);
                            if (m_vGuestFoliosDT.Rows.Count > 0)
                            {
                                m_vGuestFoliosRow = m_vGuestFoliosDT[0];
                                if (m_vGuestFoliosRow.FolioType == "GroupFolio")
                                {
                                    frmDeposit.Deposit4Group = true;
                                    // The group row for the dialog is fetched again through
                                    // mGroup, using the folio's RegistrationGuestId, and the first
                                    // row is taken.
                                    frmDeposit.VRegistrationGroupsRow = mGroup.GetCurrentGroup(m_vGuestFoliosRow.RegistrationGuestId)[0];
                                    frmDeposit.Acano = m_vGuestFoliosRow.ACano;
                                    frmDeposit.ShowDialog();
                                }
                            }
                        #endregion
                        }
                    }
                }
            }
            else
            {
                // Shown when zero rooms or more than one room are selected.
                HshotelMessage.CheckInformationMessage("选择一个房间办理押金业务");
            }

        }
        /// <summary>
        /// 取消预订客人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 

        private void reserveNoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates the whole action to DeleteReserve.
            DeleteReserve();
        }

        /// <summary>
        /// Cancels one reserved room out of a multi-room reservation or group. It releases the
        /// blocked room, stamps check-out time on its room cards and logs the change. For
        /// individual bookings it may also queue a cancellation SMS, and in chain modes it uploads
        /// the change in the background.
        /// </summary>
        private void EscReserveRoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set to true only when a blocked-room row matches the selected room; later steps are
            // gated on it.
            bool flag = false;
            {
                    #region 预约信息
                    // Holds the single matched blocked-room row; it is passed both to UnblockRooms
                    // and to the background upload.
                    IList<BlockedRoomsRow> listroomno = new List<BlockedRoomsRow>();
                    if (FlPanel.SelectedItems.Count == 1)
                    {

                        getVRoomInventoryRow();
                        if (m_vRoomInventoryRow.Status == (int)EnumPSPX.Reserved)
                        {
                            // The user confirms before any card, database or log change is made.
                            if (!HshotelMessage.DeleteQueryMessage("确实要取消预订房间吗？"))
                            {
                                return;
                            }
                            // The room card is closed only when the IsResertCardBeforeCheckOut
                            // setting is "1"; the && skips CloseRoomCardResult entirely otherwise.
                            // A false result from it stops the cancellation.
                            if (mSetting.IsResertCardBeforeCheckOut == "1" && !CloseRoomCardResult(5, m_vRoomInventoryRow))
                            {
                                return;
                            }

                            #region 预约单号取消
                            // ReserveNo takes precedence over the group id when choosing the
                            // source. If both are null, neither call runs and m_BlockedRoomsDT
                            // keeps whatever an earlier handler left in it.
                            if (!m_vRoomInventoryRow.IsReserveNoNull())
                            {
                                m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                            }
                            #endregion

                            #region 团体取消
                            else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                            {
                                m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                            }
                            #endregion


                            if (m_BlockedRoomsDT.Count > 0)
                            {
                                foreach (BlockedRoomsRow blockrow in m_BlockedRoomsDT)
                                {
                                    // The room is matched to its blocked-room row by guest name
                                    // and room number.
                                    if (blockrow.GuestName == m_vRoomInventoryRow.GuestName && blockrow.RoomNo == m_vRoomInventoryRow.RoomNo)
                                    {
                                        // The first matching row wins; break stops the search so
                                        // later duplicates are ignored.
                                        m_BlockedRoomsRow = blockrow;
                                        listroomno.Add(m_BlockedRoomsRow);
                                        flag = true;
                                        break;
                                    }
                                }
                                // No row matched both name and room, so nothing is cancelled.
                                if (!flag)
                                {
                                    HshotelMessage.CheckInformationMessage("房间预订信息有误");
                                    return;
                                }
                                #region 取消预约房间
                                // m_BlockedRoomsRow is read only after a name matched in this
                                // call.
                                if (!m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                                {

                                    // The blocked room types and rooms are reloaded, keyed by
                                    // group id when the matched row belongs to a group and by
                                    // ReservationFormId otherwise. This replaces m_BlockedRoomsDT
                                    // with the complete list for that booking.
                                    m_blockedRoomTypesDT = m_Reserve.GetBlockRoomsType(m_BlockedRoomsRow.RegistrationGroupId);
                                    m_BlockedRoomsDT = m_Reserve.GetBlockRooms(m_BlockedRoomsRow.RegistrationGroupId);

                                }
                                else
                                {
                                    m_blockedRoomTypesDT = m_Reserve.GetBlockRoomsType(m_BlockedRoomsRow.ReservationFormId);
                                    m_BlockedRoomsDT = m_Reserve.GetBlockRooms(m_BlockedRoomsRow.ReservationFormId);
                                }
                                // A booking with only one room cannot lose that room here. For
                                // example, a reservation holding only 305 shows a message telling
                                // the user to cancel the reservation itself, and nothing is
                                // changed.
                                if (m_BlockedRoomsDT.Rows.Count == 1)
                                {
                                    #region  //预约列表中只有一个房间直接取消预订单
                                    HshotelMessage.CheckInformationMessage("预订单只包含" + m_BlockedRoomsDT[0].RoomNo + "房间，直接取消预订单");
                                    return;
                                    #endregion
                                }
                                // Always true at this point, because a false flag returned above.
                                if (flag)
                                {
                                    try
                                    {

                                        // The reloaded room-type table is set on m_Reserve before
                                        // UnblockRooms is called.
                                        m_Reserve.BlockedRoomTypesDT = m_blockedRoomTypesDT;
                                        if (!m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                                        {
                                            // Group path: releases the matched room under the
                                            // group id, then writes an operation log entry with
                                            // the room, guest and group id.
                                            m_Reserve.UnblockRooms(m_BlockedRoomsRow.RegistrationGroupId, listroomno);
                                            opLog.Log(((int)EnumHotel.Express).ToString(),
                                               ((int)EnumHotelMenuModule.FrmFront).ToString(),
                                               "预订房间取消成功。房间号:" + m_BlockedRoomsRow.RoomNo + "客人名:" + m_BlockedRoomsRow.GuestName + "团体Id" + m_BlockedRoomsRow.RegistrationGroupId);

                                            // The new table is replaced at once by the query
                                            // result. Only cards whose RoomNo equals the cancelled
                                            // room get the server time as CheckOutTime, but the
                                            // whole table is passed to Update.
                                            Hotel_RoomCardsDataTable roomCardDT = new Hotel_RoomCardsDataTable();
                                            roomCardDT = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(m_BlockedRoomsRow.RegistrationGroupId);
                                            if (roomCardDT.Count > 0)
                                            {
                                                foreach (Hotel_RoomCardsRow roomRow in roomCardDT)
                                                {
                                                    if (roomRow.RoomNo == m_BlockedRoomsRow.RoomNo)
                                                    {
                                                        roomRow.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                                    }
                                                }
                                                roomCard.Update(roomCardDT);
                                            }
                                            HshotelMessage.CheckInformationMessage("取消预订房间成功");

                                        }
                                        else
                                        {
                                            // Individual path: releases the room under its
                                            // reservation form and logs room, guest and form id.
                                            m_Reserve.UnblockRooms(m_BlockedRoomsRow.ReservationFormId, listroomno);
                                            opLog.Log(((int)EnumHotel.Express).ToString(),
                                               ((int)EnumHotelMenuModule.FrmFront).ToString(),
                                               "预订房间取消成功。房间号:" + m_BlockedRoomsRow.RoomNo + " 客人名:" + m_BlockedRoomsRow.GuestName + " 预订单:" + m_BlockedRoomsRow.ReservationFormId);

                                            Hotel_RoomCardsDataTable roomCardDT = new Hotel_RoomCardsDataTable();
                                            // Cards are looked up by the inventory row's FolioId
                                            // and RoomNo, so every returned card is stamped with
                                            // the check-out time.
                                            roomCardDT = roomCard.GetRoomCardsByFolioIdAndRoomNo(m_vRoomInventoryRow.FolioId, m_vRoomInventoryRow.RoomNo);
                                            if (roomCardDT.Count > 0)
                                            {
                                                foreach (Hotel_RoomCardsRow roomRow in roomCardDT)
                                                {
                                                    roomRow.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                                }
                                                roomCard.Update(roomCardDT);
                                            }
                                            HshotelMessage.CheckInformationMessage("取消预订房间成功");
                                            // The form and its current blocked room types are
                                            // reloaded after the unblock, so the SMS text reflects
                                            // the rooms that remain.
                                            mdtblReservationForms = m_Reserve.GetReservationFormById(m_BlockedRoomsRow.ReservationFormId);
                                            mdrowReservationForms = mdtblReservationForms[0];
                                            m_blockedRoomTypesDT = m_Reserve.GetCurrentBlockedRoomTypesById(m_BlockedRoomsRow.ReservationFormId);
                                            dtRoomTypesTemp = mRoomType.GetRoomTypes();
                                            mRoomTypeSMS = "";
                                            // Builds mRoomTypeSMS as one entry per remaining room
                                            // type: name, then NumberOfRooms minus
                                            // NumberOfPending. For example, Twin with 3 rooms and
                                            // 1 pending gives "Twin:2间，". mRoomTypeMES is not
                                            // reset on each pass, so a type id with no matching
                                            // room type appends the previous entry again.
                                            for (int i = 0; i < m_blockedRoomTypesDT.Count; i++)
                                            {
                                                foreach (RoomTypesRow roomTypeRow in dtRoomTypesTemp)
                                                {
                                                    if (roomTypeRow.Id == m_blockedRoomTypesDT[i].RoomTypeId)
                                                    {
                                                        mRoomTypeMES = roomTypeRow.RoomTypeName.Trim() + ":" + (m_blockedRoomTypesDT[i].NumberOfRooms - m_blockedRoomTypesDT[i].NumberOfPending) + "间，";
                                                        break;
                                                    }
                                                }
                                                mRoomTypeSMS = mRoomTypeSMS + mRoomTypeMES;
                                            }

                                            //散客插入短信  
                                            if (mSetting.IfCancelSend == "1")
                                            {
                                                // This runs only when IfCancelSend is "1".
                                                // CreateSMSMsg is called with false here, and an
                                                // empty result means no message is queued.
                                                string smsText = gModem.CreateSMSMsg(mRoomTypeSMS, mdrowReservationForms, mdrowReservationForms.Telephone, false);
                                                if (smsText != "")
                                                {

                                                    // The SMS is only queued: a new row with a fresh
                                                    // Guid, the server time, UntreatedMessage status and
                                                    // the form's telephone is saved through mSendSms. A
                                                    // save failure only shows a message; the room stays
                                                    // cancelled.
                                                    dtSendMessage = new Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
                                                    drowSendMessage = dtSendMessage.NewSendMessageRow();
                                                    drowSendMessage.Id = Guid.NewGuid();
                                                    drowSendMessage.Message = smsText;
                                                    drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                                                    drowSendMessage.Status = (int)EnumSMSStatus.UntreatedMessage;
                                                    drowSendMessage.Tel = mdrowReservationForms.Telephone;
                                                    dtSendMessage.AddSendMessageRow(drowSendMessage);
                                                    try
                                                    {
                                                        mSendSms.UpDateSendMessage(dtSendMessage);
                                                        HshotelMessage.CheckInformationMessage("短信已记录到短信中心！");
                                                    }
                                                    catch (Exception)
                                                    {
                                                        HshotelMessage.DeleteFaltMessage("生成短信失败！");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception exp)
                                    {
                                        // Any exception in the block shows its message and
                                        // returns, which also skips the upload below. The steps
                                        // that had already completed are not undone by this
                                        // handler.
                                        HshotelMessage.DeleteFaltMessage("取消预订房间失败" + exp.Message);
                                        return;
                                    }

                                    //多门店模式下发送预订信息到数据中心
                                    if ((HsHotelEnvironment.ChainType4Hotel == EnumHotelChin.Complete.ToString()
                                        || HsHotelEnvironment.ChainType4Hotel == EnumHotelChin.SingleSum.ToString())
                                        && HotelEnvironmentSetting.GetWeChatMoluar() > (int)EnumWechatMolar.Basic)
                                    {
                                        // Runs only in the Complete or SingleSum chain modes with
                                        // a WeChat module level above Basic. The delegate reads
                                        // the m_blockedRoomTypesDT field when the thread runs, not
                                        // when it is created, and any upload exception is
                                        // swallowed.
                                        ThreadStart thread = delegate
                                        {
                                            HotelUpLoad4Center upLoad = new HotelUpLoad4Center();
                                            try
                                            {
                                                //团体上传
                                                upLoad.UpLoad4GroupBlockRoomTypes(m_blockedRoomTypesDT);
                                                //更新房间信息
                                                upLoad.UpLoad4RoomStatus4BlockRoom(listroomno, true);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        };
                                        // A background thread does not keep the process alive when
                                        // the application exits.
                                        new Thread(thread) { IsBackground = true }.Start();
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // No blocked rooms were found for the reservation or group.
                                HshotelMessage.CheckInformationMessage("房间预订信息有误");
                                return;
                            }
                        }
                        else
                        {
                            // Reached when the single selected room is not in Reserved status; a
                            // selection of any other size gets no message.
                            HshotelMessage.CheckInformationMessage("选择一个预订房间");
                        }
                    }
                    #endregion
            }
        }

        /// <summary>
        /// 预约发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 

        private void tsmiSendMessage_Click(object sender, EventArgs e)
        {

            // Same match flag as the cancel handler; it gates the SMS build below.
            bool flag = false;
            #region 预约信息
            IList<BlockedRoomsRow> listroomno = new List<BlockedRoomsRow>();
            if (FlPanel.SelectedItems.Count == 1)
            {

                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumPSPX.Reserved)
                {
                    #region 预约单号取消
                    // The same source choice as cancelling: ReserveNo first, then the group id.
                    if (!m_vRoomInventoryRow.IsReserveNoNull())
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                    }
                    #endregion
                    #region 团体取消
                    else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                    }
                    #endregion
                    if (m_BlockedRoomsDT.Count > 0)
                    {
                        foreach (BlockedRoomsRow blockrow in m_BlockedRoomsDT)
                        {
                            // Unlike cancelling, only GuestName is compared, so when two rooms
                            // share a guest name the first row in the table is used.
                            if (blockrow.GuestName == m_vRoomInventoryRow.GuestName)
                            {
                                m_BlockedRoomsRow = blockrow;
                                listroomno.Add(m_BlockedRoomsRow);
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                        {
                            HshotelMessage.CheckInformationMessage("房间预订信息有误");
                            return;
                        }
                        #region 发送短信
                        // SMS needs a reservation form id on the matched row; without one, the
                        // else branch tells the user to pick an individual booking.
                        if (!m_BlockedRoomsRow.IsReservationFormIdNull())
                        {
                            // The user confirms before anything is built or queued.
                            if (!HshotelMessage.DeleteQueryMessage("确实要发送短信吗？"))
                            {
                                return;
                            }
                            // Same reload as cancelling: keyed by group id when present, otherwise
                            // by ReservationFormId.
                            if (!m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                            {
                                m_blockedRoomTypesDT = m_Reserve.GetBlockRoomsType(m_BlockedRoomsRow.RegistrationGroupId);
                                m_BlockedRoomsDT = m_Reserve.GetBlockRooms(m_BlockedRoomsRow.RegistrationGroupId);

                            }
                            else
                            {
                                m_blockedRoomTypesDT = m_Reserve.GetBlockRoomsType(m_BlockedRoomsRow.ReservationFormId);
                                m_BlockedRoomsDT = m_Reserve.GetBlockRooms(m_BlockedRoomsRow.ReservationFormId);
                            }
                            // Always true here, because a false flag returned above.
                            if (flag)
                            {
                                {
                                    //散客插入短信  
                                    m_Reserve.BlockedRoomTypesDT = m_blockedRoomTypesDT;
                                    // The form, its current room types, all room types and the
                                    // per-room view rows are loaded to build the message text.
                                    mdtblReservationForms = m_Reserve.GetReservationFormById(m_BlockedRoomsRow.ReservationFormId);
                                    mdrowReservationForms = mdtblReservationForms[0];
                                    m_blockedRoomTypesDT = m_Reserve.GetCurrentBlockedRoomTypesById(m_BlockedRoomsRow.ReservationFormId);
                                    dtRoomTypesTemp = mRoomType.GetRoomTypes();
                                    mdtVBlockedrooms = m_Reserve.GetV_BlockedRoomsById(m_BlockedRoomsRow.ReservationFormId);
                                    mRoomTypeSMS = "";
                                    string s;
                                    // Each entry reads "Name:count(rooms)，", where count is
                                    // NumberOfRooms minus NumberOfPending. For example, Double
                                    // with 3 rooms, 0 pending, and view rows 201 and 202 gives
                                    // "Double:3(201,202)，". If the view table is empty,
                                    // mRoomTypeMES is not set, and the previous value is appended.
                                    for (int i = 0; i < m_blockedRoomTypesDT.Count; i++)
                                    {
                                        foreach (RoomTypesRow roomTypeRow in dtRoomTypesTemp)
                                        {
                                            if (roomTypeRow.Id == m_blockedRoomTypesDT[i].RoomTypeId)
                                            {
                                                s = "";
                                                if (mdtVBlockedrooms.Count > 0)
                                                {
                                                    foreach (V_BlockedRoomsRow  v_blockrows in mdtVBlockedrooms)
                                                    {
                                                        if (m_blockedRoomTypesDT[i].RoomTypeId == v_blockrows.roomtypeid)
                                                        {
                                                            s += v_blockrows.RoomNo + ",";
                                                        }

                                                    }
                                                    if (s.Length > 0)
                                                    {
                                                        // Removes the trailing comma; when no room of this
                                                        // type exists, s stays empty and the entry shows
                                                        // "()".
                                                        s = s.Substring(0, s.Length - 1);
                                                    }
                                                    mRoomTypeMES = roomTypeRow.RoomTypeName.Trim() + ":" + (m_blockedRoomTypesDT[i].NumberOfRooms - m_blockedRoomTypesDT[i].NumberOfPending) + "(" + s + ")，";
                                                    break;
                                                }

                                            }
                                        }
                                        mRoomTypeSMS = mRoomTypeSMS + mRoomTypeMES;
                                    }

  
                                    
                                        // CreateSMSMsg is called with true here. Unlike the cancel
                                        // path, this send is not gated by the IfCancelSend
                                        // setting.
                                        var smsText = gModem.CreateSMSMsg(mRoomTypeSMS, mdrowReservationForms, mdrowReservationForms.Telephone, true);
                                        if (smsText != "")
                                        {

                                            // Queued the same way as the cancellation SMS; a save
                                            // failure only shows a message.
                                            dtSendMessage = new Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
                                            drowSendMessage = dtSendMessage.NewSendMessageRow();
                                            drowSendMessage.Id = Guid.NewGuid();
                                            drowSendMessage.Message = smsText;
                                            drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                                            drowSendMessage.Status = (int)EnumSMSStatus.UntreatedMessage;
                                            drowSendMessage.Tel = mdrowReservationForms.Telephone;
                                            dtSendMessage.AddSendMessageRow(drowSendMessage);
                                            try
                                            {
                                                mSendSms.UpDateSendMessage(dtSendMessage);
                                                HshotelMessage.CheckInformationMessage("短信已记录到短信中心！");
                                            }
                                            catch (Exception)
                                            {
                                                HshotelMessage.DeleteFaltMessage("生成短信失败！");
                                            }
                                        }
                                    
                                }
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("当前选择的是团体预订房间，请选择散客预订房间发送短信");
                            return;
                        }

                        #endregion

                    }
                    else
                    {
                        // No blocked rooms were found for the selected room.
                        HshotelMessage.CheckInformationMessage("房间预订信息有误");
                        return;
                    }

                }
                else
                {
                    // The single selected room is not in Reserved status.
                    HshotelMessage.CheckInformationMessage("选择一个预订房间");
                    return;
                }

            }
            else
            {
                // Zero rooms or more than one room are selected.
                HshotelMessage.CheckInformationMessage("选择一个预订房间");
            }

            #endregion

        }

        /// <summary>
        ///房态选项卡改变触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabBuildIngRoom_Selected(object sender, TabControlEventArgs e)
        {
            // The single FlPanel instance is moved between tabs: every page is emptied, then the
            // panel is added to the newly selected page.
            foreach (TabPage roomTabPage in TabBuildIngRoom.TabPages)
            {
                roomTabPage.Controls.Clear();
            }
            e.TabPage.Controls.Add(FlPanel);
            // The inventory is reloaded and the room panels are rebuilt for the new tab.
            m_vRoomDT = m_Room.GetRoomInventory();
            AddRoom4Flp();
            // Another button is checked first and then the current grouping button again, so the
            // current selection is set anew after the reload. The first case uses rbRoomStatus as
            // the other button, and the rest use rbOnFloor.
            if (rbOnFloor.Checked)
            {
                rbRoomStatus.Checked = true;
                rbOnFloor.Checked = true;
            }
            else if (rbRoomStatus.Checked)
            {
                rbOnFloor.Checked = true;
                rbRoomStatus.Checked = true;
            }
            else if (rbRoomType.Checked)
            {
                rbOnFloor.Checked = true;
                rbRoomType.Checked = true;
            }
            else if (rbRoomTypeRoomStatus.Checked)
            {
                rbOnFloor.Checked = true;
                rbRoomTypeRoomStatus.Checked = true;
            }
        }
        /// <summary>
        /// 搜索框回车执行搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter: focus moves to the search button, and the search handler runs
            // with null sender and arguments. Handled stops the textbox from processing the key
            // further.
            if (e.KeyChar == 13)
            {
                btnSearch.Focus();
                btnSearch_Click(null, null);
                e.Handled = true;
            }
        }
        /// <summary>
        /// 搜索框值为空鼠标移出时加载默认提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            // An empty box shows the placeholder text searchTip in the inactive caption color.
            if (txtSearch.Text == string.Empty)
            {
                txtSearch.Text = searchTip;
                txtSearch.ForeColor = SystemColors.InactiveCaptionText;
            }
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // The text is always cleared on entry, including a real query typed earlier. Any room
            // selection is also dropped, and the selected panels are painted white again.
            txtSearch.Text = string.Empty;
            txtSearch.ForeColor = SystemColors.WindowText;
            if (FlPanel.SelectedItems.Count > 0)
            {
                foreach (RoomStatusPanel selectedItem in FlPanel.SelectedItems)
                {
                    selectedItem.BackColor = Color.White;
                }
                FlPanel.SelectedItems.Clear();
            }
        }

        /// <summary>
        /// 时钟事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbTimer_Tick(object sender, EventArgs e)
        {
            // Server time is read twice, once for the two-digit-year date and once for the long
            // time; the business date comes from HotelEnvironmentSetting.
            lbTime.Text = HsHotelEnvironment.GetServerDatetime().ToString("yy-MM-dd") + "\r\n" + HsHotelEnvironment.GetServerDatetime().ToLongTimeString();
            lbHotelBuessDate.Text = "当前营业日\r\n" + HotelEnvironmentSetting.HotelBusinessDate.ToString("yy-MM-dd");
        }

        /// <summary>
        /// 保存用户设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRoomsStatus4Panel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The name of the checked grouping button is saved as Group4Rooms; if several were
            // checked, the last one in control order wins.
            foreach (Control c in panelFullTop.Controls)
            {
                if (c is SRadioButtonEx && ((RadioButton)c).Checked)
                {
                    mSetting["Group4Rooms"] = c.Name;
                }
            }
            // SortAsc4Floor is stored as byte 0 or 1. Any other index, such as -1 when nothing is
            // selected, is saved as 0.
            if (cbByFloor.SelectedIndex == 1 || cbByFloor.SelectedIndex == 0)
            {
                mSetting["SortAsc4Floor"] = (byte)cbByFloor.SelectedIndex; //楼层排序
            }
            else
            {
                mSetting["SortAsc4Floor"] = (byte)0; //楼层排序
            }
            // The building tab is remembered only when more than one building exists.
            if (m_BuildingsDT.Rows.Count > 1)
            {
                mSetting["BuildingNo"] = this.TabBuildIngRoom.SelectedTab.Name;  //楼栋选项卡
            }
            if (frmRoomTypeScreen != null)
            {
                frmRoomTypeScreen.Close();
            }
            try
            {
                // The room-lock connection named by the lock type text is closed; any exception is
                // ignored so the form still finishes closing.
                closeConnect(cmbRoomLockType.Text);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 房间面板大小改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlPanel_Resize(object sender, EventArgs e)
        {
            // Only panels with a visible label are stretched to the panel width minus 20 pixels;
            // for example, a width of 800 gives 780.
            foreach (RoomStatusPanel rsp in FlPanel.Flp.Controls)
            {
                if (rsp.IsPanellabelVisible)
                {
                    rsp.Width = FlPanel.Flp.Width - 20;
                }
            }
        }

        /// <summary>
        /// 关于点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsLable_Click(object sender, EventArgs e)
        {
            // The about dialog is given the executing assembly and shown modally.
            FrmAbout frmabout = new FrmAbout(System.Reflection.Assembly.GetExecutingAssembly());
            frmabout.ShowDialog();
        }

    }
    #endregion
}
