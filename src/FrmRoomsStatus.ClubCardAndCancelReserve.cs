/*
 * Handles menu and UI actions on the front-desk room-status form: it edits the check-in form or
 * main guest of an occupied room, attaches a club card to a stay, cancels a single room out of a
 * multi-room reservation, and toggles or refreshes parts of the room panel. Each room action first
 * requires exactly one selected item in lvRoomStatus. It then loads that room into the shared
 * field m_vRoomInventoryRow and checks its status before any data access. Results land in
 * form-level fields (m_vRegistrationFormsDT, mCCRow, m_BlockedRoomsDT, m_blockedRoomTypesDT), so
 * later handlers see the last values written here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using System.Data.SqlClient;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel
{
    /// <summary>
    /// 前台 - 房态
    /// </summary>
    public partial class FrmRoomsStatus : Form
    {
        #region 菜单
        /// <summary>
        /// Opens FrmCheckin4Modify for the first registration row of a room that is checked in or
        /// tentatively checked in. Any other status ends the handler with no message, and the
        /// dialog's result is not read here.
        /// </summary>
        private void 修改入住单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lvRoomStatus.SelectedItems.Count == 1)
            {
                // m_vRoomInventoryRow is read right after this call, so the call has to stay ahead
                // of the status test.
                this.getVRoomInventoryRow();
                if ((this.m_vRoomInventoryRow.Status == (int)EnumRoomStatus.InCheckin) || (this.m_vRoomInventoryRow.Status == (int)EnumRoomStatus.TentativeCheckin))
                {
                    // Overwrites the shared m_vRegistrationFormsDT with the room's registration
                    // guests. Only row 0 is handed on, so when a room has several guests only the
                    // first one is edited.
                    this.m_vRegistrationFormsDT = this.m_RegistrationForm.GetRegistrationGuestsByRoomNo(this.m_vRoomInventoryRow.RoomNo);
                    if (this.m_vRegistrationFormsDT.Rows.Count > 0)
                    {
                        m_vRegistrationFormsRow = this.m_vRegistrationFormsDT[0];
                        FrmCheckin4Modify frm = new FrmCheckin4Modify();
                        frm.VRegistrationFormsRow = m_vRegistrationFormsRow;
                        frm.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取入住单失败");
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理修改入住单业务");
            }
        }

        /// <summary>
        /// Edits the main guest of an occupied room through FrmResidence in modify mode and saves
        /// the returned row with m_guest.ModifyGuest.
        /// </summary>
        private void 修改宾客ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without the ModifyGuest permission entry in dicRoomStatusPerimt, the handler returns
            // silently and shows no message.
            if (!this.dicRoomStatusPerimt[Obneza.Empowerment.EnumEmpowerment.ModifyGuest.ToString()])
            {
                return;
            }
            if (this.lvRoomStatus.SelectedItems.Count == 1)
            {
                this.getVRoomInventoryRow();
                if ((this.m_vRoomInventoryRow.Status == (int)EnumRoomStatus.InCheckin) || (this.m_vRoomInventoryRow.Status == (int)EnumRoomStatus.TentativeCheckin))
                {
                    this.m_vRegistrationFormsDT = this.m_RegistrationForm.GetRegistrationGuestsByRoomNo(this.m_vRoomInventoryRow.RoomNo);
                    if (this.m_vRegistrationFormsDT.Rows.Count > 0)
                    {
                        m_vRegistrationFormsRow = this.m_vRegistrationFormsDT[0];
                        FrmResidence frmGuest = new FrmResidence();
                        frmGuest.openflag = EnumOpenFormFlag.modify;
                        frmGuest.V_RegistrationGuestsRow = m_vRegistrationFormsRow;
                        // The dialog receives both the chosen row and the whole table. The row it
                        // returns in V_RegistrationGuestsRow is what gets saved below.
                        frmGuest.V_RegistrationGuestsDataTable = this.m_vRegistrationFormsDT;
                        frmGuest.Text = "修改主客信息";
                        frmGuest.ShowDialog();
                        // Any result other than OK leaves the database untouched.
                        if (frmGuest.DialogResult != DialogResult.OK)
                        {
                            return;
                        }
                        this.m_vRegistrationFormsRow = frmGuest.V_RegistrationGuestsRow;
                        // A save failure is shown to the user and swallowed. The dialog's edits
                        // stay in m_vRegistrationFormsRow.
                        try
                        {
                            this.m_guest.ModifyGuest(this.m_vRegistrationFormsRow);
                        }
                        catch (Exception exp)
                        {
                            HshotelMessage.DeleteFaltMessage("修改客人信息失败" + exp.Message);
                        }
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取宾客信息失败");
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理修改修改宾客业务");
            }
        }
        #endregion

        #region 界面事件
        private void userPanelSetColor1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The label's own text serves as the toggle state, so the strings compared and assigned
        /// here must stay identical. With a ↑ label the panel collapses to height 0; otherwise it
        /// expands to 254.
        /// </summary>
        private void lbRoomUpDown_Click(object sender, EventArgs e)
        {
            if (lbRoomUpDown.Text == "房间信息       ↑")
            {
                lbRoomUpDown.Text = "房间信息       ↓";
                pRoomMessage.Height = 0;
            }
            else 
            {
                lbRoomUpDown.Text = "房间信息       ↑";
                pRoomMessage.Height = 254;
            }
        }

        /// <summary>
        /// Both radio buttons route to SetRoomStatusCountDisplay. CheckedChanged fires on the
        /// button losing its check as well as the one gaining it, so switching can refresh twice.
        /// </summary>
        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            this.SetRoomStatusCountDisplay();
        }

        private void rbSingle_CheckedChanged(object sender, EventArgs e)
        {
            this.SetRoomStatusCountDisplay();
        }
        #endregion

        /// <summary>
        /// Attaches a club card to an in-house, non-group, non-shared room. It reads the card,
        /// resolves the stay's master folio, and writes the card number and type onto the master
        /// folio's first registration row. For hour rooms it also sets a club rate. Each failed
        /// check shows a message and returns before anything is written.
        /// </summary>
        private void menuReClubcardCheckIn_Click(object sender, EventArgs e)
        {

            if (this.lvRoomStatus.SelectedItems.Count == 1)
            {
                this.getVRoomInventoryRow();
                if ((this.m_vRoomInventoryRow.Status == (int)EnumRoomStatus.InCheckin) || (this.m_vRoomInventoryRow.Status == (int)EnumRoomStatus.TentativeCheckin))
                {

                    // Rooms that belong to a registration group are refused here.
                    if (!this.m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        HshotelMessage.CheckInformationMessage("成员入住单，不能补刷会员卡");
                        return;
                    }

                    // IsIsSpellRoomNull is tested first because reading a DBNull column through
                    // the typed row property throws.
                    if (!this.m_vRoomInventoryRow.IsIsSpellRoomNull()
                        && this.m_vRoomInventoryRow.IsSpellRoom)
                    {
                        HshotelMessage.CheckInformationMessage("拼房，请到当前宾客中补刷会员卡");
                        return;
                    }

                    // The folio must exist and be in CheckIn status. An empty result is refused
                    // the same way as a non-CheckIn folio, only through a different message call.
                    AccountDataSet.V_GuestFoliosDataTable vGFdt = mGuestFolio.GetFolio(this.m_vRoomInventoryRow.FolioId);
                    AccountDataSet.V_GuestFoliosRow vGFrow = null;

                    if (vGFdt.Rows.Count > 0)
                    {
                        vGFrow = vGFdt[0];

                        if (vGFrow.Status != (int)EnumAccountStatus.CheckIn)
                        {
                            HshotelMessage.CheckInformationMessage("客人非在住，不能补刷会员卡");
                            return;
                        }
                    }

                    else
                    {
                        HshotelMessage.DeleteFaltMessage("客人非在住，不能补刷会员卡");
                        return;
                    }

                    #region

                    Obneza.CRM.FrmClubCard_ReadCard frm = new Obneza.CRM.FrmClubCard_ReadCard();

                    frm.EnumClubCardAction = Obneza.CRM.EnumClubCardAction.补刷会员卡;

                    // In the "Complete" chain type the reader is also asked to read score cards,
                    // and the card chosen is later required to be one.
                    if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
                    {
                        frm.IsReadScoreClubcard = true;
                    }

                    frm.ShowDialog();

                    // When the reader dialog reports no OK, the else branch further down simply
                    // returns.
                    if (frm.isOKReturn)
                    {
                        Boolean bResult = false;
                        try
                        {
                            // The cast of frm.DataRow sits inside the try, so a wrong row type
                            // shows the exception text and ends the handler. In "Complete" mode a
                            // card whose IsScore is false is refused and mCCRow keeps its previous
                            // value.
                            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
                            {
                                var vRow = (Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow)frm.DataRow;
                                if (!vRow.IsScore)
                                {
                                    Obneza.Generic.HshotelMessage.CheckInformationMessage("请刷会员卡");

                                    return;
                                }

                                // mCCRow is a form field, so the chosen card stays there after
                                // this handler ends.
                                this.mCCRow = vRow;

                            }
                            else
                            {
                                this.mCCRow = (Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow)frm.DataRow;
                            }
             
                        }
                        catch (Exception exp)
                        {
                            Obneza.Generic.HshotelMessage.DeleteFaltMessage(exp.Message);

                            return;
                        }

                        var dtRoom = this.m_RegistrationForm.GetRoomsHostByFolio(this.m_vRoomInventoryRow.FolioId);

                        IList<CheckInDataSet.V_RegistrationGuestsRow> listRoom = new List<CheckInDataSet.V_RegistrationGuestsRow>();

                        foreach (var tempRow in dtRoom)
                        {
                            listRoom.Add(tempRow);
                        }

                        // Master folio resolution takes MasterFolioId from the first
                        // charge/payment/deposit row first, and falls back to the folio record. If
                        // both are empty the handler stops, so Guid.Empty never reaches the
                        // registration lookup below.
                        Guid masterFolioId = Guid.Empty;
                        var dtCPD = this.mGuestFolio.GetChargePaymentDepositByFolioId(this.m_vRoomInventoryRow.FolioId);
                        PaymentMethod pm = new PaymentMethod();

                        if (dtCPD.Rows.Count > 0)
                        {
                            masterFolioId = dtCPD[0].MasterFolioId;
                        }

                        else
                        {

                            var FolioRow = this.mGuestFolio.GetFoliosByFolioId(this.m_vRoomInventoryRow.FolioId);
                            if (FolioRow.Rows.Count > 0)
                            {
                                masterFolioId = FolioRow[0].MasterFolioId;
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("读取主账错误");
                                return;
                            }

                        }

                        {
                            // Only the first registration row of the master folio is changed. If
                            // the master folio has no registration rows, nothing is saved and no
                            // message appears.
                            var dtR = this.m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(masterFolioId);
                            if (dtR.Rows.Count > 0)
                            {
                                // Confirmation is asked only when a non-empty card number is
                                // already stored. Declining leaves the record unchanged.
                                if (!dtR[0].IsClubCardNoNull()
                                    && dtR[0].ClubCardNo != "")
                                {
                                    if (!HshotelMessage.DeleteQueryMessage(
                                        "主房间" + dtR[0].RoomNo + "当前卡号为：" + dtR[0].ClubCardNo
                                        + "是否更换为" + mCCRow.ClubCardNo))
                                    {
                                        return;
                                    }
                                }

                                dtR[0].ClubCardNo = mCCRow.ClubCardNo;
                                dtR[0].ClubCardTypeId = mCCRow.ClubCardTypeId;

                                // For hour rooms the room type matching the selected room is
                                // searched in m_RoomTypesDT. Fixed pricing takes
                                // ClubBaseRate4HourRoom from the club hour-fix table, and any
                                // other pricing type takes ClubHourRoomRate. When the lookup table
                                // is empty, continue skips the break and scanning goes on, so the
                                // rate stays as it was unless a later row has the same Id.
                                if (dtR[0].IsHourRoom)
                                {
                                    //钟点房
                                    foreach (var rtRow in this.m_RoomTypesDT)
                                    {
                                        if (rtRow.Id == this.m_vRoomInventoryRow.RoomTypeId)
                                        {
                                            if (rtRow.HourRoomPriceType == (int)EnumHourRoomPriceType.Fixed)
                                            {
                                                var hrfDT = new
                                                    HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable();

                                                hrfDT = this.m_RoomType.GetHotelRoomType4ClubHourFixByRoomTypeId(rtRow.Id);
                                                if (hrfDT.Rows.Count > 0)
                                                {
                                                    dtR[0].RoomRate = hrfDT[0].ClubBaseRate4HourRoom;
                                                }
                                                else
                                                {
                                                    continue; ;
                                                }

                                            }
                                            else
                                            {
                                                var hrDT = new CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable();
                                                hrDT = this.m_RoomType.GetHourRoomPriceByRoomType(rtRow.Id);
                                                if (hrDT.Rows.Count > 0)
                                                {
                                                    dtR[0].RoomRate = hrDT[0].ClubHourRoomRate;

                                                }
                                                else
                                                {
                                                    continue; ;
                                                }
                                            }

                                            break;
                                        }
                                    }

                                }

                                // The save writes dtR, meaning the card number, card type and any
                                // hour-room rate set above. The log entry records card number,
                                // room number and folio id. bResult turns true only if the save
                                // and log both succeed.
                                try
                                {
                                    this.m_RegistrationForm.UpDataRegistrationForms(dtR);
                                    this.opLog.Log(EnumHotel.HotelName.ToString(),
                                              "前台接待",
                                              "补刷会员卡成功，卡号:" + mCCRow.ClubCardNo + ",房号:" + dtR[0].RoomNo+"账户id:"+dtR[0].FolioId.ToString());
                                    Obneza.Generic.HshotelMessage.CheckInformationMessage("补刷会员卡成功,不修改房价，仅作为结账积分使用");

                                    bResult = true;
                                }
                                catch (Exception exp)
                                {
                                    Obneza.Generic.HshotelMessage.CheckInformationMessage("补刷会员卡失败"
                                        + exp.Message);
                                }


                                // After a successful save, the hour-room extension row for this
                                // registration gets BType "1". Any failure in this step is
                                // ignored, so the success message already shown stands.
                                if (bResult)
                                {
                                    try
                                    {
                                        var dtEx4Hour = new CheckInDataSet.Hotel_RegistratonFormEx4HourRoomDataTable();

                                        dtEx4Hour = this.m_RoomType.GetHotelRegistrationFormEx4HourRoomByRegistrationFormId(dtR[0].Id);
                                        if (dtEx4Hour.Rows.Count > 0)
                                        {
                                            dtEx4Hour[0].BType = "1";
                                            this.m_RoomType.UpdateHotelRegistrationFormEx4HourRoom(dtEx4Hour);
                                        }

                                    }
                                    catch { }
                                }

                            }
                        }

                    }

                    else
                    {
                        return;
                    }

                    #endregion
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理补刷会员卡业务");
            }
        }
        /// <summary>
        /// Cancels one reserved room inside a reservation or group booking that holds several
        /// rooms. It closes room cards, unblocks the room and stamps card checkout times. For plain
        /// reservations it may also queue a cancellation SMS. In some chain types it then uploads
        /// the change on a background thread.
        /// </summary>
        private void MenuCancleReserveRoom_Click(object sender, EventArgs e)
        {
        // Set to true only when a blocked-room row matching the selected room is found. A false
        // value ends the handler after the search.
        bool bResult = false;
            #region
            // Holds the single matched row. The same list is passed to UnblockRooms and to the
            // background upload.
            IList<ReserveDataSet.BlockedRoomsRow> listroomno = new List<ReserveDataSet.BlockedRoomsRow>();
            if (this.lvRoomStatus.SelectedItems.Count == 1)
            {
                // This handler uses getVRoom4DInventoryRow to fill m_vRoomInventoryRow. The room
                // must be in TentativeBooking status.
                this.getVRoom4DInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.TentativeBooking)
                {
                    if (HshotelMessage.DeleteQueryMessage("确实要取消预订房间吗？"))
                    {
                        // When IsResertCardBeforeCheckOut is "1", cards are closed with the
                        // NoShowed status before the blocked-room lookup runs. A false result ends
                        // the handler.
                        if (this.mSetting.IsResertCardBeforeCheckOut == "1"
                   && this.CloseRoomCardResult((int)EnumReserveRoomStatus.NoShowed, this.m_vRoomInventoryRow) == false)
                        {
                            return;
                        }

                        // The reservation number is used when present. Otherwise the registration
                        // group id selects the blocked rooms.
                        if (!this.m_vRoomInventoryRow.IsReserveNoNull())
                        {
                            m_BlockedRoomsDT = this.m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                        }
                        else if (!this.m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            m_BlockedRoomsDT = this.m_Reserve.GetBlockedRoom4GroupId(this.m_vRoomInventoryRow.RegistrationGroupId);
                        }

                        if (m_BlockedRoomsDT.Count > 0)
                        {
                            foreach (ReserveDataSet.BlockedRoomsRow BlockedRoomsRow in m_BlockedRoomsDT)
                            {
                                // Rows are matched by guest name and room number, and the loop
                                // stops at the first match, so only the selected room is cancelled.
                                if (BlockedRoomsRow.GuestName == m_vRoomInventoryRow.GuestName
                                    && BlockedRoomsRow.RoomNo == m_vRoomInventoryRow.RoomNo)
                                {
                                    m_BlockedRoomsRow = BlockedRoomsRow;
                                    listroomno.Add(m_BlockedRoomsRow);

                                    bResult = true;

                                    break;
                                }
                            }

                            if (!bResult)
                            {
                                return;
                            }

                            // After the loop, m_BlockedRoomsRow holds the match only if some row
                            // equalled the selected room; with no match the method ends above.
                            if (!m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                            {
                                this.m_blockedRoomTypesDT = this.m_Reserve.GetBlockRoomsType(this.m_BlockedRoomsRow.RegistrationGroupId);
                                this.m_BlockedRoomsDT = this.m_Reserve.GetBlockRooms(this.m_BlockedRoomsRow.RegistrationGroupId);
                            }
                            else
                            {
                                this.m_blockedRoomTypesDT = this.m_Reserve.GetBlockRoomsType(this.m_BlockedRoomsRow.ReservationFormId);
                                this.m_BlockedRoomsDT = this.m_Reserve.GetBlockRooms(this.m_BlockedRoomsRow.ReservationFormId);
                            }

                            // A booking with a single room is not cancelled here, and the message
                            // directs the user to cancel the whole reservation. For example, with
                            // rooms 101 and 102 booked, selecting 101 goes on; with only 101
                            // booked, the handler stops.
                            if (this.m_BlockedRoomsDT.Rows.Count == 1)
                            {
                                Obneza.Generic.HshotelMessage.CheckInformationMessage("预订单只包含"
                                    + this.m_BlockedRoomsDT[0].RoomNo + "房间，直接取消预订单");
                                return ;
                            }

                            if (bResult)
                            {
                                try
                                {
                                    // The reloaded room-type table is handed to m_Reserve before
                                    // UnblockRooms runs in either branch below.
                                    this.m_Reserve.BlockedRoomTypesDT = this.m_blockedRoomTypesDT;

                                    if (!m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                                    {
                                        // Group branch: after unblocking, only the group's room
                                        // cards whose RoomNo equals the cancelled room get
                                        // CheckOutTime set to server time. The whole table is then
                                        // saved.
                                        this.m_Reserve.UnblockRooms(m_BlockedRoomsRow.RegistrationGroupId, listroomno);

                                        this.opLog.Log(EnumHotel.HotelName.ToString(),
                                             EnumHotelMenuModule.ReserveMenu.ToString(),
                                             "预订房间取消成功。房间号：" + m_BlockedRoomsRow.RoomNo + "客人名：" + m_BlockedRoomsRow.GuestName + "团体Id" + m_BlockedRoomsRow.RegistrationGroupId.ToString());
                                        //房卡
                                        CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable grouproomcard = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();

                                        grouproomcard = this.roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(m_vRoomInventoryRow.RegistrationGroupId);
                                        if (grouproomcard.Count > 0)
                                        {
                                            foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow row in grouproomcard)
                                            {
                                                if (row.RoomNo == m_BlockedRoomsRow.RoomNo)
                                                {
                                                    row.CheckOutTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
                                                }
                                            }
                                            this.roomCard.Update(grouproomcard);
                                        }

                                        Obneza.Generic.HshotelMessage.CheckInformationMessage("取消预订房间成功");
                                    }
                                    else
                                    {
                                        // Reservation branch: every room card found for the room's
                                        // folio id and room number gets the server time as
                                        // CheckOutTime.
                                        this.m_Reserve.UnblockRooms(m_BlockedRoomsRow.ReservationFormId, listroomno);
                                        this.opLog.Log(EnumHotel.HotelName.ToString(),
                                               EnumHotelMenuModule.ReserveMenu.ToString(),
                                               "预订房间取消成功。房间号：" + m_BlockedRoomsRow.RoomNo + " 客人名：" + m_BlockedRoomsRow.GuestName + " 预订单：" + m_BlockedRoomsRow.ReservationFormId.ToString());
                                        //房卡
                                        CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable roomcard = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();

                                        roomcard = this.roomCard.GetRoomCardsByFolioIdAndRoomNo(m_vRoomInventoryRow.FolioId, m_vRoomInventoryRow.RoomNo);
                                        if (roomcard.Count > 0)
                                        {
                                            foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow row in roomcard)
                                            {
                                                row.CheckOutTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
                                            }
                                            this.roomCard.Update(roomcard);
                                        }

                                        Obneza.Generic.HshotelMessage.CheckInformationMessage("取消预订房间成功");


                                        #region 发送短信
                                        // Builds the SMS room summary from the reservation's
                                        // current blocked room types. Each type adds
                                        // "name:count间，", where count is NumberOfRooms minus
                                        // NumberOfPending; for example, 3 booked with 1 pending
                                        // gives 2.
                                        mdtblReservationForms = m_Reserve.GetReservationFormById(m_BlockedRoomsRow.ReservationFormId);
                                        mdrowReservationForms = mdtblReservationForms[0];
                                        m_blockedRoomTypesDT = m_Reserve.GetCurrentBlockedRoomTypesById(m_BlockedRoomsRow.ReservationFormId);
                                        dtRoomTypesTemp = m_RoomType.GetRoomTypes();
                                        mRoomTypeSMS = "";
                                        for (int n = 0; n < m_blockedRoomTypesDT.Count; n++)//遍历预订单房间总数
                                        {
                                            foreach (CommonInfo4HotelDataSet.RoomTypesRow roomTypesRow in dtRoomTypesTemp)
                                            {
                                                if (roomTypesRow.Id == m_blockedRoomTypesDT[n].RoomTypeId)
                                                {
                                                    mRoomTypeMES = roomTypesRow.RoomTypeName.Trim() + ":"
                                                        + (m_blockedRoomTypesDT[n].NumberOfRooms - m_blockedRoomTypesDT[n].NumberOfPending) + "间，";
                                                    break;
                                                }

                                            }
                                            mRoomTypeSMS += mRoomTypeMES;
                                        }
                                        // An SMS is queued only when IfCancelSend is "1" and
                                        // CreateSMSMsg returns non-empty text.
                                        if (mSetting.IfCancelSend == "1")
                                        {
                                            string messageText = gModem.CreateSMSMsg(mRoomTypeSMS, mdrowReservationForms, mdrowReservationForms.Telephone, false);
                                            if (messageText != "")  //发送取消预订信息
                                            {
                                                // The message is stored as a new NotSend row
                                                // carrying a new Guid, the server time and the
                                                // reservation's telephone. A failure to store it
                                                // shows its own message and does not undo the
                                                // cancellation.
                                                dtSendMessage = new Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
                                                drowSendMessage = dtSendMessage.NewSendMessageRow();
                                                drowSendMessage.Id = Guid.NewGuid();
                                                drowSendMessage.Message = messageText;
                                                drowSendMessage.Occurdate = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
                                                drowSendMessage.Status = (int)Obneza.HsHotelDAL.CRMDAL.EnumSendStatus.NotSend;
                                                drowSendMessage.Tel = mdrowReservationForms.Telephone;
                                                dtSendMessage.AddSendMessageRow(drowSendMessage);

                                                try
                                                {
                                                    this.mSendSms.UpDateSendMessage(dtSendMessage);
                                                    Obneza.Generic.HshotelMessage.CheckInformationMessage("短信已记录到短信中心！");
                                                }
                                                catch (System.Exception exp)
                                                {
                                                    Obneza.Generic.HshotelMessage.DeleteFaltMessage("生成短信失败！");
                                                }
                                            }
                                        }



                                        #endregion 


                                    }

                                }
                                catch (Exception exp)
                                {
                                    Obneza.Generic.HshotelMessage.DeleteFaltMessage("取消预订房间失败" + exp.Message);

                                    return;
                                }

                                // Upload runs only for the "Complete" or "SingleSum" chain types,
                                // and only when GetWeChatMoluar() returns more than 1.
                                if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete"
                || Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                                {
                                    //上传中心
                                    #region 上传中心
                                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                                    {
                                        // The upload runs on a background thread so the form does
                                        // not wait for it. The delegate reads the
                                        // m_blockedRoomTypesDT field at the moment it runs, and
                                        // all exceptions are swallowed. Because IsBackground is
                                        // set, the thread does not keep the process alive on exit.
                                        System.Threading.ThreadStart ts = new System.Threading.ThreadStart(delegate()
                                        {
                                            HotelUpLoad4Center upl = new HotelUpLoad4Center();
                                            try
                                            {
                                                upl.UpLoad4GroupBlockRoomTypes(m_blockedRoomTypesDT);

                                                upl.UpLoad4RoomStatus4BlockRoom(listroomno, true);

                                            }
                                            catch (Exception exp)
                                            { }
                                        });
                                        System.Threading.Thread thread = new System.Threading.Thread(ts);
                                        thread.IsBackground = true;
                                        thread.Start();
                                    }
                                    #endregion
                                }

                                return;
                            }

                        }
                        else
                        {
                            // Reached when no blocked rooms were found for the reservation number
                            // or group id.
                            Obneza.Generic.HshotelMessage.CheckInformationMessage("房间预订信息有误");
                        }
                    }
                }
                else
                {
                    // Shown when the selected room is not in TentativeBooking status.
                    HshotelMessage.CheckInformationMessage("选择一个预订房间");
                }
            }
            else
            {
                // Shown when zero or several rooms are selected.
                HshotelMessage.CheckInformationMessage("选择一个预订房间");
            }
            #endregion

         }
    }
}
