/*
 * Handles several room-status-board actions on the selected room: cancelling a walk-in or group
 * reservation, requesting a room round and logging it, timer-driven prompts for pending rounds,
 * reading a room key card to look up its room, and binding a member club card to an occupied room.
 * Most handlers start from the single selected item of lvRoomStatus and the shared field
 * m_vRoomInventoryRow, which getVRoom4DInventoryRow or getVRoomInventoryRow fill before any check
 * runs. Cancelling checks the reservation's status and folio charges first, asks for a required
 * reason, may reset key cards, and then cancels through the reserve or group layer. After that it
 * stamps CheckOutTime on the linked room-card rows. Card reading opens a lock connection, reads
 * through one of two lock calls chosen by the isNewLockAPI setting, searches for the room and
 * closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Common;
using Obneza.HsHotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.GroupDataSet;
using System.Configuration;
//账户和前台共用的
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using Obneza.Generic;
using System.Runtime.InteropServices;
using static Obneza.HsHotelDAL.HotelDAL.ReserveDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CheckInDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet;
using static Obneza.HsHotelDAL.HotelDAL.HotelClubCardDataSet;


namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        /// <summary>
        /// Signature for callbacks that take one room inventory row.
        /// </summary>
        public delegate void DoubleScreenChangedHandler(V_RoomInventoryRow r);

        /// <summary>
        /// Key-card data laid out for interop marshalling, with every field a 4-byte integer: port,
        /// building, floor, room and card numbers, then the begin and end of the validity period.
        /// btnReadRoomCard_Click takes only RoomNo from the value that ReadRoomCardcs returns.
        /// </summary>
        public struct TparmApp
        {
            [MarshalAs(UnmanagedType.I4)]
            public int Port;
            [MarshalAs(UnmanagedType.I4)]
            public int BuildNo;
            [MarshalAs(UnmanagedType.I4)]
            public int FloorNo;
            [MarshalAs(UnmanagedType.I4)]
            public int RoomNo;
            [MarshalAs(UnmanagedType.I4)]
            public int CardNo;
            /// <summary>
            /// The begin and end times are split into separate integer parts, from year down to
            /// second, instead of being one date value.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            public int BeginY;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginM;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginD;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginH;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginMi;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginS;
            [MarshalAs(UnmanagedType.I4)]
            public int EndY;
            [MarshalAs(UnmanagedType.I4)]
            public int EndM;
            [MarshalAs(UnmanagedType.I4)]
            public int EndD;
            [MarshalAs(UnmanagedType.I4)]
            public int EndH;
            [MarshalAs(UnmanagedType.I4)]
            public int EndMi;
            [MarshalAs(UnmanagedType.I4)]
            public int EndS;
        }

        /// <summary>
        /// 取消预订
        /// </summary>
        private void MenuCancleReserveBill_Click(object sender, EventArgs e)
        {
 
        // Set when a blocked room whose guest matches the guest on the selected room is found.
        // Without a match the handler returns silently after the checks.
        bool blnExitsRoomCardResult=false;
        string sRemark="";
        // Stays 0 when no card type is chosen, for example when the walk-in form row or the group
        // row is not found. A value of 0 skips the card reset at the reason dialog.
        int closeCardType = 0;
         // Only a single selected room is handled; zero or several selected rooms fall to the
         // prompt at the end.
         if (lvRoomStatus.SelectedItems.Count ==1)
            {
                V_RegistrationGroupsDataTable dtGroup = new V_RegistrationGroupsDataTable();
                // Refreshes m_vRoomInventoryRow from the selected item, so the status and
                // reservation checks below see the reserved guest's data.
                getVRoom4DInventoryRow();
                // Only a Status of 4 is cancelled here; any other value ends at the select-a-room
                // prompt in the else branch.
                if (m_vRoomInventoryRow.Status == 4)
                {
                    if (!HshotelMessage.DeleteQueryMessage("确实要取消预订单吗？"))//删除提示框
                    {
                        return;
                    }
                    //获得预订相关信息
                    if (!m_vRoomInventoryRow.IsReserveNoNull() && m_vRoomInventoryRow.ReserveNo != "")
                    {
                        //散客取消预订
                            m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                            // Walk-in path, taken when the room has a reservation number. Blocked
                            // rooms are looked up by that number, and the first row supplies the
                            // reservation number and form id used for the status and charge
                            // checks.
                            if (m_BlockedRoomsDT.Rows.Count > 0)
                            {
                                // Loads every form under the reservation and picks the one whose
                                // Id matches the first blocked room's ReservationFormId.
                                // ReservationFormsRow is cleared first, so a row left from an
                                // earlier cancel is not reused.
                                dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_BlockedRoomsDT[0].ReserveNo);//获得预订单的所有消费账务
                                //如果非空
                                ReservationFormsRow = null;
                                if (dtReservationFormsFor.Count > 0)
                                {
                                    //获得账户行
                                    DataRow[] drRow = dtReservationFormsFor.Select("Id ='" + m_BlockedRoomsDT[0].ReservationFormId + "'");
                                    if (drRow.Length > 0)
                                    {
                                        ReservationFormsRow = (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow)drRow[0];
                                    }
                                }
                                // If no matching form row is found, the checks below are skipped
                                // and closeCardType stays 0, but the cancel still goes on to the
                                // guest match.
                                if (ReservationFormsRow != null)
                                {
                                    // A form that is already checked in cannot be cancelled.
                                    if (ReservationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.GUESTSTATUS_WALKIN))
                                    {
                                        HshotelMessage.CheckInformationMessage("“" + ReservationFormsRow.No + "”号预订单已经入住,不能取消！");
                                        return;
                                    }
                                    // Any charge or payment row on the form's folio blocks the
                                    // cancel.
                                    dtblVChargePayments = mGuestFolio.GetChargePaymentsByFolioId(ReservationFormsRow.FolioId);
                                    if (dtblVChargePayments.Rows.Count > 0)
                                    {
                                        HshotelMessage.CheckInformationMessage("“" + ReservationFormsRow.No + "”号预订单已有账务明细，不能取消！");
                                        return;
                                    }
                                    // The number of blocked rooms under the reservation picks the
                                    // reset mode: more than one gives the multi-card reset, and
                                    // exactly one gives the single-card reset.
                                    if (m_BlockedRoomsDT.Rows.Count > 1)//一个预订单下多个订房
                                    {
                                        // Card reset runs only when the setting is "1", once the
                                        // cancel reason is confirmed; if the reset fails the
                                        // cancel is abandoned before any data changes.
                                        closeCardType = EnumHotelCardType.PRESET_MULTI_CARD;
                                    }
                                    else
                                    {//其他状态均调用退房卡号作废函数
                                        closeCardType = EnumHotelCardType.PRESET_SINGLE_CARD;
                                    }
                                }
                            }
                            else//if (m_BlockedRoomsDT.Rows.Count > 0)
                            {
                                // A reservation number with no blocked rooms stops the cancel
                                // before anything is changed.
                                HshotelMessage.CheckInformationMessage("获得散客预订单失败！");
                                return;
                            }
                    }
                    else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        //团体取消预订
                        m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                        // Group path, taken only when there is no reservation number but there is
                        // a group id. The group is read through the first blocked room's group id.
                        if (m_BlockedRoomsDT.Rows.Count > 0)
                        {
                            dtGroup = mGroup.GetCurrentGroup(m_BlockedRoomsDT[0].RegistrationGroupId);
                            // Exactly one group row must come back. Otherwise the status and
                            // charge checks are skipped, closeCardType stays 0 and the flow goes
                            // on to the guest match below.
                            if (dtGroup.Count == 1)
                            {
                                // A checked-in group, or a group folio with any charge or payment,
                                // blocks the cancel. Only a group that passes both checks gets the
                                // group card type.
                                if (dtGroup[0].Status == Convert.ToInt32(EnumGuestSatus.GUESTSTATUS_WALKIN))
                                {
                                    HshotelMessage.CheckInformationMessage("“" + dtGroup[0].GroupName + "”团体已经入住,不能取消！");
                                    return;
                                }
                                dtblVChargePayments = mGuestFolio.GetChargePaymentsByFolioId(dtGroup[0].FolioId);
                                if (dtblVChargePayments.Rows.Count > 0)
                                {
                                    HshotelMessage.CheckInformationMessage("团体预订单已有账务明细，不能取消！");
                                    return;
                                }
                                else
                                {
                                    closeCardType = EnumHotelCardType.PRESET_GROUP_CARD;
                                }
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("获得团体预订单失败！");
                            return;
                        }
                    }
                            // Both paths meet here. The blocked room to cancel is the first one
                            // whose GuestName equals the guest shown on the selected room.
                            if (m_BlockedRoomsDT.Count > 0)
                            {
                                foreach (BlockedRoomsRow brRow in m_BlockedRoomsDT)
                                {
                                    if (brRow.GuestName == m_vRoomInventoryRow.GuestName)
                                    {
                                        m_BlockedRoomsRow = brRow;
                                        blnExitsRoomCardResult = true;
                                        break;
                                    }
                                }
                                // When no blocked room carries the selected guest's name, the
                                // handler ends with no message.
                                if (!blnExitsRoomCardResult)
                                {
                                    return;
                                }
                                // The reason is required (IsMustFill). Any result other than OK
                                // abandons the cancel before the card reset and before any data
                                // change.
                                using (FrmComment frmComment = new FrmComment())
                                {
                                    frmComment.InputDescription = "取消原因";
                                    frmComment.FrmTitle = "取消预订";
                                    frmComment.IsMustFill = true;
                                    frmComment.ShowDialog();
                                    if (frmComment.DialogResult != DialogResult.OK)
                                    {
                                        return;
                                    }
                                    if (mSetting.IsResertCardBeforeCheckOut == "1" && closeCardType != 0 && !CloseRoomCardResult(closeCardType, m_vRoomInventoryRow))
                                    {
                                        return;
                                    }
                                    sRemark = frmComment.Remark;     //取消原因需为必填项      

                                    #region 团体取消预订
                                    // A group id on the matched blocked room chooses the group
                                    // cancel, whichever lookup filled the table.
                                    if (m_BlockedRoomsRow != null && (!m_BlockedRoomsRow.IsRegistrationGroupIdNull()))
                                    {
                                        //原团体取消预订 
                                        //注意点：该函数取消预订时，要求终止订房资料的状态为取消预订，主账还存在，团体的账户也还存在，消费账务均为冲账账务
                                        //一旦有账务产生，则没有屏蔽反冲账务；
                                        //如果取消预订，不冲账，businesscode方法
                                        try
                                        {
                                            // Cancels the whole group, then stamps CheckOutTime on
                                            // every room-card row of the group and saves them in
                                            // one update. An exception in either step is shown
                                            // with the same failure message.
                                            mGroup.CancelReservation4Group(m_BlockedRoomsRow.RegistrationGroupId, sRemark, m_vRoomInventoryRow.GroupName);
                                            Hotel_RoomCardsDataTable dtHotel_RoomCards = new Hotel_RoomCardsDataTable();
                                            dtHotel_RoomCards = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(m_vRoomInventoryRow.RegistrationGroupId);
                                            if (dtHotel_RoomCards.Count > 0)
                                            {
                                                foreach (Hotel_RoomCardsRow drow in dtHotel_RoomCards)
                                                {
                                                    // GetServerDatetime is called once per card row, so
                                                    // the stamped times can differ slightly between
                                                    // rows.
                                                    drow.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                                }
                                                roomCard.Update(dtHotel_RoomCards);
                                            }
                                            HshotelMessage.CheckInformationMessage("取消预订单成功！");
                                        }
                                        catch (System.Exception ex)
                                        {
                                            HshotelMessage.CheckInformationMessage("取消预订单失败！" + ex.Message);
                                            return;
                                        }
                                        return;
                                    }
                                    #endregion 团体取消预订
                                    else if (m_BlockedRoomsRow != null && m_BlockedRoomsRow.IsRegistrationGroupIdNull() && frmComment.DialogResult == DialogResult.OK)
                                    {
                                        // Walk-in path. The form is looked up again from the
                                        // matched blocked room rather than from the first row, and
                                        // it is set as m_Reserve.ReservationForm before
                                        // CancelReservation is called with the reason.
                                        sRemark = frmComment.Remark;     //取消原因需为必填项 
                                        dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_BlockedRoomsRow.ReserveNo);
                                        bool blnFormFound = false;
                                        if (dtReservationFormsFor.Count > 0)
                                        {
                                            DataRow[] drRow = dtReservationFormsFor.Select("Id ='" + m_BlockedRoomsRow.ReservationFormId + "'");
                                            if (drRow.Length > 0)
                                            {
                                                m_Reserve.ReservationForm = (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow)drRow[0];
                                                blnFormFound = true;
                                            }
                                        }
                                        // Without the matching form nothing is cancelled.
                                        if (!blnFormFound)
                                        {
                                            HshotelMessage.CheckInformationMessage("房间预订信息有误");
                                            return;
                                        }
                                        #region 散客取消预订
                                        try
                                        {
                                            m_Reserve.CancelReservation(sRemark);

                                            Hotel_RoomCardsDataTable dtHotel_RoomCards = new Hotel_RoomCardsDataTable();
                                            // Room cards are found through the selected room's
                                            // FolioId, which getVRoom4DInventoryRow may have
                                            // replaced with the reservation form's folio.
                                            dtHotel_RoomCards = roomCard.GetRelatedRoomCardsByFolioId(m_vRoomInventoryRow.FolioId);
                                            if (dtHotel_RoomCards.Count > 0)
                                            {
                                                foreach (Hotel_RoomCardsRow drow in dtHotel_RoomCards)
                                                {
                                                    drow.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                                }
                                                roomCard.Update(dtHotel_RoomCards);
                                            }
                                            HshotelMessage.CheckInformationMessage("取消预订单成功！");
                                            // With the IfCancelSend setting at "1", the message
                                            // text and phone come from ReservationFormsRow, the
                                            // form found in the first lookup. A non-empty text is
                                            // recorded as a new SendMessage row with a fresh Id,
                                            // the server time and Status 1. An empty text records
                                            // nothing.
                                            if (mSetting.IfCancelSend == "1")
                                            {
                                                string StrSendCancle = gModem.CreateSMSMsg("无，", ReservationFormsRow, ReservationFormsRow.Telephone, false);
                                                if (StrSendCancle != "")
                                                {
                                                    dtSendMessage = new Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
                                                    drowSendMessage = dtSendMessage.NewSendMessageRow();
                                                    drowSendMessage.Id = Guid.NewGuid();
                                                    drowSendMessage.Message = StrSendCancle;
                                                    drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                                                    drowSendMessage.Status = 1;
                                                    drowSendMessage.Tel = ReservationFormsRow.Telephone;
                                                    dtSendMessage.AddSendMessageRow(drowSendMessage);
                                                    try
                                                    {
                                                        // A failure to record the message is reported on its
                                                        // own; the reservation cancel that already ran is
                                                        // not undone.
                                                        mSendSms.UpDateSendMessage(dtSendMessage);
                                                        HshotelMessage.CheckInformationMessage("短信已记录到短信中心！");
                                                    }
                                                    catch (System.Exception )
                                                    {
                                                        HshotelMessage.DeleteFaltMessage("生成短信失败！");
                                                    }
                                                }
                                            }
                                        }
                                        catch (System.Exception ex)
                                        {
                                            HshotelMessage.DeleteFaltMessage("取消预订单失败，" + ex.Message);
                                            return;
                                        }
                                        return;
                                        #endregion 散客取消预订
                                    }
                                }
                                // Every outcome of the reason dialog returns here or earlier, so
                                // the message below is reached only when m_BlockedRoomsDT is
                                // empty.
                                return;
                            }
                            // Reached only when no blocked rooms were loaded for this room.
                            HshotelMessage.CheckInformationMessage("房间预订信息有误");
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个预订房间");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个预订房间");
                return;
            }
         }

        /// <summary>
        /// 获取m_vRoomInventoryRow
        /// </summary>
        private void getVRoom4DInventoryRow()
        {
            // Takes the first selected item's row, then reloads the whole inventory. For the entry
            // with the same RoomNo whose Status is ROOMSTATUS_OCC_D, it overwrites the guest id,
            // name, dates, reservation number, group and folio with the first reserved-room record
            // for that room.
            if (lvRoomStatus.SelectedItems.Count > 0)
            {
                // The row stored in the item's Tag is changed in place, so later reads of that Tag
                // see the reserved guest's values.
                m_vRoomInventoryRow = (V_RoomInventoryRow)lvRoomStatus.SelectedItems[0].Tag;
                TempVRoomInventory = m_Room.GetRoomInventory();
                foreach (V_RoomInventoryRow VforRoom in TempVRoomInventory)
                {//重新初始化room
                    if (VforRoom.RoomNo == m_vRoomInventoryRow.RoomNo && VforRoom.Status == EnumStateAndPyQuery.ROOMSTATUS_OCC_D.GetHashCode())
                    {//如果等于脏房预定
                        VBlockedroomsRow = m_Reserve.GetReserveRoom4Information(m_vRoomInventoryRow.RoomNo)[0];
                        m_vRoomInventoryRow.RegistrationGuestId = VBlockedroomsRow.Id;
                        m_vRoomInventoryRow.GuestName = VBlockedroomsRow.GuestName;
                        m_vRoomInventoryRow.ArrivalDate = VBlockedroomsRow.ArrivalDate;
                        m_vRoomInventoryRow.DepartureDate = VBlockedroomsRow.DepartureDate;
                        m_vRoomInventoryRow.ReserveNo = VBlockedroomsRow.ReserveNo;
                        // A group reservation takes FolioId from the group's form; any other takes
                        // it from the reservation form named by ReservationFormId.
                        if (!VBlockedroomsRow.IsRegistrationGroupIdNull())
                        {
                            m_vRoomInventoryRow.RegistrationGroupId = VBlockedroomsRow.RegistrationGroupId;
                            RegisGroupRow = m_Reserve.GetReserveFormGroup(VBlockedroomsRow.RegistrationGroupId)[0];
                            m_vRoomInventoryRow.FolioId = RegisGroupRow.FolioId;
                        }
                        else
                        {
                            ReserveRow = m_Reserve.GetReserveForm(VBlockedroomsRow.ReservationFormId)[0];
                            m_vRoomInventoryRow.FolioId = ReserveRow.FolioId;
                        }
                    }
                }//重新初始化room
            }
        }

        /// <summary>
        /// Refreshes the list once and stops the timer, so each Start gives exactly one refresh on
        /// the next tick.
        /// </summary>
        private void timerSMS_Tick(object sender, EventArgs e)
        {
            //刷新列表
            LocalRefurbish();
            timerSMS.Stop();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        #region 申请查房
        /// <summary>
        /// Files a round request for the selected room. With no round row for the room, a new row
        /// is inserted with status RoundStatus_RequestTo and IsLoop false; otherwise the existing
        /// row is set back to that status and time. Either way a log row is then written.
        /// m_vRoomInventoryRow is used as it is and is not refreshed here.
        /// </summary>
        private void tsmiRoundRoom_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                try
                {
                    if (hotelRound.GetDataByRoomNo(m_vRoomInventoryRow.RoomNo).Rows.Count <= 0)
                    {
                        m_Hotel_RoundsRow = m_Hotel_RoundsDT.NewHotel_RoundsRow();
                        m_Hotel_RoundsRow.Id = Guid.NewGuid();
                        m_Hotel_RoundsRow.RoomNo = m_vRoomInventoryRow.RoomNo;
                        // Formatting and parsing the local time again drops the fraction of a
                        // second. For example, 10:15:30.742 is stored as 10:15:30.
                        m_Hotel_RoundsRow.OccurTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        m_Hotel_RoundsRow.Operator = HsHotelEnvironment.CurrentOperator.EmployeeName;
                        m_Hotel_RoundsRow.Status = (int)EnumRoundStatus.RoundStatus_RequestTo;
                        m_Hotel_RoundsRow.IsLoop = false;
                        m_Hotel_RoundsDT.AddHotel_RoundsRow(m_Hotel_RoundsRow);
                        hotelRound.UpDataRounds(m_Hotel_RoundsDT);
                    }
                    else
                    {
                        hotelRound.UpdateByRoomNo(false, (int)EnumRoundStatus.RoundStatus_RequestTo, Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), m_vRoomInventoryRow.RoomNo);
                    }
                    WriteRoundLogs();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间申请查房");
                return;
            }
        }

        /// <summary>
        /// Adds one log row to m_Hotel_RoundsLogsDT, saves that table and shows the success
        /// message. In tsmiRoundRoom it runs after the round row is saved, so a failed save writes
        /// no log.
        /// </summary>
        private void WriteRoundLogs()
        { 
            // 记录查房日志
            m_Hotel_RoundsLogsRow = m_Hotel_RoundsLogsDT.NewHotel_RoundsLogsRow();
            m_Hotel_RoundsLogsRow.Id = Guid.NewGuid();
            m_Hotel_RoundsLogsRow.RoomNo = m_vRoomInventoryRow.RoomNo;
            // Links the log to the first registration form for the room, when the room has one.
            RoundRoomsDataSet.Hotel_RegistrationFormsDataTable dtRegistration = hotelRound.GetRegistrationByRoomNo(m_vRoomInventoryRow.RoomNo);
            if (dtRegistration.Rows.Count > 0)
            {
                m_Hotel_RegistrationFormsRow = dtRegistration[0];
                m_Hotel_RoundsLogsRow.RegistrationformId = m_Hotel_RegistrationFormsRow.Id;
            }
            // Uses the same whole-second local time as the round row.
            m_Hotel_RoundsLogsRow.OccurTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            m_Hotel_RoundsLogsRow.Operator = HsHotelEnvironment.CurrentOperator.EmployeeName;
            m_Hotel_RoundsLogsRow.IsVoid = true;
            m_Hotel_RoundsLogsDT.Rows.Add(m_Hotel_RoundsLogsRow);
            hotelRound.UpDateRoundsLogs(m_Hotel_RoundsLogsDT);
            HshotelMessage.CheckInformationMessage("申请查房成功");
        }
        #endregion

        /// <summary>
        /// When IsStageRoundUp is "1", checks on each tick for rounds with status
        /// RoundStatus_FinishRound and IsLoop false, and opens FrmFinishRound if there are any.
        /// </summary>
        private void timerRoundStageUp_Tick(object sender, EventArgs e)
        {
            if (mSetting["IsStageRoundUp"].ToString() == "1")
            {
                // m_Hotel_RoundsDT is the same field that tsmiRoundRoom adds new rows to; here it
                // is replaced by the query result.
                m_Hotel_RoundsDT = hotelRound.GetRoomsByStatusIsLoop((int)EnumRoundStatus.RoundStatus_FinishRound, false);
                if (m_Hotel_RoundsDT.Rows.Count <= 0)
                {
                    return;
                }
                // Shown modally, so the timer is paused until the window is closed.
                timerRoundStageUp.Stop();
                try
                {
                    FrmFinishRound frml = new FrmFinishRound();
                    frml.ShowDialog();
                }
                finally
                {
                    // Restarted in finally, so an exception from the window does not leave the
                    // checks stopped.
                    timerRoundStageUp.Start();
                }
            }


        }

        /// <summary>
        /// Same pattern as timerRoundStageUp_Tick, but for rooms with a pending round request
        /// (RoundStatus_RequestTo, IsLoop false), gated by IsRoomServiceUp and shown in
        /// FrmRequestRound.
        /// </summary>
        private void timerRoundServiceUp_Tick(object sender, EventArgs e)
        {
            if (mSetting["IsRoomServiceUp"].ToString() == "1")
            {
                m_Hotel_RoundsDT = hotelRound.GetRoomsByStatusIsLoop((int)EnumRoundStatus.RoundStatus_RequestTo, false);
                if (m_Hotel_RoundsDT.Rows.Count <= 0)
                {
                    return;
                }
                // A WinForms timer still ticks while a modal window runs its message loop;
                // stopping the timer keeps a second window from opening on top of the first.
                timerRoundServiceUp.Stop();
                try
                {
                    FrmRequestRound frm = new FrmRequestRound();
                    frm.ShowDialog();
                }
                finally
                {
                    timerRoundServiceUp.Start();
                }
            }
        }


        /// <summary>
        /// Reads a key card and searches for its room. It fills the lock-type list on the first
        /// click, opens the lock connection, reads with the old or new lock call, puts the room
        /// number in txtSearch, runs the search, and then closes the connection.
        /// </summary>
        private void btnReadRoomCard_Click(object sender, EventArgs e)
        {
            string StrValue = "";
            // getNewcontent writes the lock types into this buffer, which starts with a capacity
            // of 8000 characters, as one ';'-separated string.
            StringBuilder stb = new StringBuilder(8000);

            #region 门锁型号加载
            ///门锁型号加载
            try
            {
                getNewcontent(stb);
                StrValue = stb.ToString();
                // The list is filled only while it is empty, so later clicks keep the current
                // selection.
                if (cmbRoomLockType.Items.Count == 0)
                {
                    cmbRoomLockType.Items.AddRange(StrValue.Split(';'));
                    if (cmbRoomLockType.Text == "")
                    {
                        cmbRoomLockType.Items.RemoveAt(0);
                    }
                    // A saved RoomLockType is selected by its text; without one, the first entry
                    // is selected.
                    if (mSetting.RoomLockType != "")
                    {

                        cmbRoomLockType.Text = mSetting.RoomLockType;
                    }
                    else
                    {
                        cmbRoomLockType.SelectedIndex = 0;
                    }

                }
            }
            catch (Exception)
            {
                // Any failure while loading the list ends the click without a message.
                return;
            }
            #endregion
            ///建立数据库连接
            #region  第二版创建连接
            string conStr = "";
            // When the connection-string setting is missing, conStr stays empty and ConnectNewDB
            // is still called with it.
            ConnectionStringSettings connSet = XmlConfigurationFileRW.HsHotelDALConnectionString;
            if (connSet != null)
            {
                conStr = connSet.ConnectionString;
            }
            try
            {
                // Connects with the configured RoomLockType and port, not the combo selection, and
                // passes the form's window handle.
                ConnectNewDB(mSetting.RoomLockType, Handle, conStr, mSetting.RoomLockPort);
            }
            catch
            {
                HshotelMessage.CheckInformationMessage(" 创建连接失败");
                return;
            }
            #endregion

            // Read again on every click; it picks which read call is used below.
            isNewLockAPI = Convert.ToBoolean(HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("isNewLockAPI"));
            if (mSetting.RoomLockPort != "")
            {
                // For example, a port setting of "3" gives "Com3".
                mRoomLockPort = "Com" + mSetting.RoomLockPort;
            }
            if (mSetting.RoomLockType == "")
            {
                HshotelMessage.CheckInformationMessage(" 请设置门锁型号");
                return;
            }
            try
            {
                if (!isNewLockAPI)
                {
                    // The lock index passed to the read call is SelectedIndex + 1, so the first
                    // list entry is 1. The returned TparmApp's RoomNo becomes the search text.
                    ReadTparmApp = ReadRoomCardcs(cmbRoomLockType.SelectedIndex + 1);
                    txtSearch.Text = ReadTparmApp.RoomNo.ToString();
                    txtSearch.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    string NewlockingInfo = string.Empty;
                    NewlockingInfo = ReadRoomCardcsEx(cmbRoomLockType.SelectedIndex + 1);
                    // The fourth '^'-separated field (index 3) is taken as the room number. A
                    // reply with fewer than four fields throws and is reported as a read failure.
                    string[] NewlockingInfoList = NewlockingInfo.Split('^');
                    txtSearch.Text = NewlockingInfoList[3].ToString();
                    txtSearch.ForeColor = System.Drawing.Color.Black;
                }
                // Runs the search for the room number just read, as a click on the Search button
                // would.
                btnSearch.PerformClick();
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("读卡失败," + ex.Message);
            }
            try
            {
                // The connection is closed after the read, whether it succeeded or failed.
                closeConnect(cmbRoomLockType.Text);
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("关闭串口失败," + ex.Message);
            }
        }

        /// <summary>
        /// Binds a club card chosen in FrmWhyWalkIn to the registration form of the room's master
        /// folio. The room must be occupied, not a group member and not shared, and its guest must
        /// be checked in; hour rooms also get the member hourly rate.
        /// </summary>
        private void rightButton_ReWHYClubcardCheckIn_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // Only ROOMSTATUS_OCC_C and ROOMSTATUS_OCC_DC are accepted; any other status ends
                // the click with no message.
                if (m_vRoomInventoryRow.Status == EnumStateAndPyQuery.ROOMSTATUS_OCC_C.GetHashCode() || m_vRoomInventoryRow.Status == EnumStateAndPyQuery.ROOMSTATUS_OCC_DC.GetHashCode())
                {
                    if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        HshotelMessage.CheckInformationMessage("成员入住单，不能补好刷会员卡");
                        return;
                    }
                    if (!m_vRoomInventoryRow.IsIsSpellRoomNull() && m_vRoomInventoryRow.IsSpellRoom)
                    {
                        HshotelMessage.CheckInformationMessage("拼房，请到当前宾客中补刷好会员卡");
                        return;
                    }
                    // The folio must exist and have the walk-in status. A missing folio gets the
                    // same message as a guest who is not staying.
                    V_GuestFoliosDataTable dt = mGuestFolio.GetFolio(m_vRoomInventoryRow.FolioId);
                    V_GuestFoliosRow dr = null;
                    if (dt.Rows.Count > 0)
                    {
                        dr = dt[0];
                        if (dr.Status != EnumGuestSatus.GUESTSTATUS_WALKIN.GetHashCode())
                        {
                            HshotelMessage.CheckInformationMessage("客人非在住，不能补刷会员卡");
                            return;
                        }
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("客人非在住，不能补刷会员卡");
                        return;
                    }
                    FrmWhyWalkIn frm = new FrmWhyWalkIn();
                    DialogResult dr1 = frm.ShowDialog();
                    if (dr1 == DialogResult.OK)
                    {
                        // A null WhyClubCardRow after OK shows the form's ErrorMsg and stops.
                        if (frm.WhyClubCardRow == null)
                        {
                            HshotelMessage.CheckInformationMessage(frm.ErrorMsg);
                            return;
                        }
                        mCCRow = frm.WhyClubCardRow;
                        string WhyCard = frm.WhyCardId;

                        V_RegistrationGuestsDataTable dtv = m_RegistrationForm.GetRoomsHostByFolio(m_vRoomInventoryRow.FolioId);
                        IList<V_RegistrationGuestsRow> list = new List<V_RegistrationGuestsRow>();
                        foreach (V_RegistrationGuestsRow drow in dtv)
                        {
                            list.Add(drow);
                        }
                        Guid FolioId = Guid.Empty;
                        // The master folio id comes from the first deposit charge-payment row, or
                        // else from the folio's own record. If neither is found, the bind stops.
                        ChargePaymentsDataTable dtChargePayment = mGuestFolio.GetChargePaymentDepositByFolioId(m_vRoomInventoryRow.FolioId);
                        PaymentMethod PayMethod = new PaymentMethod();
                        if (dtChargePayment.Rows.Count > 0)
                        {
                            FolioId = dtChargePayment[0].MasterFolioId;
                        }
                        else
                        {
                            FoliosDataTable dtFolios = mGuestFolio.GetFoliosByFolioId(m_vRoomInventoryRow.FolioId);
                            if (dtFolios.Rows.Count > 0)
                            {
                                FolioId = dtFolios[0].MasterFolioId;
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("读取主账错误");
                                return;
                            }
                        }
                        // The card goes on the form bound to the master folio; when several forms
                        // come back, only the first is changed.
                        RegistrationFormsDataTable dtBind = m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(FolioId);
                        RegistrationFormsRow drowBind = null;
                        if (dtBind.Rows.Count > 0)
                        {
                                bool blnState = false;
                                drowBind = dtBind[0];
                                // An existing card number must differ from the new one, and the
                                // user must confirm the replacement. A form with no card number is
                                // bound without asking.
                                if (!drowBind.IsClubCardNoNull() && drowBind.ClubCardNo != "")
                                {
                                    if (drowBind.ClubCardNo.Equals(mCCRow.ClubCardNo))
                                    {
                                        HshotelMessage.CheckInformationMessage("当前卡号为：" + drowBind.ClubCardNo + "同更换卡号相同");
                                        return;
                                    }
                                    if (!HshotelMessage.DeleteQueryMessage("主房间" + dtBind[0].RoomNo + "当前卡号为：" + drowBind.ClubCardNo + "是否更换为" + mCCRow.ClubCardNo))
                                    {
                                        return;
                                    }
                                }
                                //修改会员信息.会员卡号
                                drowBind.ClubCardNo = mCCRow.ClubCardNo;
                                drowBind.ClubCardTypeId = mCCRow.ClubCardTypeId;
                                drowBind.WhyCardId = WhyCard;
                                // For an hour room, the rate becomes the member hourly rate of the
                                // room's type. HourRoomPriceType 1 reads the fixed club base rate;
                                // any other value reads the hour-room price table. The loop stops
                                // only once a rate has been found.
                                if (drowBind.IsHourRoom)
                                {
                                    foreach (RoomTypesRow roomtypeRow in m_RoomTypesDT)
                                    {
                                        if (roomtypeRow.Id == m_vRoomInventoryRow.RoomTypeId)
                                        {
                                            if (roomtypeRow.HourRoomPriceType == 1)
                                            {
                                                Hotel_RoomType4ClubHourFixDataTable dt2 = new Hotel_RoomType4ClubHourFixDataTable();
                                                dt2 = m_RoomType.GetHotelRoomType4ClubHourFixByRoomTypeId(roomtypeRow.Id);
                                                if (dt2.Rows.Count > 0)
                                                {
                                                    drowBind.RoomRate = dt2[0].ClubBaseRate4HourRoom;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                RoomTypes_HourRoomPriceDataTable datatable = new RoomTypes_HourRoomPriceDataTable();
                                                datatable = m_RoomType.GetHourRoomPriceByRoomType(roomtypeRow.Id);
                                                if (datatable.Rows.Count > 0)
                                                {
                                                    drowBind.RoomRate = datatable[0].ClubHourRoomRate;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                try
                                {
                                    // Saves the form table. The log entry and the note that
                                    // non-hour rooms keep their rate run only when the save does
                                    // not throw, and blnState marks that success.
                                    m_RegistrationForm.UpDataRegistrationForms(dtBind);
                                    opLog.Log(EnumHotel.Account.ToString(), "前台接待", "补刷会员卡成功，卡号:" + mCCRow.ClubCardNo + ",房号:" + dtBind[0].RoomNo + "账户id:" + dtBind[0].FolioId.ToString());
                                    if (!drowBind.IsHourRoom)
                                    {
                                        HshotelMessage.CheckInformationMessage("补刷会员卡成功,不修改房价，仅作为结账积分使用");
                                    }
                                    blnState = true;
                                }
                                catch (System.Exception ex)
                                {
                                    HshotelMessage.CheckInformationMessage("补刷会员卡失败" + ex.Message);
                                }
                                //表修改成功给钟点房估价表疏漏的地方绑定上

                                if (blnState)
                                {
                                    // After a successful save, the first hour-room extension row
                                    // for the form, if there is one, gets BType "1". Errors here
                                    // are swallowed, so the card bind stands either way.
                                    try
                                    {
                                        #region  同时绑定钟点房的有效期
                                        Hotel_RegistratonFormEx4HourRoomDataTable dtHoteReg = new Hotel_RegistratonFormEx4HourRoomDataTable();
                                        dtHoteReg = m_RoomType.GetHotelRegistrationFormEx4HourRoomByRegistrationFormId(drowBind.Id);
                                        if (dtHoteReg.Rows.Count > 0)
                                        {
                                            dtHoteReg[0].BType = "1";
                                            m_RoomType.UpdateHotelRegistrationFormEx4HourRoom(dtHoteReg);
                                        }
                                        #endregion
                                    }
                                    catch
                                    {
                                    }

                                }
                        }
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理补刷好会员卡业务");
            }
        }
    }
}
